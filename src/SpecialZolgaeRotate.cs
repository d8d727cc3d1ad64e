/*
 * Runs an enemy with two modes chosen by Type. In Type 1 a warning glow plays for a few seconds,
 * then the enemy fades in and loops through rotate, move and fire phases until an exit condition
 * slides it off screen. In Type 2 it plays a short spin, grow and fade visual. Start disables the
 * muzzle transforms beyond AppearStageNumber, and Update uses the same number to choose which
 * renderers are tinted and how many muzzles fire. Completed turns of the rotating body are counted
 * in RotateCount, and RotateCount modulo 3 picks the phase: 0 moves, 1 fires, 2 pauses. Bullets
 * and flashes come from the SpecialZolgaeAttackPool and Effect_Pool singletons, and static flags
 * on other classes gate pausing, firing and leaving.
 */
using UnityEngine;

/// <summary>
/// Needs its own SpriteRenderer on the same object, and all tuning comes from inspector fields.
/// Type 1 and Type 2 select the two behaviours in Update. Any other Type, including the default 0,
/// does nothing in Update, although Start still disables muzzles.
/// </summary>
public class SpecialZolgaeRotate : MonoBehaviour
{
    /// <summary>
    /// Cached in Start from this GameObject. Tinted during the Type 1 fade-in and faded during the
    /// Type 2 visual.
    /// </summary>
    SpriteRenderer render;

    /// <summary>
    /// 1 runs the full enemy life cycle and 2 runs the spin-grow-fade visual. Update has no branch
    /// for other values.
    /// </summary>
    public int Type = 0;

    /// <summary>
    /// Byte alpha shared by both types. For Type 1, Start sets it to 1, and it then climbs by 8 per
    /// frame to a cap of 245. For Type 2 it starts at 255 and drops by 3 per frame to a floor of 4.
    /// </summary>
    public byte AlphaValue = 255;

    /// <summary>
    /// Its tag follows the root's tag: Untagged during the warning delay and Enemy afterwards, so
    /// both objects switch on the same frame.
    /// </summary>
    public GameObject TagChangePart;

    public bool FireDetailOnOff = true;

    /// <summary>
    /// One-shot latch for the stage 8 FireEffect spawn. The pause phase sets it to true, and it is
    /// cleared right after one instance is created, so at most one effect appears per firing phase.
    /// </summary>
    public bool FireEffectOnOff = true;

    /// <summary>
    /// Muzzle count from 1 to 8. Start deactivates TanPoint(N+1) through TanPoint8, and Update
    /// fires from TanPoint1 through TanPointN. A value outside 1..8 disables no muzzle, tints all
    /// eight renderers and fires nothing.
    /// </summary>
    public int AppearStageNumber;
    /// <summary>
    /// render1 is tinted on every fade frame, while renderK is tinted only when AppearStageNumber
    /// is not between 1 and K-1. For stage 3, that means render1 to render3 are tinted and render4
    /// to render8 are left alone.
    /// </summary>
    public SpriteRenderer render1;
    public SpriteRenderer render2;
    public SpriteRenderer render3;
    public SpriteRenderer render4;
    public SpriteRenderer render5;
    public SpriteRenderer render6;
    public SpriteRenderer render7;
    public SpriteRenderer render8;

    public float FireDelay = 1f;
    /// <summary>
    /// Seconds the enemy stays active after the warning ends. It keeps counting below zero. Once it
    /// reaches zero, the fade, rotate and fire block stops, and depending on the boss-flow flags
    /// the exit slide starts.
    /// </summary>
    public float MoveableTime = 25f;

    /// <summary>
    /// Completed full turns of RotateFireBody; its value modulo 3 picks the phase (0 move, 1 fire,
    /// 2 pause). Touching an obstacle sets it back to 0, which forces the move phase.
    /// </summary>
    public int RotateCount;
    /// <summary>
    /// Angle in degrees. For Type 1 it drops by RotateSpeed per frame and wraps to 0 at -360. For
    /// Type 2 it rises by 5 per frame and is applied to the root's own rotation.
    /// </summary>
    public float RotateValue;
    /// <summary>
    /// Degrees per frame, so one phase lasts 360 / RotateSpeed frames: starting from 0 with 6,
    /// RotateValue reaches -360 on the 60th frame. A value of 0 never completes a turn, so the
    /// phase never advances.
    /// </summary>
    public float RotateSpeed;
    /// <summary>
    /// Type 2 only: the uniform x and y scale, grown by 2 per frame.
    /// </summary>
    public float ScaleValue;

