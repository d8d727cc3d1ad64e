/*
 * Swings the object's z rotation back and forth between MinAngle and MaxAngle by RotateSpeed
 * degrees per frame. It spawns FireObject every frame during odd-numbered swings.
 */
using UnityEngine;

public class SideRotateTest : MonoBehaviour
{
    public float FireAngle;
    public float MinAngle = 30f;
    public float MaxAngle = 60f;
    public float RotateSpeed = 1.0f;

    public int RotateCount;

    public bool LeftRightOnOff;

    public GameObject FireObject;
    public Transform FirePoint;

    void Start()
    {
        LeftRightOnOff = true;
    }

    void Update()
    {
        transform.rotation = Quaternion.Euler(0, 0, (FireAngle));

        // RotateCount goes up once each time the angle returns to MinAngle. So the first full
        // swing fires nothing, the second fires, the third does not, and so on.
        if (RotateCount % 2 == 1)
        {
            // The shot is placed at this object's position but takes FirePoint's rotation.
            Instantiate(FireObject, transform.position, FirePoint.rotation);
        }

        if (LeftRightOnOff == true)
        {
            FireAngle += RotateSpeed;

            // The angle can overshoot MaxAngle by up to RotateSpeed before the direction flips.
            if (FireAngle >= MaxAngle)
            {
                LeftRightOnOff = false;
            }
        }

        if (LeftRightOnOff == false)
        {
            FireAngle -= RotateSpeed;

            if(FireAngle <= MinAngle)
            {
                RotateCount += 1;
                LeftRightOnOff = true;
            }
        }
    }

    
}
