/*
 * Sets the particle system's emission rate to a random value between minRate and maxRate once per
 * second. This happens only during the field scroll window, from timer 0 to FieldEndTime minus 5.
 */
using UnityEngine;

public class FieldObjectControl : MonoBehaviour
{
    public ParticleSystem ps;
    public float ChangeTime = 1;
    public float minRate = 0.3f;
    public float maxRate = 0.8f;

    private void Update()
    {
        if(Pause.Switch == false)
        {
            if(Player_Life_State.Switch == false)
            {
                if (FieldToBoss.timer >= 0.0f && FieldToBoss.timer <= FieldToBoss.FieldEndTime - 5)
                {
                    ChangeTime -= Time.deltaTime;

                    if (ChangeTime <= 0.0f)
                    {
                        // When no particle system is assigned, the method returns before resetting
                        // ChangeTime, so the check repeats every frame.
                        if (ps == null)
                            return;

                        var psEmission = ps.emission;
                        psEmission.rateOverTime = Random.Range(minRate, maxRate);

                        ChangeTime = 1;
                    }
                }
            }
        }
    }
}
