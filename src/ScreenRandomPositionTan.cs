/*
 * Drives a spinning boss turret that travels to a point and then fires rings of pooled bullets
 * before destroying itself. Number 1 runs in the first phase and picks a random target within the
 * Min/Max X and Y ranges. Numbers 2 and 3 run in the second phase and head for the fixed world
 * points (800,1000) and (800,200). Each instance first eases toward its target for MovingTime
 * seconds while turning, then stays put, spinning and firing, for FixAttackTime seconds. After
 * that it spawns DestroyEffect and destroys itself, and it does the same at once if its phase's HP
 * reaches 0.
 */
using UnityEngine;

public class ScreenRandomPositionTan : MonoBehaviour
{
    /// <summary>
    /// 1 means the first-phase random mover. 2 and 3 mean the second-phase movers with fixed
    /// targets.
    /// </summary>
    public int Number = 1;

    /// <summary>
    /// True at the start and again at the beginning of every frame once travel has ended. See the
    /// trace in the Number 1 branch.
    /// </summary>
    public bool Moving = true;
    public float MovingSpeed = 0.1f;
    /// <summary>
    /// Seconds of travel. It counts down to 0 and is held there, and reaching 0 switches the turret
    /// from travelling to firing.
    /// </summary>
    public float MovingTime = 2f;
    public Transform MovingPoint;

    /// <summary>
    /// Seconds of firing before the turret destroys itself. It only counts down during the firing
    /// stage.
    /// </summary>
    public float FixAttackTime = 4;

    /// <summary>
    /// These are static, so every instance of this class shares them. Each instance overwrites them
    /// with its own position and reads vector within the same Update, so the value it uses there is
    /// its own. Between Updates they hold the position of whichever instance ran last.
    /// </summary>
    public static Vector3 vector;
    public static float Xvector;
    public static float Yvector;

    public GameObject DestroyEffect;

    /// <summary>
    /// Range for the random target. Only Number 1 reads these and the X pair below; Numbers 2 and 3
    /// use fixed targets.
    /// </summary>
    public float MinYPoint;
    public float MaxYPoint;
    public float YPoint;

    public float MinXPoint;
    public float MaxXPoint;
    public float XPoint;

    /// <summary>
    /// Degrees added per call to Rotate. The value is not scaled by deltaTime, so the turn rate
    /// follows the frame rate.
    /// </summary>
    public float RotateSpeed = 2f;

    /// <summary>
    /// Counts only the frames spent in the firing stage, so the first volley comes 10 (Number 1) or
    /// 20 (Numbers 2 and 3) firing frames after travel ends.
    /// </summary>
    public int FireCount = 0;

    public bool TargettingImageOnOff = true;

    /// <summary>
    /// Eight spawn points. Convert21 uses points 1 and 5, Convert22 uses 1, 3, 5 and 7, and
    /// Convert23 uses all eight, with GetBullets on odd points and GetBullets1_2 on even ones.
    /// </summary>
    public Transform FirePoint1;
    public Transform FirePoint2;
    public Transform FirePoint3;
    public Transform FirePoint4;
    public Transform FirePoint5;
    public Transform FirePoint6;
    public Transform FirePoint7;
    public Transform FirePoint8;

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
                        if (Number == 1)
                        {
                            // A first-phase turret is removed as soon as that phase's HP is 0 or
                            // below, whatever stage it is in.
                            if (Icon3.Convert11 == false && BossesBody_Common._1PhaseHP <= 0 || Icon3.Convert12 == false && BossesBody._1PhaseHP <= 0)
                            {
                                Instantiate(DestroyEffect, transform.position, transform.rotation);
                                // Destroy takes effect at the end of the frame, so the rest of
                                // this Update still runs. The HP test that follows then fails,
                                // though, so nothing more happens for Number 1.
                                Destroy(gameObject);
                            }
                        }

