/*
 * From FieldEndTime - 11 onward, retags this object "Untagged" each unpaused frame, so checks for
 * its old tag no longer match.
 */
using UnityEngine;

public class TimeOverObstacle : MonoBehaviour
{
    void Update()
    {
        if (Pause.Switch || Player_Life_State.Switch || FieldToBoss.timer < FieldToBoss.FieldEndTime - 11)
        {
            return;
        }
        if(FieldToBoss.timer >= FieldToBoss.FieldEndTime - 11)
        {
            gameObject.tag = "Untagged";
        }
    }
}
