/*
 * Requests a fixed burst of twenty green effects from the shared pool once, when this component
 * starts, placing every effect at EffectPoint's position and rotation.
 */
using UnityEngine;

public class Destroy_Effect_Green : MonoBehaviour
{
    /// <summary>
    /// Must be assigned before Start runs. Each of the twenty requests reads this transform's
    /// current position and rotation, and nothing moves it between them, so they share one pose.
    /// </summary>
    public Transform EffectPoint;

    /// <summary>
    /// Runs once per component instance, before its first Update. There is no colour or size
    /// option, so the burst is always twenty green requests.
    /// </summary>
    private void Start()
    {
        // This is the first of twenty identical requests. The count matches the normal blue,
        // white, black and full-size orange bursts, while the green boss variant makes sixty.
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Green(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Green(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Green(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Green(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Green(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Green(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Green(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Green(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Green(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Green(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Green(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Green(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Green(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Green(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Green(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Green(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Green(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Green(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Green(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Green(EffectPoint.position, EffectPoint.rotation);
    }
}
