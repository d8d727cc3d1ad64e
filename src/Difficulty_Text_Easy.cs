/*
 * Hides its object at Start if Icon3.Convert22 or Convert23 is false.
 */
using UnityEngine;

public class Difficulty_Text_Easy : MonoBehaviour
{
    void Start()
    {
        if (Icon3.Convert22 == false || Icon3.Convert23 == false)
        {
            gameObject.SetActive(false);
        }
    }
}
