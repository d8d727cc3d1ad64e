/*
 * Publishes this object's position each frame for the scripts that chase or aim at the player.
 */
using UnityEngine;

public class Player_Vector_Point : MonoBehaviour
{
    public static Vector3 Playervector;
    public static float PlayerXvector;
    public static float PlayerYvector;

    void Update()
    {
        Playervector = transform.position;
        PlayerXvector = Playervector.x;
        PlayerYvector = Playervector.y;
    }
}
