/*
 * Each frame publishes this object's position in static SealPositionVector, mirroring x and y into
 * XVector and YVector.
 */
using UnityEngine;

public class MoveSealPosition : MonoBehaviour
{

    public static Vector3 SealPositionVector;

    public float XVector;
    public float YVector;

    void Update()
    {
        SealPositionVector = transform.position;
        XVector = SealPositionVector.x;
        YVector = SealPositionVector.y;


        transform.position = SealPositionVector;
    }

}
