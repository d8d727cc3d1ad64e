/*
 * Spins the object each frame by x, y and a static z of -3 degrees, shared by every Rotation2.
 */
using UnityEngine;

public class Rotation2 : MonoBehaviour
{ 
    public static float z = -3.0f;
    public float x;
    public float y;

    void Start()
    {        
    }

    void Update()
    {
        transform.Rotate(x, y, z);
    }
}
