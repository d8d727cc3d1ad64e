/*
 * Hides its object once Icon3.Convert21 is false with EasyNumber 1, or Icon3.Convert22 is false
 * with NormalNumber 2.
 */
using UnityEngine;


public class WingFirePointFalse : MonoBehaviour
{
    public int EasyNumber = 1;
    public int NormalNumber = 2;

    void Update()
    {
        if (Icon3.Convert21 == false && EasyNumber == 1)
        {
            gameObject.SetActive(false);
        }

        if (Icon3.Convert22 == false && NormalNumber == 2)
        {
            gameObject.SetActive(false);
        }
    }
}
