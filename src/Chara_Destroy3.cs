/*
 * Destroys its object on any frame where Icon3.Convert21 or Convert22 is false.
 */
using UnityEngine;

public class Chara_Destroy3 : MonoBehaviour
{
    void Update()
    {
        if (Icon3.Convert21 == false || Icon3.Convert22 == false)
        {
            Destroy(this.gameObject);
        }
    }
}
