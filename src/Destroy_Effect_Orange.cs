/*
 * Requests a one-time burst of orange effects from the shared pool when this component starts,
 * with the size chosen by Type. A Type of 1 gives twenty requests, 2 gives four, and any other
 * value requests nothing. Every effect is placed at EffectPoint's position and rotation.
 */
using UnityEngine;

public class Destroy_Effect_Orange : MonoBehaviour
{
    /// <summary>
    /// Must be assigned before Start runs. Every request reads its current position and rotation.
    /// </summary>
    public Transform EffectPoint;
    /// <summary>
    /// Selects the burst size, with a default of 1 that the value set on the component overrides.
    /// For example, Type = 2 makes four requests, a fifth of the twenty made for Type = 1, and Type
    /// = 0 makes none.
    /// </summary>
    public int Type = 1;

    /// <summary>
    /// Runs once per component instance, before its first Update, so a later change to Type does
    /// not replay or resize the burst.
    /// </summary>
    private void Start()
    {
        // The full-size branch makes twenty requests, the same count as the normal blue and green
        // bursts.
        if (Type == 1)
        {
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
        }

        // This is an independent if, but Type is unchanged after the first branch, so only one
        // branch can run. This branch makes the small four-effect burst.
        if (Type == 2)
        {
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
        }
    }
}
