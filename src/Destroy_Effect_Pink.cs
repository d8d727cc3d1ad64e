/*
 * Requests twenty pink effects from the shared Kill_Destroy_Effect_Pool instance once, in Start,
 * all at the world position and rotation of EffectPoint. Every request has the same arguments, so
 * the component adds no spread of its own, and it does nothing after Start.
 */
using UnityEngine;

public class Destroy_Effect_Pink : MonoBehaviour
{
    /// <summary>
    /// Must be assigned. An empty reference makes the first request throw, and no effect is
    /// spawned.
    /// </summary>
    public Transform EffectPoint;

    // Start is called before the first frame update
    void Start()
    {

        // First of twenty requests. The count is set by how many calls are written here, with no
        // field for it, and the pool's return values are dropped.
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Pink(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Pink(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Pink(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Pink(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Pink(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Pink(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Pink(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Pink(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Pink(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Pink(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Pink(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Pink(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Pink(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Pink(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Pink(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Pink(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Pink(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Pink(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Pink(EffectPoint.position, EffectPoint.rotation);
        // Twentieth and last request, a third of the sixty that Destroy_Effect_Pink_Boss makes.
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Pink(EffectPoint.position, EffectPoint.rotation);
    }

}
