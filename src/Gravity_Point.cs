/*
 * Each frame, publishes this object's world position in static fields that Dragged uses as its
 * target, and mirrors the coordinates into XPoint and YPoint for the Inspector. If several
 * instances exist, the last one to update sets the shared values.
 */
using UnityEngine;

public class Gravity_Point : MonoBehaviour
{
    public static Vector3 Playervector;
    public static float PlayerXvector;
    public static float PlayerYvector;

    public float PointMoving = 200;
    public float XPoint;
    public float YPoint;

    // Update is called once per frame
    void Update()
    {
        Playervector = transform.position;
        PlayerXvector = Playervector.x;
        PlayerYvector = Playervector.y;
        transform.position = Playervector;

        XPoint = PlayerXvector;
        YPoint = PlayerYvector;
    }
}
