/*
 * Fires stone volleys from Boss3AttackPool during the boss's first and second phases, timed by
 * frame counts. Start picks a firing interval from the Icon3.Convert21/22/23 flags. Update passes
 * shared gates (pause, Player_Life_State, hit time, main attack state) and then reaches two
 * sibling branches. The first-phase branch also waits on a text-box delay or a waiting flag, and
 * the second-phase branch cycles its counter every 100 frames. Both branches share FireCount, and
 * each volley ends with a yellow effect from Effect_Pool at this object's position.
 */
using UnityEngine;

public class StoneFirePoint : MonoBehaviour
{
    /// <summary>
    /// Frame counter shared by both phase branches; only the second-phase branch wraps it back to
    /// 0.
    /// </summary>
    public int FireCount;
    /// <summary>
    /// Counts completed 100-frame cycles of the second-phase branch.
    /// </summary>
    public int FireCount2;

    /// <summary>
    /// Frames between volleys. Start sets it, and it keeps its Inspector value if none of the three
    /// flags is false.
    /// </summary>
    public int FireCountDelay;

    /// <summary>
    /// Phase two fires only from FirePoint1; FirePoint6 and FirePoint7 serve only the Convert23
    /// first-phase volley.
    /// </summary>
    public Transform FirePoint1;
    public Transform FirePoint2;
    public Transform FirePoint3;
    public Transform FirePoint4;
    public Transform FirePoint5;
    public Transform FirePoint6;
    public Transform FirePoint7;

    // Start is called before the first frame update
    void Start()
    {
        // Later checks overwrite earlier ones, so when several flags are false the last one wins:
        // Convert21 and Convert23 both false gives 50.
        if (Icon3.Convert21 == false)
        {
            FireCountDelay = 100;
        }
        if (Icon3.Convert22 == false)
        {
            FireCountDelay = 75;
        }
        if (Icon3.Convert23 == false)
        {
            FireCountDelay = 50;
        }
    }

