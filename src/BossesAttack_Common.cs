/*
 * Moves bosses 1, 2 and 3 around a random target box and runs their timed attack animations each
 * frame, picking the pattern by BossNumber and by which BossesBody_Common phase flag is false.
 * Start sets the movement box, then Update checks gates before doing anything: the boss's static
 * main-attack switch, its text-box delay, ScaleControl.WaitinginNotBlink, NowHP and isHitTime.
 * Each pattern is a two-step loop kept in the static Number, FireState and FireTime. Step 1 plays
 * until FireTime reaches its end time, a FireStateTime rest runs down, step 2 plays for its own
 * length, another rest runs, and the loop returns to step 1. Because those timers are static,
 * every instance of this component reads and writes the same values, so bosses running at once
 * share one clock.
 */
using UnityEngine;

/// <summary>
/// One component per boss object; the instance fields tune this boss, while every static field
/// below is one value shared by all instances in the scene.
/// </summary>
public class BossesAttack_Common : MonoBehaviour
{
    /// <summary>
    /// Selects the pattern in Update (1, 2 or 3) and the movement box in Start (8 versus any other
    /// value); a value other than 1, 2 or 3 runs no pattern in Update.
    /// </summary>
    public int BossNumber = 1;

    public Animator _animator;

    public static float _5BossUnTeleportTime = 3f;
    public static float _5BossTeleportTime = 9f;
    /// <summary>
    /// Static copy of this instance's _5BossNumber, overwritten at the start of every Update, so
    /// with several instances it holds the value of whichever one updated last in the frame.
    /// </summary>
    public static int _5BossRealNumber;
    public int _5BossNumber;
    public bool _5BossTeleportOnOff = true;
    public bool _5BossTeleportSoundOnOff = true;
    public int SoundLimit;
    public GameObject _5BossTeleportSound;
    public int _8BossNumber;

    /// <summary>
    /// One static switch per boss; Update runs a boss's pattern only while its switch is true, and
    /// this class only reads these switches.
    /// </summary>
    public static bool _1BossMainAttackState = false;
    public static bool _2BossMainAttackState = false;
    public static bool _3BossMainAttackState = false;
    public static bool _4BossMainAttackState = false;
    public static bool _5BossMainAttackState = false;
    public static bool _6BossMainAttackState = false;
    public static bool _7BossMainAttackState = false;
    public static bool _8BossMainAttackState = false;
    public static float SelectWaiting = 3f;

    /// <summary>
    /// Seconds spent in the current pattern step, advanced by Time.deltaTime while FireState is
    /// true and set back to 0 by every reset; Update also zeroes it for all instances whenever
    /// isHitTime is false.
    /// </summary>
    public static float FireTime;
    /// <summary>
    /// Start, usable and end times of the current step, rewritten by the step on every frame it
    /// plays; FireEndTime is the length after which most steps stop.
    /// </summary>
    public static float FireStartTime;
    public static float FireAbleTime;
    public static float FireEndTime;
    /// <summary>
    /// End time that boss 3's first and third phases use instead of FireEndTime to end a step; the
    /// rest resets never zero it, so it keeps the last length written.
    /// </summary>
    public static float AnimationEndTime;
    public float FireTime2 = 3f;

    /// <summary>
    /// True while a step is playing and false during the rest between steps; it starts true, so the
    /// first step begins on the first frame all gates open.
    /// </summary>
    public static bool FireState = true;
    /// <summary>
    /// Rest countdown in seconds, per instance unlike FireState. The starting value (3, or 0.5 for
    /// boss 8 variant 2) only sets the first rest, because every rest end overwrites it with the
    /// pattern's own rest length.
    /// </summary>
    public float FireStateTime = 3f;

    public Transform Point;
    public Transform Point2;

    public int FireCount;
    public int FireCount2;

    public int RandomMin;
    public int RandomMax;

    public float XEndPoint = 1200f;
    public float YEndPoint = 500f;

    /// <summary>
    /// Current step of the two-step loop, 1 or 2; static, so Start in any instance and the
    /// outside-hit-time reset set it to 1 for every boss.
    /// </summary>
    public static int Number;

