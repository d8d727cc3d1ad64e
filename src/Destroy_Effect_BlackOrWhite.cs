/*
 * Plays a one-time burst of pooled effects when this component starts, in one of two colours
 * chosen by ColorNumber. A value of 1 asks the shared pool for twenty white effects, 2 asks for
 * twenty black ones, and any other value requests nothing. Every effect is placed at EffectPoint's
 * position and rotation. All the work happens in Start, so the colour and the point must be set
 * before the component first runs; a later change does not replay or alter the burst.
 */
using UnityEngine;

public class Destroy_Effect_BlackOrWhite : MonoBehaviour
{
    /// <summary>
    /// Gives the pose for every effect in the burst, and each request reads its position and
    /// rotation afresh. It must be assigned: if it is not, reading it throws on the first request
    /// and no effect is requested.
    /// </summary>
    public Transform EffectPoint;
    /// <summary>
    /// Selects the colour: 1 means white and 2 means black. Because this is a serialized public
    /// field, the value set on the component overrides the default of 1. A value such as 0 or 3
    /// matches neither branch below, so the object produces no burst at all.
    /// </summary>
    public int ColorNumber = 1;

    /// <summary>
    /// Unity calls Start once per component instance, before its first Update, so the burst fires
    /// only once even if the object is later disabled and enabled again. If any request throws,
    /// Start stops at that line and the remaining requests are not made.
    /// </summary>
    private void Start()
    {
        // Makes twenty white requests in a row, one per line. The burst size is simply the number
        // of these lines, so changing it means adding or removing calls.
        if (ColorNumber == 1)
        {
            Kill_Destroy_Effect_Pool.instance.GetEffects1_White(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_White(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_White(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_White(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_White(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_White(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_White(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_White(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_White(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_White(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_White(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_White(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_White(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_White(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_White(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_White(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_White(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_White(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_White(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_White(EffectPoint.position, EffectPoint.rotation);
        }

        // This is a separate if rather than an else-if, but ColorNumber is not changed in between,
        // so at most one of the two branches runs. The black branch mirrors the white one, with
        // twenty requests at the same pose.
        if (ColorNumber == 2)
        {
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Black(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Black(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Black(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Black(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Black(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Black(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Black(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Black(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Black(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Black(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Black(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Black(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Black(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Black(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Black(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Black(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Black(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Black(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Black(EffectPoint.position, EffectPoint.rotation);
            Kill_Destroy_Effect_Pool.instance.GetEffects1_Black(EffectPoint.position, EffectPoint.rotation);
        }
    }
}
