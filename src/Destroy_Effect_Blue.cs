/*
 * Requests a fixed burst of twenty blue effects from the shared pool once, when this component
 * starts, placing every effect at EffectPoint's position and rotation.
 */
using UnityEngine;

public class Destroy_Effect_Blue : MonoBehaviour
{
    /// <summary>
    /// Must be assigned before Start runs. All twenty requests read this transform's current
    /// position and rotation, and nothing moves it between them, so they share one pose.
    /// </summary>
    public Transform EffectPoint;

    /// <summary>
    /// Runs once per component instance, before its first Update. There is no colour or size option
    /// here, so the burst is always twenty blue requests.
    /// </summary>
    private void Start()
    {
        // This is the first of twenty identical requests. The count matches the normal-sized
        // bursts of the other colours, while the blue boss variant makes sixty.
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Blue(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Blue(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Blue(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Blue(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Blue(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Blue(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Blue(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Blue(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Blue(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Blue(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Blue(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Blue(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Blue(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Blue(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Blue(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Blue(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Blue(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Blue(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Blue(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Blue(EffectPoint.position, EffectPoint.rotation);
    }
}