    /// <summary>
    /// Inverted firing gate: the firing block runs only while this is false. Start sets it to true
    /// for Type 1, the fire phase clears it, and the pause phase and both exit paths set it back.
    /// </summary>
    public bool FireOnOff = false;

    /// <summary>
    /// Spawned at the enemy's position with no rotation, once per firing phase, only for stage 8.
    /// </summary>
    public GameObject FireEffect;
    /// <summary>
    /// Spawned once, on the first frame after the warning ends.
    /// </summary>
    public GameObject FirstEffect;

    /// <summary>
    /// Latch that makes FirstEffect spawn only once. It is cleared on the first active frame, and
    /// only Start sets it.
    /// </summary>
    public bool FirstEffectOnOff = true;
    /// <summary>
    /// Latch for one MoveEffect per pause phase: the fire phase rearms it and the pause phase
    /// clears it after spawning.
    /// </summary>
    public bool MoveEffectOnOff = true;
    /// <summary>
    /// Warning sprite, pulsed while FirstDelayTime is positive and deactivated when its pulse has
    /// faded out.
    /// </summary>
    public SpriteRenderer AppearEffect;
    public GameObject MoveEffect;

    /// <summary>
    /// Byte alpha for the warning sprite. Starting at 1, it rises by 3 per frame (1, 4, …, 247,
    /// 250). After the peak it falls by 3 per frame (247, 244, …, 7, 4), and at 4 the sprite is
    /// switched off.
    /// </summary>
    public byte AppearEffectAlphaValue = 1;
    /// <summary>
    /// True while the warning pulse is rising; it is flipped to false once, at the peak.
    /// </summary>
    public bool AppearEffectOnOff = true;
    /// <summary>
    /// Seconds of warning before the enemy becomes active. When it runs out it is pinned at 0, so
    /// later frames always take the active branch.
    /// </summary>
    public float FirstDelayTime = 5f;
    /// <summary>
    /// Position snapshot taken on each rotate frame and used as the start point of the Lerp toward
    /// MovingPoint. The exit code declares its own local variable with the same name.
    /// </summary>
    Vector3 vector;
    /// <summary>
    /// Copy of the current x and y, refreshed on each rotate frame; nothing in this class reads
    /// these back.
    /// </summary>
    public float Xvector;
    public float Yvector;

    /// <summary>
    /// True when a new random target must be picked. The move phase picks once and clears it, and
    /// the fire phase sets it again, so each move phase gets one fresh target.
    /// </summary>
    public bool Moving = true;
    /// <summary>
    /// Fraction of the remaining distance covered each frame. With 0.15 the gap shrinks to 85% per
    /// frame, so after 20 frames about 0.85^20 ≈ 4% of it is left; the approach is frame-based, not
    /// time-based.
    /// </summary>
    public float MovingSpeed = 0.15f;
    /// <summary>
    /// Transform placed at the random target; the Lerp reads its position each frame of the move
    /// phase.
    /// </summary>
    public Transform MovingPoint;
    /// <summary>
    /// World-space y range for random targets; the float overload of Random.Range can return either
    /// end.
    /// </summary>
    public float MinYPoint;
    public float MaxYPoint;
    public float YPoint;

    /// <summary>
    /// World-space x range for random targets, used the same way as the y range.
    /// </summary>
    public float MinXPoint;
    public float MaxXPoint;
    public float XPoint;

    /// <summary>
    /// Muzzle transforms: each gives the position and rotation of one bullet and the position of
    /// one blue flash. Points 1-2 use GetBullets, 3-4 use GetBullets2, 5-6 use GetBullets3 and 7-8
    /// use GetBullets4.
    /// </summary>
    public Transform TanPoint1;
    public Transform TanPoint2;
    public Transform TanPoint3;
    public Transform TanPoint4;
    public Transform TanPoint5;
    public Transform TanPoint6;
    public Transform TanPoint7;
    public Transform TanPoint8;

    /// <summary>
    /// Turned to RotateValue on every rotate frame; during the fire phase it is snapped back to 0
    /// after that.
    /// </summary>
    public Transform RotateFireBody;

    /// <summary>
    /// Frames spent in the firing block. The three cadences fire when it is a multiple of 30, 20 or
    /// 10. It is never reset, so the count carries on across fire phases.
    /// </summary>
    public int FireCount;

