/*
 * Spins the object around z by Speed degrees per frame, slowing by Accelvalue each frame until it
 * stops.
 */
using UnityEngine;

public class TamaRotate : MonoBehaviour
{
    public float Speed;
    public float Accelvalue;

    void Update()
    {
        transform.Rotate(0, 0, Speed);

        // For example, Speed 10 and Accelvalue 0.5 stop after 20 frames, having turned 105 degrees
        // in total.
        Speed -= Accelvalue;

        if(Speed <= 0)
        {
            Speed = 0;
        }
    }
}
