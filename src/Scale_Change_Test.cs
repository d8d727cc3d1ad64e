/*
 * Pulses x and y scale between 100 and 300 by ChangeValue per frame, counting each completed cycle
 * in ChangeCountValue.
 */
using UnityEngine;

public class Scale_Change_Test : MonoBehaviour
{
    public float ChangeValue;
    public int ChangeCountValue;
    public float Changer = 100;
    public bool Switch = true;

    void Update()
    {
        gameObject.transform.localScale = new Vector3(Changer, Changer, 0);

        if (Switch)
        {
            Changer += ChangeValue;

            // Switching direction also runs the shrink branch in the same frame.
            if(Changer >= 300)
            {
                Switch = false;
            }
        }

        if (Switch == false)
        {
            Changer -= ChangeValue;

            if (Changer <= 100)
            {
                Switch = true;

                ChangeCountValue += 1;
            }
        }
    }
}
