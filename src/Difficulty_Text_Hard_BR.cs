/*
 * Hides its object at Start when Icon3.Convert21 or Convert22 is false, except while
 * Icon3.Convert12 is true.
 */
using UnityEngine;

public class Difficulty_Text_Hard_BR : MonoBehaviour
{
    void Start()
    {
        if (Icon3.Convert12 == false)
        {
            if (Icon3.Convert21 == false || Icon3.Convert22 == false)
            {
                gameObject.SetActive(false);
            }
        }
    }
}
