/*
 * Spawns a pooled burst effect and deactivates this object when its trigger touches a clearing
 * collider, or touches the player while Player_Life_State.isHitTime is true. EffectNumber picks
 * both the pool and the colour method. Numbers 1–8, 17 and 18 go to Tan_Delete_Effect_Pool, and
 * 9–16, 19 and 20 go to Tan_Delete_Effect_Big_Pool. Every effect is placed at EffectPoint's
 * position with no rotation. Both trigger paths carry the same number-to-effect table, so any
 * change to it has to be made in both places.
 */
using UnityEngine;

/// <summary>
/// Reacts only through Unity's 2D trigger callback, so one of the two overlapping objects needs a
/// Rigidbody2D and one of the colliders must be a trigger.
/// </summary>
public class BoneAni_DeleteEffect : MonoBehaviour
{
    /// <summary>
    /// Each value is compared exactly, one case at a time, so a number starts at most one effect.
    /// The default 0, or any value outside 1–20, spawns nothing, but the object still deactivates
    /// on a qualifying hit.
    /// </summary>
    public int EffectNumber = 0;
    /// <summary>
    /// This is read only when EffectNumber matches a case, so an object whose number matches
    /// nothing can leave it unassigned without an error.
    /// </summary>
    public Transform EffectPoint;
    /// <summary>
    /// Runs once each time a new overlap begins. Both blocks can never pass for the same collider,
    /// because a GameObject has a single tag and the player tag is not in the first list.
    /// </summary>
    private void OnTriggerEnter2D(Collider2D collision)
    {
        // Any of these five tags clears this object with no further condition, unlike the player
        // path below.
        if (collision.CompareTag("Bomb Effect") || collision.CompareTag("Bomb Effect2")
            || collision.CompareTag("Shield") || collision.CompareTag("TanDeleter")
            || collision.CompareTag("obstacle"))
        {
            // The small-pool range maps 1 to 8, in order, onto blue, purple, pink, green, sky,
            // red, orange and yellow. For example, 4 calls GetEffects1_Green.
            if (EffectNumber == 1)
            {
                Tan_Delete_Effect_Pool.instance.GetEffects1_Blue
                    (EffectPoint.position, Quaternion.identity);
            }
            if (EffectNumber == 2)
            {
                Tan_Delete_Effect_Pool.instance.GetEffects1_Purple
                    (EffectPoint.position, Quaternion.identity);
            }
            if (EffectNumber == 3)
            {
                Tan_Delete_Effect_Pool.instance.
                    GetEffects1_Pink(EffectPoint.position, Quaternion.identity);
            }
            if (EffectNumber == 4)
            {
                Tan_Delete_Effect_Pool.instance.GetEffects1_Green
                    (EffectPoint.position, Quaternion.identity);
            }
            if (EffectNumber == 5)
            {
                Tan_Delete_Effect_Pool.instance.GetEffects1_Sky
                    (EffectPoint.position, Quaternion.identity);
            }
            if (EffectNumber == 6)
            {
                Tan_Delete_Effect_Pool.instance.GetEffects1_Red
                    (EffectPoint.position, Quaternion.identity);
            }
            if (EffectNumber == 7)
            {
                Tan_Delete_Effect_Pool.instance.GetEffects1_Orange
                    (EffectPoint.position, Quaternion.identity);
            }
            if (EffectNumber == 8)
            {
                Tan_Delete_Effect_Pool.instance.GetEffects1_Yellow
                    (EffectPoint.position, Quaternion.identity);
            }

            // Numbers 17 and 18 extend the small pool with white and black, out of numeric
            // sequence with the 9–16 block below.
            if (EffectNumber == 17)
            {
                Tan_Delete_Effect_Pool.instance.GetEffects1_White
                    (EffectPoint.position, Quaternion.identity);
            }
            if (EffectNumber == 18)
            {
                Tan_Delete_Effect_Pool.instance.GetEffects1_Black
                    (EffectPoint.position, Quaternion.identity);
            }



            // The big-pool range mirrors 1–8 shifted up by 8. For example, 12 = 4 + 8 calls the
            // big pool's GetEffects1_Green at the same point.
            if (EffectNumber == 9)
            {
                Tan_Delete_Effect_Big_Pool.instance.GetEffects1_Blue
                    (EffectPoint.position, Quaternion.identity);
            }
            if (EffectNumber == 10)
            {
                Tan_Delete_Effect_Big_Pool.instance.GetEffects1_Purple
                    (EffectPoint.position, Quaternion.identity);
            }
            if (EffectNumber == 11)
            {
                Tan_Delete_Effect_Big_Pool.instance.
                    GetEffects1_Pink(EffectPoint.position, Quaternion.identity);
            }
            if (EffectNumber == 12)
            {
                Tan_Delete_Effect_Big_Pool.instance.GetEffects1_Green
                    (EffectPoint.position, Quaternion.identity);
            }
            if (EffectNumber == 13)
            {
                Tan_Delete_Effect_Big_Pool.instance.GetEffects1_Sky
                    (EffectPoint.position, Quaternion.identity);
            }
            if (EffectNumber == 14)
            {
                Tan_Delete_Effect_Big_Pool.instance.GetEffects1_Red
                    (EffectPoint.position, Quaternion.identity);
            }
            if (EffectNumber == 15)
            {
                Tan_Delete_Effect_Big_Pool.instance.GetEffects1_Orange
                    (EffectPoint.position, Quaternion.identity);
            }
            if (EffectNumber == 16)
            {
                Tan_Delete_Effect_Big_Pool.instance.GetEffects1_Yellow
                    (EffectPoint.position, Quaternion.identity);
            }

            // Numbers 19 and 20 are the big-pool white and black, pairing with 17 and 18.
            if (EffectNumber == 19)
            {
                Tan_Delete_Effect_Big_Pool.instance.GetEffects1_White
                    (EffectPoint.position, Quaternion.identity);
            }
            if (EffectNumber == 20)
            {
                Tan_Delete_Effect_Big_Pool.instance.GetEffects1_Black
                    (EffectPoint.position, Quaternion.identity);
            }
            // The object is deactivated rather than destroyed, after the effect has been
            // requested. This runs even when no number matched.
            gameObject.SetActive(false);
        }
        // A player touch clears this object only inside the isHitTime window. Otherwise the object
        // stays active, and this callback won't fire again until the overlap ends and starts over.
        if (collision.CompareTag("Player"))
        {
            if (Player_Life_State.isHitTime == true)
            {
                // Same table as the upper block. Keep the two in step when adding or changing a
                // number.
                if (EffectNumber == 1)
                {
                    Tan_Delete_Effect_Pool.instance.GetEffects1_Blue
                        (EffectPoint.position, Quaternion.identity);
                }
                if (EffectNumber == 2)
                {
                    Tan_Delete_Effect_Pool.instance.GetEffects1_Purple
                        (EffectPoint.position, Quaternion.identity);
                }
                if (EffectNumber == 3)
                {
                    Tan_Delete_Effect_Pool.instance.
                        GetEffects1_Pink(EffectPoint.position, Quaternion.identity);
                }
                if (EffectNumber == 4)
                {
                    Tan_Delete_Effect_Pool.instance.GetEffects1_Green
                        (EffectPoint.position, Quaternion.identity);
                }
                if (EffectNumber == 5)
                {
                    Tan_Delete_Effect_Pool.instance.GetEffects1_Sky
                        (EffectPoint.position, Quaternion.identity);
                }
                if (EffectNumber == 6)
                {
                    Tan_Delete_Effect_Pool.instance.GetEffects1_Red
                        (EffectPoint.position, Quaternion.identity);
                }
                if (EffectNumber == 7)
                {
                    Tan_Delete_Effect_Pool.instance.GetEffects1_Orange
                        (EffectPoint.position, Quaternion.identity);
                }
                if (EffectNumber == 8)
                {
                    Tan_Delete_Effect_Pool.instance.GetEffects1_Yellow
                        (EffectPoint.position, Quaternion.identity);
                }

                if (EffectNumber == 17)
                {
                    Tan_Delete_Effect_Pool.instance.GetEffects1_White
                        (EffectPoint.position, Quaternion.identity);
                }
                if (EffectNumber == 18)
                {
                    Tan_Delete_Effect_Pool.instance.GetEffects1_Black
                        (EffectPoint.position, Quaternion.identity);
                }



                if (EffectNumber == 9)
                {
                    Tan_Delete_Effect_Big_Pool.instance.GetEffects1_Blue
                        (EffectPoint.position, Quaternion.identity);
                }
                if (EffectNumber == 10)
                {
                    Tan_Delete_Effect_Big_Pool.instance.GetEffects1_Purple
                        (EffectPoint.position, Quaternion.identity);
                }
                if (EffectNumber == 11)
                {
                    Tan_Delete_Effect_Big_Pool.instance.
                        GetEffects1_Pink(EffectPoint.position, Quaternion.identity);
                }
                if (EffectNumber == 12)
                {
                    Tan_Delete_Effect_Big_Pool.instance.GetEffects1_Green
                        (EffectPoint.position, Quaternion.identity);
                }
                if (EffectNumber == 13)
                {
                    Tan_Delete_Effect_Big_Pool.instance.GetEffects1_Sky
                        (EffectPoint.position, Quaternion.identity);
                }
                if (EffectNumber == 14)
                {
                    Tan_Delete_Effect_Big_Pool.instance.GetEffects1_Red
                        (EffectPoint.position, Quaternion.identity);
                }
                if (EffectNumber == 15)
                {
                    Tan_Delete_Effect_Big_Pool.instance.GetEffects1_Orange
                        (EffectPoint.position, Quaternion.identity);
                }
                if (EffectNumber == 16)
                {
                    Tan_Delete_Effect_Big_Pool.instance.GetEffects1_Yellow
                        (EffectPoint.position, Quaternion.identity);
                }

                if (EffectNumber == 19)
                {
                    Tan_Delete_Effect_Big_Pool.instance.GetEffects1_White
                        (EffectPoint.position, Quaternion.identity);
                }
                if (EffectNumber == 20)
                {
                    Tan_Delete_Effect_Big_Pool.instance.GetEffects1_Black
                        (EffectPoint.position, Quaternion.identity);
                }
                // This sits inside the isHitTime check, so touching the player outside that window
                // leaves the object untouched.
                gameObject.SetActive(false);
            }
        }
    }
}
