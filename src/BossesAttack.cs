/*
 * Runs the attack loop for whichever of eight bosses this component is set to, once per frame from
 * Update. Each boss's part is gated by that boss's static main-attack flag and by the hit-time,
 * health and phase flags read from BossesBody. For each boss the code first drifts the body toward
 * a random point inside a fixed screen box, then advances a step machine: Number picks the attack
 * step, FireState splits the step into a run and a cooldown, FireTime times the run and
 * FireStateTime times the cooldown. While a step runs it sets Animator bools and republishes its
 * timing window through static fields, so every instance shares one attack timeline. Start must
 * run first to load the movement box and reset part of the shared statics. Boss five's third phase
 * replaces the step machine with a timed appear, vanish and return cycle that spawns a sound
 * object.
 */
using UnityEngine;

/// <summary>
/// Each instance keeps its own movement and cooldown state. The step index, run flag, run timer and
/// window times are static, so two live instances of this component advance and reset the same
/// attack timeline, and values left by one fight remain until something writes them again.
/// </summary>
public class BossesAttack : MonoBehaviour
{
    /// <summary>
    /// BossNumber selects which of the eight boss blocks in Update runs. A value outside 1 to 8
    /// matches no block, so only the two shared statements at the top of Update still act for that
    /// instance.
    /// </summary>
    public int BossNumber = 1;                                                  //초기값을 1번 보스로 설정
    /// <summary>
    /// Start overwrites this with GetComponent, so any reference assigned in the Inspector is
    /// replaced by the Animator on this same GameObject. Every SetBool call in Update assumes that
    /// Animator exists and has bool parameters with the names used for this boss.
    /// </summary>
    public Animator _animator;
    /// <summary>
    /// Chooses between boss five's two forms. 1 and 2 use different step orders in the first two
    /// phases and a different arrival point in the teleport phase; any other value leaves boss five
    /// with only its drift and its reset branches.
    /// </summary>
    public int _5BossNumber;
    /// <summary>
    /// Static copy of _5BossNumber, rewritten every frame at the top of Update. With more than one
    /// instance, the value written by the last instance updated in that frame is the one that
    /// remains.
    /// </summary>
    public static int _5BossRealNumber;
    /// <summary>
    /// Counts arrivals in boss five's teleport cycle. The arrival sound is spawned only when the
    /// count exceeds 1, so starting from the default 0 the first arrival is silent and every later
    /// arrival spawns it.
    /// </summary>
    public int SoundLimit;
    /// <summary>
    /// In the teleport cycle, true means the boss is visible and the vanish is armed, and false
    /// means it is hidden while _5BossTeleportTime counts down. The vanish sound is spawned on the
    /// frame this turns false.
    /// </summary>
    public bool _5BossTeleportOnOff = true;
    /// <summary>
    /// Limits the arrival sound to one spawn per visible stretch: it is cleared right after the
    /// arrival branch uses it and set again on every hidden frame, so the next return can spawn it.
    /// </summary>
    public bool _5BossTeleportSoundOnOff = true;
    /// <summary>
    /// Static, so every boss-five instance shares one countdown. In the first form it only starts
    /// once FireTime passes 3, so with the default value the boss vanishes about 6 seconds into
    /// each cycle.
    /// </summary>
    public static float _5BossUnTeleportTime = 3f;                             //보스5 텔레포트를 하고 몇초후에 다시 등장할지 텀 지정
    /// <summary>
    /// With the defaults, the first form stays hidden for 9 seconds after vanishing, so one full
    /// cycle lasts about 3 + 3 + 9 = 15 seconds before FireTime returns to 0.
    /// </summary>
    public static float _5BossTeleportTime = 9f;                               //보스5 텔레포트 시간 작용
    /// <summary>
    /// Instantiated at Point's position with this boss's rotation, once on each arrival after the
    /// first and once on each vanish.
    /// </summary>
    public GameObject _5BossTeleportSound;
    /// <summary>
    /// Picks which part of boss eight this instance drives. 1 runs the first-phase steps and is
    /// gated by _1PhaseHP. 2 runs the second-phase steps and the destroyed animation, and gets the
    /// shorter first cooldown set in Start.
    /// </summary>
    public int _8BossNumber;

    /// <summary>
    /// Held at 0 while isHitTime is false, zeroed by the reset branches and set to 0 when a
    /// cooldown ends. During a run it grows by Time.deltaTime each frame and is compared with
    /// FireEndTime or AnimationEndTime to end the step.
    /// </summary>
    public static float FireTime;                                               //보스의 공격 시간 초 입니다.
    /// <summary>
    /// Every step in this class writes 0 here except the second step of boss two's second phase,
    /// which writes 1. The reset branches also write 0.
    /// </summary>
    public static float FireStartTime;                                          //공격 시작 시간 초 입니다.
    /// <summary>
    /// Rewritten on every frame a step runs, so it always describes the current step. A step that
    /// never writes it keeps the 0 left by the cooldown reset in blocks that have one, since that
    /// reset runs earlier in the frame in which the step begins.
    /// </summary>
    public static float FireAbleTime;                                           //공격 시작 된 순간부터 데미지를 줄 수 있는 시간입니다.
    /// <summary>
    /// Ends the run in steps that test it. In steps that also set AnimationEndTime, the run ends on
    /// AnimationEndTime instead and this value is only published.
    /// </summary>
    public static float FireEndTime;                                            //공격이 끝나는 시간 초 입니다.
    /// <summary>
    /// When a step tests this, the run ends once FireTime reaches it, whatever FireEndTime says. No
    /// reset branch clears it, so it keeps the last value a step wrote until another step writes a
    /// new one.
    /// </summary>
    public static float AnimationEndTime;                                       //어떠한 애니메이션의 시간을 입력해둡니다.

    /// <summary>
    /// Each of these static flags gates the block in Update for the matching BossNumber. This class
    /// only reads them, so while a flag is false its boss's movement, steps and reset branches all
    /// stand still. Only the FireTime zeroing at the top of Update still applies.
    /// </summary>
    public static bool _1BossMainAttackState = false;                           //1보스 예외 설정

    public static bool _2BossMainAttackState = false;                           //2보스 예외 설정

    public static bool _3BossMainAttackState = false;                           //3보스 예외 설정

    public static bool _4BossMainAttackState = false;                           //4보스 예외 설정

    public static bool _5BossMainAttackState = false;                           //5보스 예외 설정

    public static bool _6BossMainAttackState = false;                           //6보스 예외 설정

    public static bool _7BossMainAttackState = false;                           //7보스 예외 설정

    public static bool _8BossMainAttackState = false;                           //8보스 예외 설정

    /// <summary>
    /// Spawn point for boss five's teleport-sound clones. Its position is read at the moment of
    /// each spawn, so moving this transform moves where the next sound appears.
    /// </summary>
    public Transform Point;
    public Transform Point2;

    public int FireCount;
    public int FireCount2;
    public int RandomMin;
    public int RandomMax;
    /// <summary>
    /// Static step index shared by all instances. Start and most bosses' out-of-hit-time resets set
    /// it to 1. Each step moves it to its successor when the cooldown ends, and the last step of a
    /// phase wraps back to 1.
    /// </summary>
    public static int Number;                                                     //라이프 사이클

    /// <summary>
    /// True while a step's run is in progress and false during its cooldown. Start does not reset
    /// it, so it keeps whatever value the previous use of the class left behind until a cooldown
    /// ends and sets it true.
    /// </summary>
    public static bool FireState = true;                                          //공격 타임의 온오프
    /// <summary>
    /// Per-instance cooldown countdown, decremented only while FireState is false. The value
    /// reloaded when it reaches zero becomes the cooldown after the next step. The first cooldown
    /// of a fight therefore uses this initial value: 3 unless changed in the Inspector, or 0.5 for
    /// boss eight's second part.
    /// </summary>
    public float FireStateTime = 3f;                                              //공격과 공격사이의 시간 초 입니다.
    public static float FireTime2 = 3f;                                           //이펙트 제거용 보스 공격 시간
    public static float SelectWaiting = 3f;

    public float XEndPoint=1200f;                                                 //보스가 움직일 X지점의 끝지점 입니다.
    public float YEndPoint=500f;                                                 //보스가 움직일 Y지점의 끝지점 입니다.
    private Vector3 vector;                                                     //보스의 현재 좌표 값입니다.
    /// <summary>
    /// Xvector and Yvector mirror the boss position read at the start of each frame's drift, before
    /// the lerp moves it. Update only writes them.
    /// </summary>
    public float Xvector;
    public float Yvector;
    private Vector3 ReturningPoint;
    private Vector3 EndPoint;
    /// <summary>
    /// When true, the next drift step draws a fresh random target and clears this flag. It becomes
    /// true again only when MovingTime runs out.
    /// </summary>
    public bool Moving = true;
    /// <summary>
    /// Fraction of the remaining distance covered in each frame by Vector3.Lerp. With 0.15, a boss
    /// 400 units from its target moves 60 units on the first frame, then 51, then about 43. The
    /// approach slows as it closes in and depends on frame rate. Boss eight uses half this
    /// fraction.
    /// </summary>
    public float MovingSpeed=0.15f;
    /// <summary>
    /// Seconds a target is kept before a new one is drawn. The first target uses this initial 5;
    /// after that boss one reloads 5 and all other bosses reload 4.
    /// </summary>
    public float MovingTime = 5f;
    /// <summary>
    /// Scene transform placed on the current target every frame; the boss then lerps toward its
    /// position. It must be assigned, because every drift step writes its position.
    /// </summary>
    public Transform MovingPoint;
    /// <summary>
    /// The X and Y bounds are overwritten in Start according to BossNumber, so Inspector values for
    /// them are not kept. XPoint and YPoint hold the target last drawn from these ranges.
    /// </summary>
    public float MinYPoint;
    public float MaxYPoint;
    public float YPoint;
    public float MinXPoint;
    public float MaxXPoint;
    public float XPoint;

    // Start is called before the first frame update
    void Start()
    {
        _animator = GetComponent<Animator>();                                    //애니메이터를 불러옵니다.
        RandomMin = 1;
        RandomMax = 2;
        // Static fields keep their values across scene loads, so Start puts Number back on the
        // first step and restores boss five's timers. FireState, FireTime and the window times are
        // not reset here.
        Number = 1;
        // Restores boss five's shared linger and hidden times to 3 and 9 seconds, in case a
        // previous fight stopped them mid-countdown.
        _5BossUnTeleportTime = 3f;
        _5BossTeleportTime = 9f;


        // Bosses one to seven drift inside x 1000 to 1600 and y 300 to 600. The two conditions are
        // complementary, so exactly one box is loaded for any BossNumber.
        if (BossNumber != 8)
        {
            MinXPoint = 1000f;
            MaxXPoint = 1600f;
            MinYPoint = 300f;
            MaxYPoint = 600f;
        }
        if (BossNumber == 8)
        {
            // Boss eight gets a box further left and much lower: x 800 to 1300, y 100 to 150, only
            // 50 units tall.
            MinXPoint = 800f;
            MaxXPoint = 1300f;
            MinYPoint = 100f;
            MaxYPoint = 150f;
            // Only the second part of boss eight shortens its first cooldown, to half a second.
            // Every later cooldown is reloaded by the steps themselves.
            if (_8BossNumber == 2)
            {
                FireStateTime = 0.5f;
            }
        }

    }

