/*
 * Runs two third-phase firing patterns and picks one by the boss's attack Number. With Number 1 it
 * spins this object about z every frame and fires GetBullets3 from up to sixteen fire points every
 * 10 frames. With Number 2 it fires bunches of GetBullets3_2 from FirePoint_SG every 20 frames
 * without spinning. Both patterns share FireCount and the same pause, hit-time and main-attack
 * gates, and each volley adds a yellow Effect_Pool effect here.
 */
using UnityEngine;

public class _3RotateFireTanPoint : MonoBehaviour
{
    /// <summary>
    /// Frame counter shared by both patterns; only the Number 1 pattern wraps it at 100.
    /// </summary>
    public int FireCount;
    /// <summary>
    /// Counts completed 100-frame cycles of the Number 1 pattern.
    /// </summary>
    public int FireCount2;

    public int FireDelayCount;

    /// <summary>
    /// Degrees added about local z each frame while the Number 1 pattern runs. The default 5 turns
    /// 50 degrees between volleys and a full turn in 72 frames.
    /// </summary>
    public float RotateSpeed = 5;

    /// <summary>
    /// Only the Number 2 pattern fires from here; FirePoint1–16 serve only the Number 1 pattern.
    /// </summary>
    public Transform FirePoint_SG;
    public Transform FirePoint1;
    public Transform FirePoint2;
    public Transform FirePoint3;
    public Transform FirePoint4;
    public Transform FirePoint5;
    public Transform FirePoint6;
    public Transform FirePoint7;
    public Transform FirePoint8;
    public Transform FirePoint9;
    public Transform FirePoint10;
    public Transform FirePoint11;
    public Transform FirePoint12;
    public Transform FirePoint13;
    public Transform FirePoint14;
    public Transform FirePoint15;
    public Transform FirePoint16;

