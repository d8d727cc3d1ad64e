/*
 * Spawns a one-time burst of twenty GetEffects1_Sky requests from the shared
 * Kill_Destroy_Effect_Pool when this object starts, all at the pose of one marker transform. The
 * pool instance and the marker must both exist before Start, or the first call throws and nothing
 * spawns.
 */
using UnityEngine;

public class Destroy_Effect_Sky : MonoBehaviour
{
    /// <summary>
    /// Assigned in the Inspector. Its position and rotation are passed by value on each call.
    /// </summary>
    public Transform EffectPoint;

    void Start()
    {
        // First of twenty identical calls. The boss variant makes sixty of this same call, so this
        // burst is one third of that size.
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Sky(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Sky(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Sky(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Sky(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Sky(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Sky(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Sky(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Sky(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Sky(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Sky(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Sky(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Sky(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Sky(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Sky(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Sky(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Sky(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Sky(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Sky(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Sky(EffectPoint.position, EffectPoint.rotation);
        // Twentieth call. Start runs only once, so reactivating this object later spawns no new
        // burst.
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Sky(EffectPoint.position, EffectPoint.rotation);
    }
}