    /// <summary>
    /// Boss position captured at the start of each movement frame and used as the Lerp origin.
    /// </summary>
    private Vector3 vector;
    public float Xvector;
    public float Yvector;
    private Vector3 ReturningPoint;
    private Vector3 EndPoint;

    /// <summary>
    /// Must be assigned: the movement code writes the chosen target into its position every frame,
    /// with z set to 0.
    /// </summary>
    public Transform MovingPoint;
    /// <summary>
    /// Random target box; Start overwrites the min and max values, so values set in the inspector
    /// do not survive. XPoint and YPoint hold the target currently chosen.
    /// </summary>
    public float MinYPoint;
    public float MaxYPoint;
    public float YPoint;
    public float MinXPoint;
    public float MaxXPoint;
    public float XPoint;

    /// <summary>
    /// True means a new target is due; it turns false as soon as one is picked, and it turns true
    /// again when MovingTime runs out.
    /// </summary>
    public bool Moving = true;
    /// <summary>
    /// Fraction of the remaining distance covered each frame, not each second, so the approach
    /// speed depends on frame rate. Example: at 0.15, starting at x = 1000 toward a target at 1600,
    /// the first frame lands at 1090 and the next at 1166.5.
    /// </summary>
    public float MovingSpeed = 0.15f;
    /// <summary>
    /// Seconds a target is kept; the first wait uses this value (5), and later waits use the 4 set
    /// in Update.
    /// </summary>
    public float MovingTime = 5f;

    /// <summary>
    /// Prepares the animator, the shared step and the movement box before the first Update.
    /// </summary>
    private void Start()
    {
        // Replaces any inspector-assigned Animator with the one on this GameObject; GetComponent
        // gives null if there is none.
        _animator = GetComponent<Animator>();
        
        RandomMin = 1;
        RandomMax = 2;

        // Because Number is static, every instance that starts resets the shared loop to step 1
        // for all bosses.
        Number = 1;

        // Every boss except 8 picks targets in X 1000 to 1600 and Y 300 to 600; the two tests are
        // complementary, so exactly one box is set.
        if (BossNumber != 8)
        {
            MinXPoint = 1000f;
            MaxXPoint = 1600f;
            MinYPoint = 300f;
            MaxYPoint = 600f;
        }

        // Boss 8 uses X 800 to 1300 and a thin Y band of 100 to 150; its variant 2 shortens only
        // the first rest to 0.5 s.
        if (BossNumber == 8)
        {
            MinXPoint = 800f;
            MaxXPoint = 1300f;
            MinYPoint = 100f;
            MaxYPoint = 150f;

            if (_8BossNumber == 2)
            {
                FireStateTime = 0.5f;
            }
        }
    }

