/*
 * Hides its object at Start if Icon3.Convert21 or Convert23 is false.
 */
using UnityEngine;

public class Difficulty_Text : MonoBehaviour
{
    void Start()
    {
        if (Icon3.Convert21 == false || Icon3.Convert23 == false)
        {
            gameObject.SetActive(false);
        }
    }
}
