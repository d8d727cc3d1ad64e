/*
 * Fires the hand's bullet volley from FirePoint at a frame-counted interval while the boss is in
 * its first phase. Each condition is tested against BossesBody_Common/BossesAttack_Common when
 * Icon3.Convert11 is false, or against BossesBody/BossesAttack when Icon3.Convert12 is false.
 * Because && binds tighter than ||, either set alone can open a gate. The nested gates require no
 * pause, the player flag off, hit time, the main attack state, phase-two HP above zero with
 * _2Phase unset, FireTime past FireAbleTime with Number equal to 1, and FireState. Bullets come
 * from Boss1AttackPool and the muzzle effect from Effect_Pool.
 */
using UnityEngine;

public class HandAttackPoint : MonoBehaviour
{
    /// <summary>
    /// Every bullet spawns at this transform's position and rotation, and the effect spawns at its
    /// position.
    /// </summary>
    public Transform FirePoint;

    /// <summary>
    /// Counts qualifying frames, not seconds, so the volley rate follows the frame rate.
    /// </summary>
    public int FireCount;

    /// <summary>
    /// Counts completed 50-frame cycles; nothing in this class reads it.
    /// </summary>
    public int FireCount2;

    void Update()
    {
        if (Pause.Switch == false && Player_Life_State.Switch == false)
        {
            if (Icon3.Convert11 == false && BossesBody_Common.isHitTime == true || Icon3.Convert12 == false && BossesBody.isHitTime == true)
            {
                if (Icon3.Convert11 == false && BossesAttack_Common._1BossMainAttackState == true || Icon3.Convert12 == false && BossesAttack._1BossMainAttackState == true)
                {
                    if ((Icon3.Convert11 == false && BossesBody_Common._2PhaseHP > 0 && BossesBody_Common._2Phase == false) || (Icon3.Convert12 == false && BossesBody._2PhaseHP > 0 && BossesBody._2Phase == false))
                    {
                        if ((Icon3.Convert11 == false && BossesAttack_Common.FireTime > BossesAttack_Common.FireAbleTime && BossesAttack_Common.Number == 1) || (Icon3.Convert12 == false && BossesAttack.FireTime > BossesAttack.FireAbleTime && BossesAttack.Number == 1))
                        {
                            if (Icon3.Convert11 == false && BossesAttack_Common.FireState == true || Icon3.Convert12 == false && BossesAttack.FireState == true)
                            {
                                // Only frames that pass every gate increment this, so a pause or a
                                // closed gate freezes the count.
                                FireCount++;
                                //発射回数の管理
                                if (FireCount >= 50)
                                {
                                    // Trace: the count runs 1..49, reaches 50 and is set to 0
                                    // here. The modulo check below then passes at 25 and again at
                                    // 0, giving one volley every 25 qualifying frames, the first
                                    // on the 25th.
                                    FireCount = 0;
                                    FireCount2++;
                                }

                                //発射間隔
                                if (FireCount % 25 == 0)
                                {
                                    // The three flag blocks are separate ifs, so each flag that is
                                    // false adds its own volley in the same frame.
                                    if (Icon3.Convert21 == false)
                                    {
                                        //楽0 　第一段階
                                        Boss1AttackPool.instance.GetBullets2(FirePoint.position, FirePoint.rotation);
                                        Boss1AttackPool.instance.GetBullets2_2(FirePoint.position, FirePoint.rotation);
                                        Boss1AttackPool.instance.GetBullets2_3(FirePoint.position, FirePoint.rotation);
                                        Effect_Pool.instance.GetEffect6_Red(FirePoint.position);
                                    }
                                    if (Icon3.Convert22 == false)
                                    {
                                        //普0 　第一段階
                                        Boss1AttackPool.instance.GetBullets2(FirePoint.position, FirePoint.rotation);
                                        Boss1AttackPool.instance.GetBullets2_2(FirePoint.position, FirePoint.rotation);
                                        Boss1AttackPool.instance.GetBullets2_3(FirePoint.position, FirePoint.rotation);
                                        Boss1AttackPool.instance.GetBullets3(FirePoint.position, FirePoint.rotation);
                                        Boss1AttackPool.instance.GetBullets3_2(FirePoint.position, FirePoint.rotation);
                                        Boss1AttackPool.instance.GetBullets3_3(FirePoint.position, FirePoint.rotation);
                                        Effect_Pool.instance.GetEffect6_Red(FirePoint.position);
                                    }
                                    if (Icon3.Convert23 == false)
                                    {
                                        //難0 　第一段階
                                        Boss1AttackPool.instance.GetBullets3(FirePoint.position, FirePoint.rotation);
                                        Boss1AttackPool.instance.GetBullets3_2(FirePoint.position, FirePoint.rotation);
                                        Boss1AttackPool.instance.GetBullets3_3(FirePoint.position, FirePoint.rotation);
                                        Boss1AttackPool.instance.GetBullets3_4(FirePoint.position, FirePoint.rotation);
                                        Boss1AttackPool.instance.GetBullets3_5(FirePoint.position, FirePoint.rotation);

                                        // This repeats the five calls above, so the block asks the
                                        // pool for ten bullets per volley.
                                        Boss1AttackPool.instance.GetBullets3(FirePoint.position, FirePoint.rotation);
                                        Boss1AttackPool.instance.GetBullets3_2(FirePoint.position, FirePoint.rotation);
                                        Boss1AttackPool.instance.GetBullets3_3(FirePoint.position, FirePoint.rotation);
                                        Boss1AttackPool.instance.GetBullets3_4(FirePoint.position, FirePoint.rotation);
                                        Boss1AttackPool.instance.GetBullets3_5(FirePoint.position, FirePoint.rotation);
                                        Effect_Pool.instance.GetEffect6_Red(FirePoint.position);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