    /// <summary>
    /// Runs once per frame: clears the shared FireTime outside hit time, publishes _5BossNumber,
    /// then runs the block whose BossNumber matches this instance, if any.
    /// </summary>
    private void Update()
    {
        // This runs for every instance whatever its BossNumber, so outside hit time the shared
        // step timer is held at 0 for all bosses.
        if (!BossesBody_Common.isHitTime)
        {
            FireTime = 0f;
        }

        _5BossRealNumber = _5BossNumber;

        //1보스 공격패턴
        if (BossNumber == 1 && _1BossMainAttackState == true && TextBoxMgr1.OnOffDelay <= 0f && ScaleControl.WaitinginNotBlink)
        {
            // Boss 1 gates: its switch is on, TextBoxMgr1.OnOffDelay has run out and
            // WaitinginNotBlink is true. At zero HP the animations and timers are cleared but
            // Number is left unchanged, unlike the hit-time reset below.
            if (BossesBody_Common.NowHP <= 0)
            {
                _animator.SetBool("BubbleJumping", false);
                _animator.SetBool("TwoArmUpping", false);
                FireTime = 0f;
                FireStartTime = 0f;
                FireAbleTime = 0f;
                FireEndTime = 0f;
            }

            if (BossesBody_Common.NowHP > 0)
            {
                // Outside hit time the loop returns to a fresh step 1, so the next hit time opens
                // with the long wing attack.
                if (!BossesBody_Common.isHitTime)
                {
                    _animator.SetBool("BubbleJumping", false);
                    _animator.SetBool("TwoArmUpping", false);
                    FireTime = 0f;
                    FireStartTime = 0f;
                    FireAbleTime = 0f;
                    FireEndTime = 0f;
                    Number = 1;
                }
                
                if (BossesBody_Common.isHitTime)
                {
                    // Keeps boss 1 on screen: in viewport space 0 to 1 spans the view on each
                    // axis, so x and y are clamped there and converted back. z, the distance from
                    // the camera, passes through unchanged. Example: a viewport x of 1.2 becomes
                    // 1, the right edge.
                    Vector3 pos = Camera.main.WorldToViewportPoint(transform.position);

                    if (pos.x <= 0f)
                    {
                        pos.x = 0f;
                    }

                    if (pos.x >= 1f)
                    {
                        pos.x = 1f;
                    }

                    if (pos.y <= 0f)
                    {
                        pos.y = 0f;
                    }

                    if (pos.y >= 1f)
                    {
                        pos.y = 1f;
                    }

                    transform.position = Camera.main.ViewportToWorldPoint(pos);

                    // Captures the clamped position as the Lerp origin; the reassignment two lines
                    // down leaves the position as it is.
                    vector = transform.position;

                    Xvector = vector.x;
                    Yvector = vector.y;
                    transform.position = vector;

                    // Picks a random target inside the Start box. Moving turns false here, so the
                    // branch below already steps toward the new target in this same frame.
                    if (Moving == true)
                    {
                        XPoint = Random.Range(MinXPoint, MaxXPoint);
                        YPoint = Random.Range(MinYPoint, MaxYPoint);
                        Moving = false;
                    }

                    if (Moving == false)
                    {
                        // Counts down the target's lifetime, then steps toward it. Lerp closes a
                        // fixed share of the remaining gap, so the boss eases in and slows near
                        // the target. The target's z is 0, so the boss's z is pulled toward 0 as
                        // well.
                        MovingTime -= Time.deltaTime;

                        MovingPoint.position = new Vector3(XPoint, YPoint);
                        transform.position = Vector3.Lerp(vector, MovingPoint.position, MovingSpeed);

                        if (MovingTime <= 0f)
                        {
                            // The next frame picks a fresh target; every wait after the first
                            // lasts 4 s.
                            MovingTime = 4f;
                            Moving = true;
                        }
                    }

                    #region 1보스 1단계
                    // Boss 1 phase 1 runs until _1BossClearOnOff is set, and only while _1Phase is
                    // false. The phase flags are tested independently, so if both are false both
                    // blocks advance the same shared timers in one frame.
                    if (!BossesBody_Common._1BossClearOnOff)
                    {
                        if (!BossesBody_Common._1Phase)
                        {
                            // During a rest the step's timers are zeroed every frame and the wings
                            // are closed, so each step restarts from FireTime 0.
                            if (FireState == false)
                            {
                                _animator.SetBool("WingSpreadAttack", false);
                                FireTime = 0f;
                                FireStartTime = 0f;
                                FireAbleTime = 0f;
                                FireEndTime = 0f;
                            }

                            // Step 1 spreads the wings for 4 s of hit time. With the default
                            // values the loop is 4 s spread, a rest of 3 s the first time and 2 s
                            // after that, 1 s folded, a 2 s rest, then it repeats.
                            if (Number == 1)
                            {
                                if (FireState)
                                {
                                    _animator.SetBool("WingSpreadAttack", true);
                                    FireTime += Time.deltaTime;
                                    FireStartTime = 0f;
                                    FireAbleTime = 1f;
                                    FireEndTime = 4f;
                                }

                                // On the frame FireTime reaches 4 the step ends. On the next frame
                                // the reset above zeroes FireTime and FireEndTime, and 0 <= 0
                                // keeps FireState false for the whole rest.
                                if (FireEndTime <= FireTime)
                                {
                                    FireState = false;
                                }

                                if (!FireState)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }

                                // When the rest ends, step 2 is queued with a fresh 2 s rest; its
                                // block comes below, so it begins playing in this same frame.
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 2f;
                                    FireState = true;
                                    FireTime = 0f;
                                    Number = 2;
                                }
                            }

                            // Step 2 keeps the wings folded for 1 s, then rests 2 s and goes back
                            // to step 1. Step 1 starts on the next frame, because its block has
                            // already run in this one.
                            if (Number == 2)
                            {
                                if (FireState)
                                {
                                    _animator.SetBool("WingSpreadAttack", false);
                                    FireTime += Time.deltaTime;
                                    FireStartTime = 0f;
                                    FireAbleTime = 0.5f;
                                    FireEndTime = 1f;
                                }

                                if (FireEndTime <= FireTime)
                                {
                                    FireState = false;
                                }

                                if (!FireState)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }

                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 2f;
                                    FireState = true;
                                    FireTime = 0f;
                                    Number = 1;
                                }
                            }
                        }

                        // Closes the wings while FireTime has not yet reached the step's
                        // FireStartTime.
                        if (FireStartTime > FireTime)
                        {
                            _animator.SetBool("WingSpreadAttack", false);
                        }
                    }
                    #endregion

