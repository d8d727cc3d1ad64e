/*
 * From FieldToBoss.timer 158 on, moves this object along x at Speed units per second while
 * Pause.Switch and Player_Life_State.Switch are false.
 */
using UnityEngine;

public class CaveHugeAreaMove : MonoBehaviour
{
    public float Speed = -100.0f;

    void Update()
    {
        if(Pause.Switch == false && Player_Life_State.Switch == false)
        {

            if (FieldToBoss.timer >= 158.0f)
            {
                transform.Translate(Speed * Time.deltaTime, 0, 0);
            }
        }

    }

}
