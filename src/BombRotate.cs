/*
 * Spins its object each frame by x, y and z degrees unless Pause.Switch or
 * Player_Life_State.Switch is set.
 */
using UnityEngine;

public class BombRotate : MonoBehaviour
{
    public float x;
    public float y;
    public float z;

    void Update()
    {
        if (!Player_Life_State.Switch && !Pause.Switch)
        {
            transform.Rotate(x, y, z);
        }
    }
}