                    #region 1보스 2단계
                    // Phase 2 repeats phase 1's timings. It sits outside the _1BossClearOnOff
                    // check, so it runs whenever _2Phase is false, whatever the clear flag says.
                    if (!BossesBody_Common._2Phase)
                    {
                        if (FireState == false)
                        {
                            _animator.SetBool("WingSpreadAttack", false);
                            FireTime = 0f;
                            FireStartTime = 0f;
                            FireAbleTime = 0f;
                            FireEndTime = 0f;
                        }

                        if (Number == 1)
                        {
                            if (FireState)
                            {
                                _animator.SetBool("WingSpreadAttack", true);
                                FireTime += Time.deltaTime;
                                FireStartTime = 0f;
                                FireAbleTime = 1f;
                                FireEndTime = 4f;
                            }

                            if (FireEndTime <= FireTime)
                            {
                                FireState = false;
                            }

                            if (!FireState)
                            {
                                FireStateTime -= Time.deltaTime;
                            }

                            if (FireStateTime <= 0)
                            {
                                FireStateTime = 2f;
                                FireState = true;
                                FireTime = 0f;
                                Number = 2;
                            }
                        }

                        if (Number == 2)
                        {
                            if (FireState)
                            {
                                _animator.SetBool("WingSpreadAttack", false);
                                FireTime += Time.deltaTime;
                                FireStartTime = 0f;
                                FireAbleTime = 0.5f;
                                FireEndTime = 1f;
                            }

                            if (FireEndTime <= FireTime)
                            {
                                FireState = false;
                            }

                            if (!FireState)
                            {
                                FireStateTime -= Time.deltaTime;
                            }

                            if (FireStateTime <= 0)
                            {
                                FireStateTime = 2f;
                                FireState = true;
                                FireTime = 0f;
                                Number = 1;
                            }
                        }
                    }
                    #endregion

