/*
 * Hides its object at Start when Icon3.Convert22 or Convert23 is false, except while
 * Icon3.Convert12 is true.
 */
using UnityEngine;

public class Difficulty_Text_Easy_BR : MonoBehaviour
{
    void Start()
    {
        if (Icon3.Convert12 == false)
        {
            if (Icon3.Convert22 == false || Icon3.Convert23 == false)
            {
                gameObject.SetActive(false);
            }
        }
    }
}