    // Start is called before the first frame update
    void Start()
    {
        // Must be found here before the first Update, because both Type branches write to
        // render.color.
        render = GetComponent<SpriteRenderer>();

        // Type 1 starts almost invisible with firing held off. Nothing fires until the fire phase
        // clears FireOnOff.
        if (Type == 1)
        {
            AlphaValue = 1;
            FireOnOff = true;
            FirstEffectOnOff = true;
        }


        // Each block switches off the muzzles past the stage number, and only one block can match.
        // Stage 8, or any other value, leaves all eight muzzles active.
        if (AppearStageNumber == 1)
        {
            TanPoint2.gameObject.SetActive(false);
            TanPoint3.gameObject.SetActive(false);
            TanPoint4.gameObject.SetActive(false);
            TanPoint5.gameObject.SetActive(false);
            TanPoint6.gameObject.SetActive(false);
            TanPoint7.gameObject.SetActive(false);
            TanPoint8.gameObject.SetActive(false);
        }
        if (AppearStageNumber == 2)
        {
            TanPoint3.gameObject.SetActive(false);
            TanPoint4.gameObject.SetActive(false);
            TanPoint5.gameObject.SetActive(false);
            TanPoint6.gameObject.SetActive(false);
            TanPoint7.gameObject.SetActive(false);
            TanPoint8.gameObject.SetActive(false);
        }
        if (AppearStageNumber == 3)
        {
            TanPoint4.gameObject.SetActive(false);
            TanPoint5.gameObject.SetActive(false);
            TanPoint6.gameObject.SetActive(false);
            TanPoint7.gameObject.SetActive(false);
            TanPoint8.gameObject.SetActive(false);
        }

        if (AppearStageNumber == 4)
        {
            TanPoint5.gameObject.SetActive(false);
            TanPoint6.gameObject.SetActive(false);
            TanPoint7.gameObject.SetActive(false);
            TanPoint8.gameObject.SetActive(false);
        }

        if (AppearStageNumber == 5)
        {
            TanPoint6.gameObject.SetActive(false);
            TanPoint7.gameObject.SetActive(false);
            TanPoint8.gameObject.SetActive(false);
        }

        if (AppearStageNumber == 6)
        {
            TanPoint7.gameObject.SetActive(false);
            TanPoint8.gameObject.SetActive(false);
        }

        // Stage 7 leaves only TanPoint8 off. Stage 8 needs no block because nothing is disabled.
        if (AppearStageNumber == 7)
        {
            TanPoint8.gameObject.SetActive(false);
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Both static flags freeze this enemy completely. While either is set, nothing counts
        // down, moves, fires or exits.
        if (!Pause.Switch && !Player_Life_State.Switch)
        {
            // Type 1 life cycle: first the warning delay, then the fade-in and the rotate, move
            // and fire loop while MoveableTime lasts. The exit checks further down run on every
            // unpaused frame, whatever the phase.
            if (Type == 1)
            {
                // One of the only two counters here that use Time.deltaTime; all other steps are
                // per frame.
                FirstDelayTime -= Time.deltaTime;

                if (FirstDelayTime > 0)
                {

                    // The colour is applied with the previous frame's value before the counter is
                    // changed below.
                    AppearEffect.color = new Color32(255, 255, 255, AppearEffectAlphaValue);

                    if (AppearEffectOnOff)
                    {
                        AppearEffectAlphaValue += 3;
                        if (AppearEffectAlphaValue >= 249)
                        {
                            AppearEffectOnOff = false;
                        }
                    }

                    // Not an else. On the peak frame both blocks run, so the value goes 247 → 250
                    // → 247 within one frame and starts falling straight away.
                    if (!AppearEffectOnOff)
                    {
                        AppearEffectAlphaValue -= 3;
                        if (AppearEffectAlphaValue <= 6)
                        {
                            // Only the sprite object is switched off; the counter itself keeps
                            // being updated until the delay ends.
                            AppearEffect.gameObject.SetActive(false);
                        }
                    }

                    // Both tags are rewritten to Untagged on every warning frame, so they stay off
                    // Enemy for the whole delay.
                    gameObject.tag = ("Untagged");
                    TagChangePart.gameObject.tag = ("Untagged");
                }

                if (FirstDelayTime <= 0)
                {
                    // From now on the tags are set to Enemy on every frame. FirstDelayTime is
                    // pinned at 0, so the warning branch never runs again.
                    gameObject.tag = ("Enemy");
                    TagChangePart.gameObject.tag = ("Enemy");
                    FirstDelayTime = 0;
                    // Counts down in seconds and goes negative; the exit checks test for a value
                    // of 0 or less.
                    MoveableTime -= Time.deltaTime;

                    if (MoveableTime > 0)
                    {
                        // All four channels carry AlphaValue, so the body brightens from near
                        // black as it becomes opaque. It ends at grey 245 rather than full white.
                        render.color = new Color32(AlphaValue, AlphaValue, AlphaValue, AlphaValue);
                        render1.color = new Color32(AlphaValue, AlphaValue, AlphaValue, AlphaValue);
                        // Each renderer past render1 is tinted only when the stage number is not
                        // one of the lower stages. The chained != tests express "stage ≥ K or
                        // outside 1..7".
                        if (AppearStageNumber != 1)
                        {
                            render2.color = new Color32(AlphaValue, AlphaValue, AlphaValue, AlphaValue);
                        }
                        if (AppearStageNumber != 2 && AppearStageNumber != 1)
                        {
                            render3.color = new Color32(AlphaValue, AlphaValue, AlphaValue, AlphaValue);
                        }
                        if (AppearStageNumber != 3 && AppearStageNumber != 2 && AppearStageNumber != 1)
                        {
                            render4.color = new Color32(AlphaValue, AlphaValue, AlphaValue, AlphaValue);
                        }
                        if (AppearStageNumber != 4 && AppearStageNumber != 3 && AppearStageNumber != 2 && AppearStageNumber != 1)
                        {
                            render5.color = new Color32(AlphaValue, AlphaValue, AlphaValue, AlphaValue);
                        }
                        if (AppearStageNumber != 5 && AppearStageNumber != 4 && AppearStageNumber != 3 && AppearStageNumber != 2 && AppearStageNumber != 1)
                        {
                            render6.color = new Color32(AlphaValue, AlphaValue, AlphaValue, AlphaValue);
                        }
                        if (AppearStageNumber != 6 && AppearStageNumber != 5 && AppearStageNumber != 4 && AppearStageNumber != 3 && AppearStageNumber != 2 && AppearStageNumber != 1)
                        {
                            render7.color = new Color32(AlphaValue, AlphaValue, AlphaValue, AlphaValue);
                        }
                        if (AppearStageNumber != 7 && AppearStageNumber != 6 && AppearStageNumber != 5 && AppearStageNumber != 4 && AppearStageNumber != 3 && AppearStageNumber != 2 && AppearStageNumber != 1)
                        {
                            render8.color = new Color32(AlphaValue, AlphaValue, AlphaValue, AlphaValue);
                        }

                        // From 1, in steps of 8: 1, 9, …, 241, 249. After 31 frames the value 249
                        // passes the ≥ 245 test and is cut to 245. From then on each frame adds 8
                        // to reach 253, and the cap brings it back to 245, so the byte never
                        // overflows.
                        AlphaValue += 8;


                        // Runs on the first active frame only, because the latch is cleared
                        // straight after.
                        if (FirstEffectOnOff)
                        {
                            Instantiate(FirstEffect, transform.position, Quaternion.identity);
                            FirstEffectOnOff = false;
                        }

                        // The rotate, move and fire loop starts only once the fade-in has reached
                        // the cap.
                        if (AlphaValue >= 245)
                        {
                            AlphaValue = 245;

                            // Applies the angle from before this frame's step; the angle then
                            // decreases by RotateSpeed.
                            RotateFireBody.rotation = Quaternion.Euler(0, 0, RotateValue);
                            RotateValue -= RotateSpeed;


                            // A full turn is complete: the angle wraps to 0 and the phase counter
                            // moves on by one.
                            if (RotateValue <= -360)
                            {
                                RotateValue = 0;
                                RotateCount += 1;
                            }

                            // Fire phase. It clears FireOnOff so the firing block below runs, and
                            // it rearms the move effect and the next target pick. It also
                            // overrides the rotation set above with 0, so the body is shown
                            // unrotated while RotateValue keeps counting toward the next turn.
                            if (RotateCount % 3 == 1)
                            {
                                MoveEffectOnOff = true;
                                FireOnOff = false;
                                RotateFireBody.rotation = Quaternion.Euler(0, 0, 0);
                                Moving = true;
                            }

                            // Pause phase: firing stops, the stage 8 FireEffect latch is rearmed,
                            // and one MoveEffect is spawned with the enemy's current position and
                            // rotation.
                            if (RotateCount % 3 == 2)
                            {
                                FireOnOff = true;
                                FireEffectOnOff = true;

                                if (MoveEffectOnOff)
                                {
                                    Instantiate(MoveEffect, transform.position, transform.rotation);
                                    MoveEffectOnOff = false;
                                }
                            }

                            // Snapshot of the current position. Writing it back leaves the
                            // position unchanged; the snapshot is the start point of the Lerp
                            // below.
                            vector = this.transform.position;
                            Xvector = vector.x;
                            Yvector = vector.y;
                            transform.position = vector;

                            // Move phase. RotateCount starts at 0, so a new enemy moves before it
                            // first fires.
                            if (RotateCount % 3 == 0)
                            {
                                // Picks a target only on the first frame of the phase, since
                                // Moving is cleared right after. Later frames keep easing toward
                                // the same point.
                                if (Moving)
                                {
                                    //좌표변위 반경
                                    XPoint = Random.Range(MinXPoint, MaxXPoint);
                                    YPoint = Random.Range(MinYPoint, MaxYPoint);
                                    Moving = false;
                                }

                                // A separate if, so it also runs on the frame the target is
                                // picked. Each frame covers MovingSpeed of the remaining distance
                                // from the snapshot.
                                if (!Moving)
                                {
                                    //프리팹의 좌표를 랜덤하게 설정
                                    MovingPoint.position = new Vector3(XPoint, YPoint);
                                    //프리팹의 현재 좌표와 임의의 좌표사이를 선형보간하게 이동시킨다.
                                    transform.position = Vector3.Lerp(vector, MovingPoint.position, MovingSpeed);
                                }
                            }
                        }

                        // Reached on every frame of the active period, even before the fade
                        // finishes. FireOnOff keeps it idle outside the fire phase.
                        if (!FireOnOff)
                        {
                            // Incremented only while firing, so each fire phase continues the
                            // count where the last one stopped.
                            FireCount++;

                            // Three independent cadences: each Icon3 flag that is false adds a
                            // volley every 30, 20 or 10 frames. They can coincide: with all three
                            // flags false, FireCount 60 fires all three, giving three bullets from
                            // the one muzzle in a single frame.
                            if (AppearStageNumber == 1)
                            {
                                if (!Icon3.Convert21 && FireCount % 30 == 0)
                                {
                                        // The bullet takes the muzzle's position and rotation; the
                                        // flash needs only the position.
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint1.position, TanPoint1.rotation);

                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint1.position);
                                }

                                if (!Icon3.Convert22 && FireCount % 20 == 0)
                                {
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint1.position, TanPoint1.rotation);

                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint1.position);
                                }

                                if (!Icon3.Convert23 && FireCount % 10 == 0)
                                {
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint1.position, TanPoint1.rotation);

                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint1.position);
                                }
                            }

                            // Same three cadences with two GetBullets muzzles. Each volley also
                            // spawns one blue flash per muzzle.
                            if (AppearStageNumber == 2)
                            {
                                if (!Icon3.Convert21 && FireCount % 30 == 0)
                                {
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint1.position, TanPoint1.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint2.position, TanPoint2.rotation);

                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint1.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint2.position);
                                }

