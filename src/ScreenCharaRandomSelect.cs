/*
 * Rolls which outfit the main-screen character wears, then shows the matching object every frame.
 */
using UnityEngine;


public class ScreenCharaRandomSelect : MonoBehaviour
{
    public static int RandomNumber;

    public GameObject Default;
    public GameObject SchoolUniform;

    public GameObject KeyClickEffect;
    public Transform KeyClickEffectPoint;

    public bool RandomTest = true;
    public float RandomTestTime = 0.5f;

    // Start is called before the first frame update
    void Start()
    {
        // Integer range 1 to 19: a 1 (a 1 in 19 chance) picks the school uniform and any other
        // value the default. The field is static so MainScreenUiOnOff can read it.
        RandomNumber = Random.Range(1, 20);
    }

    // Update is called once per frame
    void Update()
    {
        if(RandomNumber == 1)
        {
            Default.gameObject.SetActive(false);
            SchoolUniform.gameObject.SetActive(true);
        }

        if(RandomNumber >= 2 && RandomNumber <= 20)
        {
            Default.gameObject.SetActive(true);
            SchoolUniform.gameObject.SetActive(false);
        }

    }

}
