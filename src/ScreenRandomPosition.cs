/*
 * During the boss's main attack, spawns targeting objects on a 200-frame cycle while the
 * TextBoxManager2.OnOffDelay gate (Convert11 side only) is passed. In the first phase each cycle
 * creates Targetting_Random and TargettingEffect. In the second phase it creates Targetting_Top,
 * Targetting_Bottom and TargettingEffect. Both phase blocks share one counter and one flag, and
 * each spawn uses Instantiate at this object's position and rotation.
 */
using UnityEngine;

public class ScreenRandomPosition : MonoBehaviour
{
    public GameObject Targetting_Random;
    public GameObject Targetting_Top;
    public GameObject Targetting_Bottom;
    public GameObject TargettingEffect;

    /// <summary>
    /// While true, qualifying frames are counted. When the count reaches 200 the flag turns false,
    /// which makes the spawn block run in that same frame and set it back to true.
    /// </summary>
    public bool TargettingImageAddOnOff = true;
    public int TargettingImageCount = 0;

    void Update()
    {
        if (!Pause.Switch)
        {
            if (!Player_Life_State.Switch)
            {
                // With && binding tighter than ||, each gate is (Convert11 false and the
                // BossesBody_Common/BossesAttack_Common test) or (Convert12 false and the
                // BossesBody/BossesAttack test).
                if (Icon3.Convert11 == false && BossesBody_Common.isHitTime == true || Icon3.Convert12 == false && BossesBody.isHitTime == true)
                {
                    if (Icon3.Convert11 == false && BossesAttack_Common._2BossMainAttackState == true || Icon3.Convert12 == false && BossesAttack._2BossMainAttackState == true)
                    {
                        // The first-phase block runs while that phase has HP left and its _1Phase
                        // flag is still false.
                        if (Icon3.Convert11 == false && BossesBody_Common._1PhaseHP > 0 && BossesBody_Common._1Phase == false || Icon3.Convert12 == false && BossesBody._1PhaseHP > 0 && BossesBody._1Phase == false)
                        {
                            if (Icon3.Convert11 == false && TextBoxManager2.OnOffDelay <= 0 || Icon3.Convert12 == false)
                            {
                                if (TargettingImageAddOnOff == true)
                                {
                                    TargettingImageCount++;

                                    // Trace: qualifying frames 1 to 199 only count. On frame 200
                                    // the count clears and the flag flips, and the block below
                                    // spawns at once. The next spawn then comes 200 qualifying
                                    // frames later.
                                    if (TargettingImageCount >= 200)
                                    {
                                        TargettingImageAddOnOff = false;
                                        TargettingImageCount = 0;
                                    }
                                }

                                if (TargettingImageAddOnOff == false)
                                {
                                    // Each cycle creates new instances rather than reusing pooled
                                    // ones.
                                    Instantiate(Targetting_Random, transform.position, transform.rotation);
                                    Instantiate(TargettingEffect, transform.position, transform.rotation);

                                    TargettingImageAddOnOff = true;
                                }
                            }
                        }

                        // The second-phase block uses the same counter and flag as the first
                        // phase, so a cycle that was partly counted carries over between phases.
                        if (Icon3.Convert11 == false && BossesBody_Common._2PhaseHP > 0 && BossesBody_Common._2Phase == false || Icon3.Convert12 == false && BossesBody._2PhaseHP > 0 && BossesBody._2Phase == false)
                        {
                            if (Icon3.Convert11 == false && TextBoxManager2.OnOffDelay <= 0 || Icon3.Convert12 == false)
                            {
                                if (TargettingImageAddOnOff == true)
                                {
                                    TargettingImageCount++;

                                    if (TargettingImageCount >= 200)
                                    {
                                        TargettingImageAddOnOff = false;
                                        TargettingImageCount = 0;
                                    }
                                }

                                if (TargettingImageAddOnOff == false)
                                {
                                    // The second phase spawns a top and a bottom targeting object
                                    // together, plus the effect, once per 200-frame cycle.
                                    Instantiate(Targetting_Top, transform.position, transform.rotation);
                                    Instantiate(Targetting_Bottom, transform.position, transform.rotation);
                                    Instantiate(TargettingEffect, transform.position, transform.rotation);
                                    TargettingImageAddOnOff = true;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
