/*
 * Spins the object each frame by x, y and a static z of 1 degree, shared by all Rotation4 objects.
 */
using UnityEngine;

public class Rotation4 : MonoBehaviour
{ 
     public static float z = 1.0f;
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
