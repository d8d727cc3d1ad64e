/*
 * Requests a large burst of sixty green effects from the shared pool once, when this component
 * starts, all at EffectPoint's position and rotation. It calls the same pool method as the normal
 * green burst and differs only in count: sixty requests against twenty, three times as many. The
 * only setting is the point; the size is fixed by how many call lines Start contains.
 */
using UnityEngine;

public class Destroy_Effect_Green_Boss : MonoBehaviour
{
    /// <summary>
    /// Must be assigned before the component starts. An unassigned point makes the first position
    /// read throw, so none of the sixty effects are requested.
    /// </summary>
    public Transform EffectPoint;

    /// <summary>
    /// Unity runs Start once per component instance, before its first Update, so the whole
    /// sixty-request burst is issued within one frame and is never repeated by this component.
    /// </summary>
    private void Start()
    {
        // Every call reads EffectPoint.position and EffectPoint.rotation anew. Nothing here moves
        // the transform between calls, so all effects are requested at one pose. An exception from
        // any call ends Start at that line and skips the calls after it.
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
        // The twenty calls above already equal a complete normal green burst. From this line on
        // come the additional forty that make up the boss burst.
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
        // This is request forty-one. The remaining twenty lines raise the total to sixty, three
        // normal bursts' worth.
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
        // This is the sixtieth and final request. There is no loop or counter, so the burst size
        // changes only by adding or removing lines like this one.
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Green(EffectPoint.position, EffectPoint.rotation);
    }
}
