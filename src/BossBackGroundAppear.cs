/*
 * Reads the shared FieldToBoss timer against FieldEndTime to move this background into place and
 * to spawn a transition effect once as the field phase nears its end.
 */
using UnityEngine;

public class BossBackGroundAppear : MonoBehaviour
{
    public GameObject ChangeEffect;
    public Transform EffectPoint;
    public bool ChangeEffectOnOff = true;
    void Update()
    {
        if (Pause.Switch == false && Player_Life_State.Switch == false && Icon3.Convert11 == false)
        {
            if (FieldToBoss.timer > FieldToBoss.FieldEndTime)
            {
                gameObject.transform.position = new Vector3(800, 600, -10);
            }

            if (FieldToBoss.timer >= FieldToBoss.FieldEndTime - 3.5f)
            {
                gameObject.transform.position = new Vector3(800, 600, 0);
            }

            // For example, with FieldEndTime at 60 the effect spawns at 53 and the move to z 0
            // happens at 56.5. The flag stops a new effect being spawned on every later frame.
            if (FieldToBoss.timer >= FieldToBoss.FieldEndTime - 7f && ChangeEffectOnOff == true)
            {
                Instantiate(ChangeEffect, EffectPoint.position, EffectPoint.rotation);
                ChangeEffectOnOff = false;
            }
        }

        
    }
}