                        if (Icon3.Convert11 == false && BossesBody_Common._1PhaseHP > 0 && BossesBody_Common._1Phase == false || Icon3.Convert12 == false && BossesBody._1PhaseHP > 0 && BossesBody._1Phase == false)
                        {
                            if (Number == 1)
                            {
                                // Stores this instance's position in the shared static. The travel
                                // block below eases from this value.
                                vector = transform.position;
                                Xvector = vector.x;
                                Yvector = vector.y;
                                transform.position = vector;

                                // Trace: on the first frame this picks a target, sets Moving false
                                // and skips firing because MovingTime is still positive, and the
                                // block below starts the travel. When MovingTime hits 0, Moving
                                // returns to true. From then on, each frame passes through here
                                // into the firing path, and the block below sets Moving back to
                                // true. The targets drawn in those later frames are never
                                // travelled to, because movement needs MovingTime above 0.
                                if (Moving == true)
                                {
                                    // The float overload of Random.Range includes both ends, so
                                    // the target can sit exactly on either limit.
                                    XPoint = Random.Range(MinXPoint, MaxXPoint);
                                    YPoint = Random.Range(MinYPoint, MaxYPoint);

                                    Moving = false;

                                    // Only true once travel is over, because MovingTime is clamped
                                    // at 0 and never refilled here.
                                    if (MovingTime <= 0)
                                    {
                                        // In the firing stage both this Rotate and the one in the
                                        // block below run, so the turret turns 2 × RotateSpeed
                                        // degrees per frame. With the default of 2 that is 4
                                        // degrees per frame, against 2 while travelling.
                                        transform.Rotate(0, 0, RotateSpeed);
                                        FixAttackTime -= Time.deltaTime;

                                        FireCount++;

                                        // A volley every 10th firing frame. The spawn points turn
                                        // with the turret, so successive volleys leave at
                                        // different angles.
                                        if (FireCount % 10 == 0)
                                        {
                                            // The flags add independently: 2, 4 or 8 bullets, up
                                            // to 14 if all three are false.
                                            if (Icon3.Convert21 == false)
                                            {
                                                Boss2AttackPool.instance.GetBullets(FirePoint1.position, FirePoint1.rotation);
                                                Boss2AttackPool.instance.GetBullets(FirePoint5.position, FirePoint5.rotation);
                                            }

                                            if (Icon3.Convert22 == false)
                                            {
                                                Boss2AttackPool.instance.GetBullets(FirePoint1.position, FirePoint1.rotation);
                                                Boss2AttackPool.instance.GetBullets(FirePoint3.position, FirePoint3.rotation);
                                                Boss2AttackPool.instance.GetBullets(FirePoint5.position, FirePoint5.rotation);
                                                Boss2AttackPool.instance.GetBullets(FirePoint7.position, FirePoint7.rotation);
                                            }

                                            if (Icon3.Convert23 == false)
                                            {
                                                Boss2AttackPool.instance.GetBullets(FirePoint1.position, FirePoint1.rotation);
                                                Boss2AttackPool.instance.GetBullets1_2(FirePoint2.position, FirePoint2.rotation);
                                                Boss2AttackPool.instance.GetBullets(FirePoint3.position, FirePoint3.rotation);
                                                Boss2AttackPool.instance.GetBullets1_2(FirePoint4.position, FirePoint4.rotation);
                                                Boss2AttackPool.instance.GetBullets(FirePoint5.position, FirePoint5.rotation);
                                                Boss2AttackPool.instance.GetBullets1_2(FirePoint6.position, FirePoint6.rotation);
                                                Boss2AttackPool.instance.GetBullets(FirePoint7.position, FirePoint7.rotation);
                                                Boss2AttackPool.instance.GetBullets1_2(FirePoint8.position, FirePoint8.rotation);
                                            }

                                            // One purple effect per volley at FirePoint1, spawned
                                            // even if no flag added bullets.
                                            Effect_Pool.instance.GetEffect2_Purple(FirePoint1.position);
                                        }

                                        // After FixAttackTime seconds of firing, the turret
                                        // removes itself with its destroy effect.
                                        if (FixAttackTime <= 0)
                                        {
                                            Instantiate(DestroyEffect, transform.position, transform.rotation);
                                            Destroy(gameObject);
                                        }
                                    }
                                }

                                // Runs on every frame after the block above has set Moving false,
                                // and handles both the travel countdown and the turning.
                                if (Moving == false)
                                {
                                    transform.Rotate(0, 0, RotateSpeed);
                                    MovingTime -= Time.deltaTime;

                                    if (MovingTime > 0)
                                    {
                                        // Moves the MovingPoint transform onto the chosen target
                                        // so its position can serve as the Lerp end.
                                        MovingPoint.position = new Vector3(XPoint, YPoint, 0);
                                        // Covers 10% (MovingSpeed 0.1) of the remaining distance
                                        // every frame. Easing from (0,0) toward (800,1000) goes to
                                        // (80,100), then (152,190). The step is per frame, not per
                                        // second.
                                        transform.position = Vector3.Lerp(vector, MovingPoint.position, MovingSpeed);
                                    }

                                    if (MovingTime <= 0)
                                    {
                                        // Clamps MovingTime so the firing test above sees exactly
                                        // 0, and setting Moving true sends the next frame into the
                                        // firing path.
                                        MovingTime = 0;

                                        Moving = true;
                                    }
                                }
                            }
                        }

