/*
 * Moves the object along its local negative y axis, speeding up, and bounces it off the bottom
 * edge of the viewport with a shrinking speed cap. SpeedOnOff sets the direction. When true, the
 * object moves down and speeds up to MaxSpeed. When false, it moves up and slows down, switching
 * back to down once Speed goes negative.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ScreenBound : MonoBehaviour
{
    public float Speed;

    public float MaxSpeed = 400f;
    public float MaxSpeed2 = 300f;
    public float MinSpeed;

    public float AccelValue;

    public bool SpeedOnOff;
    public bool SpeedOnOff2;

    void Start()
    {
        SpeedOnOff = true;
        SpeedOnOff2 = true;
    }

    void Update()
    {
        Vector3 Viewpos = Camera.main.WorldToViewportPoint(transform.position);

        // While the object stays at or below the edge, this runs every frame, so the direction
        // toggles each frame and MaxSpeed shrinks each frame.
        if (Viewpos.y <= 0 )
        {
            if (SpeedOnOff == true)
            {
                SpeedOnOff = false;
            }

            else if (SpeedOnOff == false)
            {
                SpeedOnOff = true;
            }


            // Each bounce keeps three quarters of the cap: 400, then 300, then 225, and so on. It
            // falls below 1 after 21 bounces, at which point movement stops.
            MaxSpeed *= 0.75f;
            if(MaxSpeed < 1)
            {
                MaxSpeed = 0;
                Speed = 0;
            }
        }

        transform.position = Camera.main.ViewportToWorldPoint(Viewpos);

        if(SpeedOnOff == true)
        {
            transform.Translate(0, -Speed * Time.deltaTime, 0);

            if(Speed < MaxSpeed)
            {
                Speed += AccelValue;
            }
        }


        else if(SpeedOnOff == false)
        {
          
                transform.Translate(0, Speed * Time.deltaTime, 0);
     

            // Speed drops by AccelValue only while it is at or above MinSpeed. Going below zero
            // switches the direction back to down.
            if (Speed >= MinSpeed)
            {
                Speed -= AccelValue;

                if(Speed < 0)
                {
                    SpeedOnOff = true;
                }
            }
        }
    }

    /// <summary>
    /// After 1 second, this adds one acceleration step and forces downward motion.
    /// </summary>
    public IEnumerator Speed3()
    {
        yield return new WaitForSeconds(1.0f);

        Speed += AccelValue;
        SpeedOnOff = true;
    }
}
