/*
 * Arrow keys push MoveValue toward -1 or 1 by 0.05 per frame, and it eases back to 0 when both are
 * released. Holding Z fills the PowerGaugeTest slider by 1 per frame up to 100, and releasing Z
 * drains it to 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class Plus_Minus_Test : MonoBehaviour
{
    public float MoveValue;

    public Slider PowerGaugeTest;
    
    void Update()
    {
        if (Input.GetKey(KeyCode.LeftArrow))
        {
            MoveValue -= 0.05f;

            if(MoveValue <= -1)
            {
                MoveValue = -1;
            }
        }
        else if (Input.GetKey(KeyCode.RightArrow))
        {
            MoveValue += 0.05f;

            if (MoveValue >= 1)
            {
                MoveValue = 1;
            }
        }
        else
        {
            // Both return checks can run in one frame. At 0.03, the first gives -0.02 and clamps
            // to 0; the second then adds 0.05 and clamps back to 0, so the value settles at 0.
            if (MoveValue >= 0 && MoveValue <= 1)
            {
                MoveValue -= 0.05f;

                if(MoveValue <= 0)
                {
                    MoveValue = 0;
                }
            }
            if (MoveValue <= 0 && MoveValue >= -1)
            {
                MoveValue += 0.05f;

                if (MoveValue >= 0)
                {
                    MoveValue = 0;
                }
            }
        }
        

        if (Input.GetKey(KeyCode.Z))
        {
            PowerGaugeTest.value += 1;

            if (PowerGaugeTest.value >= 100)
            {
                PowerGaugeTest.value = 100;
            }
        }
        else
        {
            PowerGaugeTest.value -= 1;

            if (PowerGaugeTest.value <= 0)
            {
                PowerGaugeTest.value = 0;
            }
        }
    }
}
