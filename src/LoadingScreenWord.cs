/*
 * Shows one randomly chosen word object on a loading screen. Start hides all seven and picks
 * Value, and Update then activates the object matching Value every frame.
 */
using UnityEngine;

public class LoadingScreenWord : MonoBehaviour
{
    public GameObject Word1;
    public GameObject Word2;
    public GameObject Word3;
    public GameObject Word4;
    public GameObject Word5;
    public GameObject Word6;
    public GameObject Word7;

    public int MinValue = 1;
    public int MaxValue = 15;

    public int Value;

    void Start()
    {
        Word1.gameObject.SetActive(false);
        Word2.gameObject.SetActive(false);
        Word3.gameObject.SetActive(false);
        Word4.gameObject.SetActive(false);
        Word5.gameObject.SetActive(false);
        Word6.gameObject.SetActive(false);
        Word7.gameObject.SetActive(false);

        // Integer Random.Range excludes its maximum, so the defaults give 1 to 14. Only 1 to 7
        // match a word below; any other value leaves every word hidden.
        Value = Random.Range(MinValue, MaxValue);
    }

    void Update()
    {
        // Value is not changed after Start, so the same object is re-activated each frame.
        if(Value == 1)
        {
            Word1.gameObject.SetActive(true);
        }
        if (Value == 2)
        {
            Word2.gameObject.SetActive(true);
        }
        if (Value == 3)
        {
            Word3.gameObject.SetActive(true);
        }
        if (Value == 4)
        {
            Word4.gameObject.SetActive(true);
        }
        if (Value == 5)
        {
            Word5.gameObject.SetActive(true);
        }
        if (Value == 6)
        {
            Word6.gameObject.SetActive(true);
        }
        if (Value == 7)
        {
            Word7.gameObject.SetActive(true);
        }
    }
}