                                if (!Icon3.Convert22 && FireCount % 20 == 0)
                                {
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint1.position, TanPoint1.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint2.position, TanPoint2.rotation);

                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint1.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint2.position);
                                }

                                if (!Icon3.Convert23 && FireCount % 10 == 0)
                                {
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint1.position, TanPoint1.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint2.position, TanPoint2.rotation);

                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint1.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint2.position);
                                }
                            }

                            // From stage 3 on, the added muzzles use other pool methods: TanPoint3
                            // fires GetBullets2, while TanPoint1 and TanPoint2 keep GetBullets.
                            if (AppearStageNumber == 3)
                            {
                                if (!Icon3.Convert21 && FireCount % 30 == 0)
                                {
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint1.position, TanPoint1.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint2.position, TanPoint2.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets2(TanPoint3.position, TanPoint3.rotation);

                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint1.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint2.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint3.position);
                                }

                                if (!Icon3.Convert22 && FireCount % 20 == 0)
                                {
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint1.position, TanPoint1.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint2.position, TanPoint2.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets2(TanPoint3.position, TanPoint3.rotation);

                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint1.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint2.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint3.position);
                                }

                                if (!Icon3.Convert23 && FireCount % 10 == 0)
                                {
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint1.position, TanPoint1.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint2.position, TanPoint2.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets2(TanPoint3.position, TanPoint3.rotation);

                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint1.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint2.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint3.position);
                                }
                            }

                            // TanPoint4 joins TanPoint3 on GetBullets2, giving four bullets and
                            // four flashes per volley.
                            if (AppearStageNumber == 4)
                            {
                                if (!Icon3.Convert21 && FireCount % 30 == 0)
                                {
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint1.position, TanPoint1.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint2.position, TanPoint2.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets2(TanPoint3.position, TanPoint3.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets2(TanPoint4.position, TanPoint4.rotation);

                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint1.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint2.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint3.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint4.position);
                                }

                                if (!Icon3.Convert22 && FireCount % 20 == 0)
                                {
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint1.position, TanPoint1.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint2.position, TanPoint2.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets2(TanPoint3.position, TanPoint3.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets2(TanPoint4.position, TanPoint4.rotation);

                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint1.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint2.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint3.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint4.position);
                                }

                                if (!Icon3.Convert23 && FireCount % 10 == 0)
                                {
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint1.position, TanPoint1.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint2.position, TanPoint2.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets2(TanPoint3.position, TanPoint3.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets2(TanPoint4.position, TanPoint4.rotation);

                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint1.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint2.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint3.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint4.position);
                                }
                            }

                            // TanPoint5 adds a GetBullets3 shot, giving five bullets per volley.
                            if (AppearStageNumber == 5)
                            {
                                if (!Icon3.Convert21 && FireCount % 30 == 0)
                                {
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint1.position, TanPoint1.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint2.position, TanPoint2.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets2(TanPoint3.position, TanPoint3.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets2(TanPoint4.position, TanPoint4.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets3(TanPoint5.position, TanPoint5.rotation);

                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint1.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint2.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint3.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint4.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint5.position);
                                }

                                if (!Icon3.Convert22 && FireCount % 20 == 0)
                                {
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint1.position, TanPoint1.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint2.position, TanPoint2.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets2(TanPoint3.position, TanPoint3.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets2(TanPoint4.position, TanPoint4.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets3(TanPoint5.position, TanPoint5.rotation);

                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint1.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint2.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint3.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint4.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint5.position);
                                }

                                if (!Icon3.Convert23 && FireCount % 10 == 0)
                                {
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint1.position, TanPoint1.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint2.position, TanPoint2.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets2(TanPoint3.position, TanPoint3.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets2(TanPoint4.position, TanPoint4.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets3(TanPoint5.position, TanPoint5.rotation);

                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint1.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint2.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint3.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint4.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint5.position);
                                }
                            }

                            // TanPoint6 joins TanPoint5 on GetBullets3, giving six bullets per
                            // volley.
                            if (AppearStageNumber == 6)
                            {
                                if (!Icon3.Convert21 && FireCount % 30 == 0)
                                {
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint1.position, TanPoint1.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint2.position, TanPoint2.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets2(TanPoint3.position, TanPoint3.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets2(TanPoint4.position, TanPoint4.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets3(TanPoint5.position, TanPoint5.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets3(TanPoint6.position, TanPoint6.rotation);

                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint1.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint2.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint3.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint4.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint5.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint6.position);
                                }

                                if (!Icon3.Convert22 && FireCount % 20 == 0)
                                {
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint1.position, TanPoint1.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint2.position, TanPoint2.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets2(TanPoint3.position, TanPoint3.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets2(TanPoint4.position, TanPoint4.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets3(TanPoint5.position, TanPoint5.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets3(TanPoint6.position, TanPoint6.rotation);

                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint1.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint2.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint3.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint4.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint5.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint6.position);
                                }

                                if (!Icon3.Convert23 && FireCount % 10 == 0)
                                {
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint1.position, TanPoint1.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint2.position, TanPoint2.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets2(TanPoint3.position, TanPoint3.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets2(TanPoint4.position, TanPoint4.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets3(TanPoint5.position, TanPoint5.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets3(TanPoint6.position, TanPoint6.rotation);

                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint1.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint2.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint3.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint4.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint5.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint6.position);
                                }
                            }

                            // TanPoint7 adds a GetBullets4 shot, giving seven bullets per volley.
                            if (AppearStageNumber == 7)
                            {
                                if (!Icon3.Convert21 && FireCount % 30 == 0)
                                {
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint1.position, TanPoint1.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint2.position, TanPoint2.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets2(TanPoint3.position, TanPoint3.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets2(TanPoint4.position, TanPoint4.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets3(TanPoint5.position, TanPoint5.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets3(TanPoint6.position, TanPoint6.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets4(TanPoint7.position, TanPoint7.rotation);

                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint1.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint2.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint3.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint4.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint5.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint6.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint7.position);
                                }

                                if (!Icon3.Convert22 && FireCount % 20 == 0)
                                {
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint1.position, TanPoint1.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint2.position, TanPoint2.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets2(TanPoint3.position, TanPoint3.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets2(TanPoint4.position, TanPoint4.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets3(TanPoint5.position, TanPoint5.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets3(TanPoint6.position, TanPoint6.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets4(TanPoint7.position, TanPoint7.rotation);

                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint1.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint2.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint3.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint4.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint5.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint6.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint7.position);
                                }

                                if (!Icon3.Convert23 && FireCount % 10 == 0)
                                {
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint1.position, TanPoint1.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint2.position, TanPoint2.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets2(TanPoint3.position, TanPoint3.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets2(TanPoint4.position, TanPoint4.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets3(TanPoint5.position, TanPoint5.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets3(TanPoint6.position, TanPoint6.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets4(TanPoint7.position, TanPoint7.rotation);

                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint1.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint2.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint3.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint4.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint5.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint6.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint7.position);
                                }
                            }

                            // All eight muzzles, with TanPoint7 and TanPoint8 on GetBullets4.
                            // Unlike the other stages, the volleys also depend on boss state.
                            if (AppearStageNumber == 8)
                            {
                                // && binds tighter than ||, so this reads (!Convert11 &&
                                // !BossesBody_Common._1Phase) || (!Convert12 &&
                                // !BossesBody._1Phase). Firing goes ahead when either pair of
                                // flags is false.
                                if (!Icon3.Convert11 && !BossesBody_Common._1Phase || !Icon3.Convert12 && !BossesBody._1Phase)
                                {
                                    if (!Icon3.Convert21 && FireCount % 30 == 0)
                                    {
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint1.position, TanPoint1.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint2.position, TanPoint2.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets2(TanPoint3.position, TanPoint3.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets2(TanPoint4.position, TanPoint4.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets3(TanPoint5.position, TanPoint5.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets3(TanPoint6.position, TanPoint6.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets4(TanPoint7.position, TanPoint7.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets4(TanPoint8.position, TanPoint8.rotation);

                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint1.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint2.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint3.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint4.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint5.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint6.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint7.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint8.position);
                                    }

                                    if (!Icon3.Convert22 && FireCount % 20 == 0)
                                    {
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint1.position, TanPoint1.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint2.position, TanPoint2.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets2(TanPoint3.position, TanPoint3.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets2(TanPoint4.position, TanPoint4.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets3(TanPoint5.position, TanPoint5.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets3(TanPoint6.position, TanPoint6.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets4(TanPoint7.position, TanPoint7.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets4(TanPoint8.position, TanPoint8.rotation);

                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint1.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint2.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint3.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint4.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint5.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint6.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint7.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint8.position);
                                    }

                                    if (!Icon3.Convert23 && FireCount % 10 == 0)
                                    {
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint1.position, TanPoint1.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets(TanPoint2.position, TanPoint2.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets2(TanPoint3.position, TanPoint3.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets2(TanPoint4.position, TanPoint4.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets3(TanPoint5.position, TanPoint5.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets3(TanPoint6.position, TanPoint6.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets4(TanPoint7.position, TanPoint7.rotation);
                                        SpecialZolgaeAttackPool.instance.GetBullets4(TanPoint8.position, TanPoint8.rotation);

                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint1.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint2.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint3.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint4.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint5.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint6.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint7.position);
                                        Effect_Pool.instance.GetEffect1_Blue(TanPoint8.position);
                                    }
                                }

                                // Outside the boss gate, so FireEffect still spawns once per fire
                                // phase even when the volleys are held back. The latch starts
                                // true, so the first fire phase spawns it too.
                                if (FireEffectOnOff)
                                {
                                    Instantiate(FireEffect, transform.position, Quaternion.identity);
                                    FireEffectOnOff = false;
                                }
                            }
                        }
                    }
                }

                // These exit checks run on every unpaused Type 1 frame, including during the
                // warning delay, not only after MoveableTime ends.
                if (!Icon3.Convert11)
                {
                    // The enemy leaves when any of these holds: time is up while FieldToBoss.timer
                    // is below FieldEndTime; ScaleControl.WaitinginNotBlink is false and the timer
                    // is within 10 of BossScreenChangeTime or past it; time is up while
                    // ScaleControl.WaitinginNotBlink is true; BossesBody_Common.NowHP is 0 or
                    // less; or BottomObjectScale.PlayerMoveSealOnOff is false.
                    if (MoveableTime <= 0 && FieldToBoss.timer < FieldToBoss.FieldEndTime || (!ScaleControl.WaitinginNotBlink && FieldToBoss.timer >= FieldToBoss.BossScreenChangeTime - 10
                    || (MoveableTime <= 0 && ScaleControl.WaitinginNotBlink) || (BossesBody_Common.NowHP <= 0 || BottomObjectScale.PlayerMoveSealOnOff == false)))
                    {
                        // Holds firing off, zeroes the rotation and slides the enemy down at 500
                        // units per second. With the rotation zeroed, local down is world down.
                        FireOnOff = true;
                        transform.rotation = Quaternion.Euler(0, 0, 0);
                        transform.Translate(0f, -500f * Time.deltaTime, 0f);
                        // The viewport test allows a margin of 20% past each screen edge. For
                        // example, y ≤ -0.2 means the enemy is a fifth of a screen height below
                        // the bottom edge.
                        Vector3 vector = Camera.main.WorldToViewportPoint(transform.position);
                        if (vector.y >= 1.2f || vector.y <= -0.2f || vector.x >= 1.2f || vector.x <= -0.2f)
                        {
                            // Destroy takes effect at the end of the frame, so the lines after it
                            // still run on this frame.
                            Destroy(this.gameObject);
                        }
                        // The viewport point is converted back to world space and written, which
                        // restores the position that was just tested.
                        vector = Camera.main.ViewportToWorldPoint(vector);
                        transform.position = vector;
                    }
                }

                // Second exit path, taken when Icon3.Convert12 is false and
                // Waiting.WaitinginNotBlink is set. Time running out, or BossesBody.NowHP at 0 or
                // below, starts the same slide. If both exit blocks fire on one frame, the enemy
                // moves 1000 units per second.
                if (!Icon3.Convert12 && Waiting.WaitinginNotBlink)
                {
                    if (MoveableTime <= 0 || BossesBody.NowHP <= 0)
                    {
                        FireOnOff = true;
                        transform.rotation = Quaternion.Euler(0, 0, 0);
                        transform.Translate(0f, -500f * Time.deltaTime, 0f);
                        Vector3 vector = Camera.main.WorldToViewportPoint(transform.position);
                        if (vector.y >= 1.2f || vector.y <= -0.2f || vector.x >= 1.2f || vector.x <= -0.2f)
                        {
                            Destroy(this.gameObject);
                        }
                        vector = Camera.main.ViewportToWorldPoint(vector);
                        transform.position = vector;
                    }
                }
            }


            // Frame-based visual on the root: rotated, scaled and faded. For example, over 10
            // frames it turns 50 degrees further, grows by 20 and loses 30 alpha.
            if (Type == 2)
            {
                transform.rotation = Quaternion.Euler(0, 0, RotateValue);
                // Uniform on x and y; the z scale is set to 0.
                transform.localScale = new Vector3(ScaleValue, ScaleValue, 0);

                // Only alpha fades; RGB stays white.
                render.color = new Color32(255, 255, 255, AlphaValue);

                AlphaValue -= 3;
                ScaleValue += 2;
                RotateValue += 5;

                // Called on every frame, and each call schedules a destruction 3 seconds later.
                // The first call, on the first Type 2 frame, sets the earliest one.
                Destroy(this.gameObject, 3);

                // Floor of 4: from 255 the value reaches 3 after 84 steps and is raised to 4.
                // Later frames go 4 → 1 → 4, so the byte never drops below zero and the sprite
                // stays faintly visible until it is destroyed.
                if (AlphaValue <= 4)
                {
                    AlphaValue = 4;
                }
            }
        }
    }

    /// <summary>
    /// Called while this object stays overlapped with a trigger contact. Resetting RotateCount
    /// sends the enemy back to the move phase. RotateValue is kept, so the next turn completes from
    /// the current angle. A new target is picked only if Moving was rearmed before.
    /// </summary>
    void OnTriggerStay2D(Collider2D collision)
    {
        if (collision.CompareTag("obstacle"))
        {
            RotateCount = 0;
        }
    }



}
