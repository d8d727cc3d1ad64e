/*
 * Runs one boss's health for a stage. Awake reads BossAppearStage (1 to 8) and fills static
 * per-phase HP pools, the per-boss clear flags and BossesAttack's main-attack flags; Update then
 * watches those pools each frame. Health is split into up to four phase pools, and a phase gate
 * set to false marks the pool that currently takes damage, which the two trigger handlers reduce
 * by weapon damage. When the open pool empties, Update closes it, opens the next, spawns effect
 * and item prefabs, starts a spell of invulnerability and resets BossesAttack values; after the
 * last pool, BossClearAddScore adds the clear bonus. Nearly all state is static, so it is shared
 * with other scripts and outlives a scene load, which is why Awake must run before any damage
 * lands.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class BossesBody : MonoBehaviour
{
    /// <summary>
    /// MaxHP is the sum of the pools in use, set once in Awake; NowHP is recomputed each frame in
    /// Update as the sum of all four pools, so unused pools must stay at 0.
    /// </summary>
    public static int MaxHP;
    public static int NowHP;

    /// <summary>
    /// Remaining HP per phase, shared statically. Only pools whose matching _NPhase gate is false
    /// lose HP; Update clamps a depleted pool to 0 when it closes it, so extra damage from the
    /// killing hit is not carried into the next pool.
    /// </summary>
    public static int _1PhaseHP;
    public static int _2PhaseHP;
    public static int _3PhaseHP;
    public static int _4PhaseHP;

    /// <summary>
    /// HP given to each phase pool of the boss with that number; Awake copies one of these into
    /// every used pool, e.g. stage 3 gets three pools of 25000.
    /// </summary>
    private int _1BossHP_BR;
    private int _2BossHP_BR;
    private int _3BossHP_BR;
    private int _4BossHP_BR;
    private int _5BossHP_BR;
    private int _6BossHP_BR;
    private int _7BossHP_BR;
    private int _8BossHP_BR;
    /// <summary>
    /// Set in the Inspector, 1 to 8; picks the HP table, phase count, bar divisor and reward
    /// prefab. Any other value matches no stage branch, so the statics keep whatever an earlier
    /// boss left in them.
    /// </summary>
    public int BossAppearStage;

    /// <summary>
    /// Awake sets the flag for the current stage to false and all the others to true.
    /// </summary>
    public static bool _1BossClearOnOff = true;
    public static bool _2BossClearOnOff = true;
    public static bool _3BossClearOnOff = true;
    public static bool _4BossClearOnOff = true;
    public static bool _5BossClearOnOff = true;
    public static bool _6BossClearOnOff = true;
    public static bool _7BossClearOnOff = true;
    public  static bool _8BossClearOnOff = true;
    /// <summary>
    /// Written false in Update once stage 8's phase-2 wait has run out; Awake does not reset it.
    /// </summary>
    public static bool OnlyStage8TagChange = true;
    /// <summary>
    /// Seconds of stage-8 lockout after the appear countdown ends, counted down by Update; Awake
    /// resets it to 4 for stage 8.
    /// </summary>
    public static float OnlyStage8Phase2WaitTime = 4.0f;
    /// <summary>
    /// Tick timer for continuing bomb damage in OnTriggerStay2D: one tick of Damage.B1_CD per 0.5 s
    /// of overlap.
    /// </summary>
    public float DealingTime_CDOnly = 0.5f;

    /// <summary>
    /// Set false in Update when stage 8's second pool is emptied.
    /// </summary>
    public static bool AllClearOnOff = true;
    

    /// <summary>
    /// Phase gates: false means that pool is open to damage. The starting pattern opens only pool
    /// 1; each phase break closes the current pool and opens the next, so in the transitions shown
    /// at most one pool is open at a time.
    /// </summary>
    public static bool _1Phase = false;
    public static bool _2Phase = true;
    public static bool _3Phase = true;
    public static bool _4Phase = true;
    /// <summary>
    /// Remaining invulnerability after a phase break, counted down in Update while isHitTime is
    /// false; reset to 4 s, or to 7 s once NowHP is 0.
    /// </summary>
    public static float InvisibleTime = 4.0f;
    /// <summary>
    /// Delay in seconds after stage 8's pool 1 empties before the phase-2 wait begins; an instance
    /// field that Awake does not reset.
    /// </summary>
    public float OnlyStage8Phase2AppearTime = 10.0f;

    public bool Only7ScoreAdd = true;
    /// <summary>
    /// Guards the stage-8 clear bonus so BossClearAddScore starts just once, since the NowHP check
    /// stays true on every later frame.
    /// </summary>
    public bool Only8ScoreAdd = true;

    public static bool DelayOnOff = false;

    /// <summary>
    /// Prefabs spawned at AttackedPoint at phase breaks. Bomb and Life are spawned on every break
    /// except the last one of stages 1 to 5 and any break in stage 8.
    /// </summary>
    public GameObject Destroyed = null;
    public GameObject Life = null;
    public GameObject Power = null;
    public GameObject Bomb = null;
    public GameObject Score = null;
    /// <summary>
    /// One reward prefab per stage, spawned once when that stage's last pool is emptied.
    /// </summary>
    public GameObject BossImage1_OpenItem = null;
    public GameObject BossImage2_OpenItem = null;
    public GameObject BossImage3_OpenItem = null;
    public GameObject BossImage4_OpenItem = null;
    public GameObject BossImage5_OpenItem = null;
    public GameObject BossImage6_OpenItem = null;
    public GameObject BossImage7_OpenItem = null;
    public GameObject BossImage8_OpenItem = null;
    /// <summary>
    /// Awake sets this object's scale to 50 x 50.
    /// </summary>
    public GameObject boss;
    public GameObject ClearSound = null;
    public float ResultScore;

    /// <summary>
    /// Bar image scaled on x by HPBarScaleValue, which is 500 at full HP in every stage (see the
    /// divisors in Update).
    /// </summary>
    public Image HPBar;
    public float HPBarScaleValue;

    public GameObject Attacked;
    /// <summary>
    /// isLive and isHitTime together gate all damage; Update clears them during invulnerability and
    /// during stage 8's phase-2 lockout.
    /// </summary>
    public static bool isLive = true;

    public static bool HPOnOff = true;
    /// <summary>
    /// A false value starts the invulnerability countdown in Update; every phase break sets it
    /// false.
    /// </summary>
    public static bool isHitTime =true;


    SpriteRenderer render;
    public Animator _animator;
    /// <summary>
    /// Set false by BossChange once its effect has spawned.
    /// </summary>
    public static bool Change = true;
    public Transform ChangePoint;
    public GameObject TanDeleter;
    public float HitEffectScale = 3.0f;

    public GameObject ChangeEffect;
    public Transform AttackedPoint;


    /// <summary>
    /// Configures the statics for the boss given by BossAppearStage. Order matters: flags first,
    /// then the phase pools, and MaxHP is summed from the pools only after they are filled, with
    /// NowHP starting equal to it. Stage 3, for example, gives pools 25000, 25000, 25000, 0 and
    /// MaxHP 75000.
    /// </summary>
    private void Awake()
    {
        // Per-phase HP for bosses 1 to 8; stage 8 puts its single large value into each of its two
        // pools.
        _1BossHP_BR = 20000;
        _2BossHP_BR = 25000;
        _3BossHP_BR = 25000;
        _4BossHP_BR = 30000;
        _5BossHP_BR = 35000;
        _6BossHP_BR = 35000;
        _7BossHP_BR = 45000;
        _8BossHP_BR = 130000;

        // The eight stage branches differ only in which ClearOnOff flag is false and which
        // BossesAttack main-attack flag is true. Each branch resets the phase gates so only pool 1
        // is open.
        if (BossAppearStage == 1)
        {
            _1BossClearOnOff = false;
            _2BossClearOnOff = true;
            _3BossClearOnOff = true;
            _4BossClearOnOff = true;
            _5BossClearOnOff = true;
            _6BossClearOnOff = true;
            _7BossClearOnOff = true;
            _8BossClearOnOff = true;


            BossesAttack._1BossMainAttackState = true;
            BossesAttack._2BossMainAttackState = false;
            BossesAttack._3BossMainAttackState = false;
            BossesAttack._4BossMainAttackState = false;
            BossesAttack._5BossMainAttackState = false;
            BossesAttack._6BossMainAttackState = false;
            BossesAttack._7BossMainAttackState = false;

            _1Phase = false;
            _2Phase = true;
            _3Phase = true;
            _4Phase = true;
        }

        if (BossAppearStage == 2)
        {
            _1BossClearOnOff = true;
            _2BossClearOnOff = false;
            _3BossClearOnOff = true;
            _4BossClearOnOff = true;
            _5BossClearOnOff = true;
            _6BossClearOnOff = true;
            _7BossClearOnOff = true;
            _8BossClearOnOff = true;

            BossesAttack._1BossMainAttackState = false;
            BossesAttack._2BossMainAttackState = true;
            BossesAttack._3BossMainAttackState = false;
            BossesAttack._4BossMainAttackState = false;
            BossesAttack._5BossMainAttackState = false;
            BossesAttack._6BossMainAttackState = false;
            BossesAttack._7BossMainAttackState = false;

            _1Phase = false;
            _2Phase = true;
            _3Phase = true;
            _4Phase = true;
        }


        if (BossAppearStage == 3)
        {
            _1BossClearOnOff = true;
            _2BossClearOnOff = true;
            _3BossClearOnOff = false;
            _4BossClearOnOff = true;
            _5BossClearOnOff = true;
            _6BossClearOnOff = true;
            _7BossClearOnOff = true;
            _8BossClearOnOff = true;

            BossesAttack._1BossMainAttackState = false;
            BossesAttack._2BossMainAttackState = false;
            BossesAttack._3BossMainAttackState = true;
            BossesAttack._4BossMainAttackState = false;
            BossesAttack._5BossMainAttackState = false;
            BossesAttack._6BossMainAttackState = false;
            BossesAttack._7BossMainAttackState = false;

            _1Phase = false;
            _2Phase = true;
            _3Phase = true;
            _4Phase = true;
        }

        if (BossAppearStage == 4)
        {
            _1BossClearOnOff = true;
            _2BossClearOnOff = true;
            _3BossClearOnOff = true;
            _4BossClearOnOff = false;
            _5BossClearOnOff = true;
            _6BossClearOnOff = true;
            _7BossClearOnOff = true;
            _8BossClearOnOff = true;

            BossesAttack._1BossMainAttackState = false;
            BossesAttack._2BossMainAttackState = false;
            BossesAttack._3BossMainAttackState = false;
            BossesAttack._4BossMainAttackState = true;
            BossesAttack._5BossMainAttackState = false;
            BossesAttack._6BossMainAttackState = false;
            BossesAttack._7BossMainAttackState = false;


            _1Phase = false;
            _2Phase = true;
            _3Phase = true;
            _4Phase = true;
        }

        if (BossAppearStage == 5)
        {
            _1BossClearOnOff = true;
            _2BossClearOnOff = true;
            _3BossClearOnOff = true;
            _4BossClearOnOff = true;
            _5BossClearOnOff = false;
            _6BossClearOnOff = true;
            _7BossClearOnOff = true;
            _8BossClearOnOff = true;

            BossesAttack._1BossMainAttackState = false;
            BossesAttack._2BossMainAttackState = false;
            BossesAttack._3BossMainAttackState = false;
            BossesAttack._4BossMainAttackState = false;
            BossesAttack._5BossMainAttackState = true;
            BossesAttack._6BossMainAttackState = false;
            BossesAttack._7BossMainAttackState = false;

            _1Phase = false;
            _2Phase = true;
            _3Phase = true;
            _4Phase = true;
        }



        if (BossAppearStage == 6)
        {
            _1BossClearOnOff = true;
            _2BossClearOnOff = true;
            _3BossClearOnOff = true;
            _4BossClearOnOff = true;
            _5BossClearOnOff = true;
            _6BossClearOnOff = false;
            _7BossClearOnOff = true;
            _8BossClearOnOff = true;

            BossesAttack._1BossMainAttackState = false;
            BossesAttack._2BossMainAttackState = false;
            BossesAttack._3BossMainAttackState = false;
            BossesAttack._4BossMainAttackState = false;
            BossesAttack._5BossMainAttackState = false;
            BossesAttack._6BossMainAttackState = true;
            BossesAttack._7BossMainAttackState = false;



            _1Phase = false;
            _2Phase = true;
            _3Phase = true;
            _4Phase = true;
        }


        if (BossAppearStage == 7)
        {
            _1BossClearOnOff = true;
            _2BossClearOnOff = true;
            _3BossClearOnOff = true;
            _4BossClearOnOff = true;
            _5BossClearOnOff = true;
            _6BossClearOnOff = true;
            _7BossClearOnOff = false;
            _8BossClearOnOff = true;

            BossesAttack._1BossMainAttackState = false;
            BossesAttack._2BossMainAttackState = false;
            BossesAttack._3BossMainAttackState = false;
            BossesAttack._4BossMainAttackState = false;
            BossesAttack._5BossMainAttackState = false;
            BossesAttack._6BossMainAttackState = false;
            BossesAttack._7BossMainAttackState = true;

            _1Phase = false;
            _2Phase = true;
            _3Phase = true;
            _4Phase = true;
        }


        if (BossAppearStage == 8)
        {
            _1BossClearOnOff = true;
            _2BossClearOnOff = true;
            _3BossClearOnOff = true;
            _4BossClearOnOff = true;
            _5BossClearOnOff = true;
            _6BossClearOnOff = true;
            _7BossClearOnOff = true;
            _8BossClearOnOff = false;

            BossesAttack._1BossMainAttackState = false;
            BossesAttack._2BossMainAttackState = false;
            BossesAttack._3BossMainAttackState = false;
            BossesAttack._4BossMainAttackState = false;
            BossesAttack._5BossMainAttackState = false;
            BossesAttack._6BossMainAttackState = false;
            BossesAttack._7BossMainAttackState = false;
            // Only stage 8 writes the eighth attack flag; stages 1 to 7 leave it at its earlier
            // value.
            BossesAttack._8BossMainAttackState = true;

            _1Phase = false;
            _2Phase = true;
            _3Phase = true;
            _4Phase = true;
        }

        // isLive is static and may have been left false by the previous boss's invulnerability or
        // defeat, so it is reset here.
        boss.transform.localScale = new Vector3(50.0f, 50.0f, 1);
        isLive = true;

        // Fill the pools: stages 1, 2 and 8 use two, stages 3 to 5 use three, stages 6 and 7 use
        // four. Unused pools are set to 0 so they add nothing to NowHP.
        if (BossAppearStage == 1)
        {
            _1PhaseHP = _1BossHP_BR;
            _2PhaseHP = _1BossHP_BR;
            _3PhaseHP = 0;
            _4PhaseHP = 0;
        }

        if (BossAppearStage == 2)
        {
            _1PhaseHP = _2BossHP_BR;
            _2PhaseHP = _2BossHP_BR;
            _3PhaseHP = 0;
            _4PhaseHP = 0;
        }

        if (BossAppearStage == 3)
        {
            _1PhaseHP = _3BossHP_BR;
            _2PhaseHP = _3BossHP_BR;
            _3PhaseHP = _3BossHP_BR;
            _4PhaseHP = 0;
        }
        if (BossAppearStage == 4)
        {
            _1PhaseHP = _4BossHP_BR;
            _2PhaseHP = _4BossHP_BR;
            _3PhaseHP = _4BossHP_BR;
            _4PhaseHP = 0;
        }
        if (BossAppearStage == 5)
        {
            _1PhaseHP = _5BossHP_BR;
            _2PhaseHP = _5BossHP_BR;
            _3PhaseHP = _5BossHP_BR;
            _4PhaseHP = 0;
        }

        if (BossAppearStage == 6)
        {
            _1PhaseHP = _6BossHP_BR;
            _2PhaseHP = _6BossHP_BR;
            _3PhaseHP = _6BossHP_BR;
            _4PhaseHP = _6BossHP_BR;
        }

        if (BossAppearStage == 7)
        {
            _1PhaseHP = _7BossHP_BR;
            _2PhaseHP = _7BossHP_BR;
            _3PhaseHP = _7BossHP_BR;
            _4PhaseHP = _7BossHP_BR;
        }


        if (BossAppearStage == 8)
        {
            _1PhaseHP = _8BossHP_BR;
            _2PhaseHP = _8BossHP_BR;
            _3PhaseHP = 0;
            _4PhaseHP = 0;
            // Reset here because the static value is counted down to 0 during an earlier stage-8
            // fight.
            OnlyStage8Phase2WaitTime = 4.0f;
        }


        render = GetComponent<SpriteRenderer>();
        _animator = GetComponent<Animator>();
        // Starts untagged; Update gives the tag Enemy(Boss) on its first frame with HP above 0,
        // and OnTriggerEnter2D applies damage only while that tag is set.
        gameObject.tag = "Untagged";

        // Sum of the used pools; since unused pools are 0, each branch gives the same result as
        // summing all four. Stage 8: 130000 + 130000 = 260000.
        if (BossAppearStage == 1 || BossAppearStage == 2)
        {
            MaxHP = _1PhaseHP + _2PhaseHP;
        }
        if (BossAppearStage == 3 || BossAppearStage == 4 || BossAppearStage == 5)
        {
            MaxHP = _1PhaseHP + _2PhaseHP + _3PhaseHP;
        }
        if (BossAppearStage == 6 || BossAppearStage == 7)
        {
            MaxHP = _1PhaseHP + _2PhaseHP + _3PhaseHP + _4PhaseHP;
        }
        if (BossAppearStage == 8)
        {
            MaxHP = _1PhaseHP + _2PhaseHP;
        }
            NowHP = MaxHP;
    }

    // Update is called once per frame
    void Update()
    {
        // Each frame: refresh the score product and NowHP, sync the tag, run the invulnerability
        // countdown, then, unless paused or Player_Life_State.Switch is set, size the HP bar and
        // check for phase breaks in the active stage's branch. NowHP can be briefly negative on
        // the frame a pool is overshot, before the branch below clamps that pool.
        ResultScore = BossTimer.timerResult * BossScoreing.StageScore;
        NowHP = _1PhaseHP + _2PhaseHP + _3PhaseHP + _4PhaseHP;

        // Tag mirrors whether any HP remains; while untagged, OnTriggerEnter2D ignores hits, but
        // OnTriggerStay2D does not check the tag.
        if (NowHP > 0)
        {
            gameObject.tag = "Enemy(Boss)";
        }
        
        if (NowHP <= 0)
        {
            gameObject.tag = "Untagged";
        }

        // While isHitTime is false, InvisibleTime drains by frame time and isLive is held false.
        // From 4.0 at 60 fps that is about 240 frames, after which both flags return true. The
        // reset value is 4 s while HP remains and 7 s once NowHP is 0, and the next countdown uses
        // that length.
        if (isHitTime == false)
        {
            InvisibleTime -= Time.deltaTime;
            isLive = false;
            if (InvisibleTime <= 0.0f)
            {
                if (NowHP >= 1)
                {
                    InvisibleTime = 4.0f;
                }

                if (NowHP <= 0)
                {
                    InvisibleTime = 7.0f;
                }

                isLive = true;
                isHitTime = true;

            }
        }

        // Pause.Switch or Player_Life_State.Switch being true freezes the bar and all phase
        // checks; a pool pushed below zero meanwhile is handled once they clear.
        if (Pause.Switch == false && Player_Life_State.Switch == false)
        {
            // The scale is applied before HPBarScaleValue is recomputed below, so the bar shows
            // the value from the previous frame.
            HPBar.transform.localScale = new Vector3(HPBarScaleValue, 7.5f, 0.0f);

            // Each divisor is MaxHP / 500, so a full bar has x scale 500 in every stage: stage 1
            // is 40000 / 80, stage 5 is 105000 / 210, stage 8 is 260000 / 520. NowHP is an int,
            // but dividing by a float literal keeps the fraction.
            if (BossAppearStage == 1)
            {
                HPBarScaleValue = NowHP / 80.0f;
            }
            if (BossAppearStage == 2)
            {
                HPBarScaleValue = NowHP / 100.0f;
            }

            if (BossAppearStage == 3)
            {
                HPBarScaleValue = NowHP / 150.0f;
            }
            if (BossAppearStage == 4)
            {
                HPBarScaleValue = NowHP / 180.0f;
            }
            if (BossAppearStage == 5)
            {
                HPBarScaleValue = NowHP / 210.0f;
            }

            if (BossAppearStage == 6)
            {
                HPBarScaleValue = NowHP / 280.0f;
            }
            if (BossAppearStage == 7)
            {
                HPBarScaleValue = NowHP / 360.0f;
            }

            if (BossAppearStage == 8)
            {
                HPBarScaleValue = NowHP / 520.0f;
            }

            // Two-pool bosses. Each check runs once, because it needs its own gate to be false and
            // then sets that gate true. A break on pool 1 opens pool 2, clamps pool 1 to 0, starts
            // invulnerability and spawns Bomb, Life, Destroyed and TanDeleter.
            if (BossAppearStage == 1 || BossAppearStage == 2)
            {
                if (_1PhaseHP <= 0 && _1Phase == false)
                {
                    _1Phase = true;
                    _2Phase = false;

                    // Starts the invulnerability countdown above, so the newly opened pool cannot
                    // be hit for the next InvisibleTime seconds.
                    isHitTime = false;


                    // Every phase break puts BossesAttack back to FireState true, Number 1 and
                    // FireTime 0.
                    BossesAttack.FireState = true;
                    // Clamps overshoot: a pool at 30 hit for 80 becomes 0 instead of -50, so the
                    // next NowHP sum is right.
                    _1PhaseHP = 0;
                    BossesAttack.Number = 1;
                    BossesAttack.FireTime = 0.0f;

                    Instantiate(Bomb, AttackedPoint.position, Quaternion.identity);
                    Instantiate(Life, AttackedPoint.position, Quaternion.identity);

                    Instantiate(Destroyed, AttackedPoint.position, Quaternion.identity);
                    Instantiate(TanDeleter, AttackedPoint.position, Quaternion.identity);
                }

                // Final break: both gates are now true, so no pool takes damage and NowHP stays 0.
                // The reward prefab and the delayed clear bonus follow; StartCoroutine is called
                // by name, so renaming BossClearAddScore means changing this string too.
                if (_2PhaseHP <= 0 && _2Phase == false)
                {
                    _1Phase = true;
                    _2Phase = true;

                    isHitTime = false;

                    BossesAttack.FireState = true;
                    _2PhaseHP = 0;
                    BossesAttack.Number = 1;

                    BossesAttack.FireTime = 0.0f;

                    Instantiate(Destroyed, AttackedPoint.position, Quaternion.identity);
                    Instantiate(TanDeleter, AttackedPoint.position, Quaternion.identity);

                    if(BossAppearStage==1)
                    {
                        Instantiate(BossImage1_OpenItem, AttackedPoint.position, Quaternion.identity);
                    }

                    if(BossAppearStage==2)
                    {
                        Instantiate(BossImage2_OpenItem, AttackedPoint.position, Quaternion.identity);
                    }

                    StartCoroutine("BossClearAddScore");
                }



            }

            // Three-pool bosses follow the same chain, pool 1 to 2 to 3; only the third break
            // grants the clear bonus and the stage's reward prefab, and it spawns no Bomb or Life.
            if (BossAppearStage == 3 || BossAppearStage == 4 || BossAppearStage == 5)
            {
                if (_1PhaseHP <= 0 && _1Phase == false)
                {
                    _1Phase = true;
                    _2Phase = false;
                    _3Phase = true;

                    isHitTime = false;

                    BossesAttack.FireState = true;
                    _1PhaseHP = 0;
                    BossesAttack.Number = 1;
                    BossesAttack.FireTime = 0.0f;

                    Instantiate(Bomb, AttackedPoint.position, Quaternion.identity);
                    Instantiate(Life, AttackedPoint.position, Quaternion.identity);

                    Instantiate(Destroyed, AttackedPoint.position, Quaternion.identity);
                    Instantiate(TanDeleter, AttackedPoint.position, Quaternion.identity);
                }

                if (_2PhaseHP <= 0 && _2Phase == false)
                {
                    _1Phase = true;
                    _2Phase = true;
                    _3Phase = false;

                    isHitTime = false;

                    BossesAttack.FireState = true;
                    _2PhaseHP = 0;
                    BossesAttack.Number = 1;

                    BossesAttack.FireTime = 0.0f;

                    Instantiate(Bomb, AttackedPoint.position, Quaternion.identity);
                    Instantiate(Life, AttackedPoint.position, Quaternion.identity);

                    Instantiate(Destroyed, AttackedPoint.position, Quaternion.identity);
                    Instantiate(TanDeleter, AttackedPoint.position, Quaternion.identity);
                }

                if (_3PhaseHP <= 0 && _3Phase == false)
                {
                    _1Phase = true;
                    _2Phase = true;
                    _3Phase = true;

                    isHitTime = false;

                    BossesAttack.FireState = true;
                    _3PhaseHP = 0;
                    BossesAttack.Number = 1;
                    BossesAttack.FireTime = 0.0f;

                    Instantiate(Destroyed, AttackedPoint.position, Quaternion.identity);
                    Instantiate(TanDeleter, AttackedPoint.position, Quaternion.identity);
                    StartCoroutine("BossClearAddScore");

                    if(BossAppearStage==3)
                    {
                        Instantiate(BossImage3_OpenItem, AttackedPoint.position, Quaternion.identity);
                    }
                    if (BossAppearStage == 4)
                    {
                        Instantiate(BossImage4_OpenItem, AttackedPoint.position, Quaternion.identity);
                    }
                    if (BossAppearStage == 5)
                    {
                        Instantiate(BossImage5_OpenItem, AttackedPoint.position, Quaternion.identity);
                    }
                }
            }

            // Four-pool boss; every break, including the last, spawns Bomb and Life.
            if (BossAppearStage == 6)
            {
                if (_1PhaseHP <= 0 && _1Phase == false)
                {
                    _1Phase = true;
                    _2Phase = false;
                    _3Phase = true;
                    _4Phase = true;

                    isHitTime = false;


                    BossesAttack.FireState = true;
                    _1PhaseHP = 0;
                    BossesAttack.Number = 1;
                    BossesAttack.FireTime = 0.0f;

                    Instantiate(Bomb, AttackedPoint.position, Quaternion.identity);
                    Instantiate(Life, AttackedPoint.position, Quaternion.identity);

                    Instantiate(Destroyed, AttackedPoint.position, Quaternion.identity);
                    Instantiate(TanDeleter, AttackedPoint.position, Quaternion.identity);
                }

                if (_2PhaseHP <= 0 && _2Phase == false)
                {
                    _1Phase = true;
                    _2Phase = true;
                    _3Phase = false;
                    _4Phase = true;

                    isHitTime = false;

                    BossesAttack.FireState = true;
                    _2PhaseHP = 0;
                    BossesAttack.Number = 1;

                    BossesAttack.FireTime = 0.0f;

                    Instantiate(Bomb, AttackedPoint.position, Quaternion.identity);
                    Instantiate(Life, AttackedPoint.position, Quaternion.identity);

                    Instantiate(Destroyed, AttackedPoint.position, Quaternion.identity);
                    Instantiate(TanDeleter, AttackedPoint.position, Quaternion.identity);
                }

                if (_3PhaseHP <= 0 && _3Phase == false)
                {
                    _1Phase = true;
                    _2Phase = true;
                    _3Phase = true;
                    _4Phase = false;

                    isHitTime = false;

                    BossesAttack.FireState = true;
                    _3PhaseHP = 0;
                    BossesAttack.Number = 1;
                    BossesAttack.FireTime = 0.0f;

                    Instantiate(Bomb, AttackedPoint.position, Quaternion.identity);
                    Instantiate(Life, AttackedPoint.position, Quaternion.identity);

                    Instantiate(Destroyed, AttackedPoint.position, Quaternion.identity);
                    Instantiate(TanDeleter, AttackedPoint.position, Quaternion.identity);
                }

                if (_4PhaseHP <= 0 && _4Phase == false)
                {
                    _1Phase = true;
                    _2Phase = true;
                    _3Phase = true;
                    _4Phase = true;

                    isHitTime = false;

                    BossesAttack.FireState = true;
                    _4PhaseHP = 0;
                    BossesAttack.Number = 1;
                    BossesAttack.FireTime = 0.0f;

                    Instantiate(Bomb, AttackedPoint.position, Quaternion.identity);
                    Instantiate(Life, AttackedPoint.position, Quaternion.identity);

                    Instantiate(Destroyed, AttackedPoint.position, Quaternion.identity);
                    Instantiate(TanDeleter, AttackedPoint.position, Quaternion.identity);
                    StartCoroutine("BossClearAddScore");
                    Instantiate(BossImage6_OpenItem, AttackedPoint.position, Quaternion.identity);
                }

            }


            // Stage 7 repeats the stage 6 chain with its own reward prefab.
            if (BossAppearStage == 7)
            {
                if (_1PhaseHP <= 0 && _1Phase == false)
                {
                    _1Phase = true;
                    _2Phase = false;
                    _3Phase = true;
                    _4Phase = true;

                    isHitTime = false;


                    BossesAttack.FireState = true;
                    _1PhaseHP = 0;
                    BossesAttack.Number = 1;
                    BossesAttack.FireTime = 0.0f;

                    Instantiate(Bomb, AttackedPoint.position, Quaternion.identity);
                    Instantiate(Life, AttackedPoint.position, Quaternion.identity);

                    Instantiate(Destroyed, AttackedPoint.position, Quaternion.identity);
                    Instantiate(TanDeleter, AttackedPoint.position, Quaternion.identity);
                }

                if (_2PhaseHP <= 0 && _2Phase == false)
                {
                    _1Phase = true;
                    _2Phase = true;
                    _3Phase = false;
                    _4Phase = true;

                    isHitTime = false;

                    BossesAttack.FireState = true;
                    _2PhaseHP = 0;
                    BossesAttack.Number = 1;

                    BossesAttack.FireTime = 0.0f;

                    Instantiate(Bomb, AttackedPoint.position, Quaternion.identity);
                    Instantiate(Life, AttackedPoint.position, Quaternion.identity);

                    Instantiate(Destroyed, AttackedPoint.position, Quaternion.identity);
                    Instantiate(TanDeleter, AttackedPoint.position, Quaternion.identity);
                }

                if (_3PhaseHP <= 0 && _3Phase == false)
                {
                    _1Phase = true;
                    _2Phase = true;
                    _3Phase = true;
                    _4Phase = false;

                    isHitTime = false;

                    BossesAttack.FireState = true;
                    _3PhaseHP = 0;
                    BossesAttack.Number = 1;
                    BossesAttack.FireTime = 0.0f;

                    Instantiate(Bomb, AttackedPoint.position, Quaternion.identity);
                    Instantiate(Life, AttackedPoint.position, Quaternion.identity);

                    Instantiate(Destroyed, AttackedPoint.position, Quaternion.identity);
                    Instantiate(TanDeleter, AttackedPoint.position, Quaternion.identity);
                }

                if (_4PhaseHP <= 0 && _4Phase == false)
                {
                    _1Phase = true;
                    _2Phase = true;
                    _3Phase = true;
                    _4Phase = true;

                    isHitTime = false;

                    BossesAttack.FireState = true;
                    _4PhaseHP = 0;
                    BossesAttack.Number = 1;
                    BossesAttack.FireTime = 0.0f;

                    Instantiate(Bomb, AttackedPoint.position, Quaternion.identity);
                    Instantiate(Life, AttackedPoint.position, Quaternion.identity);

                    Instantiate(Destroyed, AttackedPoint.position, Quaternion.identity);
                    Instantiate(TanDeleter, AttackedPoint.position, Quaternion.identity);
                    StartCoroutine("BossClearAddScore");
                    Instantiate(BossImage7_OpenItem, AttackedPoint.position, Quaternion.identity);
                }
            }

            // Stage 8 has a timed gap between its two pools instead of an immediate switch. While
            // pool 1 is empty and its gate is still false, OnlyStage8Phase2AppearTime drains each
            // frame with damage locked out. When that reaches 0 the wait timer drains, closing
            // pool 1 and opening pool 2 but keeping it unhittable; once the wait reaches 0, hits
            // are allowed again. With the defaults, pool 2 becomes hittable about 10 + 4 = 14 s
            // after pool 1 empties.
            if (BossAppearStage == 8)
            {
                if (_1PhaseHP <= 0 && _1Phase == false)
                {
                    // Runs every frame of the gap, so isHitTime and isLive are forced false each
                    // time, overriding the invulnerability countdown's reset.
                    OnlyStage8Phase2AppearTime -= Time.deltaTime;
                    // Only the later value, 1, is seen by other scripts, since nothing else runs
                    // between these two writes.
                    BossesAttack.Number = 0;

                    _1PhaseHP = 0;
                    isHitTime = false;
                    isLive = false;


                    BossesAttack.Number = 1;
                    BossesAttack.FireTime = 0.0f;
                }

                // Once the appear countdown has been clamped to 0, this block runs on every later
                // frame.
                if (OnlyStage8Phase2AppearTime <= 0.0f)
                {
                    OnlyStage8Phase2AppearTime = 0.0f;

                    OnlyStage8Phase2WaitTime -= Time.deltaTime;

                    if (OnlyStage8Phase2WaitTime > 0.0f)
                    {
                        _1Phase = true;
                        _2Phase = false;

                        isHitTime = false;

                        isLive = false;
                    }
                    // From here on this block writes isHitTime and isLive true on every frame.
                    if (OnlyStage8Phase2WaitTime <= 0.0f)
                    {
                        OnlyStage8Phase2WaitTime = 0.0f;

                        isHitTime = true;
                        isLive = true;
                        OnlyStage8TagChange = false;
                    }
                }

                // Closes pool 2 and clears AllClearOnOff; no Destroyed, TanDeleter, Bomb or Life
                // prefab is spawned for stage 8.
                if (_2PhaseHP <= 0 && _2Phase == false)
                {
                    _1Phase = true;
                    _2Phase = true;
                    isHitTime = false;
                    AllClearOnOff = false;

                    _2PhaseHP = 0;
                }

                // NowHP stays at or below 0 after the kill, so Only8ScoreAdd limits the bonus and
                // reward prefab to the first such frame.
                if (NowHP <= 0)
                {
                    if (Only8ScoreAdd == true)
                    {
                        StartCoroutine("BossClearAddScore");
                        Only8ScoreAdd = false;
                        Instantiate(BossImage8_OpenItem, AttackedPoint.position, Quaternion.identity);
                    }
                }
            }
        }
       
    }

    /// <summary>
    /// Coroutine: spawns ChangeEffect at ChangePoint, yields once through WaitForSeconds(0), clears
    /// the static Change flag, then after another 0.4 s sets the animator bool Change on the
    /// Animator fetched in Awake.
    /// </summary>
    IEnumerator BossChange()
    {
        Instantiate(ChangeEffect, ChangePoint.position, Quaternion.identity);
        yield return new WaitForSeconds(0.0f);
        Change = false;

        yield return new WaitForSeconds(0.4f);
        _animator.SetBool("Change", true);

    }

    /// <summary>
    /// Continuing bomb damage while a BombContinuingDamage collider overlaps. DealingTime_CDOnly
    /// drains on each stay callback, and each time it reaches 0 every open pool loses Damage.B1_CD
    /// and the timer goes back to 0.5. At 0.02 s per callback that is one tick per 25 callbacks.
    /// The timer only advances during overlap and is not reset when it ends, so the next overlap
    /// may tick sooner. Unlike OnTriggerEnter2D, this path checks neither pause, the main-attack
    /// flags nor the tag.
    /// </summary>
    private void OnTriggerStay2D(Collider2D collision)
    {
        if (collision.CompareTag("BombContinuingDamage") == true && isHitTime == true && isLive == true)
        {
            DealingTime_CDOnly -= Time.deltaTime;
         

            if (DealingTime_CDOnly <= 0.0f)
            {
                if (_1Phase == false)
                {
                    _1PhaseHP -= Damage.B1_CD;
                }

                if (_2Phase == false)
                {
                    _2PhaseHP -= Damage.B1_CD;
                }

                if (_3Phase == false)
                {
                    _3PhaseHP -= Damage.B1_CD;
                }

                if (_4Phase == false)
                {
                    _4PhaseHP -= Damage.B1_CD;
                }


                DealingTime_CDOnly = 0.5f;


                // One hit effect per tick, taken from EnemyDamagedPool.
                EnemyDamagedPool.instance.GetDamage(AttackedPoint.position, Quaternion.identity);
            }
        }
    }

    /// <summary>
    /// One-shot weapon hits. Damage lands only when not paused, some boss main-attack flag is on,
    /// the boss is hittable (isHitTime and isLive) and tagged Enemy(Boss). Each player weapon tag
    /// maps to one Damage value, subtracted from every open pool, followed by a pooled hit effect.
    /// The tag checks are separate ifs, but a collider has one tag, so at most one matches.
    /// </summary>
    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (Pause.Switch == false && Player_Life_State.Switch == false)
        {
            // Awake turns on the current stage's flag, so this holds for any configured boss
            // unless other code clears all eight.
            if (BossesAttack._1BossMainAttackState == true || BossesAttack._2BossMainAttackState == true ||
              BossesAttack._3BossMainAttackState == true || BossesAttack._4BossMainAttackState == true ||
               BossesAttack._5BossMainAttackState == true || BossesAttack._6BossMainAttackState == true ||
               BossesAttack._7BossMainAttackState == true || BossesAttack._8BossMainAttackState == true)
            {
                // The tag check means hits are ignored until Update has tagged the boss on a frame
                // with NowHP above 0.
                if (isHitTime == true && isLive == true && gameObject.tag == "Enemy(Boss)")
                {
                    if (collision.CompareTag("Player Missile") == true)
                    {
                        // Written for all four gates so the same code serves every stage; with one
                        // open pool the full amount goes to that pool alone.
                        if (_1Phase == false)
                        {
                            _1PhaseHP -= Damage.M1;
                        }

                        if (_2Phase == false)
                        {
                            _2PhaseHP -= Damage.M1;
                        }

                        if (_3Phase == false)
                        {
                            _3PhaseHP -= Damage.M1;
                        }

                        if (_4Phase == false)
                        {
                            _4PhaseHP -= Damage.M1;
                        }
                        EnemyDamagedPool.instance.GetDamage(AttackedPoint.position, Quaternion.identity);
                    }

                    if (collision.CompareTag("Player Sub Missile") == true)
                    {
                        if (_1Phase == false)
                        {
                            _1PhaseHP -= Damage.S1;
                        }

                        if (_2Phase == false)
                        {
                            _2PhaseHP -= Damage.S1;
                        }

                        if (_3Phase == false)
                        {
                            _3PhaseHP -= Damage.S1;
                        }

                        if (_4Phase == false)
                        {
                            _4PhaseHP -= Damage.S1;
                        }
                        EnemyDamagedPool.instance.GetDamage(AttackedPoint.position, Quaternion.identity);
                    }

                    if (collision.CompareTag("Player Sub Missile2") == true)
                    {
                        if (_1Phase == false)
                        {
                            _1PhaseHP -= Damage.S2;
                        }

                        if (_2Phase == false)
                        {
                            _2PhaseHP -= Damage.S2;
                        }

                        if (_3Phase == false)
                        {
                            _3PhaseHP -= Damage.S2;
                        }

                        if (_4Phase == false)
                        {
                            _4PhaseHP -= Damage.S2;
                        }
                        EnemyDamagedPool.instance.GetDamage(AttackedPoint.position, Quaternion.identity);
                    }
                    if (collision.CompareTag("Player Sub Missile3") == true)
                    {
                        if (_1Phase == false)
                        {
                            _1PhaseHP -= Damage.S3;
                        }

                        if (_2Phase == false)
                        {
                            _2PhaseHP -= Damage.S3;
                        }

                        if (_3Phase == false)
                        {
                            _3PhaseHP -= Damage.S3;
                        }

                        if (_4Phase == false)
                        {
                            _4PhaseHP -= Damage.S3;
                        }
                        EnemyDamagedPool.instance.GetDamage(AttackedPoint.position, Quaternion.identity);
                    }

                    // Bomb Effect deals a one-time amount here on entry; BombContinuingDamage is
                    // handled separately in OnTriggerStay2D.
                    if (collision.CompareTag("Bomb Effect") == true)
                    {
                        if (_1Phase == false)
                        {
                            _1PhaseHP -= Damage.B1_2;
                        }

                        if (_2Phase == false)
                        {
                            _2PhaseHP -= Damage.B1_2;
                        }

                        if (_3Phase == false)
                        {
                            _3PhaseHP -= Damage.B1_2;
                        }

                        if (_4Phase == false)
                        {
                            _4PhaseHP -= Damage.B1_2;
                        }
                        EnemyDamagedPool.instance.GetDamage(AttackedPoint.position, Quaternion.identity);
                    }

                    

                    // The three charge-shot tags map to Sp1, Sp2 and Sp3.
                    if (collision.CompareTag("Charge Shot1_Sword") == true)
                    {
                        if (_1Phase == false)
                        {
                            _1PhaseHP -= Damage.Sp1;
                        }

                        if (_2Phase == false)
                        {
                            _2PhaseHP -= Damage.Sp1;
                        }

                        if (_3Phase == false)
                        {
                            _3PhaseHP -= Damage.Sp1;
                        }

                        if (_4Phase == false)
                        {
                            _4PhaseHP -= Damage.Sp1;
                        }

                        EnemyDamagedPool.instance.GetDamage(AttackedPoint.position, Quaternion.identity);
                    }

                    if (collision.CompareTag("Charge Shot2_Summoned") == true)
                    {
                        if (_1Phase == false)
                        {
                            _1PhaseHP -= Damage.Sp2;
                        }

                        if (_2Phase == false)
                        {
                            _2PhaseHP -= Damage.Sp2;
                        }

                        if (_3Phase == false)
                        {
                            _3PhaseHP -= Damage.Sp2;
                        }

                        if (_4Phase == false)
                        {
                            _4PhaseHP -= Damage.Sp2;
                        }

                        EnemyDamagedPool.instance.GetDamage(AttackedPoint.position, Quaternion.identity);
                    }

                    if (collision.CompareTag("Charge Shot3_Explosion") == true)
                    {
                        if(_1Phase == false)
                        {
                            _1PhaseHP -= Damage.Sp3;
                        }

                        if (_2Phase == false)
                        {
                            _2PhaseHP -= Damage.Sp3;
                        }

                        if (_3Phase == false)
                        {
                            _3PhaseHP -= Damage.Sp3;
                        }

                        if (_4Phase == false)
                        {
                            _4PhaseHP -= Damage.Sp3;
                        }

                        EnemyDamagedPool.instance.GetDamage(AttackedPoint.position, Quaternion.identity);
                    }
                }
            }
        }
    }

/// <summary>
/// Delayed clear reward, started by name from Update after a boss's last pool empties. After 2 s it
/// sets AfterClearSceneMove.GoToNextScene false, spawns ClearSound, then adds
/// BossClearScore.AllAddScore to each difficulty's Score2 whose Icon3 flag is false; if more than
/// one flag is false, each of those totals gets the full amount.
/// </summary>
public IEnumerator BossClearAddScore()
    {
        yield return new WaitForSeconds(2.0f);
        AfterClearSceneMove.GoToNextScene = false;
        // transform.localPosition is passed where Instantiate takes a world position; the two
        // match while the boss has no parent.
        Instantiate(ClearSound, transform.localPosition, Quaternion.identity);

        if (Icon3.Convert21 == false)
        {
            Player_Score_State_Easy_BR.Score2 += BossClearScore.AllAddScore;
        }

        if (Icon3.Convert22 == false)
        {
            Player_Score_State_Normal_BR.Score2 += BossClearScore.AllAddScore;
        }

        if (Icon3.Convert23 == false)
        {
            Player_Score_State_Hard_BR.Score2 += BossClearScore.AllAddScore;
        }
    }
    

    

    /// <summary>
    /// Returns a random world point in the upper part of the view (viewport x 0.2 to 0.8, y 0.5 to
    /// 0.9) and, as a side effect, pulls the boss back inside that box: an axis outside its range
    /// is moved to 0.5 for x or 0.7 for y. Example: a boss at viewport (0.1, 0.95) is moved to
    /// (0.5, 0.7).
    /// </summary>
    Vector3 SetPos()
    {
        float randomvalue = Random.Range(0.5f, 0.9f);
        float randomvalue2 = Random.Range(0.2f, 0.8f);
        Vector3 pos;
        pos = Camera.main.ViewportToWorldPoint(new Vector3(randomvalue2, randomvalue, 0));
        // Viewport z of 0 maps onto the camera's own plane, so z is forced to 0 to put the point
        // on the play plane.
        pos.z = 0;

        // The boss's viewport z holds its distance from the camera, so converting back below keeps
        // its depth.
        Vector3 _objectPos = Camera.main.WorldToViewportPoint(transform.position);
        // Bounds are inclusive: x of exactly 0.2 or 0.8 also snaps to 0.5.
        if (_objectPos.x <= 0.2f)
        {
            _objectPos.x = 0.5f;
        }

        if (_objectPos.x >= 0.8f)
        {
            _objectPos.x = 0.5f;
        }

        if (_objectPos.y <= 0.5f)
        {
            _objectPos.y = 0.7f;
        }

        if (_objectPos.y >= 0.9f)
        {
            _objectPos.y = 0.7f;
        }

        transform.position = Camera.main.ViewportToWorldPoint(_objectPos);

        return pos;
    }


    /// <summary>
    /// Returns a fixed point at viewport (0.5, 1.5), half a screen height above the top edge, with
    /// z forced to 0. It also recenters the boss: x at or beyond 0.2 or 0.8 goes to 0.5, and any y
    /// inside the view (0 to 1) becomes 0.5, while a boss already off-screen vertically keeps its
    /// y.
    /// </summary>
    Vector3 SetPos2()
    {
        // Fixed values despite the names; y 1.5 lies outside the 0 to 1 viewport range.
        float randomvalue = 1.5f;
        float randomvalue2 = 0.5f;
        Vector3 pos;
        pos = Camera.main.ViewportToWorldPoint(new Vector3(randomvalue2, randomvalue, 0));
        pos.z = 0;

        Vector3 _objectPos = Camera.main.WorldToViewportPoint(transform.position);
        if (_objectPos.x <= 0.2f)
        {
            _objectPos.x = 0.5f;
        }

        if (_objectPos.x >= 0.8f)
        {
            _objectPos.x = 0.5f;
        }

        if (_objectPos.y <= 1f && _objectPos.y >= 0f)
        {
            _objectPos.y = 0.5f;
        }


        transform.position = Camera.main.ViewportToWorldPoint(_objectPos);

        return pos;
    }
}