    // Update is called once per frame
    void Update()
    {
        // While this gate fails nothing counts, so the timing resumes from the same FireCount
        // afterwards.
        if(Pause.Switch == false && Player_Life_State.Switch == false)
        {
            // && binds tighter than ||, so each test is (Convert11 false and the _Common value) or
            // (Convert12 false and the plain value). Convert11/12 thus choose which boss classes
            // drive this emitter.
            if (Icon3.Convert11 == false && BossesBody_Common.isHitTime == true || Icon3.Convert12 == false && BossesBody.isHitTime == true)
            {
                if (Icon3.Convert11 == false && BossesAttack_Common._3BossMainAttackState == true || Icon3.Convert12 == false && BossesAttack._3BossMainAttackState == true)
                {
                    // The first-phase branch needs phase-one HP left, _1Phase still false, attack
                    // Number 1 and FireState on.
                    if (Icon3.Convert11 == false && BossesBody_Common._1PhaseHP > 0 && BossesBody_Common._1Phase == false && BossesAttack_Common.Number == 1 && BossesAttack_Common.FireState == true
                        || Icon3.Convert12 == false && BossesBody._1PhaseHP > 0 && BossesBody._1Phase == false && BossesAttack.Number == 1 && BossesAttack.FireState == true)
                    {
                        // This gate applies to phase one only: under Convert11 the text-box delay
                        // must have run out, and under Convert12 the waiting flag must be set.
                        if (Icon3.Convert11 == false && TextBoxManager3.OnOffDelay <= 0 || Icon3.Convert12 == false && Waiting.WaitinginNotBlink == true)
                        {
                            // This branch does not wrap the counter, so volleys fall on every
                            // multiple of FireCountDelay: with 75, at counts 75, 150, 225 and so
                            // on.
                            FireCount++;
                            if (FireCount % FireCountDelay == 0)
                            {
                                // The flag blocks are separate ifs, so volleys add up. Each point
                                // gets one shot of every bullet kind for its tier: 6 requests from
                                // FirePoint1–3, 15 from FirePoint1–5, 28 from FirePoint1–7.
                                if (Icon3.Convert21 == false)
                                {
                                    Boss3AttackPool.instance.GetBullets1(FirePoint1.position, FirePoint1.rotation);
                                    Boss3AttackPool.instance.GetBullets1_2(FirePoint1.position, FirePoint1.rotation);

                                    Boss3AttackPool.instance.GetBullets1(FirePoint2.position, FirePoint2.rotation);
                                    Boss3AttackPool.instance.GetBullets1_2(FirePoint2.position, FirePoint2.rotation);

                                    Boss3AttackPool.instance.GetBullets1(FirePoint3.position, FirePoint3.rotation);
                                    Boss3AttackPool.instance.GetBullets1_2(FirePoint3.position, FirePoint3.rotation);
                                }
                                // This tier adds GetBullets1_3 and extends the volley to
                                // FirePoint4 and FirePoint5.
                                if (Icon3.Convert22 == false)
                                {
                                    Boss3AttackPool.instance.GetBullets1(FirePoint1.position, FirePoint1.rotation);
                                    Boss3AttackPool.instance.GetBullets1_2(FirePoint1.position, FirePoint1.rotation);
                                    Boss3AttackPool.instance.GetBullets1_3(FirePoint1.position, FirePoint1.rotation);

                                    Boss3AttackPool.instance.GetBullets1(FirePoint2.position, FirePoint2.rotation);
                                    Boss3AttackPool.instance.GetBullets1_2(FirePoint2.position, FirePoint2.rotation);
                                    Boss3AttackPool.instance.GetBullets1_3(FirePoint2.position, FirePoint2.rotation);

                                    Boss3AttackPool.instance.GetBullets1(FirePoint3.position, FirePoint3.rotation);
                                    Boss3AttackPool.instance.GetBullets1_2(FirePoint3.position, FirePoint3.rotation);
                                    Boss3AttackPool.instance.GetBullets1_3(FirePoint3.position, FirePoint3.rotation);

                                    Boss3AttackPool.instance.GetBullets1(FirePoint4.position, FirePoint4.rotation);
                                    Boss3AttackPool.instance.GetBullets1_2(FirePoint4.position, FirePoint4.rotation);
                                    Boss3AttackPool.instance.GetBullets1_3(FirePoint4.position, FirePoint4.rotation);

                                    Boss3AttackPool.instance.GetBullets1(FirePoint5.position, FirePoint5.rotation);
                                    Boss3AttackPool.instance.GetBullets1_2(FirePoint5.position, FirePoint5.rotation);
                                    Boss3AttackPool.instance.GetBullets1_3(FirePoint5.position, FirePoint5.rotation);
                                }
                                // This tier adds GetBullets1_4 and uses all seven fire points.
                                if (Icon3.Convert23 == false)
                                {
                                    Boss3AttackPool.instance.GetBullets1(FirePoint1.position, FirePoint1.rotation);
                                    Boss3AttackPool.instance.GetBullets1_2(FirePoint1.position, FirePoint1.rotation);
                                    Boss3AttackPool.instance.GetBullets1_3(FirePoint1.position, FirePoint1.rotation);
                                    Boss3AttackPool.instance.GetBullets1_4(FirePoint1.position, FirePoint1.rotation);

                                    Boss3AttackPool.instance.GetBullets1(FirePoint2.position, FirePoint2.rotation);
                                    Boss3AttackPool.instance.GetBullets1_2(FirePoint2.position, FirePoint2.rotation);
                                    Boss3AttackPool.instance.GetBullets1_3(FirePoint2.position, FirePoint2.rotation);
                                    Boss3AttackPool.instance.GetBullets1_4(FirePoint2.position, FirePoint2.rotation);

                                    Boss3AttackPool.instance.GetBullets1(FirePoint3.position, FirePoint3.rotation);
                                    Boss3AttackPool.instance.GetBullets1_2(FirePoint3.position, FirePoint3.rotation);
                                    Boss3AttackPool.instance.GetBullets1_3(FirePoint3.position, FirePoint3.rotation);
                                    Boss3AttackPool.instance.GetBullets1_4(FirePoint3.position, FirePoint3.rotation);

                                    Boss3AttackPool.instance.GetBullets1(FirePoint4.position, FirePoint4.rotation);
                                    Boss3AttackPool.instance.GetBullets1_2(FirePoint4.position, FirePoint4.rotation);
                                    Boss3AttackPool.instance.GetBullets1_3(FirePoint4.position, FirePoint4.rotation);
                                    Boss3AttackPool.instance.GetBullets1_4(FirePoint4.position, FirePoint4.rotation);

                                    Boss3AttackPool.instance.GetBullets1(FirePoint5.position, FirePoint5.rotation);
                                    Boss3AttackPool.instance.GetBullets1_2(FirePoint5.position, FirePoint5.rotation);
                                    Boss3AttackPool.instance.GetBullets1_3(FirePoint5.position, FirePoint5.rotation);
                                    Boss3AttackPool.instance.GetBullets1_4(FirePoint5.position, FirePoint5.rotation);

                                    Boss3AttackPool.instance.GetBullets1(FirePoint6.position, FirePoint6.rotation);
                                    Boss3AttackPool.instance.GetBullets1_2(FirePoint6.position, FirePoint6.rotation);
                                    Boss3AttackPool.instance.GetBullets1_3(FirePoint6.position, FirePoint6.rotation);
                                    Boss3AttackPool.instance.GetBullets1_4(FirePoint6.position, FirePoint6.rotation);

                                    Boss3AttackPool.instance.GetBullets1(FirePoint7.position, FirePoint7.rotation);
                                    Boss3AttackPool.instance.GetBullets1_2(FirePoint7.position, FirePoint7.rotation);
                                    Boss3AttackPool.instance.GetBullets1_3(FirePoint7.position, FirePoint7.rotation);
                                    Boss3AttackPool.instance.GetBullets1_4(FirePoint7.position, FirePoint7.rotation);
                                }
                                // One effect per volley, whichever flag blocks fired.
                                Effect_Pool.instance.GetEffect8_Yellow(transform.position);
                            }
                        }
                    }
                    // The second-phase branch does not depend on the first, so a frame that meets
                    // both conditions advances FireCount twice.
                    if (Icon3.Convert11 == false && BossesBody_Common._2PhaseHP > 0 && BossesBody_Common._2Phase == false && BossesAttack_Common.Number == 1 && BossesAttack_Common.FireState == true
                        || Icon3.Convert12 == false && BossesBody._2PhaseHP > 0 && BossesBody._2Phase == false && BossesAttack.Number == 1 && BossesAttack.FireState == true)
                    {
                        if (Icon3.Convert11 == false && BossesAttack_Common.FireState == true || Icon3.Convert12 == false && BossesAttack.FireState == true)
                        {
                            // If phase one left FireCount at 99 or more, this increment reaches at
                            // least 100 and the wrap below resets it to 0. That fires a volley at
                            // once, since 0 is a multiple of any delay.
                            FireCount++;
                            // The wrap happens before the fire test, so count 100 is read as 0.
                            // With delay 100, volleys come every 100 frames and with 50 every 50.
                            // With 75 they fall at 75 and at the wrap, gaps of 75 then 25.
                            if (FireCount >= 100)
                            {
                                FireCount = 0;
                                FireCount2++;
                            }
                            if (FireCount % FireCountDelay == 0)
                            {
                                // Second-phase volleys come from FirePoint1 only: 5, 8 or 11
                                // identical GetBullets2 requests per false flag, summed when
                                // several flags are false.
                                if (Icon3.Convert21 == false)
                                {
                                    Boss3AttackPool.instance.GetBullets2(FirePoint1.position, FirePoint1.rotation);
                                    Boss3AttackPool.instance.GetBullets2(FirePoint1.position, FirePoint1.rotation);
                                    Boss3AttackPool.instance.GetBullets2(FirePoint1.position, FirePoint1.rotation);
                                    Boss3AttackPool.instance.GetBullets2(FirePoint1.position, FirePoint1.rotation);
                                    Boss3AttackPool.instance.GetBullets2(FirePoint1.position, FirePoint1.rotation);
                                }
                                if (Icon3.Convert22 == false)
                                {
                                    Boss3AttackPool.instance.GetBullets2(FirePoint1.position, FirePoint1.rotation);
                                    Boss3AttackPool.instance.GetBullets2(FirePoint1.position, FirePoint1.rotation);
                                    Boss3AttackPool.instance.GetBullets2(FirePoint1.position, FirePoint1.rotation);
                                    Boss3AttackPool.instance.GetBullets2(FirePoint1.position, FirePoint1.rotation);
                                    Boss3AttackPool.instance.GetBullets2(FirePoint1.position, FirePoint1.rotation);
                                    Boss3AttackPool.instance.GetBullets2(FirePoint1.position, FirePoint1.rotation);
                                    Boss3AttackPool.instance.GetBullets2(FirePoint1.position, FirePoint1.rotation);
                                    Boss3AttackPool.instance.GetBullets2(FirePoint1.position, FirePoint1.rotation);
                                }
                                if (Icon3.Convert23 == false)
                                {
                                    Boss3AttackPool.instance.GetBullets2(FirePoint1.position, FirePoint1.rotation);
                                    Boss3AttackPool.instance.GetBullets2(FirePoint1.position, FirePoint1.rotation);
                                    Boss3AttackPool.instance.GetBullets2(FirePoint1.position, FirePoint1.rotation);
                                    Boss3AttackPool.instance.GetBullets2(FirePoint1.position, FirePoint1.rotation);
                                    Boss3AttackPool.instance.GetBullets2(FirePoint1.position, FirePoint1.rotation);
                                    Boss3AttackPool.instance.GetBullets2(FirePoint1.position, FirePoint1.rotation);
                                    Boss3AttackPool.instance.GetBullets2(FirePoint1.position, FirePoint1.rotation);
                                    Boss3AttackPool.instance.GetBullets2(FirePoint1.position, FirePoint1.rotation);
                                    Boss3AttackPool.instance.GetBullets2(FirePoint1.position, FirePoint1.rotation);
                                    Boss3AttackPool.instance.GetBullets2(FirePoint1.position, FirePoint1.rotation);
                                    Boss3AttackPool.instance.GetBullets2(FirePoint1.position, FirePoint1.rotation);
                                }
                                // Same yellow effect as the first-phase volley, one per volley.
                                Effect_Pool.instance.GetEffect8_Yellow(transform.position);
                            }
                        }
                    }
                }
            }
        }
    }
}
