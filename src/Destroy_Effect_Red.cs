/*
 * Requests twenty red effects from the shared Kill_Destroy_Effect_Pool instance once, in Start,
 * all at the world position and rotation of EffectPoint. Identical arguments on every call mean
 * the component adds no spread, and it does nothing after Start.
 */
using UnityEngine;

public class Destroy_Effect_Red : MonoBehaviour
{
    /// <summary>
    /// Must be assigned in the Inspector. Left empty, the first request throws and none of the
    /// twenty are spawned.
    /// </summary>
    public Transform EffectPoint;

    // Start is called before the first frame update
    void Start()
    {
        // First of twenty requests. The count is fixed by the calls written here, with no field
        // for it, and the pool's return values are ignored.
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Red(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Red(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Red(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Red(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Red(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Red(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Red(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Red(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Red(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Red(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Red(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Red(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Red(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Red(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Red(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Red(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Red(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Red(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Red(EffectPoint.position, EffectPoint.rotation);
        // Twentieth and last request. There is no boss variant for red here, so 20 is the only red
        // burst size.
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Red(EffectPoint.position, EffectPoint.rotation);
    }
}
