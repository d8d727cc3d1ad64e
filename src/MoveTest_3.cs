/*
 * Moves the object down and right, with x at half the y speed, and speed growing by SpeedValue
 * every frame. The object is destroyed 8 seconds after its first unpaused frame.
 */
using UnityEngine;

public class MoveTest_3 : MonoBehaviour
{
    public float Speed = 130;
    public float SpeedValue;

    void Update()
    {
        if (Pause.Switch == false)
        {
            if (Player_Life_State.Switch == false)
            {
                Speed += SpeedValue;
                transform.Translate(Speed * 0.5f * Time.deltaTime, -Speed * Time.deltaTime, 0);
                Destroy(this.gameObject, 8.0f);
            }
        }
    }
}
