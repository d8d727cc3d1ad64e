/*
 * Requests sixty orange effects from the shared Kill_Destroy_Effect_Pool instance in one burst,
 * all at the world position and rotation of a single assigned transform. All the work happens in
 * Start, so it runs once, when the component first becomes active, and the component does nothing
 * afterwards. Every request passes identical arguments, so any scatter among the sixty comes from
 * the effects the pool supplies, not from this component. The pool instance must already be set
 * when Start runs, and EffectPoint must be assigned in the Inspector, or the first request throws
 * and no effect appears.
 */
using UnityEngine;

/// <summary>
/// The burst size is fixed by how many calls Start writes out, and there is no field to tune it.
/// Changing the count means adding or removing calls, which also changes the ratio to the 20-call
/// ordinary variants (60 / 20 = 3).
/// </summary>
public class Destroy_Effect_Orange_Boss : MonoBehaviour
{
    /// <summary>
    /// Spawn origin, read as a world-space position and rotation. Because it is a separate
    /// Transform rather than this object's own, it can be a child placed anywhere on the object. If
    /// it is left empty in the Inspector, reading its position throws.
    /// </summary>
    public Transform EffectPoint;

    // Start is called before the first frame update
    void Start()
    {
        // First of sixty identical requests. If the pool instance is missing or EffectPoint is
        // unassigned, this call throws and Start stops here, so nothing spawns. A throw in a later
        // call leaves a partial burst of the calls already made. Whatever the pool call returns is
        // discarded, so this component keeps no handle on the spawned effects.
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
        // Twenty-first request: from here on the burst goes past the 20 used by the ordinary
        // variants.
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
        // Forty-first request, which starts the last third of the sixty.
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
        // Sixtieth and last request. The class has no other members, so after this the component
        // takes no further part.
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Orange(EffectPoint.position, EffectPoint.rotation);
    }
}
