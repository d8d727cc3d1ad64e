/*
 * Runs a multi-phase boss: it sets up HP pools and shared flags for the configured stage, counts
 * the boss down through its phases, and gives rewards when each phase breaks. Awake selects the
 * stage layout and fills the phase pools. The trigger callbacks subtract damage only from the
 * phase whose flag is false. Update sums the pools for the HP bar, detects an emptied phase, moves
 * to the next phase and runs a timed invulnerability window. Most state is static and is read or
 * written by attack, dialogue, pause and score code, so the order Awake, then Update and the
 * physics callbacks matters.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Phase pools and flags are static, so every instance of this component shares one set of boss
/// state; two bosses alive at once would drain the same pools.
/// </summary>
public class BossesBody_Common : MonoBehaviour
{
    /// <summary>
    /// Set once in Awake as the sum of the stage's phase pools; for example, stage 3 gives 3 ×
    /// 22500 = 67500.
    /// </summary>
    public static int MaxHP;
    /// <summary>
    /// Rebuilt every Update as the sum of all four phase pools, so it falls as any pool is damaged.
    /// </summary>
    public static int NowHP;
    /// <summary>
    /// One HP pool per phase. Awake sets phases the stage does not use to 0, so they add nothing to
    /// MaxHP or NowHP.
    /// </summary>
    public static int _1PhaseHP;
    public static int _2PhaseHP;
    public static int _3PhaseHP;
    public static int _4PhaseHP;
    /// <summary>
    /// Per-stage base HP, assigned in Awake. Each used phase of the stage N boss gets the full
    /// _NBossHP.
    /// </summary>
    private int _1BossHP;
    private int _2BossHP;
    private int _3BossHP;
    private int _4BossHP;
    private int _5BossHP;
    private int _6BossHP;
    private int _7BossHP;
    private int _8BossHP;
    /// <summary>
    /// Countdown between ticks of continuing bomb damage in OnTriggerStay2D; it is reset to 0.5
    /// after each tick.
    /// </summary>
    public float DealingTime_CDOnly = 0.5f;
    /// <summary>
    /// Stage 8 only: the seconds counted down after phase 1 empties, before phase 2 is set up. It
    /// is an instance field that Awake does not reset.
    /// </summary>
    public float OnlyStage8Phase2AppearTime = 10.0f;
    /// <summary>
    /// Picks the layout in Awake and Update. Only the values 1 to 8 match a branch; any other value
    /// leaves the statics and MaxHP as they were.
    /// </summary>
    public int BossAppearStage;

    /// <summary>
    /// Awake sets exactly one of these false, the one for the configured stage, and sets the rest
    /// true.
    /// </summary>
    public static bool _1BossClearOnOff = true;
    public static bool _2BossClearOnOff = true;
    public static bool _3BossClearOnOff = true;
    public static bool _4BossClearOnOff = true;
    public static bool _5BossClearOnOff = true;
    public static bool _6BossClearOnOff = true;
    public static bool _7BossClearOnOff = true;
    public static bool _8BossClearOnOff = true;
    /// <summary>
    /// Cleared once the stage 8 phase-2 wait has finished. Awake does not set it back.
    /// </summary>
    public static bool OnlyStage8TagChange = true;
    /// <summary>
    /// Static, so Awake resets it to 4 for stage 8 before the countdown in Update reuses it.
    /// </summary>
    public static float OnlyStage8Phase2WaitTime = 4.0f;
    /// <summary>
    /// Cleared when the stage 3 boss's final phase breaks.
    /// </summary>
    public static bool Achieve1ClearOnly = true;
    /// <summary>
    /// Cleared when the stage 8 boss's second phase breaks.
    /// </summary>
    public static bool AllClearOnOff = true;
    /// <summary>
    /// A false phase flag marks the current phase, the only one that takes damage. True means the
    /// phase is finished or not yet reached. The assignments in this class keep at most one of the
    /// four false.
    /// </summary>
    public static bool _1Phase = false;
    public static bool _2Phase = true;
    public static bool _3Phase = true;
    public static bool _4Phase = true;

    /// <summary>
    /// Invulnerability countdown that runs while isHitTime is false. When it expires it is reset to
    /// 4, which gives about four seconds of immunity after each phase break.
    /// </summary>
    public static float InvisibleTime = 4.0f;
    public static bool HPOnOff = true;
    public static bool DelayOnOff = false;
    public GameObject Destroyed;
    public GameObject Life;
    public GameObject Power;
    public GameObject Bomb;
    public GameObject Score;
    public GameObject BossImage1_OpenItem;
    public GameObject BossImage2_OpenItem;
    public GameObject BossImage3_OpenItem;
    public GameObject BossImage4_OpenItem;
    public GameObject BossImage5_OpenItem;
    public GameObject BossImage6_OpenItem;
    public GameObject BossImage7_OpenItem;
    public GameObject BossImage8_OpenItem;
    public GameObject boss;
    public GameObject ClearSound;
    /// <summary>
    /// Recomputed each frame from the boss timer and the stage score.
    /// </summary>
    public float ResultScore;
    public Image HPBar;
    /// <summary>
    /// Horizontal scale of the HP bar. Each stage's divisor in Update makes it 500 at full HP.
    /// </summary>
    public float HPBarScaleValue;
    public GameObject Attacked;
    /// <summary>
    /// Damage is taken only while both isLive and isHitTime are true; Update clears them during
    /// phase transitions.
    /// </summary>
    public static bool isLive = false;
    public static bool isHitTime = true;
    /// <summary>
    /// Set false by the BossChange coroutine.
    /// </summary>
    public static bool Change = true;
    SpriteRenderer render;
    public Animator _animator;
    public Transform ChangePoint;
    public GameObject TanDeleter;
    public GameObject ChangeEffect;
    public float HitEffectScale = 3.0f;
    public Transform AttackedPoint;
    /// <summary>
    /// Integer roll from 0 to 99 that decides whether a Life item drops.
    /// </summary>
    public int LifeGacha;

    /// <summary>
    /// Because static fields outlive the scene, Awake resets the shared flags and pools for
    /// BossAppearStage before the first Update reads them.
    /// </summary>
    void Awake()
    {
        _1BossHP = 18000;
        _2BossHP = 22500;
        _3BossHP = 22500;
        _4BossHP = 27000;
        _5BossHP = 30000;
        _6BossHP = 30000;
        _7BossHP = 37500;
        _8BossHP = 112500;

        // Each stage block marks its own stage as not cleared, turns on only its own main attack
        // and makes phase 1 the current phase.
        if (BossAppearStage == 1)
        {
            _1BossClearOnOff = false;//1面ボス通常alive
            _2BossClearOnOff = true;
            _3BossClearOnOff = true;
            _4BossClearOnOff = true;
            _5BossClearOnOff = true;
            _6BossClearOnOff = true;
            _7BossClearOnOff = true;
            _8BossClearOnOff = true;

            BossesAttack_Common._1BossMainAttackState = true;//1面ボス攻撃active
            BossesAttack_Common._2BossMainAttackState = false;
            BossesAttack_Common._3BossMainAttackState = false;
            BossesAttack_Common._4BossMainAttackState = false;
            BossesAttack_Common._5BossMainAttackState = false;
            BossesAttack_Common._6BossMainAttackState = false;
            BossesAttack_Common._7BossMainAttackState = false;
            BossesAttack_Common._8BossMainAttackState = false;

            _1Phase = false;//1面ボス第1形態alive
            _2Phase = true;
            _3Phase = true;
            _4Phase = true;
        }
        if (BossAppearStage == 2)
        {
            _1BossClearOnOff = true;//2面ボス通常alive
            _2BossClearOnOff = false;
            _3BossClearOnOff = true;
            _4BossClearOnOff = true;
            _5BossClearOnOff = true;
            _6BossClearOnOff = true;
            _7BossClearOnOff = true;
            _8BossClearOnOff = true;

            BossesAttack_Common._1BossMainAttackState = false;//2面ボス攻撃active
            BossesAttack_Common._2BossMainAttackState = true;
            BossesAttack_Common._3BossMainAttackState = false;
            BossesAttack_Common._4BossMainAttackState = false;
            BossesAttack_Common._5BossMainAttackState = false;
            BossesAttack_Common._6BossMainAttackState = false;
            BossesAttack_Common._7BossMainAttackState = false;
            BossesAttack_Common._8BossMainAttackState = false;

            _1Phase = false;//2面ボス第1形態alive
            _2Phase = true;
            _3Phase = true;
            _4Phase = true;
        }
        if (BossAppearStage == 3)
        {
            _1BossClearOnOff = true;//3面ボス通常alive
            _2BossClearOnOff = true;
            _3BossClearOnOff = false;
            _4BossClearOnOff = true;
            _5BossClearOnOff = true;
            _6BossClearOnOff = true;
            _7BossClearOnOff = true;
            _8BossClearOnOff = true;

            BossesAttack_Common._1BossMainAttackState = false;//3面ボス攻撃active
            BossesAttack_Common._2BossMainAttackState = false;
            BossesAttack_Common._3BossMainAttackState = true;
            BossesAttack_Common._4BossMainAttackState = false;
            BossesAttack_Common._5BossMainAttackState = false;
            BossesAttack_Common._6BossMainAttackState = false;
            BossesAttack_Common._7BossMainAttackState = false;
            BossesAttack_Common._8BossMainAttackState = false;

            _1Phase = false;//3面ボス第1形態alive
            _2Phase = true;
            _3Phase = true;
            _4Phase = true;
        }
        if (BossAppearStage == 4)
        {
            _1BossClearOnOff = true;//4面ボス通常alive
            _2BossClearOnOff = true;
            _3BossClearOnOff = true;
            _4BossClearOnOff = false;
            _5BossClearOnOff = true;
            _6BossClearOnOff = true;
            _7BossClearOnOff = true;
            _8BossClearOnOff = true;

            BossesAttack_Common._1BossMainAttackState = false;//4面ボス攻撃active
            BossesAttack_Common._2BossMainAttackState = false;
            BossesAttack_Common._3BossMainAttackState = false;
            BossesAttack_Common._4BossMainAttackState = true;
            BossesAttack_Common._5BossMainAttackState = false;
            BossesAttack_Common._6BossMainAttackState = false;
            BossesAttack_Common._7BossMainAttackState = false;
            BossesAttack_Common._8BossMainAttackState = false;

            _1Phase = false;//4面ボス第1形態alive
            _2Phase = true;
            _3Phase = true;
            _4Phase = true;
        }
        if (BossAppearStage == 5)
        {
            _1BossClearOnOff = true;//5面ボス通常alive
            _2BossClearOnOff = true;
            _3BossClearOnOff = true;
            _4BossClearOnOff = true;
            _5BossClearOnOff = false;
            _6BossClearOnOff = true;
            _7BossClearOnOff = true;
            _8BossClearOnOff = true;

            BossesAttack_Common._1BossMainAttackState = false;//5面ボス攻撃active
            BossesAttack_Common._2BossMainAttackState = false;
            BossesAttack_Common._3BossMainAttackState = false;
            BossesAttack_Common._4BossMainAttackState = false;
            BossesAttack_Common._5BossMainAttackState = true;
            BossesAttack_Common._6BossMainAttackState = false;
            BossesAttack_Common._7BossMainAttackState = false;
            BossesAttack_Common._8BossMainAttackState = false;

            _1Phase = false;//5面ボス第1形態alive
            _2Phase = true;
            _3Phase = true;
            _4Phase = true;
        }
        if (BossAppearStage == 6)
        {
            _1BossClearOnOff = true;//6面ボス通常alive
            _2BossClearOnOff = true;
            _3BossClearOnOff = true;
            _4BossClearOnOff = true;
            _5BossClearOnOff = true;
            _6BossClearOnOff = false;
            _7BossClearOnOff = true;
            _8BossClearOnOff = true;

            BossesAttack_Common._1BossMainAttackState = false;//6面ボス攻撃active
            BossesAttack_Common._2BossMainAttackState = false;
            BossesAttack_Common._3BossMainAttackState = false;
            BossesAttack_Common._4BossMainAttackState = false;
            BossesAttack_Common._5BossMainAttackState = false;
            BossesAttack_Common._6BossMainAttackState = true;
            BossesAttack_Common._7BossMainAttackState = false;
            BossesAttack_Common._8BossMainAttackState = false;

            _1Phase = false;//6面ボス第1形態alive
            _2Phase = true;
            _3Phase = true;
            _4Phase = true;
        }
        if (BossAppearStage == 7)
        {
            _1BossClearOnOff = true;//7面ボス通常alive
            _2BossClearOnOff = true;
            _3BossClearOnOff = true;
            _4BossClearOnOff = true;
            _5BossClearOnOff = true;
            _6BossClearOnOff = true;
            _7BossClearOnOff = false;
            _8BossClearOnOff = true;

            BossesAttack_Common._1BossMainAttackState = false;//7面ボス攻撃active
            BossesAttack_Common._2BossMainAttackState = false;
            BossesAttack_Common._3BossMainAttackState = false;
            BossesAttack_Common._4BossMainAttackState = false;
            BossesAttack_Common._5BossMainAttackState = false;
            BossesAttack_Common._6BossMainAttackState = false;
            BossesAttack_Common._7BossMainAttackState = true;
            BossesAttack_Common._8BossMainAttackState = false;

            _1Phase = false;//7面ボス第1形態alive
            _2Phase = true;
            _3Phase = true;
            _4Phase = true;
        }
        if (BossAppearStage == 8)
        {
            _1BossClearOnOff = true;//8面ボス通常alive
            _2BossClearOnOff = true;
            _3BossClearOnOff = true;
            _4BossClearOnOff = true;
            _5BossClearOnOff = true;
            _6BossClearOnOff = true;
            _7BossClearOnOff = true;
            _8BossClearOnOff = false;

            BossesAttack_Common._1BossMainAttackState = false;//8面ボス攻撃active
            BossesAttack_Common._2BossMainAttackState = false;
            BossesAttack_Common._3BossMainAttackState = false;
            BossesAttack_Common._4BossMainAttackState = false;
            BossesAttack_Common._5BossMainAttackState = false;
            BossesAttack_Common._6BossMainAttackState = false;
            BossesAttack_Common._7BossMainAttackState = false;
            BossesAttack_Common._8BossMainAttackState = true;

            _1Phase = false;//8面ボス第1形態alive
            _2Phase = true;
            _3Phase = true;
            _4Phase = true;
            // Restores the wait for stage 8's phase-2 entrance, which an earlier stage 8 run may
            // have drained to 0.
            OnlyStage8Phase2WaitTime = 4.0f;
        }

        // Sets the boss object's scale to 50 × 50 on x and y.
        boss.transform.localScale = new Vector3(50, 50, 1);

        // isHitTime is not reset here. It keeps its static value, which starts true.
        isLive = true;

        // Stages 1, 2 and 8 use two phases, stages 3 to 5 use three, and stages 6 and 7 use four.
        // The unused pools are zeroed so they never count as remaining HP.
        if (BossAppearStage == 1)
        {
            _1PhaseHP = _1BossHP;
            _2PhaseHP = _1BossHP;
            _3PhaseHP = 0;
            _4PhaseHP = 0;
        }
        if (BossAppearStage == 2)
        {
            _1PhaseHP = _2BossHP;
            _2PhaseHP = _2BossHP;
            _3PhaseHP = 0;
            _4PhaseHP = 0;
        }
        if (BossAppearStage == 3)
        {
            _1PhaseHP = _3BossHP;
            _2PhaseHP = _3BossHP;
            _3PhaseHP = _3BossHP;
            _4PhaseHP = 0;
        }
        if (BossAppearStage == 4)
        {
            _1PhaseHP = _4BossHP;
            _2PhaseHP = _4BossHP;
            _3PhaseHP = _4BossHP;
            _4PhaseHP = 0;
        }
        if (BossAppearStage == 5)
        {
            _1PhaseHP = _5BossHP;
            _2PhaseHP = _5BossHP;
            _3PhaseHP = _5BossHP;
            _4PhaseHP = 0;
        }
        if (BossAppearStage == 6)
        {
            _1PhaseHP = _6BossHP;
            _2PhaseHP = _6BossHP;
            _3PhaseHP = _6BossHP;
            _4PhaseHP = _6BossHP;
        }
        if (BossAppearStage == 7)
        {
            _1PhaseHP = _7BossHP;
            _2PhaseHP = _7BossHP;
            _3PhaseHP = _7BossHP;
            _4PhaseHP = _7BossHP;
        }
        if (BossAppearStage == 8)
        {
            _1PhaseHP = _8BossHP;
            _2PhaseHP = _8BossHP;
            _3PhaseHP = 0;
            _4PhaseHP = 0;
        }

        render = GetComponent<SpriteRenderer>();
        _animator = GetComponent<Animator>();
        // Starts untagged, so OnTriggerEnter2D ignores hits until Update applies the boss tag.
        gameObject.tag = "Untagged";

        // MaxHP counts only the used phases. For example, stage 6 gives 4 × 30000 = 120000, and
        // stage 8 gives 2 × 112500 = 225000.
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

        // The boss starts at full HP, which makes the first HP-bar value 500.
        NowHP = MaxHP;
    }

    //PausePanel表示中以外は更新
    void Update()
    {
        // Product of the boss timer result and the stage score, refreshed each frame.
        ResultScore = BossTimer.timerResult * BossScoreing.StageScore;
        // Read before this frame's transition checks, so a pool that damage pushed below zero
        // lowers NowHP until the transition below sets it to 0.
        NowHP = _1PhaseHP + _2PhaseHP + _3PhaseHP + _4PhaseHP;

        // Because && binds tighter than ||, this reads as stage 1, 2 or 3 with that stage's text
        // delay under 1. Stages 4 to 8 are not tagged by this method.
        if(!Icon3.Convert11)
        {
            if (BossAppearStage == 1 && TextBoxMgr1.OnOffDelay < 1.0f || (BossAppearStage == 2 && TextBoxManager2.OnOffDelay < 1.0f || BossAppearStage == 3 && TextBoxManager3.OnOffDelay < 1.0f))
            {
                gameObject.tag = "Enemy(Boss)";
            }
        }
        
        // Runs after the tagging above, so an empty boss ends the frame untagged and stops taking
        // trigger hits.
        if (NowHP <= 0)
        {
            gameObject.tag = "Untagged";
        }

        // Invulnerability window started by a phase break. It sits outside the pause check, so it
        // keeps counting down while Pause.Switch or Player_Life_State.Switch is set.
        if (!isHitTime)
        {
            InvisibleTime -= Time.deltaTime;
            isLive = false;

            if (InvisibleTime <= 0.0f)
            {
                InvisibleTime = 4.0f;
                isLive = true;
                isHitTime = true;
            }
        }

        // Bar updates and phase transitions run only while neither Pause.Switch nor
        // Player_Life_State.Switch is set.
        if (!Pause.Switch && !Player_Life_State.Switch)
        {
            // Applies the value computed in the previous frame, because HPBarScaleValue is
            // recalculated only after this line.
            HPBar.transform.localScale = new Vector3(HPBarScaleValue, 7.5f, 0.0f);
            // NowHP is an int divided by a float, so the result is fractional. At full HP: stage 1
            // gives 36000 / 72 = 500, stage 7 gives 150000 / 300 = 500, and stage 8 gives 225000 /
            // 450 = 500.
            if(BossAppearStage == 1 && !Icon3.Convert11)
            {
                HPBarScaleValue = NowHP / 72f;
            }
            if(BossAppearStage == 2 && !Icon3.Convert11)
            {
                HPBarScaleValue = NowHP / 90f;
            }
            if(BossAppearStage == 3 && !Icon3.Convert11)
            {
                HPBarScaleValue = NowHP / 135f;
            }
            if(BossAppearStage == 4 && !Icon3.Convert11)
            {
                HPBarScaleValue = NowHP / 162f;
            }
            if(BossAppearStage == 5 && !Icon3.Convert11)
            {
                HPBarScaleValue = NowHP / 180f;
            }
            if(BossAppearStage == 6 && !Icon3.Convert11)
            {
                HPBarScaleValue = NowHP / 240f;
            }
            if(BossAppearStage == 7 && !Icon3.Convert11)
            {
                HPBarScaleValue = NowHP / 300f;
            }
            if(BossAppearStage == 8 && !Icon3.Convert11)
            {
                HPBarScaleValue = NowHP / 450f;
            }

            //1,2面ボス
            if(BossAppearStage == 1 || BossAppearStage == 2)
            {
                // Fires once per phase, because it first requires that phase to still be current.
                // Setting the pool to 0 discards overkill: only the current pool was damaged, so a
                // pool at -400 does not carry into phase 2.
                if (_1PhaseHP <= 0.0f && !_1Phase)
                {
                    _1Phase = true;
                    _2Phase = false;
                    isHitTime = false;
                    _1PhaseHP = 0;
                    // Restarts the attack sequence in BossesAttack_Common for the new phase.
                    BossesAttack_Common.Number = 1;
                    BossesAttack_Common.FireTime = 0.0f;

                    // Random.Range with int arguments excludes the upper bound, giving 0 to 99.
                    // The test accepts 0 to 50, which is 51 of 100 values, or a 51% drop chance.
                    LifeGacha = Random.Range(0, 100);
                    if(LifeGacha >= 0 && LifeGacha <= 50)
                    {
                        Instantiate(Life, AttackedPoint.position, Quaternion.identity);
                    }
                    
                    Instantiate(Destroyed, AttackedPoint.position, Quaternion.identity);
                    Instantiate(TanDeleter, AttackedPoint.position, Quaternion.identity);
                }
                // Final break for stages 1 and 2: every phase flag becomes true, so no pool takes
                // further damage. The stage's unlock item drops instead of a Life roll.
                if (_2PhaseHP <= 0.0f && !_2Phase)
                {
                    _1Phase = true;
                    _2Phase = true;
                    isHitTime = false;
                    _2PhaseHP = 0;
                    BossesAttack_Common.Number = 1;
                    BossesAttack_Common.FireTime = 0.0f;

                    Instantiate(Destroyed, AttackedPoint.position, Quaternion.identity);
                    Instantiate(TanDeleter, AttackedPoint.position, Quaternion.identity);

                    if(BossAppearStage == 1)
                    {
                        Instantiate(BossImage1_OpenItem, AttackedPoint.position, Quaternion.identity);
                    }
                    if(BossAppearStage == 2)
                    {
                        Instantiate(BossImage2_OpenItem, AttackedPoint.position, Quaternion.identity);
                    }
                }
            }
            //3,4,5面
            if(BossAppearStage == 3 || BossAppearStage == 4 || BossAppearStage == 5)
            {
                // Three-phase layout. The first two breaks each roll the 51% Life drop; the third
                // ends the fight.
                if (_1PhaseHP <= 0.0f && !_1Phase)
                {
                    _1Phase = true;
                    _2Phase = false;
                    _3Phase = true;
                    isHitTime = false;
                    _1PhaseHP = 0;
                    BossesAttack_Common.Number = 1;
                    BossesAttack_Common.FireTime = 0.0f;

                    LifeGacha = Random.Range(0, 100);
                    if(LifeGacha >= 0 && LifeGacha <= 50)
                    {
                        Instantiate(Life, AttackedPoint.position, Quaternion.identity);
                    }

                    Instantiate(Destroyed, AttackedPoint.position, Quaternion.identity);
                    Instantiate(TanDeleter, AttackedPoint.position, Quaternion.identity);
                }
                // Same as the phase-1 break, but it hands over to phase 3.
                if (_2PhaseHP <= 0.0f && !_2Phase)
                {
                    _1Phase = true;
                    _2Phase = true;
                    _3Phase = false;
                    isHitTime = false;
                    _2PhaseHP = 0;
                    BossesAttack_Common.Number = 1;
                    BossesAttack_Common.FireTime = 0.0f;
                    
                    LifeGacha = Random.Range(0, 100);
                    if(LifeGacha >= 0 && LifeGacha <= 50)
                    {
                        Instantiate(Life, AttackedPoint.position, Quaternion.identity);
                    }

                    Instantiate(Destroyed, AttackedPoint.position, Quaternion.identity);
                    Instantiate(TanDeleter, AttackedPoint.position, Quaternion.identity);
                }
                // Final break for stages 3 to 5. Each stage spawns its own unlock item, and stage
                // 3 also clears Achieve1ClearOnly.
                if (_3PhaseHP <= 0.0f && !_3Phase)
                {
                    _1Phase = true;
                    _2Phase = true;
                    _3Phase = true;
                    isHitTime = false;
                    _3PhaseHP = 0;
                    BossesAttack_Common.Number = 1;
                    BossesAttack_Common.FireTime = 0.0f;

                    Instantiate(Destroyed, AttackedPoint.position, Quaternion.identity);
                    Instantiate(TanDeleter, AttackedPoint.position, Quaternion.identity);

                    if(BossAppearStage == 3)
                    {
                        Instantiate(BossImage3_OpenItem, AttackedPoint.position, Quaternion.identity);
                        Achieve1ClearOnly = false;
                    }
                    if(BossAppearStage == 4)
                    {
                        Instantiate(BossImage4_OpenItem, AttackedPoint.position, Quaternion.identity);
                    }
                    if(BossAppearStage == 5)
                    {
                        Instantiate(BossImage5_OpenItem, AttackedPoint.position, Quaternion.identity);
                    }
                }
            }
            //6,7
            if(BossAppearStage == 6 || BossAppearStage == 7)
            {
                // Four-phase layout. Each of the first three breaks spawns two Life items with no
                // roll.
                if (_1PhaseHP <= 0.0f && !_1Phase)
                {
                    _1Phase = true;
                    _2Phase = false;
                    _3Phase = true;
                    _4Phase = true;
                    isHitTime = false;
                    _1PhaseHP = 0;
                    BossesAttack_Common.Number = 1;
                    BossesAttack_Common.FireTime = 0.0f;

                    Instantiate(Life, AttackedPoint.position, Quaternion.identity);
                    Instantiate(Life, AttackedPoint.position, Quaternion.identity);
                    Instantiate(Destroyed, AttackedPoint.position, Quaternion.identity);
                    Instantiate(TanDeleter, AttackedPoint.position, Quaternion.identity);
                }
                if (_2PhaseHP <= 0.0f && !_2Phase)
                {
                    _1Phase = true;
                    _2Phase = true;
                    _3Phase = false;
                    _4Phase = true;
                    isHitTime = false;
                    _2PhaseHP = 0;
                    BossesAttack_Common.Number = 1;
                    BossesAttack_Common.FireTime = 0.0f;

                    Instantiate(Life, AttackedPoint.position, Quaternion.identity);
                    Instantiate(Life, AttackedPoint.position, Quaternion.identity);
                    Instantiate(Destroyed, AttackedPoint.position, Quaternion.identity);
                    Instantiate(TanDeleter, AttackedPoint.position, Quaternion.identity);
                }
                if (_3PhaseHP <= 0.0f && !_3Phase)
                {
                    _1Phase = true;
                    _2Phase = true;
                    _3Phase = true;
                    _4Phase = false;
                    isHitTime = false;
                    _3PhaseHP = 0;
                    BossesAttack_Common.Number = 1;
                    BossesAttack_Common.FireTime = 0.0f;

                    Instantiate(Life, AttackedPoint.position, Quaternion.identity);
                    Instantiate(Life, AttackedPoint.position, Quaternion.identity);
                    Instantiate(Destroyed, AttackedPoint.position, Quaternion.identity);
                    Instantiate(TanDeleter, AttackedPoint.position, Quaternion.identity);
                }
                // Final break for stages 6 and 7: all phases are finished and the stage's unlock
                // item is spawned.
                if (_4PhaseHP <= 0.0f && !_4Phase)
                {
                    _1Phase = true;
                    _2Phase = true;
                    _3Phase = true;
                    _4Phase = true;
                    isHitTime = false;
                    _4PhaseHP = 0;
                    BossesAttack_Common.Number = 1;
                    BossesAttack_Common.FireTime = 0.0f;

                    Instantiate(Destroyed, AttackedPoint.position, Quaternion.identity);
                    Instantiate(TanDeleter, AttackedPoint.position, Quaternion.identity);

                    if(BossAppearStage == 6)
                    {
                        Instantiate(BossImage6_OpenItem, AttackedPoint.position, Quaternion.identity);
                    }
                    if(BossAppearStage == 7)
                    {
                        Instantiate(BossImage7_OpenItem, AttackedPoint.position, Quaternion.identity);
                    }
                }
            }
            //8
            if(BossAppearStage == 8)
            {
                // Stage 8 does not set _1Phase here, so this branch repeats every frame until the
                // wait block below sets it. Each pass keeps the boss invulnerable, overriding the
                // expiry of the invisibility timer earlier in this Update, and holds the attack
                // counters at their reset values.
                if (_1PhaseHP <= 0.0f && !_1Phase)
                {
                    OnlyStage8Phase2AppearTime -= Time.deltaTime;
                    _1PhaseHP = 0;
                    isHitTime = false;
                    isLive = false;
                    BossesAttack_Common.Number = 1;
                    BossesAttack_Common.FireTime = 0.0f;
                }
                // Once the appear time runs out it is held at 0, so this block then runs every
                // frame for the rest of the fight.
                if (OnlyStage8Phase2AppearTime <= 0.0f)
                {
                    OnlyStage8Phase2AppearTime = 0.0f;
                    OnlyStage8Phase2WaitTime -= Time.deltaTime;

                    // During the wait, phase 2 becomes current but stays invulnerable. With
                    // default values, 10 + 4 = 14 seconds pass from phase 1 emptying to phase 2
                    // taking damage.
                    if (OnlyStage8Phase2WaitTime > 0.0f)
                    {
                        _1Phase = true;
                        _2Phase = false;
                        isHitTime = false;
                        isLive = false;
                    }
                    // This runs every later frame. It also re-enables hits on the frame after
                    // phase 2 breaks, but by then every phase flag is true, so nothing is damaged.
                    if (OnlyStage8Phase2WaitTime <= 0.0f)
                    {
                        OnlyStage8Phase2WaitTime = 0.0f;
                        isHitTime = true;
                        isLive = true;
                        OnlyStage8TagChange = false;
                    }
                }

                // Final break for stage 8. It clears AllClearOnOff and spawns the unlock item, and
                // it does not spawn Destroyed or TanDeleter or reset the attack counters.
                if (_2PhaseHP <= 0.0f && !_2Phase)
                {
                    _1Phase = true;
                    _2Phase = true;
                    isHitTime = false;
                    AllClearOnOff = false;
                    _2PhaseHP = 0;

                    if(BossAppearStage == 8)
                    {
                        Instantiate(BossImage8_OpenItem, AttackedPoint.position, Quaternion.identity);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Must be run with StartCoroutine. It spawns the change effect, sets Change false after a
    /// zero-second wait, and 0.4 seconds later sets the animator's Change bool.
    /// </summary>
    IEnumerator BossChange()
    {    //IEnumeratorを使った関数には必ずreturnしなければならない
        Instantiate(ChangeEffect, ChangePoint.position, Quaternion.identity);
        yield return new WaitForSeconds(0.0f);
        Change = false;
        yield return new WaitForSeconds(0.4f);
        _animator.SetBool("Change", true);
    }

    /// <summary>
    /// Unity calls this for each overlapping collider on every physics step, so two bomb colliders
    /// drain the timer twice as fast. The timer is not reset when contact ends, so any remainder
    /// carries into the next contact. Unlike OnTriggerEnter2D, this does not check the pause flags
    /// or the boss tag.
    /// </summary>
    void OnTriggerStay2D(Collider2D collision)
    {
        if (collision.CompareTag("BombContinuingDamage") && isHitTime && isLive)
        {
            DealingTime_CDOnly -= Time.deltaTime;
            if (DealingTime_CDOnly <= 0.0f)
            {
                // Damages only the current phase, the one whose flag is false.
                if (!_1Phase) { _1PhaseHP -= Damage.B1_CD; }
                if (!_2Phase) { _2PhaseHP -= Damage.B1_CD; }
                if (!_3Phase) { _3PhaseHP -= Damage.B1_CD; }
                if (!_4Phase) { _4PhaseHP -= Damage.B1_CD; }
                DealingTime_CDOnly = 0.5f;
                //ボス被弾エフェクトのインスタンス化（ボスの位置じゃないとおかしくなるので、ボス対象に計算をやり直す。）
                EnemyDamagedPool.instance.GetDamage(AttackedPoint.position, Quaternion.identity);
            }
        }
    }

    /// <summary>
    /// Applies one hit of damage per projectile entering the boss's trigger. It is skipped while
    /// paused and during the player-life state.
    /// </summary>
    void OnTriggerEnter2D(Collider2D collision)
    {
        if (!Pause.Switch && !Player_Life_State.Switch)
        {
            // Awake turns on the current stage's main attack, so for stages 1 to 8 this passes
            // unless other code clears all eight flags.
            if (BossesAttack_Common._1BossMainAttackState ||
            BossesAttack_Common._2BossMainAttackState ||
            BossesAttack_Common._3BossMainAttackState ||
            BossesAttack_Common._4BossMainAttackState ||
            BossesAttack_Common._5BossMainAttackState ||
            BossesAttack_Common._6BossMainAttackState ||
            BossesAttack_Common._7BossMainAttackState ||
            BossesAttack_Common._8BossMainAttackState)
            {
                // The tag is set by Update only once dialogue allows it, and isHitTime and isLive
                // are false during phase transitions.
                if (isHitTime && isLive && gameObject.tag == "Enemy(Boss)")
                {
                    // Each projectile tag maps to its own Damage value. A collider has one tag, so
                    // at most one of these blocks applies per call, and only the current phase's
                    // pool is reduced.
                    if (collision.CompareTag("Player Missile"))
                    {
                        if (!_1Phase) { _1PhaseHP -= Damage.M1; }
                        if (!_2Phase) { _2PhaseHP -= Damage.M1; }
                        if (!_3Phase) { _3PhaseHP -= Damage.M1; }
                        if (!_4Phase) { _4PhaseHP -= Damage.M1; }
                        //ボス被弾エフェクトのインスタンス化（ボスの位置じゃないとおかしくなるので、ボス対象に計算をやり直す。）
                        EnemyDamagedPool.instance.GetDamage(AttackedPoint.position, Quaternion.identity);
                    }
                    if (collision.CompareTag("Player Sub Missile"))
                    {
                        if (!_1Phase) { _1PhaseHP -= Damage.S1; }
                        if (!_2Phase) { _2PhaseHP -= Damage.S1; }
                        if (!_3Phase) { _3PhaseHP -= Damage.S1; }
                        if (!_4Phase) { _4PhaseHP -= Damage.S1; }
                        //ボス被弾エフェクトのインスタンス化（ボスの位置じゃないとおかしくなるので、ボス対象に計算をやり直す。）
                        EnemyDamagedPool.instance.GetDamage(AttackedPoint.position, Quaternion.identity);
                    }
                    if (collision.CompareTag("Player Sub Missile2"))
                    {
                        if (!_1Phase) { _1PhaseHP -= Damage.S2; }
                        if (!_2Phase) { _2PhaseHP -= Damage.S2; }
                        if (!_3Phase) { _3PhaseHP -= Damage.S2; }
                        if (!_4Phase) { _4PhaseHP -= Damage.S2; }
                        //ボス被弾エフェクトのインスタンス化（ボスの位置じゃないとおかしくなるので、ボス対象に計算をやり直す。）
                        EnemyDamagedPool.instance.GetDamage(AttackedPoint.position, Quaternion.identity);
                    }
                    if (collision.CompareTag("Player Sub Missile3"))
                    {
                        if (!_1Phase) { _1PhaseHP -= Damage.S3; }
                        if (!_2Phase) { _2PhaseHP -= Damage.S3; }
                        if (!_3Phase) { _3PhaseHP -= Damage.S3; }
                        if (!_4Phase) { _4PhaseHP -= Damage.S3; }
                        //ボス被弾エフェクトのインスタンス化（ボスの位置じゃないとおかしくなるので、ボス対象に計算をやり直す。）
                        EnemyDamagedPool.instance.GetDamage(AttackedPoint.position, Quaternion.identity);
                    }
                    if (collision.CompareTag("Bomb Effect"))
                    {
                        if (!_1Phase) { _1PhaseHP -= Damage.B1_2; }
                        if (!_2Phase) { _2PhaseHP -= Damage.B1_2; }
                        if (!_3Phase) { _3PhaseHP -= Damage.B1_2; }
                        if (!_4Phase) { _4PhaseHP -= Damage.B1_2; }
                        //ボス被弾エフェクトのインスタンス化（ボスの位置じゃないとおかしくなるので、ボス対象に計算をやり直す。）
                        EnemyDamagedPool.instance.GetDamage(AttackedPoint.position, Quaternion.identity);
                    }
                    if (collision.CompareTag("Charge Shot1_Sword"))
                    {
                        if (!_1Phase) { _1PhaseHP -= Damage.Sp1; }
                        if (!_2Phase) { _2PhaseHP -= Damage.Sp1; }
                        if (!_3Phase) { _3PhaseHP -= Damage.Sp1; }
                        if (!_4Phase) { _4PhaseHP -= Damage.Sp1; }
                        //ボス被弾エフェクトのインスタンス化（ボスの位置じゃないとおかしくなるので、ボス対象に計算をやり直す。）
                        EnemyDamagedPool.instance.GetDamage(AttackedPoint.position, Quaternion.identity);
                    }
                    if (collision.CompareTag("Charge Shot2_Summoned"))
                    {
                        if (!_1Phase) { _1PhaseHP -= Damage.Sp2; }
                        if (!_2Phase) { _2PhaseHP -= Damage.Sp2; }
                        if (!_3Phase) { _3PhaseHP -= Damage.Sp2; }
                        if (!_4Phase) { _4PhaseHP -= Damage.Sp2; }
                        //ボス被弾エフェクトのインスタンス化（ボスの位置じゃないとおかしくなるので、ボス対象に計算をやり直す。）
                        EnemyDamagedPool.instance.GetDamage(AttackedPoint.position, Quaternion.identity);
                    }
                    if (collision.CompareTag("Charge Shot3_Explosion"))
                    {
                        if (!_1Phase) { _1PhaseHP -= Damage.Sp3; }
                        if (!_2Phase) { _2PhaseHP -= Damage.Sp3; }
                        if (!_3Phase) { _3PhaseHP -= Damage.Sp3; }
                        if (!_4Phase) { _4PhaseHP -= Damage.Sp3; }
                        //ボス被弾エフェクトのインスタンス化（ボスの位置じゃないとおかしくなるので、ボス対象に計算をやり直す。）
                        EnemyDamagedPool.instance.GetDamage(AttackedPoint.position, Quaternion.identity);
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Must be run with StartCoroutine. After 2 seconds it plays the clear sound at the object's
    /// localPosition and adds BossClearScore.AllAddScore to each difficulty whose Icon3 flag is
    /// false. If more than one of those flags is false, each of those difficulties receives the
    /// bonus.
    /// </summary>
    public IEnumerator BossClearAddScore()
    {
        yield return new WaitForSeconds(2.0f);
        Instantiate(ClearSound, transform.localPosition, Quaternion.identity);

        if(!Icon3.Convert21)
        {
            Player_Score_State_Easy.Score2 += BossClearScore.AllAddScore;
        }
        if(!Icon3.Convert22)
        {
            Player_Score_State_Normal.Score2 += BossClearScore.AllAddScore;
        }
        if(!Icon3.Convert23)
        {
            Player_Score_State_Hard.Score2 += BossClearScore.AllAddScore;
        }
    }
}
