/*
 * Spins the object each frame by x, y and a static z of -1 degree, so changing z affects every
 * Rotation3 at once.
 */
using UnityEngine;

public class Rotation3 : MonoBehaviour
{ 
    public static float z = -1.0f; 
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
