/*
 * Rotates by x, y and z degrees each frame, not each second.
 */
using UnityEngine;

public class RotateTest : MonoBehaviour
{
    public float x;
    public float y;
    public float z;

    private void Update()
    {
        transform.Rotate(x, y, z);
    }
}
