/*
 * Requests twenty purple effects from the shared Kill_Destroy_Effect_Pool instance once, in Start,
 * all at the world position and rotation of EffectPoint. The arguments are the same on every call,
 * so the component adds no variation itself, and nothing runs after Start.
 */
using UnityEngine;

public class Destroy_Effect_Purple : MonoBehaviour
{
    /// <summary>
    /// Needs to be set in the Inspector. An empty reference throws on the first request, and the
    /// whole burst is lost.
    /// </summary>
    public Transform EffectPoint;

    // Start is called before the first frame update
    void Start()
    {

        // First of twenty requests. The burst size comes only from the number of calls written
        // here, and nothing the pool returns is kept.
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position, EffectPoint.rotation);
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position, EffectPoint.rotation);
        // Twentieth and last request, one third of the sixty in Destroy_Effect_Purple_Boss.
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Purple(EffectPoint.position, EffectPoint.rotation);
    }
}
