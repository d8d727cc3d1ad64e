/*
 * Requests a large burst of sixty blue effects from the shared pool once, when this component
 * starts, all at EffectPoint's position and rotation. It uses the same pool method as the normal
 * blue burst, so the two differ only in how many requests are made: sixty here against twenty
 * there, three times as many. Nothing besides the point can be configured; the size is fixed by
 * the number of call lines in Start.
 */
using UnityEngine;

public class Destroy_Effect_Blue_Boss : MonoBehaviour
{
    /// <summary>
    /// Must be assigned before the component starts. If it is missing, reading its position on the
    /// first request throws and none of the sixty effects are requested.
    /// </summary>
    public Transform EffectPoint;

    /// <summary>
    /// Unity runs Start once per component instance, before its first Update, so all sixty requests
    /// happen within a single frame rather than being spread over time.
    /// </summary>
    private void Start()
    {
        // Each call reads EffectPoint.position and EffectPoint.rotation again. Nothing in this
        // method moves the transform between calls, so every effect is requested at the same pose.
        // If any call throws, Start stops there and the calls after it are not made.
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
        // The twenty calls above already equal a whole normal blue burst. The extra forty that
        // make this the boss version start from this line.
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
        // This is the forty-first request. The twenty lines from here bring the total to sixty,
        // which is three normal bursts' worth.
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
        // This is the sixtieth and last request. No counter or loop limits the burst, so adding or
        // removing lines here changes its size directly.
        Kill_Destroy_Effect_Pool.instance.GetEffects1_Blue(EffectPoint.position, EffectPoint.rotation);
    }
}
