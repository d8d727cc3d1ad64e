/*
 * Destroys its object when Icon3.Convert21 or Convert23 is false, except while Icon3.Convert12 is
 * true.
 */
using UnityEngine;

public class Chara_Destroy2_1 : MonoBehaviour
{
    void Update()
    {
        if (Icon3.Convert12 == false)
        {
            if (Icon3.Convert21 == false || Icon3.Convert23 == false)
            {
                Destroy(this.gameObject);
            }
        }
    }
}
