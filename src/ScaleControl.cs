/*
 * Runs the stage-start countdown. After a delay it spawns a ready word and then a start word, in
 * the language set by Icon4.BtnCount4. Number picks the case. Case 0 is a plain timer that runs
 * when Icon3.Convert12 is false. Cases 1, 2 and 3 run when Icon3.Convert11 is false and wait until
 * their text-box manager reaches a given line. Only these three dialogue cases drive the static
 * flags WaitinginNotBlink and BombSwitch, setting them to the running state while counting and to
 * the finished state when the sequence ends. Delay counts down below zero and is clamped, and two
 * latches make each word appear only once.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ScaleControl : MonoBehaviour
{

    /// <summary>
    /// Delay counts down from its inspector value by deltaTime, and all thresholds are negative.
    /// With a start of 0 in case 0, the ready word appears after 5 seconds and the start word after
    /// 8 seconds. A positive start adds that many seconds before each word.
    /// </summary>
    public float Delay;
    /// <summary>
    /// Switch1 and Switch2 are one-shot latches. Each is cleared right after its word prefab is
    /// created, so this component creates each word at most once.
    /// </summary>
    public bool Switch1 = true;
    public bool Switch2 = true;

    public GameObject ReadyWord, StartWord;
    public GameObject ReadyWord_J, StartWord_J;
    public GameObject ReadyWord_E, StartWord_E;

    /// <summary>
    /// Number selects the case: 0 for the timer-only intro, and 1, 2 or 3 for the dialogue-gated
    /// intros. Any other value does nothing in Update.
    /// </summary>
    public int Number;

    /// <summary>
    /// This flag is static, so all ScaleControl instances share it, and any of them can overwrite
    /// it in Start or Update.
    /// </summary>
    public static bool WaitinginNotBlink = false;

    public bool Change = true;
    /// <summary>
    /// BombSwitch is static and shared. A dialogue case sets it true on every counting frame and
    /// false once Delay reaches -6.5.
    /// </summary>
    public static bool BombSwitch = true;

    public bool PlayerSwitch = true;
    public static float _8DelayCount;

    void Start()
    {
        // Both checks run in order. If Convert11 and Convert12 are both false, the second one wins
        // and the flag ends up true. If both are true, the flag keeps the value left in the static
        // field.
        if (!Icon3.Convert11)
        {
            WaitinginNotBlink = false;
        }
        if (!Icon3.Convert12)
        {
            WaitinginNotBlink = true;
        }
    }

    void Update()
    {

        // Nothing below runs while paused or while Player_Life_State.Switch is set, so Delay stops
        // and the words wait as well.
        if (!Pause.Switch && !Player_Life_State.Switch)
        {

            // Case 0 depends only on Convert12 and the timer, not on any dialogue line. It handles
            // languages 1 and 2 only. For any other BtnCount4, Delay keeps falling without limit,
            // because the clamp is inside the language branches.
            if (!Icon3.Convert12&&Number == 0)
            {
                

                Delay -= Time.deltaTime;

                if (Icon4.BtnCount4 == 1)
                {
                    if (Delay <= -5 && Switch1 == true)
                    {
                        Instantiate(ReadyWord, transform.position, transform.rotation);
                        Switch1 = false;
                    }

                    // Once Delay passes -8, the start word spawns if it has not yet. Delay is then
                    // held at -8 so it stops growing more negative on later frames.
                    if (Delay <= -8)
                    {
                        if (Switch2 == true)
                        {
                            Instantiate(StartWord, transform.position, transform.rotation);
                            Switch2 = false;
                        }
                        Delay = -8;
                    }
                }
                if (Icon4.BtnCount4 == 2)
                {
                    if (Delay <= -5 && Switch1 == true)
                    {
                        Instantiate(ReadyWord_J, transform.position, transform.rotation);
                        Switch1 = false;
                    }

                    if (Delay <= -8)
                    {
                        if (Switch2 == true)
                        {
                            Instantiate(StartWord_J, transform.position, transform.rotation);
                            Switch2 = false;
                        }
                        Delay = -8;
                    }
                }
            }

            // Cases 1 to 3 share one timeline and differ only in which text-box manager and which
            // line they wait for: 13, 11 and 18. Language 3 is supported only in these dialogue
            // cases.
            if (!Icon3.Convert11)
            {
                if (Number == 1)
                {
                    if (TextBoxMgr1.currentLine >= 13)
                    {
                        // The flags are set to their running values on every counting frame, not
                        // just once. This is why the end-of-sequence block below must set them
                        // back on every frame after it is reached.
                        Delay -= Time.deltaTime;
                        WaitinginNotBlink = false;
                        BombSwitch = true;

                        if (Icon4.BtnCount4 == 1)
                        {
                            // With Delay starting at 0, the ready word appears 0.5 seconds after
                            // the line is reached, the start word at 3.5 seconds, and the sequence
                            // ends at 6.5 seconds.
                            if (Delay <= -0.5 && Switch1 == true)
                            {
                                Instantiate(ReadyWord, transform.position, transform.rotation);
                                Switch1 = false;
                            }
                            if (Delay <= -3.5 && Switch2 == true)
                            {
                                Instantiate(StartWord, transform.position, transform.rotation);
                                Switch2 = false;
                            }

                            // Once the limit is passed, Delay is pinned at -6.5. On each later
                            // frame it first drops just below -6.5 and the flags are set to their
                            // running values above, then this block sets Delay back and sets the
                            // flags to their finished values. So at the end of each frame
                            // BombSwitch is false and WaitinginNotBlink is true. If BtnCount4 is
                            // not 1, 2 or 3, this block never runs and the flags stay in their
                            // running state.
                            if (Delay <= -6.5)
                            {
                                Delay = -6.5f;
                                BombSwitch = false;
                                WaitinginNotBlink = true;
                            }

                        }
                        // This is the same timeline as language 1, with the _J word prefabs.
                        if (Icon4.BtnCount4 == 2)
                        {
                            if (Delay <= -0.5 && Switch1 == true)
                            {
                                Instantiate(ReadyWord_J, transform.position, transform.rotation);
                                Switch1 = false;
                            }
                            if (Delay <= -3.5 && Switch2 == true)
                            {
                                Instantiate(StartWord_J, transform.position, transform.rotation);
                                Switch2 = false;
                            }

                            if (Delay <= -6.5)
                            {
                                Delay = -6.5f;
                                BombSwitch = false;
                                WaitinginNotBlink = true;
                            }
                        }
                        // This is the same timeline again, with the _E prefabs. Case 0 has no such
                        // branch.
                        if (Icon4.BtnCount4 == 3)
                        {
                            if (Delay <= -0.5 && Switch1 == true)
                            {
                                Instantiate(ReadyWord_E, transform.position, transform.rotation);
                                Switch1 = false;
                            }
                            if (Delay <= -3.5 && Switch2 == true)
                            {
                                Instantiate(StartWord_E, transform.position, transform.rotation);
                                Switch2 = false;
                            }

                            if (Delay <= -6.5)
                            {
                                Delay = -6.5f;
                                BombSwitch = false;
                                WaitinginNotBlink = true;
                            }
                        }
                    }
                }

                // Case 2 follows the same timeline and flag handling as case 1, but is gated on
                // TextBoxManager2.
                if (Number == 2)
                {
                    if (TextBoxManager2.currentLine >= 11)
                    {
                        Delay -= Time.deltaTime;
                        WaitinginNotBlink = false;
                        BombSwitch = true;

                        if (Icon4.BtnCount4 == 1)
                        {
                            if (Delay <= -0.5 && Switch1 == true)
                            {
                                Instantiate(ReadyWord, transform.position, transform.rotation);
                                Switch1 = false;
                            }
                            if (Delay <= -3.5 && Switch2 == true)
                            {
                                Instantiate(StartWord, transform.position, transform.rotation);
                                Switch2 = false;
                            }

                            if (Delay <= -6.5)
                            {
                                Delay = -6.5f;
                                BombSwitch = false;
                                WaitinginNotBlink = true;
                            }

                        }
                        if (Icon4.BtnCount4 == 2)
                        {
                            if (Delay <= -0.5 && Switch1 == true)
                            {
                                Instantiate(ReadyWord_J, transform.position, transform.rotation);
                                Switch1 = false;
                            }
                            if (Delay <= -3.5 && Switch2 == true)
                            {
                                Instantiate(StartWord_J, transform.position, transform.rotation);
                                Switch2 = false;
                            }

                            if (Delay <= -6.5)
                            {
                                Delay = -6.5f;
                                BombSwitch = false;
                                WaitinginNotBlink = true;
                            }
                        }
                        if (Icon4.BtnCount4 == 3)
                        {
                            if (Delay <= -0.5 && Switch1 == true)
                            {
                                Instantiate(ReadyWord_E, transform.position, transform.rotation);
                                Switch1 = false;
                            }
                            if (Delay <= -3.5 && Switch2 == true)
                            {
                                Instantiate(StartWord_E, transform.position, transform.rotation);
                                Switch2 = false;
                            }

                            if (Delay <= -6.5)
                            {
                                Delay = -6.5f;
                                BombSwitch = false;
                                WaitinginNotBlink = true;
                            }
                        }
                    }
                }
                // Case 3 follows the same timeline and flag handling, but is gated on
                // TextBoxManager3.
                if (Number == 3)
                {
                    if (TextBoxManager3.currentLine >= 18)
                    {
                        Delay -= Time.deltaTime;
                        WaitinginNotBlink = false;
                        BombSwitch = true;

                        if (Icon4.BtnCount4 == 1)
                        {
                            if (Delay <= -0.5 && Switch1 == true)
                            {
                                Instantiate(ReadyWord, transform.position, transform.rotation);
                                Switch1 = false;
                            }
                            if (Delay <= -3.5 && Switch2 == true)
                            {
                                Instantiate(StartWord, transform.position, transform.rotation);
                                Switch2 = false;
                            }

                            if (Delay <= -6.5)
                            {
                                Delay = -6.5f;
                                BombSwitch = false;
                                WaitinginNotBlink = true;
                            }

                        }
                        if (Icon4.BtnCount4 == 2)
                        {
                            if (Delay <= -0.5 && Switch1 == true)
                            {
                                Instantiate(ReadyWord_J, transform.position, transform.rotation);
                                Switch1 = false;
                            }
                            if (Delay <= -3.5 && Switch2 == true)
                            {
                                Instantiate(StartWord_J, transform.position, transform.rotation);
                                Switch2 = false;
                            }

                            if (Delay <= -6.5)
                            {
                                Delay = -6.5f;
                                BombSwitch = false;
                                WaitinginNotBlink = true;
                            }
                        }
                        if (Icon4.BtnCount4 == 3)
                        {
                            if (Delay <= -0.5 && Switch1 == true)
                            {
                                Instantiate(ReadyWord_E, transform.position, transform.rotation);
                                Switch1 = false;
                            }
                            if (Delay <= -3.5 && Switch2 == true)
                            {
                                Instantiate(StartWord_E, transform.position, transform.rotation);
                                Switch2 = false;
                            }

                            if (Delay <= -6.5)
                            {
                                Delay = -6.5f;
                                BombSwitch = false;
                                WaitinginNotBlink = true;
                            }
                        }
                    }
                }
            }
 
        }
    }

    /// <summary>
    /// After yielding once, this turns on the static flags in the player fire, sub weapon, weapon
    /// and bomb state classes. Update does not start this coroutine.
    /// </summary>
    IEnumerator Switch()
    {
        yield return new WaitForSeconds(0);
    

            Player_Fire.isLive = true;
            Player_Fire2.isLive = true;
            Player_SubWeapon_State.isLive = true;
            Player_Weapon_State.IsFirePossible = true;

            Player_Bomb_State.isHitTime = true;
            Player_Bomb_State2.isHitTime = true;

    
    }
}