                        if (Number == 2 || Number == 3)
                        {
                            // Second-phase turrets are removed as soon as that phase's HP is 0 or
                            // below.
                            if (Icon3.Convert11 == false && BossesBody_Common._2PhaseHP <= 0 || Icon3.Convert12 == false && BossesBody._2PhaseHP <= 0)
                            {
                                Instantiate(DestroyEffect, transform.position, transform.rotation);
                                Destroy(gameObject);
                            }
                        }

                        // Same stage machine as Number 1, gated on the second phase having HP left
                        // and its _2Phase flag still false.
                        if (Icon3.Convert11 == false && BossesBody_Common._2PhaseHP > 0 && BossesBody_Common._2Phase == false || Icon3.Convert12 == false && BossesBody._2PhaseHP > 0 && BossesBody._2Phase == false)
                        {
                            if (Number == 2)
                            {
                                vector = transform.position;
                                Xvector = vector.x;
                                Yvector = vector.y;
                                transform.position = vector;

                                if (Moving == true)
                                {
                                    // A fixed world target, set again on every frame Moving is
                                    // true; only the first one matters for travel.
                                    XPoint = 800f;
                                    YPoint = 1000f;

                                    Moving = false;

                                    if (MovingTime <= 0)
                                    {
                                        transform.Rotate(0, 0, RotateSpeed);
                                        FixAttackTime -= Time.deltaTime;

                                        FireCount++;

                                        // A volley every 20th firing frame, half the rate of
                                        // Number 1, with the same flag-dependent spawn points.
                                        if (FireCount % 20 == 0)
                                        {
                                            if (Icon3.Convert21 == false)
                                            {
                                                Boss2AttackPool.instance.GetBullets(FirePoint1.position, FirePoint1.rotation);
                                                Boss2AttackPool.instance.GetBullets(FirePoint5.position, FirePoint5.rotation);
                                            }

                                            if (Icon3.Convert22 == false)
                                            {
                                                Boss2AttackPool.instance.GetBullets(FirePoint1.position, FirePoint1.rotation);
                                                Boss2AttackPool.instance.GetBullets(FirePoint3.position, FirePoint3.rotation);
                                                Boss2AttackPool.instance.GetBullets(FirePoint5.position, FirePoint5.rotation);
                                                Boss2AttackPool.instance.GetBullets(FirePoint7.position, FirePoint7.rotation);
                                            }

                                            if (Icon3.Convert23 == false)
                                            {
                                                Boss2AttackPool.instance.GetBullets(FirePoint1.position, FirePoint1.rotation);
                                                Boss2AttackPool.instance.GetBullets1_2(FirePoint2.position, FirePoint2.rotation);
                                                Boss2AttackPool.instance.GetBullets(FirePoint3.position, FirePoint3.rotation);
                                                Boss2AttackPool.instance.GetBullets1_2(FirePoint4.position, FirePoint4.rotation);
                                                Boss2AttackPool.instance.GetBullets(FirePoint5.position, FirePoint5.rotation);
                                                Boss2AttackPool.instance.GetBullets1_2(FirePoint6.position, FirePoint6.rotation);
                                                Boss2AttackPool.instance.GetBullets(FirePoint7.position, FirePoint7.rotation);
                                                Boss2AttackPool.instance.GetBullets1_2(FirePoint8.position, FirePoint8.rotation);
                                            }

                                            // One purple effect per volley at FirePoint1.
                                            Effect_Pool.instance.GetEffect2_Purple(FirePoint1.position);
                                        }

                                        if (FixAttackTime <= 0)
                                        {
                                            Instantiate(DestroyEffect, transform.position, transform.rotation);
                                            Destroy(gameObject);
                                        }
                                    }
                                }

                                if (Moving == false)
                                {
                                    transform.Rotate(0, 0, RotateSpeed);
                                    MovingTime -= Time.deltaTime;

                                    if (MovingTime > 0)
                                    {
                                        MovingPoint.position = new Vector3(XPoint, YPoint, 0);
                                        transform.position = Vector3.Lerp(vector, MovingPoint.position, MovingSpeed);
                                    }

                                    if (MovingTime <= 0)
                                    {
                                        MovingTime = 0;

                                        Moving = true;
                                    }
                                }
                            }

                            if (Number == 3)
                            {
                                vector = transform.position;
                                Xvector = vector.x;
                                Yvector = vector.y;
                                transform.position = vector;

                                if (Moving == true)
                                {
                                    // A fixed world target below the Number 2 target, at the same
                                    // x.
                                    XPoint = 800f;
                                    YPoint = 200f;

                                    Moving = false;

                                    if (MovingTime <= 0)
                                    {
                                        transform.Rotate(0, 0, RotateSpeed);
                                        FixAttackTime -= Time.deltaTime;

                                        FireCount++;

                                        // Same volleys every 20th firing frame as Number 2, but no
                                        // purple effect follows them.
                                        if (FireCount % 20 == 0)
                                        {
                                            if (Icon3.Convert21 == false)
                                            {
                                                Boss2AttackPool.instance.GetBullets(FirePoint1.position, FirePoint1.rotation);
                                                Boss2AttackPool.instance.GetBullets(FirePoint5.position, FirePoint5.rotation);
                                            }

                                            if (Icon3.Convert22 == false)
                                            {
                                                Boss2AttackPool.instance.GetBullets(FirePoint1.position, FirePoint1.rotation);
                                                Boss2AttackPool.instance.GetBullets(FirePoint3.position, FirePoint3.rotation);
                                                Boss2AttackPool.instance.GetBullets(FirePoint5.position, FirePoint5.rotation);
                                                Boss2AttackPool.instance.GetBullets(FirePoint7.position, FirePoint7.rotation);
                                            }

                                            if (Icon3.Convert23 == false)
                                            {
                                                Boss2AttackPool.instance.GetBullets(FirePoint1.position, FirePoint1.rotation);
                                                Boss2AttackPool.instance.GetBullets1_2(FirePoint2.position, FirePoint2.rotation);
                                                Boss2AttackPool.instance.GetBullets(FirePoint3.position, FirePoint3.rotation);
                                                Boss2AttackPool.instance.GetBullets1_2(FirePoint4.position, FirePoint4.rotation);
                                                Boss2AttackPool.instance.GetBullets(FirePoint5.position, FirePoint5.rotation);
                                                Boss2AttackPool.instance.GetBullets1_2(FirePoint6.position, FirePoint6.rotation);
                                                Boss2AttackPool.instance.GetBullets(FirePoint7.position, FirePoint7.rotation);
                                                Boss2AttackPool.instance.GetBullets1_2(FirePoint8.position, FirePoint8.rotation);
                                            }
                                        }

                                        // After FixAttackTime seconds of firing, the turret
                                        // removes itself with its destroy effect.
                                        if (FixAttackTime <= 0)
                                        {
                                            Instantiate(DestroyEffect, transform.position, transform.rotation);
                                            Destroy(gameObject);
                                        }
                                    }
                                }

                                if (Moving == false)
                                {
                                    transform.Rotate(0, 0, RotateSpeed);
                                    MovingTime -= Time.deltaTime;

                                    if (MovingTime > 0)
                                    {
                                        MovingPoint.position = new Vector3(XPoint, YPoint, 0);
                                        // Eases 10% of the remaining distance per frame toward
                                        // (800,200), as in the Number 1 branch.
                                        transform.position = Vector3.Lerp(vector, MovingPoint.position, MovingSpeed);
                                    }

                                    if (MovingTime <= 0)
                                    {
                                        MovingTime = 0;

                                        Moving = true;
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
