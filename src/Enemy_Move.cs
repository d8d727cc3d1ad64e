/*
 * Moves the object down its local y axis at Speed units per second every frame, paused or not.
 */
using UnityEngine;

public class Enemy_Move : MonoBehaviour
{
    public float Speed = 50;
    void MoveControl()
    {
        float Dis = Speed * Time.deltaTime;
        transform.Translate(0.0f, -Dis, 0.0f);

    }

    void Update()
    {
        MoveControl();
    }
}