    // Update is called once per frame
    void Update()
    {
        // While this gate fails, both counters and the spin hold still.
        if (Pause.Switch == false && Player_Life_State.Switch == false)
        {
            // && binds tighter than ||, so Convert11 selects the _Common boss classes and
            // Convert12 the plain ones.
            if (Icon3.Convert11 == false && BossesBody_Common.isHitTime == true || Icon3.Convert12 == false && BossesBody.isHitTime == true)
            {
                if (Icon3.Convert11 == false && BossesAttack_Common._3BossMainAttackState == true || Icon3.Convert12 == false && BossesAttack._3BossMainAttackState == true)
                {
                    // The Number 1 pattern needs phase-three HP left, _3Phase still false and
                    // FireState on.
                    if (Icon3.Convert11 == false && BossesBody_Common._3PhaseHP > 0 && BossesBody_Common._3Phase == false && BossesAttack_Common.Number == 1 && BossesAttack_Common.FireState == true
                        || Icon3.Convert12 == false && BossesBody._3PhaseHP > 0 && BossesBody._3Phase == false && BossesAttack.Number == 1 && BossesAttack.FireState == true)
                    {
                        if (Icon3.Convert11 == false && BossesAttack_Common.FireState == true || Icon3.Convert12 == false && BossesAttack.FireState == true)
                        {
                            FireCount++;
                            // Wrapping to 0 before the test keeps the spacing even: volleys at 10,
                            // 20 … 90, then 100 read as 0, so one every 10 frames.
                            if (FireCount >= 100)
                            {
                                FireCount = 0;
                                FireCount2++;
                            }

                            // The object turns only in frames that pass every gate above, so a
                            // pause or a failed gate freezes the spin.
                            transform.Rotate(0, 0, RotateSpeed);

                            if (FireCount % 10 == 0)
                            {
                                // The flag blocks are separate ifs, each adding its ring: every
                                // fourth point (4 shots), every other point (8) or all sixteen.
                                // With several flags false, the shared points fire more than once.
                                if (Icon3.Convert21 == false)
                                {
                                    Boss3AttackPool.instance.GetBullets3(FirePoint1.position, FirePoint1.rotation);
                                    Boss3AttackPool.instance.GetBullets3(FirePoint5.position, FirePoint5.rotation);
                                    Boss3AttackPool.instance.GetBullets3(FirePoint9.position, FirePoint9.rotation);
                                    Boss3AttackPool.instance.GetBullets3(FirePoint13.position, FirePoint13.rotation);
                                }
                                if (Icon3.Convert22 == false)
                                {
                                    Boss3AttackPool.instance.GetBullets3(FirePoint1.position, FirePoint1.rotation);
                                    Boss3AttackPool.instance.GetBullets3(FirePoint3.position, FirePoint3.rotation);
                                    Boss3AttackPool.instance.GetBullets3(FirePoint5.position, FirePoint5.rotation);
                                    Boss3AttackPool.instance.GetBullets3(FirePoint7.position, FirePoint7.rotation);
                                    Boss3AttackPool.instance.GetBullets3(FirePoint9.position, FirePoint9.rotation);
                                    Boss3AttackPool.instance.GetBullets3(FirePoint11.position, FirePoint11.rotation);
                                    Boss3AttackPool.instance.GetBullets3(FirePoint13.position, FirePoint13.rotation);
                                    Boss3AttackPool.instance.GetBullets3(FirePoint15.position, FirePoint15.rotation);
                                }
                                if (Icon3.Convert23 == false)
                                {
                                    Boss3AttackPool.instance.GetBullets3(FirePoint1.position, FirePoint1.rotation);
                                    Boss3AttackPool.instance.GetBullets3(FirePoint2.position, FirePoint2.rotation);
                                    Boss3AttackPool.instance.GetBullets3(FirePoint3.position, FirePoint3.rotation);
                                    Boss3AttackPool.instance.GetBullets3(FirePoint4.position, FirePoint4.rotation);
                                    Boss3AttackPool.instance.GetBullets3(FirePoint5.position, FirePoint5.rotation);
                                    Boss3AttackPool.instance.GetBullets3(FirePoint6.position, FirePoint6.rotation);
                                    Boss3AttackPool.instance.GetBullets3(FirePoint7.position, FirePoint7.rotation);
                                    Boss3AttackPool.instance.GetBullets3(FirePoint8.position, FirePoint8.rotation);
                                    Boss3AttackPool.instance.GetBullets3(FirePoint9.position, FirePoint9.rotation);
                                    Boss3AttackPool.instance.GetBullets3(FirePoint10.position, FirePoint10.rotation);
                                    Boss3AttackPool.instance.GetBullets3(FirePoint11.position, FirePoint11.rotation);
                                    Boss3AttackPool.instance.GetBullets3(FirePoint12.position, FirePoint12.rotation);
                                    Boss3AttackPool.instance.GetBullets3(FirePoint13.position, FirePoint13.rotation);
                                    Boss3AttackPool.instance.GetBullets3(FirePoint14.position, FirePoint14.rotation);
                                    Boss3AttackPool.instance.GetBullets3(FirePoint15.position, FirePoint15.rotation);
                                    Boss3AttackPool.instance.GetBullets3(FirePoint16.position, FirePoint16.rotation);
                                }
                                // One effect per volley, whatever the ring size.
                                Effect_Pool.instance.GetEffect8_Yellow(transform.position);
                            }
                        }
                    }
                    // The Number 2 pattern uses the same phase-three test, with attack Number 2.
                    if (Icon3.Convert11 == false && BossesBody_Common._3PhaseHP > 0 && BossesBody_Common._3Phase == false && BossesAttack_Common.Number == 2 && BossesAttack_Common.FireState == true
                        || Icon3.Convert12 == false && BossesBody._3PhaseHP > 0 && BossesBody._3Phase == false && BossesAttack.Number == 2 && BossesAttack.FireState == true)
                    {
                        if (Icon3.Convert11 == false && BossesAttack_Common.FireState == true || Icon3.Convert12 == false && BossesAttack.FireState == true)
                        {
                            // This pattern does not wrap the counter, so counting continues from
                            // wherever the Number 1 pattern left it: from 47, the first volley
                            // comes at 60.
                            FireCount++;

                            if (FireCount % 20 == 0)
                            {
                                // Each false flag adds 2, 4 or 8 identical GetBullets3_2 requests
                                // from FirePoint_SG, summed when several flags are false.
                                if (Icon3.Convert21 == false)
                                {
                                    Boss3AttackPool.instance.GetBullets3_2(FirePoint_SG.position, FirePoint_SG.rotation);
                                    Boss3AttackPool.instance.GetBullets3_2(FirePoint_SG.position, FirePoint_SG.rotation);
                                }
                                if (Icon3.Convert22 == false)
                                {
                                    Boss3AttackPool.instance.GetBullets3_2(FirePoint_SG.position, FirePoint_SG.rotation);
                                    Boss3AttackPool.instance.GetBullets3_2(FirePoint_SG.position, FirePoint_SG.rotation);
                                    Boss3AttackPool.instance.GetBullets3_2(FirePoint_SG.position, FirePoint_SG.rotation);
                                    Boss3AttackPool.instance.GetBullets3_2(FirePoint_SG.position, FirePoint_SG.rotation);
                                }
                                if (Icon3.Convert23 == false)
                                {
                                    Boss3AttackPool.instance.GetBullets3_2(FirePoint_SG.position, FirePoint_SG.rotation);
                                    Boss3AttackPool.instance.GetBullets3_2(FirePoint_SG.position, FirePoint_SG.rotation);
                                    Boss3AttackPool.instance.GetBullets3_2(FirePoint_SG.position, FirePoint_SG.rotation);
                                    Boss3AttackPool.instance.GetBullets3_2(FirePoint_SG.position, FirePoint_SG.rotation);
                                    Boss3AttackPool.instance.GetBullets3_2(FirePoint_SG.position, FirePoint_SG.rotation);
                                    Boss3AttackPool.instance.GetBullets3_2(FirePoint_SG.position, FirePoint_SG.rotation);
                                    Boss3AttackPool.instance.GetBullets3_2(FirePoint_SG.position, FirePoint_SG.rotation);
                                    Boss3AttackPool.instance.GetBullets3_2(FirePoint_SG.position, FirePoint_SG.rotation);
                                }
                                // One effect per volley.
                                Effect_Pool.instance.GetEffect8_Yellow(transform.position);
                            }
                        }
                    }
                }
            }
        }
    }
}
