/*
 * Each unpaused frame, when TestOrNot is 0 or 1, rotates this object about z by its angle from
 * Player_Vector_Point.Playervector plus RotationDetailValue. Its position is read into public
 * fields and written back unchanged.
 */
using UnityEngine;

public class PlayerChaseRotate : MonoBehaviour
{
    public int TestOrNot = 0;
    public Vector3 ObjectVector;
    public float ObjectVectorX;
    public float ObjectVectorY;
    public float ObjectRotation;
    public float RotationDetailValue = 270f;
    void Update()
    {
        if (Pause.Switch || Player_Life_State.Switch)
        {
            return;
        }
        ObjectVector = transform.position;
        ObjectVectorX = ObjectVector.x;
        ObjectVectorY = ObjectVector.y;
        transform.position = ObjectVector;
        if (TestOrNot == 1)
        {
            // Atan2 of object minus player gives the player-to-object direction in degrees.
            // Directly above the player gives 90, and adding the default 270 makes 360, which is
            // no rotation.
            ObjectRotation = Mathf.Atan2(ObjectVector.y - Player_Vector_Point.Playervector.y, ObjectVector.x - Player_Vector_Point.Playervector.x) * 180f / Mathf.PI;
            transform.rotation = Quaternion.Euler(0f, 0f, ObjectRotation + RotationDetailValue);
        }
        if (TestOrNot == 0)
        {
            ObjectRotation = Mathf.Atan2(ObjectVector.y - Player_Vector_Point.Playervector.y, ObjectVector.x - Player_Vector_Point.Playervector.x) * 180f / Mathf.PI;
            transform.rotation = Quaternion.Euler(0f, 0f, ObjectRotation + RotationDetailValue);
        }
    }
}
