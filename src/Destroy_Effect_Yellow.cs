/*
 * Spawns a one-time burst of twenty GetEffects1_Yellow requests from the shared
 * Kill_Destroy_Effect_Pool when this object starts, all at the pose of one marker transform. The
 * pool instance and the marker must both be present before Start runs, or the first call throws
 * and no effect spawns.
 */
using UnityEngine;

public class Destroy_Effect_Yellow : MonoBehaviour
{
    /// <summary>
    /// Set in the Inspector, since nothing here assigns it. Its position and rotation are copied
    /// into each call.
    /// </summary>
    public Transform EffectPoint;

    void Start()
    {
        // First of twenty identical calls. Destroy_Effect_Yellow_Boss makes sixty of this same
        // call, three times this burst.
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Yellow(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Yellow(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Yellow(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Yellow(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Yellow(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Yellow(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Yellow(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Yellow(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Yellow(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Yellow(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Yellow(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Yellow(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Yellow(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Yellow(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Yellow(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Yellow(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Yellow(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Yellow(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Yellow(EffectPoint.position, EffectPoint.rotation);
        // Twentieth call. Start does not run again when the object is reactivated, so there is one
        // burst per component.
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Yellow(EffectPoint.position, EffectPoint.rotation);
    }
}