    // Update is called once per frame
    void Update()
    {
        // Applies to every instance whatever its BossNumber or gate: outside hit time the shared
        // run timer is held at 0 every frame, so no run can count toward its end time.
        if(BossesBody.isHitTime==false)
        {
            FireTime = 0f;
        }
        // Published every frame, before any boss block runs, so other code reading the static sees
        // this frame's form.
        _5BossRealNumber=_5BossNumber;

        //1번째 보스 패턴 알고리즘
        if (BossNumber == 1&&_1BossMainAttackState)
        {            
            //보스의 체력이 0이하인경우 일때 애니메이션 초기화
            if (BossesBody.NowHP <= 0)
            {
                // Death clears both attack bools and the window times but leaves Number, FireState
                // and FireStateTime unchanged. The step index goes back to 1 only through the
                // out-of-hit-time branch below.
                _animator.SetBool("BubbleJumping", false);
                _animator.SetBool("TwoArmUpping", false);
                FireTime = 0f;
                FireStartTime = 0f;
                FireAbleTime = 0f;
                FireEndTime = 0f;
            }
            //
            if(BossesBody.NowHP>=1)
            {   
                //n초가 지난후 공격패턴 초기화
                if(BossesBody.isHitTime==false)
                {
                    // Outside hit time this branch clears the animation and windows and sets
                    // Number to 1 every frame, so the next hit time starts from the first step.
                    // FireState and FireStateTime are not touched and FireStateTime only counts
                    // down during hit time, so an interrupted cooldown resumes where it stopped.
                    _animator.SetBool("BubbleJumping", false);
                    _animator.SetBool("TwoArmUpping", false);
                    FireTime = 0f;
                    FireStartTime = 0f;
                    FireAbleTime = 0f;
                    FireEndTime = 0f;
                    Number = 1;
                }
                // Inside hit time every frame runs two independent parts in order: the drift
                // toward a random target, then the attack step for each phase whose flag is false.
                if(BossesBody.isHitTime==true)
                {   
                    //현재 좌표를 받습니다.
                    vector = transform.position;
                    // The position read here is also the start point of the lerp below, so the
                    // move is always relative to where the boss is now, not to where the current
                    // target was drawn.
                    Xvector = vector.x;
                    Yvector = vector.y;
                    transform.position = vector;
                    //n초마다 보스가 움직입니다.
                    if(Moving==true)
                    {
                        // A target is drawn only when the previous one has expired. For boss one,
                        // Start limits it to x 1000 to 1600 and y 300 to 600, and z is always 0.
                        XPoint = Random.Range(MinXPoint, MaxXPoint);
                        YPoint = Random.Range(MinYPoint, MaxYPoint);
                        Moving = false;
                    }
                    // This branch also runs in the frame in which the target was drawn, so the
                    // first lerp step and the first MovingTime decrement happen immediately.
                    if (Moving==false)
                    {
                        MovingTime -= Time.deltaTime;
                        MovingPoint.position = new Vector3(XPoint, YPoint, 0);
                        // Each frame closes 15 percent of the remaining gap. From x 1000 toward
                        // 1400 that gives 1060, then 1111, then about 1154, so the boss slows as
                        // it nears the target and has no fixed arrival time.
                        transform.position = Vector3.Lerp(vector, MovingPoint.position, MovingSpeed);
                        if (MovingTime <= 0)
                        {
                            // Boss one keeps each target for 5 seconds; the other bosses reload 4.
                            // When this expires the next frame draws a new target, even if the old
                            // one was not reached.
                            MovingTime = 5;
                            Moving = true;
                        }
                    }
                    //n초가 지난후 보스의 각 페이즈 별로 알맞는 패턴의 기본 알고리즘
                    if(BossesBody._1BossClearOnOff==false)
                    {
                        // Runs while _1Phase is false. The phase blocks that follow are separate
                        // ifs, not else-ifs, and they all read and advance the same Number,
                        // FireState and FireTime.
                        if(BossesBody._1Phase==false)
                        {
                        // During a cooldown this clears both animations and zeroes FireTime and
                        // the windows every frame. With FireEndTime and FireTime both 0, the end
                        // test below stays true and keeps FireState false until FireStateTime runs
                        // out.
                        if(FireState==false)
                        {
                            _animator.SetBool("BubbleJumping", false);
                            _animator.SetBool("TwoArmUpping", false);
                            FireTime = 0f;
                            FireStartTime = 0f;
                            FireAbleTime = 0f;
                            FireEndTime = 0f;
                        }
                        // Step 1 is a 4-second BubbleJumping run whose published damage window
                        // opens at 2 seconds. At 60 frames per second FireTime gains about 0.0167
                        // per frame and reaches 4 after about 240 frames, which ends the run.
                        if (Number == 1)
                        {
                            if (FireState == true)
                            {
                                    // The window values are rewritten on every run frame, so
                                    // readers can rely on them only while FireState is true. The
                                    // cooldown reset above zeroes them.
                                    _animator.SetBool("BubbleJumping", true);
                                    _animator.SetBool("TwoArmUpping", false);
                                    FireTime += Time.deltaTime;
                                    FireStartTime = 0f;
                                    FireAbleTime = 2f;
                                    FireEndTime = 4f;
                                }
                            // The end test sits outside the FireState check. On the frame the run
                            // ends, the cooldown decrement just below already takes its first
                            // deltaTime.
                            if (FireEndTime <= FireTime)
                            {
                                FireState = false;
                            }
                            if (FireState == false)
                            {
                                FireStateTime -= Time.deltaTime;
                            }
                            // When the cooldown reaches zero the step hands over: FireStateTime is
                            // reloaded, the run restarts from FireTime 0 and Number advances. The
                            // Number == 2 block follows in the same frame, so step 2 starts at
                            // once with its first deltaTime.
                            if (FireStateTime <= 0)
                            {
                                // The 2 seconds reloaded here is the cooldown that will follow
                                // step 2, not step 1. Step 1's own cooldown used whatever
                                // FireStateTime held before: on the first cycle that is the
                                // field's initial 3 seconds.
                                FireStateTime = 2f;
                                FireState = true;
                                FireTime = 0;
                                Number = 2;
                            }
                        }
                        // Step 2 runs TwoArmUpping for 1.5 seconds with the window opening at 0.66
                        // seconds. Its cooldown sends Number back to 1, so the phase alternates 1,
                        // 2, 1, 2.
                        if (Number == 2)
                        {
                            if (FireState == true)
                            {
                                    _animator.SetBool("BubbleJumping", false);
                                    _animator.SetBool("TwoArmUpping", true);
                                    FireTime += Time.deltaTime;
                                    FireStartTime = 0f;
                                    FireAbleTime = 0.66f;
                                    FireEndTime = 1.5f;
                                }
                            if (FireEndTime <= FireTime)
                            {
                                FireState = false;
                            }
                            if (FireState == false)
                            {
                                FireStateTime -= Time.deltaTime;
                            }
                            if (FireStateTime <= 0)
                            {
                                // With these values a steady cycle is a 4-second run, 2-second
                                // cooldown, 1.5-second run and 2-second cooldown: about 9.5
                                // seconds before BubbleJumping starts again.
                                FireStateTime = 2f;
                                FireState = true;
                                FireTime = 0;
                                Number = 1;
                            }
                        }
                    }
                       // Second-phase block for boss one. Its steps, windows and cooldowns repeat
                       // the first phase exactly, so a timing change made in one block has to be
                       // made in the other to keep the phases alike.
                       if(BossesBody._2Phase==false)
                        {
                         if (FireState == false)
                        {
                            _animator.SetBool("BubbleJumping", false);
                            _animator.SetBool("TwoArmUpping", false);
                            FireTime = 0f;
                            FireStartTime = 0f;
                            FireAbleTime = 0f;
                            FireEndTime = 0f;
                        }
                         if (Number == 1)
                        {
                            if (FireState == true)
                            {
                                // Same 4-second BubbleJumping run with the window opening at 2
                                // seconds as in the first phase.
                                _animator.SetBool("BubbleJumping", true);
                                _animator.SetBool("TwoArmUpping", false);
                                FireTime += Time.deltaTime;
                                FireStartTime = 0f;
                                FireAbleTime = 2f;
                                FireEndTime = 4f;
                              }
                            if (FireEndTime <= FireTime)
                            {
                                FireState = false;
                            }
                            if (FireState == false)
                            {
                                FireStateTime -= Time.deltaTime;
                            }
                            if (FireStateTime<= 0)
                            {
                                FireStateTime = 2f;
                                FireState = true;
                                FireTime = 0;
                                Number = 2;
                            }
                        }
                        if (Number == 2)
                        {
                            if (FireState == true)
                            {
                                    // Within a run frame, advancing FireTime before or after
                                    // setting the bools gives the same result, since nothing
                                    // between them reads either.
                                    FireTime += Time.deltaTime;
                                    FireStartTime = 0f;
                                    FireAbleTime = 0.66f;
                                    FireEndTime = 1.5f;
                                    _animator.SetBool("BubbleJumping", false);
                                    _animator.SetBool("TwoArmUpping", true);
                                }

                            if (FireEndTime <= FireTime)
                            {
                                FireState = false;
                            }
                            if (FireState == false)
                            {
                                FireStateTime -= Time.deltaTime;
                            }
                            if (FireStateTime <= 0)
                            {
                                FireStateTime = 2f;
                                FireState = true;
                                FireTime = 0;
                                Number = 1;
                            }
                        }
                    }
                    }
                }
            }
        }
      
    //2번째 보스 패턴 알고리즘
        if (BossNumber == 2 && _2BossMainAttackState)
        {
            //보스의 체력이 0이하인경우 일때 애니메이션 초기화
            if (BossesBody.NowHP <= 0)
            {
                // As for boss one, death clears only bools and window times. Number is reset only
                // by the out-of-hit-time branch below.
                _animator.SetBool("AttackSign", false);
                _animator.SetBool("OpenMouth", false);
                FireTime = 0f;
                FireStartTime = 0f;
                FireAbleTime = 0f;
                FireEndTime = 0f;
            }
            if (BossesBody.NowHP >= 1)
            {
                if (BossesBody.isHitTime == false)
                {
                    // Outside hit time boss two's attack bools and windows are cleared and Number
                    // returns to 1, so the next hit time starts at step 1. An unfinished cooldown
                    // keeps its remaining time.
                    _animator.SetBool("AttackSign", false);
                    _animator.SetBool("OpenMouth", false);
                    FireTime = 0f;
                    FireStartTime = 0f;
                    FireAbleTime = 0f;
                    FireEndTime = 0f;
                    Number = 1;
                }
                if (BossesBody.isHitTime == true)
                {
                    //현재 좌표를 받습니다.
                    vector = transform.position;
                    Xvector = vector.x;
                    Yvector = vector.y;
                    transform.position = vector;
                    //n초마다 보스가 움직입니다.
                    if (Moving == true)
                    {
                        XPoint = Random.Range(MinXPoint, MaxXPoint);
                        YPoint = Random.Range(MinYPoint, MaxYPoint);
                        Moving = false;
                    }
                    if (Moving == false)
                    {
                        MovingTime -= Time.deltaTime;
                        MovingPoint.position = new Vector3(XPoint, YPoint, 0);
                        transform.position = Vector3.Lerp(vector, MovingPoint.position, MovingSpeed);
                        if (MovingTime <= 0)
                        {
                            // Bosses two to seven keep each drift target for 4 seconds, one second
                            // less than boss one.
                            MovingTime = 4;
                            Moving = true;
                        }
                    }
                    if (BossesBody._2BossClearOnOff == false)
                    {
                        // Boss two, first phase: a 3.5-second TwoHands run with no window offset,
                        // then a 1-second step with TwoHands lowered. Cooldowns reload to 1.5
                        // seconds.
                        if (BossesBody._1Phase == false)
                        {
                            if (FireState == false)
                            {
                                _animator.SetBool("TwoHands", false);
                                FireTime = 0f;
                                FireStartTime = 0f;
                                FireAbleTime = 0f;
                                FireEndTime = 0f;
                            }
                            if (Number == 1)
                            {
                                if (FireState == true)
                                {
                                    // TwoHands is raised on every frame of the run, and the
                                    // cooldown reset above lowers it, so the flag follows the run
                                    // rather than a single trigger.
                                    _animator.SetBool("TwoHands", true);
                                    FireStartTime = 0f;
                                    FireAbleTime = 0f;
                                    FireEndTime = 3.5f;
                                    FireTime += Time.deltaTime;
                                }
                                if (FireEndTime <= FireTime)
                                {
                                    FireState = false;
                                }
                                if (FireState == false)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }
                                if (FireStateTime <= 0)
                                {
                                    // The 1.5 seconds reloaded here is the cooldown after step 2.
                                    // Step 1's first cooldown uses the previous FireStateTime.
                                    FireStateTime = 1.5f;
                                    FireState = true;
                                    FireTime = 0;
                                    Number = 2;
                                }
                            }
                            // Step 2 keeps TwoHands down through its 1-second run and the
                            // following 1.5-second cooldown, 2.5 seconds in all, before step 1
                            // raises it again.
                            if (Number == 2)
                            {
                                if (FireState == true)
                                {
                                    _animator.SetBool("TwoHands", false);
                                    FireStartTime = 0f;
                                    FireAbleTime = 0f;
                                    FireEndTime = 1f;
                                    FireTime += Time.deltaTime;
                                }
                                if (FireEndTime <= FireTime)
                                {
                                    FireState = false;
                                }
                                if (FireState == false)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 1.5f;
                                    FireState = true;
                                    FireTime = 0;
                                    Number = 1;
                                }
                            }
                        }
                        // Boss two, second phase: both steps keep TwoHands down and only publish
                        // timing. Step 1 opens its window at 2 seconds and ends at 3. Step 2
                        // starts at 1, opens at 2 and ends at 3. Cooldowns reload to 2 seconds.
                        if (BossesBody._2Phase == false)
                        {
                            if (FireState == false)
                            {
                                _animator.SetBool("TwoHands", false);
                                FireTime = 0f;
                                FireStartTime = 0f;
                                FireAbleTime = 0f;
                                FireEndTime = 0f;
                            }
                            if (Number == 1)
                            {
                                if (FireState == true)
                                {
                                   
                                    _animator.SetBool("TwoHands", false);
                                    FireStartTime = 0f;
                                    FireAbleTime = 2f;
                                    FireEndTime = 3f;
                                    FireTime += Time.deltaTime;
                                }
                                if (FireEndTime <= FireTime)
                                {
                                    FireState = false;
                                }
                                if (FireState == false)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 2f;
                                    FireState = true;
                                    FireTime = 0;
                                    Number = 2;
                                }
                            }
                            if (Number == 2)
                            {
                                if (FireState == true)
                                {
                                    _animator.SetBool("TwoHands", false);
                                    // The only step in this class that publishes a nonzero
                                    // FireStartTime.
                                    FireStartTime = 1f;
                                    FireAbleTime = 2f;
                                    FireEndTime = 3f;
                                    FireTime += Time.deltaTime;
                                }
                                if (FireEndTime <= FireTime)
                                {
                                    FireState = false;
                                }
                                if (FireState == false)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 2f;
                                    FireState = true;
                                    FireTime = 0;
                                    Number = 1;
                                }
                            }
                        }
                    }
                }
            }
        }
        //3번째 보스 패턴 알고리즘
        if (BossNumber == 3 && _3BossMainAttackState)
        {
            //보스의 체력이 0이하인경우 일때 애니메이션 초기화
            if (BossesBody.NowHP <= 0)
            {
                // Death clears boss three's three named bools and the window times, leaving the
                // step index to the out-of-hit-time branch.
                _animator.SetBool("JumpAndSweep", false);
                _animator.SetBool("SwordAttackSign", false);
                _animator.SetBool("KickAndSweep", false);
                FireTime = 0f;
                FireStartTime = 0f;
                FireAbleTime = 0f;
                FireEndTime = 0f;
            }
            if (BossesBody.NowHP >= 1)
            {
                if (BossesBody.isHitTime == false)
                {
                    // Outside hit time, boss three's bools and windows are cleared and Number
                    // returns to 1 on every frame.
                    _animator.SetBool("JumpAndSweep", false);
                    _animator.SetBool("SwordAttackSign", false);
                    _animator.SetBool("KickAndSweep", false);
                    FireTime = 0f;
                    FireStartTime = 0f;
                    FireAbleTime = 0f;
                    FireEndTime = 0f;
                    Number = 1;
                }
                if (BossesBody.isHitTime == true)
                {
                    //현재 좌표를 받습니다.
                    vector = transform.position;
                    Xvector = vector.x;
                    Yvector = vector.y;
                    transform.position = vector;
                    //n초마다 보스가 움직입니다.
                    if (Moving == true)
                    {
                        XPoint = Random.Range(MinXPoint, MaxXPoint);
                        YPoint = Random.Range(MinYPoint, MaxYPoint);
                        Moving = false;
                    }
                    if (Moving == false)
                    {
                        MovingTime -= Time.deltaTime;
                        MovingPoint.position = new Vector3(XPoint, YPoint, 0);
                        transform.position = Vector3.Lerp(vector, MovingPoint.position, MovingSpeed);
                        if (MovingTime <= 0)
                        {
                            MovingTime = 4;
                            Moving = true;
                        }
                    }
                    if (BossesBody._3BossClearOnOff == false)
                    {
                        // Boss three, first phase: OneHand for 3 seconds, then a 1-second step
                        // with both hands down. Both runs end on AnimationEndTime, equal here to
                        // FireEndTime, and cooldowns reload to 1.5 seconds.
                        if (BossesBody._1Phase == false)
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
                            if (Number == 1)
                            {
                                if (FireState == true)
                                {
                                    _animator.SetBool("OneHand", true);
                                    _animator.SetBool("TwoHands", false);
                                    FireTime += Time.deltaTime;
                                    FireStartTime = 0f;
                                    FireAbleTime = 0f;
                                    FireEndTime = 3f;
                                    AnimationEndTime = 3f;
                                }
                                // FireTime is zeroed during the cooldown but AnimationEndTime is
                                // not, so this test is false until the next run has built up 3
                                // seconds again.
                                if (AnimationEndTime <= FireTime)
                                {
                                    FireState = false;
                                }
                                if (FireState == false)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 1.5f;
                                    FireState = true;
                                    FireTime = 0;
                                    Number = 2;
                                }
                            }
                            if (Number == 2)
                            {
                                if (FireState == true)
                                {
                                    _animator.SetBool("OneHand", false);
                                    _animator.SetBool("TwoHands", false);
                                    FireTime += Time.deltaTime;
                                    FireStartTime = 0f;
                                    FireAbleTime = 0f;
                                    FireEndTime = 1f;
                                    // The 1-second AnimationEndTime written here stays in place
                                    // after this phase moves on. A later step that tests
                                    // AnimationEndTime without writing it would see this value.
                                    AnimationEndTime = 1f;
                                }
                                if (AnimationEndTime <= FireTime)
                                {
                                    FireState = false;
                                }
                                if (FireState == false)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 1.5f;
                                    FireState = true;
                                    FireTime = 0;
                                    Number = 1;
                                }
                            }
                        }
                        // Boss three, second phase: TwoHands for 3 seconds, then 1 second with
                        // both hands down. These steps end on FireEndTime and never write
                        // AnimationEndTime. Cooldowns reload to 1 second.
                        if (BossesBody._2Phase == false)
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
                            if (Number == 1)
                            {
                                if (FireState == true)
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
                                if (FireState == false)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }
                                if (FireStateTime <= 0)
                                {
                                    // 1 second here is the cooldown after step 2. One steady cycle
                                    // lasts 3 + 1 + 1 + 1 = 6 seconds.
                                    FireStateTime = 1f;
                                    FireState = true;
                                    FireTime = 0;
                                    Number = 2;
                                }
                            }
                            if (Number == 2)
                            {
                                if (FireState == true)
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
                                if (FireState == false)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 1f;
                                    FireState = true;
                                    FireTime = 0;
                                    Number = 1;
                                }
                            }
                        }
                        // Boss three, third phase: TwoHands for 4 seconds, ended by
                        // AnimationEndTime, then OneHand for 2 seconds, ended by FireEndTime, with
                        // 1-second cooldowns.
                        if (BossesBody._3Phase == false)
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
                            if (Number == 1)
                            {
                                if (FireState == true)
                                {
                                    _animator.SetBool("OneHand", false);
                                    _animator.SetBool("TwoHands", true);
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
                                if (FireState == false)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 1f;
                                    FireState = true;
                                    FireTime = 0;
                                    Number = 2;
                                }
                            }
                            // Step 2 switches from TwoHands to OneHand in one frame, because both
                            // bools are written together on every run frame.
                            if (Number == 2)
                            {
                                if (FireState == true)
                                {
                                    _animator.SetBool("OneHand", true);
                                    _animator.SetBool("TwoHands", false);
                                    FireTime += Time.deltaTime;
                                    FireStartTime = 0f;
                                    FireAbleTime = 0f;
                                    FireEndTime = 2f;
                                }
                                if (FireEndTime <= FireTime)
                                {
                                    FireState = false;
                                }
                                if (FireState == false)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 1f;
                                    FireState = true;
                                    FireTime = 0;
                                    Number = 1;
                                }
                            }
                        }
                    }
                }
            }
        }
        //4번째 보스 패턴 알고리즘
        if (BossNumber == 4 && _4BossMainAttackState)
        {
            //보스의 체력이 0이하인경우 일때 애니메이션 초기화
            if (BossesBody.NowHP <= 0)
            {
                // Death clears boss four's two bools and the window times. Number is reset only by
                // the branch below.
                _animator.SetBool("SotdaeAttackSign", false);
                _animator.SetBool("SotdaeDown", false);
                FireTime = 0f;
                FireStartTime = 0f;
                FireAbleTime = 0f;
                FireEndTime = 0f;
            }
            if (BossesBody.NowHP >= 1)
            {
                if (BossesBody.isHitTime == false)
                {
                    // Outside hit time, boss four's bools and windows are cleared and Number
                    // returns to 1 on every frame.
                    _animator.SetBool("SotdaeAttackSign", false);
                    _animator.SetBool("SotdaeDown", false);
                    FireTime = 0f;
                    FireStartTime = 0f;
                    FireAbleTime = 0f;
                    FireEndTime = 0f;
                    Number = 1;
                }
                if (BossesBody.isHitTime == true)
                {
                    //현재 좌표를 받습니다.
                    vector = transform.position;
                    Xvector = vector.x;
                    Yvector = vector.y;
                    transform.position = vector;
                    //n초마다 보스가 움직입니다.
                    if (Moving == true)
                    {
                        XPoint = Random.Range(MinXPoint, MaxXPoint);
                        YPoint = Random.Range(MinYPoint, MaxYPoint);
                        Moving = false;
                    }
                    if (Moving == false)
                    {
                        MovingTime -= Time.deltaTime;
                        MovingPoint.position = new Vector3(XPoint, YPoint, 0);
                        transform.position = Vector3.Lerp(vector, MovingPoint.position, MovingSpeed);
                        if (MovingTime <= 0)
                        {
                            MovingTime = 4;
                            Moving = true;
                        }
                    }
                    if (BossesBody._4BossClearOnOff == false)
                    {
                        // Boss four, first phase: three steps, 1 to 2 to 3 and back to 1, with
                        // 2-second cooldowns. Each run lasts 0.5 seconds longer than its published
                        // FireEndTime, because AnimationEndTime decides when it stops.
                        if (BossesBody._1Phase == false)
                        {
                            // Clearing both bools during the cooldown means every step starts from
                            // a neutral animator state, even when two steps in a row raise the
                            // same flag.
                            if (FireState == false)
                            {
                                _animator.SetBool("SotdaeAttackSign", false);
                                _animator.SetBool("SotdaeDown", false);
                                FireTime = 0f;
                                FireStartTime = 0f;
                                FireAbleTime = 0f;
                                FireEndTime = 0f;
                            }
                            if (Number == 1)
                            {
                                if (FireState == true)
                                {
                                    // Step 1 raises the attack sign for 3 seconds and publishes a
                                    // damage window from 0.6 to 2.5 seconds.
                                    _animator.SetBool("SotdaeAttackSign", true);
                                    _animator.SetBool("SotdaeDown", false);
                                    FireTime += Time.deltaTime;
                                    FireStartTime = 0f;
                                    FireAbleTime = 0.6f;
                                    FireEndTime = 2.5f;
                                    AnimationEndTime = 3f;
                                }
                                if (AnimationEndTime <= FireTime)
                                {
                                    FireState = false;
                                }
                                if (FireState == false)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 2f;
                                    FireState = true;
                                    FireTime = 0;
                                    Number = 2;
                                }
                            }
                            if (Number == 2)
                            {
                                if (FireState == true)
                                {
                                    // Step 2 switches to SotdaeDown for 5 seconds, with a window
                                    // from 0.5 to 4.5.
                                    _animator.SetBool("SotdaeAttackSign", false);
                                    _animator.SetBool("SotdaeDown", true);
                                    FireTime += Time.deltaTime;
                                    FireStartTime = 0f;
                                    FireAbleTime = 0.5f;
                                    FireEndTime = 4.5f;
                                    AnimationEndTime = 5F;
                                }
                                if (AnimationEndTime <= FireTime)
                                {
                                    FireState = false;
                                }
                                if (FireState == false)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 2f;
                                    FireState = true;
                                    FireTime = 0;
                                    Number = 3;
                                }
                            }
                            if (Number == 3)
                            {
                                if (FireState == true)
                                {
                                    // Step 3 repeats the attack sign with a longer run, 7 seconds
                                    // and a window from 0.5 to 6.5. A steady cycle of this phase
                                    // is 3 + 2 + 5 + 2 + 7 + 2 = 21 seconds.
                                    _animator.SetBool("SotdaeAttackSign", true);
                                    _animator.SetBool("SotdaeDown", false);
                                    FireTime += Time.deltaTime;
                                    FireStartTime = 0f;
                                    FireAbleTime = 0.5f;
                                    FireEndTime = 6.5f;
                                    AnimationEndTime = 7f;
                                }
                                if (AnimationEndTime <= FireTime)
                                {
                                    FireState = false;
                                }
                                if (FireState == false)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 2f;
                                    FireState = true;
                                    FireTime = 0;
                                    Number = 1;
                                }
                            }
                        }
                        // Boss four, second phase: SotdaeDown for 2.5 seconds with a window from
                        // 0.7 to 2, then 4 seconds with both bools off, then the attack sign for 4
                        // seconds. Cooldowns reload to 2 seconds.
                        if (BossesBody._2Phase == false)
                        {
                            if (FireState == false)
                            {
                                _animator.SetBool("SotdaeAttackSign", false);
                                _animator.SetBool("SotdaeDown", false);
                                FireTime = 0f;
                                FireStartTime = 0f;
                                FireAbleTime = 0f;
                                FireEndTime = 0f;
                            }
                            if (Number == 1)
                            {
                                if (FireState == true)
                                {
                                    _animator.SetBool("SotdaeAttackSign", false);
                                    _animator.SetBool("SotdaeDown", true);
                                    FireTime += Time.deltaTime;
                                    FireStartTime = 0f;
                                    FireAbleTime = 0.7f;
                                    FireEndTime = 2f;
                                    AnimationEndTime = 2.5f;
                                }
                                if (AnimationEndTime <= FireTime)
                                {
                                    FireState = false;
                                }
                                if (FireState == false)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 2f;
                                    FireState = true;
                                    FireTime = 0;
                                    Number = 2;
                                }
                            }
                            if (Number == 2)
                            {
                                if (FireState == true)
                                {
                                    // This step writes neither FireAbleTime nor FireEndTime. They
                                    // keep the zeros written by this block's cooldown reset
                                    // earlier in the frame in which the step began.
                                    _animator.SetBool("SotdaeAttackSign", false);
                                    _animator.SetBool("SotdaeDown", false);
                                    FireTime += Time.deltaTime;
                                    FireStartTime = 0f;
                                    AnimationEndTime = 4f;
                                }
                                if (AnimationEndTime <= FireTime)
                                {
                                    FireState = false;
                                }
                                if (FireState == false)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 2f;
                                    FireState = true;
                                    FireTime = 0;
                                    Number = 3;
                                }
                            }
                            if (Number == 3)
                            {
                                if (FireState == true)
                                {
                                    // Like step 2, the attack-sign step publishes only its start
                                    // and end, so its damage window stays at the cooldown's zeros.
                                    _animator.SetBool("SotdaeAttackSign", true);
                                    _animator.SetBool("SotdaeDown", false);
                                    FireTime += Time.deltaTime;
                                    FireStartTime = 0f;
                                    AnimationEndTime = 4f;
                                }
                                if (AnimationEndTime <= FireTime)
                                {
                                    FireState = false;
                                }
                                if (FireState == false)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 2f;
                                    FireState = true;
                                    FireTime = 0;
                                    Number = 1;
                                }
                            }
                        }
                        // Boss four, third phase: SotdaeDown for 2.5 seconds with a window from
                        // 0.7 to 2, then the attack sign for 7 seconds with a window from 0 to 6,
                        // alternating with 2-second cooldowns.
                        if (BossesBody._3Phase == false)
                        {
                            if (FireState == false)
                            {
                                _animator.SetBool("SotdaeAttackSign", false);
                                _animator.SetBool("SotdaeDown", false);
                                FireTime = 0f;
                                FireStartTime = 0f;
                                FireAbleTime = 0f;
                                FireEndTime = 0f;
                            }
                            if (Number == 1)
                            {
                                if (FireState == true)
                                {
                                    _animator.SetBool("SotdaeAttackSign", false);
                                    _animator.SetBool("SotdaeDown", true);
                                    FireTime += Time.deltaTime;
                                    FireStartTime = 0f;
                                    FireAbleTime = 0.7f;
                                    FireEndTime = 2f;
                                    AnimationEndTime = 2.5f;
                                }
                                if (AnimationEndTime <= FireTime)
                                {
                                    FireState = false;
                                }
                                if (FireState == false)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 2f;
                                    FireState = true;
                                    FireTime = 0;
                                    Number = 2;
                                }
                            }
                            if (Number == 2)
                            {
                                if (FireState == true)
                                {
                                    _animator.SetBool("SotdaeAttackSign", true);
                                    _animator.SetBool("SotdaeDown", false);
                                    FireTime += Time.deltaTime;
                                    FireStartTime = 0f;
                                    FireAbleTime = 0f;
                                    FireEndTime = 6f;
                                    AnimationEndTime = 7f;
                                }
                                if (AnimationEndTime <= FireTime)
                                {
                                    FireState = false;
                                }
                                if (FireState == false)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 2f;
                                    FireState = true;
                                    FireTime = 0;
                                    Number = 1;
                                }
                            }
                        }
                    }
                }
            }
        }
        //5번째 보스 패턴 알고리즘
        if (BossNumber == 5 && _5BossMainAttackState)
        {
            //보스의 체력이 0이하인경우 일때 애니메이션 초기화
            if (BossesBody.NowHP <= 0)
            {
                // Death clears all three of boss five's bools, including Teleport, and the window
                // times.
                _animator.SetBool("ArmSpread", false);
                _animator.SetBool("Rush", false);
                _animator.SetBool("Teleport", false);
                FireTime = 0f;
                FireStartTime = 0f;
                FireAbleTime = 0f;
                FireEndTime = 0f;
            }
            if (BossesBody.NowHP >= 1)
            {
                if (BossesBody.isHitTime == false||BossesBody.NowHP<=0)
                {
                    // Outside hit time, all three bools and the windows are cleared and Number
                    // returns to 1 on every frame. The teleport timers and flags keep their
                    // values.
                    _animator.SetBool("ArmSpread", false);
                    _animator.SetBool("Rush", false);
                    _animator.SetBool("Teleport", false);
                    FireTime = 0f;
                    FireStartTime = 0f;
                    FireAbleTime = 0f;
                    FireEndTime = 0f;
                    Number = 1;
                }
                if (BossesBody.isHitTime == true)
                {
                    //현재 좌표를 받습니다.
                    vector = transform.position;
                    Xvector = vector.x;
                    Yvector = vector.y;
                    transform.position = vector;
                    //n초마다 보스가 움직입니다.
                    if (Moving == true)
                    {
                        XPoint = Random.Range(MinXPoint, MaxXPoint);
                        YPoint = Random.Range(MinYPoint, MaxYPoint);
                        Moving = false;
                    }
                    if (Moving == false)
                    {
                        MovingTime -= Time.deltaTime;
                        MovingPoint.position = new Vector3(XPoint, YPoint, 0);
                        transform.position = Vector3.Lerp(vector, MovingPoint.position, MovingSpeed);
                        if (MovingTime <= 0)
                        {
                            MovingTime = 4;
                            Moving = true;
                        }
                    }
                    // Boss five's attack blocks are chosen by both the form in _5BossNumber and
                    // the phase flags, so each form has its own block for each phase.
                    if (BossesBody._5BossClearOnOff == false)
                    {
                        // Form 1, first phase: ArmSpread for 3 seconds with a window from 0.6 to
                        // 2.5, then a 3-second step with every bool off. Cooldowns reload to 2
                        // seconds.
                        if (_5BossNumber == 1&&BossesBody._1Phase == false)
                        {
                            if (FireState == false)
                            {
                                _animator.SetBool("ArmSpread", false);
                                _animator.SetBool("Rush", false);
                                _animator.SetBool("Teleport", false);
                                FireTime = 0f;
                                FireStartTime = 0f;
                                FireAbleTime = 0f;
                                FireEndTime = 0f;
                            }
                            if (Number == 1)
                            {
                                if (FireState == true)
                                {
                                    _animator.SetBool("ArmSpread", true);
                                    _animator.SetBool("Rush", false);
                                    _animator.SetBool("Teleport", false);
                                    FireTime += Time.deltaTime;
                                    FireStartTime = 0f;
                                    FireAbleTime = 0.6f;
                                    FireEndTime = 2.5f;
                                    AnimationEndTime = 3f;
                                }
                                if (AnimationEndTime <= FireTime)
                                {
                                    FireState = false;
                                }
                                if (FireState == false)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 2f;
                                    FireState = true;
                                    FireTime = 0;
                                    Number = 2;
                                }
                            }
                            if (Number == 2)
                            {
                                if (FireState == true)
                                {
                                    // With every bool false, this step only times a pause while
                                    // the window values stay at the zeros left by the cooldown
                                    // reset.
                                    _animator.SetBool("ArmSpread", false);
                                    _animator.SetBool("Rush", false);
                                    _animator.SetBool("Teleport", false);
                                    FireTime += Time.deltaTime;
                                    FireStartTime = 0f;
                                    AnimationEndTime = 3f;
                                }
                                if (AnimationEndTime <= FireTime)
                                {
                                    FireState = false;
                                }
                                if (FireState == false)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 2f;
                                    FireState = true;
                                    FireTime = 0;
                                    Number = 1;
                                }
                            }
                        }
                        // Form 2, first phase, reverses the order: step 1 holds every bool off and
                        // step 2 raises ArmSpread. Both compare FireTime with an AnimationEndTime
                        // of 3 and reload 2-second cooldowns.
                        if (_5BossNumber == 2 && BossesBody._1Phase == false)
                        {
                            if (FireState == false)
                            {
                                _animator.SetBool("ArmSpread", false);
                                _animator.SetBool("Rush", false);
                                _animator.SetBool("Teleport", false);
                                FireTime = 0f;
                                FireStartTime = 0f;
                                FireAbleTime = 0f;
                                FireEndTime = 0f;
                            }
                            if (Number == 1)
                            {
                                if (FireState == true)
                                {
                                    _animator.SetBool("ArmSpread", false);
                                    _animator.SetBool("Rush", false);
                                    _animator.SetBool("Teleport", false);
                                    FireStartTime = 0f;
                                    AnimationEndTime = 3f;
                                }
                                if (AnimationEndTime <= FireTime)
                                {
                                    FireState = false;
                                }
                                if (FireState == false)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 2f;
                                    FireState = true;
                                    FireTime = 0;
                                    Number = 2;
                                }
                            }
                            if (Number == 2)
                            {
                                if (FireState == true)
                                {
                                    _animator.SetBool("ArmSpread", true);
                                    _animator.SetBool("Rush", false);
                                    _animator.SetBool("Teleport", false);
                                    FireStartTime = 0f;
                                    AnimationEndTime = 3f;
                                }
                                if (AnimationEndTime <= FireTime)
                                {
                                    FireState = false;
                                }
                                if (FireState == false)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 2f;
                                    FireState = true;
                                    FireTime = 0;
                                    Number = 1;
                                }
                            }
                        }
                        // Form 1, second phase: ArmSpread, then Teleport twice, each a 3-second
                        // run ended by FireEndTime. The first two publish a window opening at 0.6
                        // seconds, the third at 0. Cooldowns reload to 2 seconds.
                        if (_5BossNumber == 1 && BossesBody._2Phase == false)
                        {
                            if (FireState == false)
                            {
                                _animator.SetBool("ArmSpread", false);
                                _animator.SetBool("Rush", false);
                                _animator.SetBool("Teleport", false);
                                FireTime = 0f;
                                FireStartTime = 0f;
                                FireAbleTime = 0f;
                                FireEndTime = 0f;
                            }
                            if (Number == 1)
                            {
                                if (FireState == true)
                                {
                                    _animator.SetBool("ArmSpread", true);
                                    _animator.SetBool("Rush", false);
                                    _animator.SetBool("Teleport", false);
                                    FireTime += Time.deltaTime;
                                    FireStartTime = 0f;
                                    FireAbleTime = 0.6f;
                                    FireEndTime = 3f;
                                }
                                if (FireEndTime <= FireTime)
                                {
                                    FireState = false;
                                }
                                if (FireState == false)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 2f;
                                    FireState = true;
                                    FireTime = 0;
                                    Number = 2;
                                }
                            }
                            if (Number == 2)
                            {
                                if (FireState == true)
                                {
                                    // Teleport stays raised for this run and the next step too,
                                    // but the cooldown reset between them lowers it, so the
                                    // animator sees it drop and rise again.
                                    _animator.SetBool("ArmSpread", false);
                                    _animator.SetBool("Rush", false);
                                    _animator.SetBool("Teleport", true);
                                    FireTime += Time.deltaTime;
                                    FireStartTime = 0f;
                                    FireAbleTime = 0.6f;
                                    FireEndTime = 3f;
                                }
                                if (FireEndTime <= FireTime)
                                {
                                    FireState = false;
                                }
                                if (FireState == false)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 2f;
                                    FireState = true;
                                    FireTime = 0;
                                    Number = 3;
                                }
                            }
                            if (Number == 3)
                            {
                                if (FireState == true)
                                {
                                    _animator.SetBool("ArmSpread", false);
                                    _animator.SetBool("Rush", false);
                                    _animator.SetBool("Teleport", true);
                                    FireTime += Time.deltaTime;
                                    FireStartTime = 0f;
                                    FireAbleTime = 0f;
                                    FireEndTime = 3f;
                                }
                                if (FireEndTime <= FireTime)
                                {
                                    FireState = false;
                                }
                                if (FireState == false)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 2f;
                                    FireState = true;
                                    FireTime = 0;
                                    Number = 1;
                                }
                            }
                        }
                        // Form 2, second phase, follows the same ArmSpread, Teleport, Teleport
                        // order with 3-second end times. The first two steps do not write
                        // FireAbleTime, so it stays at the cooldown's zero.
                        if (_5BossNumber == 2 && BossesBody._2Phase == false)
                        {
                            if (FireState == false)
                            {
                                _animator.SetBool("ArmSpread", false);
                                _animator.SetBool("Rush", false);
                                _animator.SetBool("Teleport", false);
                                FireTime = 0f;
                                FireStartTime = 0f;
                                FireAbleTime = 0f;
                                FireEndTime = 0f;
                            }
                            if (Number == 1)
                            {
                                if (FireState == true)
                                {
                                    _animator.SetBool("ArmSpread", true);
                                    _animator.SetBool("Rush", false);
                                    _animator.SetBool("Teleport", false);
                                    FireStartTime = 0f;                                    
                                    FireEndTime = 3f;
                                }
                                if (FireEndTime <= FireTime)
                                {
                                    FireState = false;
                                }
                                if (FireState == false)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 2f;
                                    FireState = true;
                                    FireTime = 0;
                                    Number = 2;
                                }
                            }
                            if (Number == 2)
                            {
                                if (FireState == true)
                                {
                                    _animator.SetBool("ArmSpread", false);
                                    _animator.SetBool("Rush", false);
                                    _animator.SetBool("Teleport", true);
                                    FireStartTime = 0f;
                                    FireEndTime = 3f;
                                }
                                if (FireEndTime <= FireTime)
                                {
                                    FireState = false;
                                }
                                if (FireState == false)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 2f;
                                    FireState = true;
                                    FireTime = 0;
                                    Number = 3;
                                }
                            }
                            if (Number == 3)
                            {
                                if (FireState == true)
                                {
                                    _animator.SetBool("ArmSpread", false);
                                    _animator.SetBool("Rush", false);
                                    _animator.SetBool("Teleport", true);
                                    FireTime += Time.deltaTime;
                                    FireStartTime = 0f;
                                    FireAbleTime = 0f;
                                    FireEndTime = 3f;
                                }
                                if (FireEndTime <= FireTime)
                                {
                                    FireState = false;
                                }
                                if (FireState == false)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 2f;
                                    FireState = true;
                                    FireTime = 0;
                                    Number = 1;
                                }
                            }
                        }
                        // Form 1, third phase, has no step index. Every frame holds the Teleport
                        // animation, advances FireTime and runs a cycle of appear, linger, vanish
                        // and return, driven by FireTime and the two static teleport timers.
                        if (_5BossNumber == 1 && BossesBody._3Phase == false)
                        {
                            _animator.SetBool("ArmSpread", false);
                            _animator.SetBool("Rush", false);
                            _animator.SetBool("Teleport", true);
                            FireTime += Time.deltaTime;
                            FireStartTime = 0f;                           
                            AnimationEndTime = 3f;

                            // First 3 seconds of the cycle: the boss is pinned at (1400, 600, 0)
                            // every frame, overriding the drift applied earlier in the same frame.
                            // The arrival sound is considered at most once per visible stretch.
                            if (FireTime >= 0f && FireTime <= 3f)
                            {
                                transform.gameObject.transform.position = new Vector3(1400, 600,0);
                                if (_5BossTeleportSoundOnOff == true)
                                {
                                    // SoundLimit becomes 1 on the first arrival, so that arrival
                                    // is silent. From the second arrival on, the sound clone is
                                    // spawned at Point.
                                    SoundLimit++;
                                    if (SoundLimit > 1)
                                    {
                                        Instantiate(_5BossTeleportSound, Point.position, transform.rotation);
                                    }                                    
                                    _5BossTeleportSoundOnOff = false;
                                }
                            }

                            // Past 3 seconds the pin stops, so the drift moves the boss again
                            // while the linger timer runs down. Setting _5BossTeleportOnOff true
                            // every frame keeps the vanish below armed.
                            if (FireTime > 3f && _5BossUnTeleportTime > 0f)
                            {
                                _5BossUnTeleportTime -= Time.deltaTime;
                                _5BossTeleportOnOff = true;
                            }
                            // AnimationEndTime is 3, so this holds for the rest of the cycle. The
                            // vanish happens on the first frame the linger timer is spent: about 6
                            // seconds into the cycle with the defaults.
                            if (FireTime >= AnimationEndTime)
                            {
                                if(_5BossUnTeleportTime<=0&& _5BossTeleportOnOff==true)
                                {
                                    // The vanish sound is spawned only once per cycle. Clearing
                                    // _5BossTeleportOnOff blocks this branch, and the linger
                                    // branch above no longer re-arms it once its timer is at or
                                    // below 0.
                                    Instantiate(_5BossTeleportSound, Point.position, transform.rotation);
                                    _5BossTeleportOnOff = false;
                                }
                                if (_5BossTeleportOnOff == false)
                                {
                                    // While hidden, the boss is held at (800, 5000, 0), far above
                                    // the 300 to 600 Y band the drift uses, and the arrival sound
                                    // is re-armed for the return.
                                    _5BossTeleportTime -= Time.deltaTime;
                                    _5BossTeleportSoundOnOff = true;
                                    transform.gameObject.transform.position = new Vector3(800, 5000, 0);
                                    // After 9 hidden seconds the cycle restarts: both timers are
                                    // reloaded, and FireTime 0 puts the next frame back in the
                                    // pinned arrival window. With the defaults: 0 to 3 seconds at
                                    // (1400, 600), 3 to 6 seconds drifting, 6 to 15 seconds
                                    // hidden, then back.
                                    if (_5BossTeleportTime <= 0)
                                    {
                                        
                                        _5BossTeleportOnOff = true;
                                        _5BossTeleportTime = 9f;
                                        _5BossUnTeleportTime = 3f;
                                        FireTime = 0;
                                    }
                                }
                            }


                        }
                        // Form 2, third phase, has the same appear, vanish and return layout as
                        // form 1 but pins the arrival at (1400, 300, 0). It reads the same static
                        // timers and reloads them together with FireTime when the hidden countdown
                        // has run out.
                        if (_5BossNumber == 2 && BossesBody._3Phase == false)
                        {
                            _animator.SetBool("ArmSpread", false);
                            _animator.SetBool("Rush", false);
                            _animator.SetBool("Teleport", true);
                            FireStartTime = 0f;
                            AnimationEndTime = 3f;

                            if (FireTime >= 0f && FireTime <= 3f)
                            {
                                transform.gameObject.transform.position = new Vector3(1400, 300, 0);
                                if (_5BossTeleportSoundOnOff == true)
                                {
                                    SoundLimit++;
                                    if (SoundLimit > 1)
                                    {
                                        Instantiate(_5BossTeleportSound, Point.position, transform.rotation);
                                    }
                                    _5BossTeleportSoundOnOff = false;
                                }
                            }

                            // After the arrival window, this re-arms the vanish while the shared
                            // linger timer is still above zero.
                            if (FireTime > 3f && _5BossUnTeleportTime > 0f)
                            {                                
                                _5BossTeleportOnOff = true;
                            }
                            if (FireTime >= AnimationEndTime)
                            {
                                if (_5BossUnTeleportTime <= 0 && _5BossTeleportOnOff == true)
                                {
                                    Instantiate(_5BossTeleportSound, Point.position, transform.rotation);
                                    _5BossTeleportOnOff = false;
                                }
                                if (_5BossTeleportOnOff == false)
                                {                                    
                                    _5BossTeleportSoundOnOff = true;
                                  transform.gameObject.transform.position = new Vector3(800, 5000, 0);
                                    if (_5BossTeleportTime <= 0)
                                    {
                                        _5BossTeleportOnOff = true;
                                        _5BossTeleportTime = 9f;
                                        _5BossUnTeleportTime = 3f;
                                        FireTime = 0;
                                    }
                                }
                            }


                        }
                    }
                }
            }
        }

        //6번째 보스 패턴 알고리즘
        if (BossNumber == 6 && _6BossMainAttackState)
        {
            //보스의 체력이 0이하인경우 일때 애니메이션 초기화
            if (BossesBody.NowHP <= 0)
            {
                // Death clears boss six's two spear bools and the window times.
                _animator.SetBool("SpearSign", false);
                _animator.SetBool("SpearRaiseUp", false);
                FireTime = 0f;
                FireStartTime = 0f;
                FireAbleTime = 0f;
                FireEndTime = 0f;
            }
            if (BossesBody.NowHP >= 1)
            {
                if (BossesBody.isHitTime == false)
                {
                    // Outside hit time, boss six's bools and windows are cleared and Number
                    // returns to 1 on every frame.
                    _animator.SetBool("SpearSign", false);
                    _animator.SetBool("SpearRaiseUp", false);
                    FireTime = 0f;
                    FireStartTime = 0f;
                    FireAbleTime = 0f;
                    FireEndTime = 0f;
                    Number = 1;
                }
                if (BossesBody.isHitTime == true)
                {
                    //현재 좌표를 받습니다.
                    vector = transform.position;
                    Xvector = vector.x;
                    Yvector = vector.y;
                    transform.position = vector;
                    //n초마다 보스가 움직입니다.
                    if (Moving == true)
                    {
                        XPoint = Random.Range(MinXPoint, MaxXPoint);
                        YPoint = Random.Range(MinYPoint, MaxYPoint);
                        Moving = false;
                    }
                    if (Moving == false)
                    {
                        MovingTime -= Time.deltaTime;
                        MovingPoint.position = new Vector3(XPoint, YPoint, 0);
                        transform.position = Vector3.Lerp(vector, MovingPoint.position, MovingSpeed);
                        if (MovingTime <= 0)
                        {
                            MovingTime = 4;
                            Moving = true;
                        }
                    }
                    if (BossesBody._6BossClearOnOff == false)
                    {
                        // Boss six, first phase: SpearSign for 7.5 seconds with a window ending at
                        // 6.5, then SpearRaiseUp for 9 seconds with a window ending at 8. With
                        // 2-second cooldowns, one steady loop takes about 20.5 seconds.
                        if (BossesBody._1Phase == false)
                        {
                            if (FireState == false)
                            {
                               _animator.SetBool("SpearSign", false);
                               _animator.SetBool("SpearRaiseUp", false);
                                FireTime = 0f;
                                FireStartTime = 0f;
                                FireAbleTime = 0f;
                                FireEndTime = 0f;
                            }
                            if (Number == 1)
                            {
                                if (FireState == true)
                                {
                                    _animator.SetBool("SpearSign", true);
                                    _animator.SetBool("SpearRaiseUp", false);
                                    FireTime += Time.deltaTime;
                                    FireStartTime = 0f;
                                    FireAbleTime = 0f;
                                    FireEndTime = 6.5f;
                                    // The run ends on this 7.5 seconds, one second after the
                                    // published FireEndTime, so readers of the window see it close
                                    // before the animation step finishes.
                                    AnimationEndTime = 7.5f;
                                }
                                if (AnimationEndTime <= FireTime)
                                {
                                    FireState = false;
                                }
                                if (FireState == false)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 2f;
                                    FireState = true;
                                    FireTime = 0;
                                    Number = 2;
                                }
                            }
                            if (Number == 2)
                            {
                                if (FireState == true)
                                {
                                    _animator.SetBool("SpearSign", false);
                                    _animator.SetBool("SpearRaiseUp", true);
                                    FireTime += Time.deltaTime;
                                    FireStartTime = 0f;
                                    FireAbleTime = 0f;
                                    FireEndTime = 8f;
                                    AnimationEndTime = 9f;
                                }
                                if (AnimationEndTime <= FireTime)
                                {
                                    FireState = false;
                                }
                                if (FireState == false)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 2f;
                                    FireState = true;
                                    FireTime = 0;
                                    Number = 1;
                                }
                            }
                        }
                        // For the second phase this only clears the bools and window values during
                        // cooldowns. It has no step of its own, so Number and the run are advanced
                        // only by whichever other phase blocks are active in the same frame.
                        if (BossesBody._2Phase == false && FireState == false)
                        {
                            
                            _animator.SetBool("SpearSign", false);
                            _animator.SetBool("SpearRaiseUp", false);
                            FireTime = 0f;
                            FireStartTime = 0f;
                            FireAbleTime = 0f;
                            FireEndTime = 0f;                            
                        }
                        // Boss six, third phase: SpearRaiseUp for 5 seconds with a window from 0.6
                        // to 3.7, then 1.5 seconds with both bools off. Cooldowns reload to 2
                        // seconds.
                        if (BossesBody._3Phase == false)
                        {
                            if (FireState == false)
                            {
                                _animator.SetBool("SpearSign", false);
                                _animator.SetBool("SpearRaiseUp", false);
                                FireTime = 0f;
                                FireStartTime = 0f;
                                FireAbleTime = 0f;
                                FireEndTime = 0f;
                            }
                            if (Number == 1)
                            {
                                if (FireState == true)
                                {
                                    _animator.SetBool("SpearSign", false);
                                    _animator.SetBool("SpearRaiseUp", true);
                                    FireTime += Time.deltaTime;
                                    FireStartTime = 0f;
                                    FireAbleTime = 0.6f;
                                    FireEndTime = 3.7f;
                                    AnimationEndTime = 5f;
                                }
                                if (AnimationEndTime <= FireTime)
                                {
                                    FireState = false;
                                }
                                if (FireState == false)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 2f;
                                    FireState = true;
                                    FireTime = 0;
                                    Number = 2;
                                }
                            }
                            if (Number == 2)
                            {
                                if (FireState == true)
                                {
                                    _animator.SetBool("SpearSign", false);
                                    _animator.SetBool("SpearRaiseUp", false);
                                    FireTime += Time.deltaTime;
                                    FireStartTime = 0f;
                                    FireAbleTime = 0f;
                                    // FireEndTime 0 in a pause step publishes an empty window,
                                    // while the run itself still ends on AnimationEndTime.
                                    FireEndTime = 0f;
                                    AnimationEndTime = 1.5f;
                                }
                                if (AnimationEndTime <= FireTime)
                                {
                                    FireState = false;
                                }
                                if (FireState == false)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 2f;
                                    FireState = true;
                                    FireTime = 0;
                                    Number = 1;
                                }
                            }
                        }
                        // Boss six, fourth phase: SpearRaiseUp for 5 seconds with a window from
                        // 0.6 to 4.5, then a 2-second pause step. Cooldowns reload to 2 seconds.
                        if (BossesBody._4Phase == false)
                        {
                            if (FireState == false)
                            {
                                _animator.SetBool("SpearSign", false);
                                _animator.SetBool("SpearRaiseUp", false);
                                FireTime = 0f;
                                FireStartTime = 0f;
                                FireAbleTime = 0f;
                                FireEndTime = 0f;
                            }
                            if (Number == 1)
                            {
                                if (FireState == true)
                                {
                                    _animator.SetBool("SpearSign", false);
                                    _animator.SetBool("SpearRaiseUp", true);
                                    FireTime += Time.deltaTime;
                                    FireStartTime = 0f;
                                    FireAbleTime = 0.6f;
                                    FireEndTime = 4.5f;
                                    AnimationEndTime = 5f;
                                }
                                if (AnimationEndTime <= FireTime)
                                {
                                    FireState = false;
                                }
                                if (FireState == false)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 2f;
                                    FireState = true;
                                    FireTime = 0;
                                    Number = 2;
                                }
                            }
                            if (Number == 2)
                            {
                                if (FireState == true)
                                {
                                    _animator.SetBool("SpearSign", false);
                                    _animator.SetBool("SpearRaiseUp", false);
                                    FireTime += Time.deltaTime;
                                    FireStartTime = 0f;
                                    FireAbleTime = 0f;
                                    FireEndTime = 0f;
                                    AnimationEndTime = 2f;
                                }
                                if (AnimationEndTime <= FireTime)
                                {
                                    FireState = false;
                                }
                                if (FireState == false)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 2f;
                                    FireState = true;
                                    FireTime = 0;
                                    Number = 1;
                                }
                            }
                        }
                    }
                }
            }
        }

    //7번째 보스 패턴 알고리즘
        if (BossNumber == 7 && _7BossMainAttackState)
        {
            //보스의 체력이 0이하인경우 일때 애니메이션 초기화
            if (BossesBody.NowHP <= 0)
            {
                // Death clears boss seven's single bool and the window times.
                _animator.SetBool("SphereAttack", false);                
                FireTime = 0f;
                FireStartTime = 0f;
                FireAbleTime = 0f;
                FireEndTime = 0f;
            }
            if (BossesBody.NowHP >= 1)
            {
                if (BossesBody.isHitTime == false)
                {
                    // Outside hit time, the bool and windows are cleared and Number returns to 1
                    // on every frame.
                    _animator.SetBool("SphereAttack", false);
                    FireTime = 0f;
                    FireStartTime = 0f;
                    FireAbleTime = 0f;
                    FireEndTime = 0f;
                    Number = 1;
                }
                if (BossesBody.isHitTime == true)
                {
                    //현재 좌표를 받습니다.
                    vector = transform.position;
                    Xvector = vector.x;
                    Yvector = vector.y;
                    transform.position = vector;
                    //n초마다 보스가 움직입니다.
                    if (Moving == true)
                    {
                        XPoint = Random.Range(MinXPoint, MaxXPoint);
                        YPoint = Random.Range(MinYPoint, MaxYPoint);
                        Moving = false;
                    }
                    if (Moving == false)
                    {
                        MovingTime -= Time.deltaTime;
                        MovingPoint.position = new Vector3(XPoint, YPoint, 0);
                        transform.position = Vector3.Lerp(vector, MovingPoint.position, MovingSpeed);
                        if (MovingTime <= 0)
                        {
                            MovingTime = 4;
                            Moving = true;
                        }
                    }
                    if (BossesBody._7BossClearOnOff == false)
                    {
                        // Every step of boss seven writes SphereAttack false, so its phases differ
                        // only in the timing they publish. First phase: a 3.5-second run with a
                        // window from 0.6 to 3, then a 2-second step. Cooldowns reload to 2
                        // seconds.
                        if (BossesBody._1Phase == false)
                        {
                            if (FireState == false)
                            {
                                _animator.SetBool("SphereAttack", false);
                                FireTime = 0f;
                                FireStartTime = 0f;
                                FireAbleTime = 0f;
                                FireEndTime = 0f;
                            }
                            if (Number == 1)
                            {
                                if (FireState == true)
                                {
                                    _animator.SetBool("SphereAttack", false);
                                    FireTime += Time.deltaTime;
                                    FireStartTime = 0f;
                                    FireAbleTime = 0.6f;
                                    FireEndTime = 3f;
                                    AnimationEndTime = 3.5f;
                                }
                                if (AnimationEndTime <= FireTime)
                                {
                                    FireState = false;
                                }
                                if (FireState == false)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 2f;
                                    FireState = true;
                                    FireTime = 0;
                                    Number = 2;
                                }
                            }
                            if (Number == 2)
                            {
                                if (FireState == true)
                                {
                                    // Second steps write only FireStartTime and AnimationEndTime,
                                    // so FireAbleTime and FireEndTime carry the zeros from the
                                    // cooldown reset.
                                    _animator.SetBool("SphereAttack", false);
                                    FireTime += Time.deltaTime;
                                    FireStartTime = 0f;

                                    AnimationEndTime = 2f;
                                }
                                if (AnimationEndTime <= FireTime)
                                {
                                    FireState = false;
                                }
                                if (FireState == false)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 2f;
                                    FireState = true;
                                    FireTime = 0;
                                    Number = 1;
                                }
                            }
                        }
                        // Boss seven, second phase: a 7-second run with a window from 0 to 6.5,
                        // then a 2-second step. One steady loop is 7 + 2 + 2 + 2 = 13 seconds.
                        if (BossesBody._2Phase == false)
                        {
                            if (FireState == false)
                            {
                                _animator.SetBool("SphereAttack", false);
                                FireTime = 0f;
                                FireStartTime = 0f;
                                FireAbleTime = 0f;
                                FireEndTime = 0f;
                            }
                            if (Number == 1)
                            {
                                if (FireState == true)
                                {
                                    _animator.SetBool("SphereAttack", false);
                                    FireTime += Time.deltaTime;
                                    FireStartTime = 0f;
                                    FireAbleTime = 0f;
                                    FireEndTime = 6.5f;
                                    AnimationEndTime = 7f;
                                }
                                if (AnimationEndTime <= FireTime)
                                {
                                    FireState = false;
                                }
                                if (FireState == false)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 2f;
                                    FireState = true;
                                    FireTime = 0;
                                    Number = 2;
                                }
                            }
                            if (Number == 2)
                            {
                                if (FireState == true)
                                {
                                    _animator.SetBool("SphereAttack", false);
                                    FireTime += Time.deltaTime;
                                    FireStartTime = 0f;                                    
                                    AnimationEndTime = 2f;
                                }
                                if (AnimationEndTime <= FireTime)
                                {
                                    FireState = false;
                                }
                                if (FireState == false)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 2f;
                                    FireState = true;
                                    FireTime = 0;
                                    Number = 1;
                                }
                            }
                        }
                        // Boss seven, third phase: a 4-second run with a window from 0.5 to 3.5,
                        // then a 1.5-second step.
                        if (BossesBody._3Phase == false)
                        {
                            if (FireState == false)
                            {
                                _animator.SetBool("SphereAttack", false);
                                FireTime = 0f;
                                FireStartTime = 0f;
                                FireAbleTime = 0f;
                                FireEndTime = 0f;
                            }
                            if (Number == 1)
                            {
                                if (FireState == true)
                                {
                                    _animator.SetBool("SphereAttack", false);
                                    FireTime += Time.deltaTime;
                                    FireStartTime = 0f;
                                    FireAbleTime = 0.5f;
                                    FireEndTime = 3.5f;
                                    AnimationEndTime = 4f;
                                }
                                if (AnimationEndTime <= FireTime)
                                {
                                    FireState = false;
                                }
                                if (FireState == false)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 2f;
                                    FireState = true;
                                    FireTime = 0;
                                    Number = 2;
                                }
                            }
                            if (Number == 2)
                            {
                                if (FireState == true)
                                {
                                    _animator.SetBool("SphereAttack", false);
                                    FireTime += Time.deltaTime;
                                    FireStartTime = 0f;                                    
                                    AnimationEndTime = 1.5f;
                                }
                                if (AnimationEndTime <= FireTime)
                                {
                                    FireState = false;
                                }
                                if (FireState == false)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 2f;
                                    FireState = true;
                                    FireTime = 0;
                                    Number = 1;
                                }
                            }
                        }
                        // The fourth phase repeats the first phase's timing: a 3.5-second run with
                        // a window from 0.6 to 3, then 2 seconds.
                        if (BossesBody._4Phase == false)
                        {
                            if (FireState == false)
                            {
                                _animator.SetBool("SphereAttack", false);
                                FireTime = 0f;
                                FireStartTime = 0f;
                                FireAbleTime = 0f;
                                FireEndTime = 0f;
                            }
                            if (Number == 1)
                            {
                                if (FireState == true)
                                {
                                    _animator.SetBool("SphereAttack", false);
                                    FireTime += Time.deltaTime;
                                    FireStartTime = 0f;
                                    FireAbleTime = 0.6f;
                                    FireEndTime = 3f;
                                    AnimationEndTime = 3.5f;
                                }
                                if (AnimationEndTime <= FireTime)
                                {
                                    FireState = false;
                                }
                                if (FireState == false)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 2f;
                                    FireState = true;
                                    FireTime = 0;
                                    Number = 2;
                                }
                            }
                            if (Number == 2)
                            {
                                if (FireState == true)
                                {
                                    _animator.SetBool("SphereAttack", false);
                                    FireTime += Time.deltaTime;
                                    FireStartTime = 0f;                                    
                                    AnimationEndTime = 2f;
                                }
                                if (AnimationEndTime <= FireTime)
                                {
                                    FireState = false;
                                }
                                if (FireState == false)
                                {
                                    FireStateTime -= Time.deltaTime;
                                }
                                if (FireStateTime <= 0)
                                {
                                    FireStateTime = 2f;
                                    FireState = true;
                                    FireTime = 0;
                                    Number = 1;
                                }
                            }
                        }
                    }
                }
            }
        }

        //8번째보스 패턴 알고리즘

        if (BossNumber == 8 && _8BossMainAttackState)
        {
            // Boss eight's death checks are made per part and are not gated by isHitTime. The
            // first part clears its four attack bools and the windows on every frame while its
            // phase HP is 0 or less.
            if (_8BossNumber == 1 && BossesBody._1PhaseHP <= 0)
            {
                _animator.SetBool("LeftBottom", false);
                _animator.SetBool("RightWall", false);
                _animator.SetBool("BackMask", false);
                _animator.SetBool("EyeLaser", false);                
                FireTime = 0f;
                FireStartTime = 0f;
                FireAbleTime = 0f;
                FireEndTime = 0f;
               
            }
            if (_8BossNumber == 2)
            {
                // While the second part's phase HP is positive, DestroyedMotion is kept off every
                // frame.
                if (BossesBody._2PhaseHP > 0)
                {
                    _animator.SetBool("DestroyedMotion", false);
                }
                // At zero phase HP, the second part's five attack bools are cleared and
                // DestroyedMotion is raised on every frame, along with zeroing the run timer and
                // windows.
                if (BossesBody._2PhaseHP <= 0)
                {
                    _animator.SetBool("LeftBottom2", false);
                    _animator.SetBool("RightWall2", false);
                    _animator.SetBool("BackMask2", false);
                    _animator.SetBool("EyeFire", false);
                    _animator.SetBool("ManyAttack", false);
                    _animator.SetBool("DestroyedMotion", true);
                    FireTime = 0f;
                    FireStartTime = 0f;
                    FireAbleTime = 0f;
                    FireEndTime = 0f;

                   
                }
            }


            // Boss eight has no out-of-hit-time reset of Number. Outside hit time its drift and
            // steps simply stop, and only the FireTime zeroing at the top of Update applies.
            if (BossesBody.isHitTime)
            {
                //1페이즈 공격 기본 로직
                if (_8BossNumber == 1 && BossesBody._1PhaseHP > 0)
                {


                    //현재 좌표를 받습니다.
                    vector = transform.position;
                    Xvector = vector.x;
                    Yvector = vector.y;
                    transform.position = vector;
                    //n초마다 보스가 움직입니다.
                    if (Moving == true)
                    {
                        XPoint = Random.Range(MinXPoint, MaxXPoint);
                        YPoint = Random.Range(MinYPoint, MaxYPoint);
                        Moving = false;
                    }
                    if (Moving == false)
                    {
                        MovingTime -= Time.deltaTime;
                        MovingPoint.position = new Vector3(XPoint, YPoint, 0);
                        // Boss eight drifts at half speed, covering 7.5 percent of the remaining
                        // gap per frame inside its x 800 to 1300, y 100 to 150 box.
                        transform.position = Vector3.Lerp(vector, MovingPoint.position, MovingSpeed*0.5f);
                        if (MovingTime <= 0)
                        {
                            MovingTime = 4;
                            Moving = true;
                        }
                    }
                }

                // The second part drifts only while _2Phase is false and the wait time read from
                // BossesBody_Common has run out.
                if (_8BossNumber == 2 && BossesBody._2Phase==false && BossesBody_Common.OnlyStage8Phase2WaitTime <= 0f)
                {
                    //현재 좌표를 받습니다.
                    vector = transform.position;
                    Xvector = vector.x;
                    Yvector = vector.y;
                    transform.position = vector;
                    //n초마다 보스가 움직입니다.
                    if (Moving == true)
                    {
                        XPoint = Random.Range(MinXPoint, MaxXPoint);
                        YPoint = Random.Range(MinYPoint, MaxYPoint);
                        Moving = false;
                    }
                    if (Moving == false)
                    {
                        MovingTime -= Time.deltaTime;
                        MovingPoint.position = new Vector3(XPoint, YPoint, 0);
                        transform.position = Vector3.Lerp(vector, MovingPoint.position, MovingSpeed * 0.5f);
                        if (MovingTime <= 0)
                        {
                            MovingTime = 4;
                            Moving = true;
                        }
                    }
                }

                // Both parts' steps stop once BossesBody reports boss eight cleared. The death
                // branches above still run.
                if (BossesBody._8BossClearOnOff == false)
                {
                    //1페이즈 기본 로직
                    if (BossesBody._1Phase == false && _8BossNumber == 1&&BossesBody._1PhaseHP>=1)
                    {
                        // First part, first phase: LeftBottom, RightWall and BackMask for 2.5
                        // seconds each, then EyeLaser twice for 5.5 seconds. The cooldown clears
                        // only the bools, so FireTime stays at or past AnimationEndTime and the
                        // end test keeps FireState false until the cooldown expires.
                        if(FireState==false)
                        {
                            _animator.SetBool("LeftBottom", false);
                            _animator.SetBool("RightWall", false);
                            _animator.SetBool("BackMask", false);
                            _animator.SetBool("EyeLaser", false);
                            
                        }
                        if (Number == 1)
                        {
                            if(FireState==true)
                            {
                                _animator.SetBool("LeftBottom", true);
                                _animator.SetBool("RightWall", false);
                                _animator.SetBool("BackMask", false);
                                _animator.SetBool("EyeLaser", false);
                               
                                FireTime += Time.deltaTime;
                                FireStartTime = 0f;
                                FireAbleTime = 0f;
                                FireEndTime = 3f;
                                // AnimationEndTime is 0.5 seconds shorter than the published
                                // FireEndTime of 3, so the run ends before FireTime can reach the
                                // end of the window.
                                AnimationEndTime = 2.5f;
                            }
                           
                            if (AnimationEndTime <= FireTime)
                            {
                                FireState = false;
                            }
                          
                            if (FireState == false)
                            {
                                FireStateTime -= Time.deltaTime;
                            }
                            
                            if (FireStateTime <= 0)
                            {
                                // The value reloaded when step N's cooldown ends applies after
                                // step N+1. Here, 2 seconds follow step 2; the first cooldown of
                                // the fight, after step 1, uses FireStateTime's initial value.
                                FireStateTime = 2f;
                                FireState = true;
                                FireTime = 0;
                                Number = 2;
                            }
                        }
                        if (Number == 2)
                        {
                            if(FireState==true)
                            {
                                _animator.SetBool("LeftBottom", false);
                                _animator.SetBool("RightWall", true);
                                _animator.SetBool("BackMask", false);
                                _animator.SetBool("EyeLaser", false);
                               
                                FireTime += Time.deltaTime;
                                FireStartTime = 0f;
                                FireAbleTime = 0f;
                                FireEndTime = 3f;
                                AnimationEndTime = 2.5f;
                            }
                            
                            if (AnimationEndTime <= FireTime)
                            {
                                FireState = false;
                            }
                          
                            if (FireState == false)
                            {
                                FireStateTime -= Time.deltaTime;
                            }
                          
                            if (FireStateTime <= 0)
                            {
                                FireStateTime = 2f;
                                FireState = true;
                                FireTime = 0;
                                Number = 3;
                            }
                        }
                        if (Number == 3)
                        {
                            if(FireState==true)
                            {
                                _animator.SetBool("LeftBottom", false);
                                _animator.SetBool("RightWall", false);
                                _animator.SetBool("BackMask", true);
                                _animator.SetBool("EyeLaser", false);
                               
                                FireTime += Time.deltaTime;
                                FireStartTime = 0f;
                                FireAbleTime = 0f;
                                FireEndTime = 3f;
                                AnimationEndTime = 2.5f;
                            }
                            
                            if (AnimationEndTime <= FireTime)
                            {
                                FireState = false;
                            }
                            
                            if (FireState == false)
                            {
                                FireStateTime -= Time.deltaTime;
                            }
                           
                            if (FireStateTime <= 0)
                            {
                                FireStateTime = 2f;
                                FireState = true;
                                FireTime = 0;
                                Number = 4;
                            }
                        }
                        if (Number == 4)
                        {
                            if(FireState==true)
                            {
                                _animator.SetBool("LeftBottom", false);
                                _animator.SetBool("RightWall", false);
                                _animator.SetBool("BackMask", false);
                                _animator.SetBool("EyeLaser", true);
                               
                                FireTime += Time.deltaTime;
                                FireStartTime = 0f;
                                FireAbleTime = 0f;
                                FireEndTime = 6f;
                                AnimationEndTime = 5.5f;
                            }
                            
                            if (AnimationEndTime <= FireTime)
                            {
                                FireState = false;
                            }
                           
                            if (FireState == false)
                            {
                                FireStateTime -= Time.deltaTime;
                            }
                            
                            if (FireStateTime <= 0)
                            {
                                // These 5 seconds are the cooldown after step 5, the second
                                // EyeLaser run. Step 4 is followed by the 2 seconds reloaded when
                                // step 3's cooldown ended. A steady loop totals 4.5 + 4.5 + 4.5 +
                                // 7.5 + 10.5 = 31.5 seconds.
                                FireStateTime = 5f;
                                FireState = true;
                                FireTime = 0;
                                Number = 5;
                            }
                        }
                        // Step 5 replays EyeLaser with the same timing as step 4, so the laser
                        // runs twice with a 2-second gap between the runs.
                        if (Number == 5)
                        {
                            if(FireState==true)
                            {
                                _animator.SetBool("LeftBottom", false);
                                _animator.SetBool("RightWall", false);
                                _animator.SetBool("BackMask", false);
                                _animator.SetBool("EyeLaser", true);
                               
                                FireTime += Time.deltaTime;
                                FireStartTime = 0f;
                                FireAbleTime = 0f;
                                FireEndTime = 6f;
                                AnimationEndTime = 5.5f;
                            }
                          
                            if (AnimationEndTime <= FireTime)
                            {
                                FireState = false;
                            }
                          
                            if (FireState == false)
                            {
                                FireStateTime -= Time.deltaTime;
                            }
                          
                            if (FireStateTime <= 0)
                            {
                                // The 2 seconds reloaded here is the cooldown after step 1 of the
                                // next loop.
                                FireStateTime = 2f;
                                FireState = true;
                                FireTime = 0;
                                Number = 1;
                            }
                        }
                    }

                    //2페이즈 기본 로직

                    if (BossesBody._2Phase == false&& BossesBody.OnlyStage8Phase2WaitTime<=0f && _8BossNumber == 2&&BossesBody.isLive==true && BossesBody._2PhaseHP >= 1)
                    {
                        // Second part, second phase: it also needs the wait time read from
                        // BossesBody to be spent, the boss alive and phase HP of at least 1. As in
                        // the first part, the cooldown clears only the bools and holds FireState
                        // false through the end test.
                        if (FireState == false)
                        {
                            _animator.SetBool("LeftBottom2", false);
                            _animator.SetBool("RightWall2", false);
                            _animator.SetBool("BackMask2", false);
                            _animator.SetBool("EyeFire", false);
                            _animator.SetBool("ManyAttack", false);

                        }
                        // Step 0 runs only when Number is 0 as this phase starts. It holds every
                        // bool off for a 2.5-second run, then passes to step 1.
                        if (Number == 0)
                        {
                            if (FireState == true)
                            {
                                _animator.SetBool("LeftBottom2", false);
                                _animator.SetBool("RightWall2", false);
                                _animator.SetBool("BackMask2", false);
                                _animator.SetBool("EyeFire", false);
                                _animator.SetBool("ManyAttack", false);

                                FireTime += Time.deltaTime;
                                FireStartTime = 0f;
                                FireAbleTime = 0f;
                                FireEndTime = 3f;
                                AnimationEndTime = 2.5f;
                            }

                            if (AnimationEndTime <= FireTime)
                            {
                                FireState = false;
                            }

                            if (FireState == false)
                            {
                                FireStateTime -= Time.deltaTime;
                            }

                            if (FireStateTime <= 0)
                            {
                                FireStateTime = 2f;
                                FireState = true;
                                FireTime = 0;
                                Number = 1;
                            }
                        }
                        // Steps 1 to 3 each run 2.5 seconds: LeftBottom2, RightWall2, then
                        // EyeFire. The first cooldown of the fight is the 0.5 seconds set in
                        // Start; a steady loop of steps 1 to 7 takes about 51.3 seconds.
                        if (Number == 1)
                        {
                            if (FireState == true)
                            {
                                _animator.SetBool("LeftBottom2", true);
                                _animator.SetBool("RightWall2", false);
                                _animator.SetBool("BackMask2", false);
                                _animator.SetBool("EyeFire", false);
                                _animator.SetBool("ManyAttack", false);

                                FireTime += Time.deltaTime;
                                FireStartTime = 0f;
                                FireAbleTime = 0f;
                                FireEndTime = 3f;
                                AnimationEndTime = 2.5f;
                            }

                            if (AnimationEndTime <= FireTime)
                            {
                                FireState = false;
                            }

                            if (FireState == false)
                            {
                                FireStateTime -= Time.deltaTime;
                            }

                            if (FireStateTime <= 0)
                            {
                                FireStateTime = 2f;
                                FireState = true;
                                FireTime = 0;
                                Number = 2;
                            }
                        }
                        if (Number == 2)
                        {
                            if (FireState == true)
                            {
                                _animator.SetBool("LeftBottom2", false);
                                _animator.SetBool("RightWall2", true);
                                _animator.SetBool("BackMask2", false);
                                _animator.SetBool("EyeFire", false);
                                _animator.SetBool("ManyAttack", false);

                                FireTime += Time.deltaTime;
                                FireStartTime = 0f;
                                FireAbleTime = 0f;
                                FireEndTime = 3f;
                                AnimationEndTime = 2.5f;
                            }

                            if (AnimationEndTime <= FireTime)
                            {
                                FireState = false;
                            }

                            if (FireState == false)
                            {
                                FireStateTime -= Time.deltaTime;
                            }

                            if (FireStateTime <= 0)
                            {
                                FireStateTime = 2f;
                                FireState = true;
                                FireTime = 0;
                                Number = 3;
                            }
                        }
                        if (Number == 3)
                        {
                            if (FireState == true)
                            {
                                _animator.SetBool("LeftBottom2", false);
                                _animator.SetBool("RightWall2", false);
                                _animator.SetBool("BackMask2", false);
                                _animator.SetBool("EyeFire", true);
                                _animator.SetBool("ManyAttack", false);

                                FireTime += Time.deltaTime;
                                FireStartTime = 0f;
                                FireAbleTime = 0f;
                                FireEndTime = 3f;
                                AnimationEndTime = 2.5f;
                            }

                            if (AnimationEndTime <= FireTime)
                            {
                                FireState = false;
                            }

                            if (FireState == false)
                            {
                                FireStateTime -= Time.deltaTime;
                            }

                            if (FireStateTime <= 0)
                            {
                                FireStateTime = 2f;
                                FireState = true;
                                FireTime = 0;
                                Number = 4;
                            }
                        }
                        // Steps 4 and 5 run EyeFire for 5.5 seconds each. Counting step 3, that
                        // makes three EyeFire runs in a row, separated by 2-second, 2-second and
                        // then 5-second cooldowns.
                        if (Number == 4)
                        {
                            if (FireState == true)
                            {
                                _animator.SetBool("LeftBottom2", false);
                                _animator.SetBool("RightWall2", false);
                                _animator.SetBool("BackMask2", false);
                                _animator.SetBool("EyeFire", true);
                                _animator.SetBool("ManyAttack", false);

                                FireTime += Time.deltaTime;
                                FireStartTime = 0f;
                                FireAbleTime = 0f;
                                FireEndTime = 6f;
                                AnimationEndTime = 5.5f;
                            }

                            if (AnimationEndTime <= FireTime)
                            {
                                FireState = false;
                            }

                            if (FireState == false)
                            {
                                FireStateTime -= Time.deltaTime;
                            }

                            if (FireStateTime <= 0)
                            {
                                // These 5 seconds become the cooldown after step 5. Steps 5, 6 and
                                // 7 are each followed by 5 seconds, reloaded in turn by steps 4, 5
                                // and 6.
                                FireStateTime = 5f;
                                FireState = true;
                                FireTime = 0;
                                Number = 5;
                            }
                        }
                        if (Number == 5)
                        {
                            if (FireState == true)
                            {
                                _animator.SetBool("LeftBottom2", false);
                                _animator.SetBool("RightWall2", false);
                                _animator.SetBool("BackMask2", false);
                                _animator.SetBool("EyeFire", true);
                                _animator.SetBool("ManyAttack", false);

                                FireTime += Time.deltaTime;
                                FireStartTime = 0f;
                                FireAbleTime = 0f;
                                FireEndTime = 6f;
                                AnimationEndTime = 5.5f;
                            }

                            if (AnimationEndTime <= FireTime)
                            {
                                FireState = false;
                            }

                            if (FireState == false)
                            {
                                FireStateTime -= Time.deltaTime;
                            }

                            if (FireStateTime <= 0)
                            {
                                FireStateTime = 5f;
                                FireState = true;
                                FireTime = 0;
                                Number = 6;
                            }
                        }
                        // Step 6 raises BackMask2 for 5.5 seconds, the only BackMask2 run in this
                        // phase.
                        if (Number == 6)
                        {
                            if (FireState == true)
                            {
                                _animator.SetBool("LeftBottom2", false);
                                _animator.SetBool("RightWall2", false);
                                _animator.SetBool("BackMask2", true);
                                _animator.SetBool("EyeFire", false);
                                _animator.SetBool("ManyAttack", false);

                                FireTime += Time.deltaTime;
                                FireStartTime = 0f;
                                FireAbleTime = 0f;
                                FireEndTime = 6f;
                                AnimationEndTime = 5.5f;
                            }

                            if (AnimationEndTime <= FireTime)
                            {
                                FireState = false;
                            }

                            if (FireState == false)
                            {
                                FireStateTime -= Time.deltaTime;
                            }

                            if (FireStateTime <= 0)
                            {
                                FireStateTime = 5f;
                                FireState = true;
                                FireTime = 0;
                                Number = 7;
                            }
                        }
                        // Step 7, ManyAttack, runs 4.3 seconds with a published window ending at
                        // 3.8. After its 5-second cooldown it returns to step 1, so step 0 does
                        // not repeat.
                        if (Number == 7)
                        {
                            if (FireState == true)
                            {
                                _animator.SetBool("LeftBottom2", false);
                                _animator.SetBool("RightWall2", false);
                                _animator.SetBool("BackMask2", false);
                                _animator.SetBool("EyeFire", false);
                                _animator.SetBool("ManyAttack", true);

                                FireTime += Time.deltaTime;
                                FireStartTime = 0f;
                                FireAbleTime = 0f;
                                FireEndTime = 3.8f;
                                AnimationEndTime = 4.3f;
                            }

                            if (AnimationEndTime <= FireTime)
                            {
                                FireState = false;
                            }

                            if (FireState == false)
                            {
                                FireStateTime -= Time.deltaTime;
                            }

                            if (FireStateTime <= 0)
                            {
                                // The 2 seconds reloaded here is the cooldown after step 1 of the
                                // next loop, matching the 2 seconds after steps 2 and 3.
                                FireStateTime = 2f;
                                FireState = true;
                                FireTime = 0;
                                Number = 1;
                            }
                        }
                    }
                }
            }
        }
    }
}
