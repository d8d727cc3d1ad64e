/*
 * Each frame, moves this object MoveSpeed of the remaining way toward
 * Player_Vector_Point.Playervector; since Lerp clamps its factor, 0 leaves the object still and 1
 * or more snaps it onto the target.
 */
using UnityEngine;

public class Player_Dark_State : MonoBehaviour
{
    public Vector3 PlayerPoint;

    public float Xvector;
    public float Yvector;
    public float MoveSpeed;

    // Update is called once per frame
    void Update()
    {
        PlayerPoint = transform.position;
        Xvector = PlayerPoint.x;
        Yvector = PlayerPoint.y;
        transform.position = PlayerPoint;

        transform.position = Vector3.Lerp(PlayerPoint, Player_Vector_Point.Playervector, MoveSpeed);
    }
}