                    // Clears the jump and arm-raise animations while FireTime is below
                    // FireStartTime.
                    if (FireStartTime > FireTime)
                    {
                        _animator.SetBool("BubbleJumping", false);
                        _animator.SetBool("TwoArmUpping", false);
                    }
                }
            }
        }

        //2보스 공격패턴
        if (BossNumber == 2 && _2BossMainAttackState == true && TextBoxManager2.OnOffDelay <= 0f && ScaleControl.WaitinginNotBlink)
        {
            // Boss 2 uses the same gates, with TextBoxManager2's delay. At zero HP it clears
            // AttackSign, OpenMouth and the timers, but leaves Number as it is.
            if (BossesBody_Common.NowHP <= 0)
            {
                _animator.SetBool("AttackSign", false);
                _animator.SetBool("OpenMouth", false);
                FireTime = 0f;
                FireStartTime = 0f;
                FireAbleTime = 0f;
                FireEndTime = 0f;
            }

            if (BossesBody_Common.NowHP > 0)
            {
                // The outside-hit-time reset returns the shared loop to step 1, as in boss 1.
                if (!BossesBody_Common.isHitTime)
                {
                    _animator.SetBool("AttackSign", false);
                    _animator.SetBool("OpenMouth", false);
                    FireTime = 0f;
                    FireStartTime = 0f;
                    FireAbleTime = 0f;
                    FireEndTime = 0f;
                    Number = 1;
                }

                if (BossesBody_Common.isHitTime)
                {
                    // Boss 2 drifts toward random targets like boss 1, but without the viewport
                    // clamp, so only the random box bounds where it goes.
                    vector = transform.position;

                    Xvector = vector.x;
                    Yvector = vector.y;
                    transform.position = vector;

                    if (Moving == true)
                    {
                        XPoint = Random.Range(MinXPoint, MaxXPoint);
                        YPoint = Random.Range(MinYPoint, MaxYPoint);
                        Moving = false;
                    }

                    if (Moving == false)
                    {
                        MovingTime -= Time.deltaTime;

                        MovingPoint.position = new Vector3(XPoint, YPoint);
                        transform.position = Vector3.Lerp(vector, MovingPoint.position, MovingSpeed);

                        if (MovingTime <= 0f)
                        {
                            MovingTime = 4f;
                            Moving = true;
                        }
                    }

                    // Both boss 2 phase blocks sit inside this check, so they stop once
                    // _2BossClearOnOff is set.
                    if (!BossesBody_Common._2BossClearOnOff)
                    {
                        #region 2보스 1단계
                        if (!BossesBody_Common._1Phase)
                        {
                            if (FireState == false)
                            {
                                _animator.SetBool("FireSign", false);
                                FireTime = 0f;
                                FireStartTime = 0f;
                                FireAbleTime = 0f;
                                FireEndTime = 0f;
                            }

                            // Phase 1, step 1: FireSign on for 3.5 s. Each rest after the first is
                            // 1.5 s, and step 2 then keeps FireSign off for 1 s.
                            if (Number == 1)
                            {
                                if (FireState)
                                {
                                    _animator.SetBool("FireSign", true);
                                    FireStartTime = 0f;
                                    FireAbleTime = 0f;
                                    FireEndTime = 3.5f;
                                    FireTime += Time.deltaTime;
                                }

                                if (FireEndTime <= FireTime)
                                {
                                    FireState = false;
                                }

                                if (!FireState)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }

                                // The next step starts in this same frame, because the Number == 2
                                // block runs below.
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 1.5f;
                                    FireState = true;
                                    FireTime = 0f;
                                    Number = 2;
                                }
                            }

                            if (Number == 2)
                            {
                                if (FireState)
                                {
                                    _animator.SetBool("FireSign", false);
                                    FireStartTime = 0f;
                                    FireAbleTime = 0f;
                                    FireEndTime = 1f;
                                    FireTime += Time.deltaTime;
                                }

                                if (FireEndTime <= FireTime)
                                {
                                    FireState = false;
                                }

                                if (!FireState)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }

                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 1.5f;
                                    FireState = true;
                                    FireTime = 0f;
                                    Number = 1;
                                }
                            }
                        }
                        #endregion

                        #region 2보스 2단계
                        if (!BossesBody_Common._2Phase)
                        {
                            if (FireState == false)
                            {
                                _animator.SetBool("FireSign", false);
                                FireTime = 0f;
                                FireStartTime = 0f;
                                FireAbleTime = 0f;
                                FireEndTime = 0f;
                            }

                            // Phase 2, step 1: FireSign on for 3 s, then a 2 s rest.
                            if (Number == 1)
                            {
                                if (FireState)
                                {
                                    _animator.SetBool("FireSign", true);
                                    FireStartTime = 0f;
                                    FireAbleTime = 2f;
                                    FireEndTime = 3f;
                                    FireTime += Time.deltaTime;
                                }

                                if (FireEndTime <= FireTime)
                                {
                                    FireState = false;
                                }

                                if (!FireState)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }

                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 2f;
                                    FireState = true;
                                    FireTime = 0f;
                                    Number = 2;
                                }
                            }

                            // Step 2 keeps FireSign off for 3 s. It sets FireStartTime to 1, a
                            // value boss 2 does not compare against in this class.
                            if (Number == 2)
                            {
                                if (FireState)
                                {
                                    _animator.SetBool("FireSign", false);
                                    FireStartTime = 1f;
                                    FireAbleTime = 2f;
                                    FireEndTime = 3f;
                                    FireTime += Time.deltaTime;
                                }

                                if (FireEndTime <= FireTime)
                                {
                                    FireState = false;
                                }

                                if (!FireState)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }

                                // Back to step 1 on the next frame, since that block has already
                                // run in this one.
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 2f;
                                    FireState = true;
                                    FireTime = 0f;
                                    Number = 1;
                                }
                            }
                        }
                        #endregion
                    }
                }
            }
        }

        //3보스 공격패턴
        if (BossNumber == 3 && _3BossMainAttackState == true && TextBoxManager3.OnOffDelay <= 0f && ScaleControl.WaitinginNotBlink)
        {
            // Boss 3 uses the same gates, with TextBoxManager3's delay. At zero HP it clears both
            // hand animations and the timers, but not Number.
            if (BossesBody_Common.NowHP <= 0)
            {
                _animator.SetBool("OneHand", false);
                _animator.SetBool("TwoHands", false);
                FireTime = 0f;
                FireStartTime = 0f;
                FireAbleTime = 0f;
                FireEndTime = 0f;
            }

            if (BossesBody_Common.NowHP > 0)
            {
                // The outside-hit-time reset clears both hand animations and returns the loop to
                // step 1.
                if (!BossesBody_Common.isHitTime)
                {
                    _animator.SetBool("OneHand", false);
                    _animator.SetBool("TwoHands", false);
                    FireTime = 0f;
                    FireStartTime = 0f;
                    FireAbleTime = 0f;
                    FireEndTime = 0f;
                    Number = 1;
                }

                if (BossesBody_Common.isHitTime)
                {
                    // Boss 3 drifts like boss 2, without the viewport clamp.
                    vector = transform.position;

                    Xvector = vector.x;
                    Yvector = vector.y;
                    transform.position = vector;

                    if (Moving == true)
                    {
                        XPoint = Random.Range(MinXPoint, MaxXPoint);
                        YPoint = Random.Range(MinYPoint, MaxYPoint);
                        Moving = false;
                    }

                    if (Moving == false)
                    {
                        MovingTime -= Time.deltaTime;

                        MovingPoint.position = new Vector3(XPoint, YPoint);
                        transform.position = Vector3.Lerp(vector, MovingPoint.position, MovingSpeed);

                        if (MovingTime <= 0f)
                        {
                            MovingTime = 4f;
                            Moving = true;
                        }
                    }

                    // Boss 3 has three phases, each gated by its own flag, and all stop once
                    // _3BossClearOnOff is set.
                    if (!BossesBody_Common._3BossClearOnOff)
                    {
                        #region 3보스 1단계
                        if (!BossesBody_Common._1Phase)
                        {
                            // The rest reset clears both hand animations and the step timers every
                            // frame of a rest.
                            if (FireState == false)
                            {
                                _animator.SetBool("OneHand", false);
                                _animator.SetBool("TwoHands", false);
                                FireTime = 0f;
                                FireStartTime = 0f;
                                FireAbleTime = 0f;
                                FireEndTime = 0f;
                            }

                            // Phase 1, step 1: OneHand for 3 s. The end is judged by
                            // AnimationEndTime, which equals FireEndTime here; rests after the
                            // first are 1.5 s.
                            if (Number == 1)
                            {
                                if (FireState)
                                {
                                    _animator.SetBool("OneHand", true);
                                    _animator.SetBool("TwoHands", false);
                                    FireTime += Time.deltaTime;
                                    FireStartTime = 0f;
                                    FireAbleTime = 0f;
                                    FireEndTime = 3f;
                                    AnimationEndTime = 3f;
                                }

                                // The rest reset does not zero AnimationEndTime, so during the
                                // rest this test compares 3 with 0 and fails. FireState stays
                                // false anyway, because only the rest's end sets it true again.
                                if (AnimationEndTime <= FireTime)
                                {
                                    FireState = false;
                                }

                                if (!FireState)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }

                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 1.5f;
                                    FireState = true;
                                    FireTime = 0f;
                                    Number = 2;
                                }
                            }

                            // Step 2 shows neither hand for 1.5 s, judged the same way, then a 1.5
                            // s rest returns to step 1 on the next frame.
                            if (Number == 2)
                            {
                                if (FireState)
                                {
                                    _animator.SetBool("OneHand", false);
                                    _animator.SetBool("TwoHands", false);
                                    FireTime += Time.deltaTime;
                                    FireStartTime = 0f;
                                    FireAbleTime = 0f;
                                    FireEndTime = 1.5f;
                                    AnimationEndTime = 1.5f;
                                }

                                if (AnimationEndTime <= FireTime)
                                {
                                    FireState = false;
                                }

                                if (!FireState)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }

                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 1.5f;
                                    FireState = true;
                                    FireTime = 0f;
                                    Number = 1;
                                }
                            }
                        }
                        #endregion

                        #region 3보스 2단계
                        if (!BossesBody_Common._2Phase)
                        {
                            if (FireState == false)
                            {
                                _animator.SetBool("OneHand", false);
                                _animator.SetBool("TwoHands", false);
                                FireTime = 0f;
                                FireStartTime = 0f;
                                FireAbleTime = 0f;
                                FireEndTime = 0f;
                            }

                            // Phase 2: TwoHands for 3 s, a 1 s rest, 1 s with no hand animation, a
                            // 1 s rest. These steps end on FireEndTime.
                            if (Number == 1)
                            {
                                if (FireState)
                                {
                                    _animator.SetBool("OneHand", false);
                                    _animator.SetBool("TwoHands", true);
                                    FireTime += Time.deltaTime;
                                    FireStartTime = 0f;
                                    FireAbleTime = 0f;
                                    FireEndTime = 3f;
                                }

                                if (FireEndTime <= FireTime)
                                {
                                    FireState = false;
                                }

                                if (!FireState)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }

                                // Step 2 begins in this same frame, because its block runs below.
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 1f;
                                    FireState = true;
                                    FireTime = 0f;
                                    Number = 2;
                                }
                            }

                            if (Number == 2)
                            {
                                if (FireState)
                                {
                                    _animator.SetBool("OneHand", false);
                                    _animator.SetBool("TwoHands", false);
                                    FireTime += Time.deltaTime;
                                    FireStartTime = 0f;
                                    FireAbleTime = 0f;
                                    FireEndTime = 1f;
                                }

                                if (FireEndTime <= FireTime)
                                {
                                    FireState = false;
                                }

                                if (!FireState)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }

                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 1f;
                                    FireState = true;
                                    FireTime = 0f;
                                    Number = 1;
                                }
                            }
                        }
                        #endregion

                        #region 3보스 3단계
                        // Phase 3 reverses the order of phase 2.
                        if (!BossesBody_Common._3Phase)
                        {
                            if (FireState == false)
                            {
                                _animator.SetBool("OneHand", false);
                                _animator.SetBool("TwoHands", false);
                                FireTime = 0f;
                                FireStartTime = 0f;
                                FireAbleTime = 0f;
                                FireEndTime = 0f;
                            }

                            // Step 1: no hand animation for 4 s, ended by AnimationEndTime, then a
                            // 2 s rest.
                            if (Number == 1)
                            {
                                if (FireState)
                                {
                                    _animator.SetBool("OneHand", false);
                                    _animator.SetBool("TwoHands", false);
                                    FireTime += Time.deltaTime;
                                    FireStartTime = 0f;
                                    FireAbleTime = 0f;
                                    FireEndTime = 4f;
                                    AnimationEndTime = 4f;
                                }

                                if (AnimationEndTime <= FireTime)
                                {
                                    FireState = false;
                                }

                                if (!FireState)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }

                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 2f;
                                    FireState = true;
                                    FireTime = 0f;
                                    Number = 2;
                                }
                            }

                            // Step 2: TwoHands for 2 s, then a 1 s rest.
                            if (Number == 2)
                            {
                                if (FireState)
                                {
                                    _animator.SetBool("OneHand", false);
                                    _animator.SetBool("TwoHands", true);
                                    FireTime += Time.deltaTime;
                                    FireStartTime = 0f;
                                    FireAbleTime = 0f;
                                    FireEndTime = 2f;
                                    FireEndTime = 2f;
                                }

                                if (FireEndTime <= FireTime)
                                {
                                    FireState = false;
                                }

                                if (!FireState)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }

                                // Back to step 1 on the next frame, because the Number == 1 block
                                // has already run.
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 1f;
                                    FireState = true;
                                    FireTime = 0f;
                                    Number = 1;
                                }
                            }
                        }
                        #endregion
                    }
                }
            }
        }

    }
}
