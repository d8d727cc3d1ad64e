/*
 * Destroys its object on any frame where Icon3.Convert22 or Convert23 is false.
 */
using UnityEngine;

public class Chara_Destroy1 : MonoBehaviour
{
    void Update()
    {
        if (Icon3.Convert22 == false || Icon3.Convert23 == false)
        {
            Destroy(this.gameObject);
        }
    }
}
