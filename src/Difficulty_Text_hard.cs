/*
 * Hides its object at Start if Icon3.Convert21 or Convert22 is false.
 */
using UnityEngine;

public class Difficulty_Text_hard : MonoBehaviour
{
    void Start()
    {
        if (Icon3.Convert21 == false || Icon3.Convert22 == false)
        {
            gameObject.SetActive(false);
        }
    }
}
