/*
 * Spins the object each frame by x, y and the static z, in degrees per frame rather than per
 * second. The static z is shared by every Rotation.
 */
using UnityEngine;

public class Rotation : MonoBehaviour
{
    public static float z = 3.0f; 
    public float x; 
    public float y;

    void Update()
    {
        transform.Rotate(x, y, z);
    }
}
