/*
 * Destroys its object when Icon3.Convert21 or Convert22 is false, unless Icon3.Convert12 is true.
 */
using UnityEngine;

public class Chara_Destroy3_1 : MonoBehaviour
{
    void Update()
    {
        if (Icon3.Convert12 == false)
        {
            if (Icon3.Convert21 == false || Icon3.Convert22 == false)
            {
                Destroy(this.gameObject);
            }
        }
    }
}
