/*
 * Drives one enemy object each frame. While neither the pause flag nor the player-life flag is
 * set, it reads the object's position in the main camera's viewport and destroys the object once
 * it drifts well outside. While the object sits inside an inner region, it fires volleys through
 * Field3ZolgaeAttackPool and Effect_Pool. EnemyNumber picks both the volley patterns and the
 * movement, and three Icon3 flags each enable one tier of volleys timed by a per-frame counter.
 * Most movement types start a coroutine again on every frame, and each run applies one step that
 * reads and changes the shared Speed and SpeedOnOff fields.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Attach this to each enemy object and set EnemyNumber, the speed fields and the attack points in
/// the Inspector. The class has no Awake or Start method and keeps all of its state in these public
/// fields, so every value starts from what the Inspector holds.
/// </summary>
public class Stage3ZolgaeMovingAndAttack : MonoBehaviour
{
    /// <summary>
    /// Values 1 to 10 each have a firing block and a movement branch in Update. Any other value
    /// leaves the enemy unmoved and silent, but the off-screen check still destroys it.
    /// </summary>
    public int EnemyNumber; //敵の種類によって動きを変える

    //共通の速度や公式
    public float Speed;
    /// <summary>
    /// Enemies 1 and 2 read this as the step that moves Speed toward MaxSpeed, and enemy 3 reads it
    /// as the slowing step before it turns. It is added or subtracted once per movement step and is
    /// not scaled by frame time, so at a higher frame rate Speed changes faster per second.
    /// </summary>
    public float AccelValue;
    /// <summary>
    /// Only enemy 3 reads this, as the per-step change once Speed has gone below zero. With a
    /// positive value Speed keeps getting more negative, so the enemy speeds up in the reversed
    /// direction.
    /// </summary>
    public float AccelValue2;
    /// <summary>
    /// One-way latch for enemies 3, 6, 7, 8 and 9: while it is true, the first movement phase runs.
    /// The coroutines set it to false once Speed falls below a threshold, and nothing in this class
    /// sets it back to true.
    /// </summary>
    public bool SpeedOnOff = true;
    /// <summary>
    /// Limit for enemies 1 and 2. Enemy 1 accelerates up to it and enemy 2 slows down to it, and
    /// for enemy 2 a Speed that starts below it is raised to it at once.
    /// </summary>
    public float MaxSpeed = 600f;

    //射撃や射撃をするための発動カウント
    public int FireCount;
    public int FireCount2;
    /// <summary>
    /// False here means the enemy is inside the firing region and shoots this frame; true means it
    /// holds fire. Update recomputes it on every unpaused frame from the viewport position, so a
    /// value set elsewhere lasts only until the next check.
    /// </summary>
    public bool FireOnOff; //球が撃たれる条件

    //攻撃するための位置
    public Transform AttackPoint1;
    /// <summary>
    /// AttackPoint1_1 to AttackPoint1_11 are read only by enemies 3 and 7, and enemy 7 starts at
    /// AttackPoint1_2. AttackPoint1 is the origin of every effect and of most single-point volleys.
    /// Each point that a pattern reads must be assigned, because its position and rotation are read
    /// on the firing frame.
    /// </summary>
    public Transform AttackPoint1_1;
    public Transform AttackPoint1_2;
    public Transform AttackPoint1_3;
    public Transform AttackPoint1_4;
    public Transform AttackPoint1_5;
    public Transform AttackPoint1_6;
    public Transform AttackPoint1_7;
    public Transform AttackPoint1_8;
    public Transform AttackPoint1_9;
    public Transform AttackPoint1_10;
    public Transform AttackPoint1_11;
    /// <summary>
    /// AttackPoint2 to AttackPoint5 are extra muzzles for enemies 4, 9 and 10, and each of those
    /// points receives the same set of pool calls. Every call passes the point's own position and
    /// rotation, so the placement and orientation of these transforms decide where each group
    /// starts.
    /// </summary>
    public Transform AttackPoint2;
    public Transform AttackPoint3;
    public Transform AttackPoint4;
    public Transform AttackPoint5;
    public Transform AttackPoint6;
    public Transform AttackPoint7;
    public Transform AttackPoint8;
    public Transform AttackPoint9;
    /// <summary>
    /// Runs every frame in a fixed order: off-screen check, firing-flag update, volleys, then
    /// movement. The volleys therefore use the positions from before this frame's movement step.
    /// </summary>
    void Update()
    {
        // While either static flag is true, the whole body is skipped: FireCount stops, no
        // movement coroutine is started and nothing is destroyed. Coroutines started on earlier
        // frames can still resume and apply their step.
        if(Pause.Switch == false && Player_Life_State.Switch == false)
        {
            //カメラ（画面）内から敵がいるかどうか
            Vector3 cameraFrustum = Camera.main.WorldToViewportPoint(this.transform.position);
            // Viewport coordinates run from 0 to 1 across the screen, so the 0.7 margin destroys
            // the enemy only once it is more than 0.7 screen widths or heights past an edge. For
            // example, x = -0.5 keeps the enemy, while x = -0.7 or x = 1.7 destroys it.
            if (cameraFrustum.x <= 0 - 0.7f || cameraFrustum.x >= 1 + 0.7f || cameraFrustum.y <= 0 - 0.7f || cameraFrustum.y >= 1 + 0.7f) //カメラ（画面）内から探すが少し余裕をもたせて探す
            {
                // Destroy takes effect at the end of the frame, so the rest of this Update still
                // runs once for the destroyed object.
                Destroy(this.gameObject);
            }

            // The firing region is x from 0.1 to 1 and y from 0 to 1, which leaves out a thin
            // strip at the left edge. The next test is the complement of this one except on the
            // boundary, where both match. At x = 0.1 both run, and because the second runs last,
            // the enemy holds fire there.
            if (cameraFrustum.x >= 0.1f && cameraFrustum.x <= 1f && cameraFrustum.y >= 0f && cameraFrustum.y <= 1f) //カメラ内に敵がいるなら停止して射撃
            {
                FireOnOff = false;
            }
            // Anything outside the inner region stops firing, including the band between it and
            // the destroy margin. FireCount is not reset, so the next time the enemy enters the
            // region it continues the same cadence.
            if (cameraFrustum.x <= 0.1f || cameraFrustum.x >= 1f || cameraFrustum.y <= 0f || cameraFrustum.y >= 1f) //カメラ内に敵がいないなら再開して射撃
            {
                FireOnOff = true;
            }

            transform.position = Camera.main.ViewportToWorldPoint(cameraFrustum);

            //敵の攻撃
            if (FireOnOff == false) //カメラ（画面）内に敵がいるときに射撃
            {
                // Enemy 1 has three volley tiers, each enabled while its Icon3 flag is false. The
                // tiers test the same counter against different moduli and are not exclusive. For
                // example, at FireCount 400 the 80 and 50 tiers both match and the 65 tier does
                // not, so with Convert21 and Convert23 both false, two volleys fire that frame.
                if (EnemyNumber == 1) //敵1は標準型
                {
                    // FireCount counts only frames spent in the firing region, starting from its
                    // Inspector value. Intervals are therefore measured in frames, and their real
                    // length depends on frame rate. If the count starts at 0, the first 80-frame
                    // volley comes on the frame it reaches 80.
                    FireCount++;

                    if (!Icon3.Convert21)
                    {
                        if (FireCount % 80 == 0) //3秒毎に単発発射
                        {
                            // Two GetBullet1 calls go out with the same arguments, and the orange
                            // effect is requested once per volley rather than once per bullet.
                            Field3ZolgaeAttackPool.instance.GetBullet1(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet1(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Effect_Pool.instance.GetEffect7_Orange(AttackPoint1.position); //敵が攻撃する時のエフェクト
                        }
                    }
                    if (!Icon3.Convert22)
                    {
                        // This matches every 65 counted frames, and it first coincides with the
                        // 80-frame tier at 1040, their least common multiple.
                        if (FireCount % 65 == 0) //2.5秒毎に単発発射と四方発射
                        {
                            Field3ZolgaeAttackPool.instance.GetBullet1(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet1(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet1_2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet1_2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Effect_Pool.instance.GetEffect7_Orange(AttackPoint1.position); //敵が攻撃する時のエフェクト
                        }
                    }
                    if (!Icon3.Convert23)
                    {
                        // The six GetBullet1_2 calls all pass the same position and rotation, so
                        // anything that differs between these bullets is decided outside this
                        // class.
                        if (FireCount % 50 == 0) //2秒毎に全方位発射
                        {
                            Field3ZolgaeAttackPool.instance.GetBullet1_2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet1_2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet1_2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet1_2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet1_2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet1_2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Effect_Pool.instance.GetEffect7_Orange(AttackPoint1.position); //敵が攻撃する時のエフェクト
                        }
                    }
                }
                // Enemy 2 uses the same cadences as enemy 1 (80, 65 and 50) and the same call
                // counts, but with the GetBullet2 family and the yellow effect.
                if (EnemyNumber == 2) //敵2は標準型
                {
                    FireCount++;

                    if (!Icon3.Convert21)
                    {
                        if (FireCount % 80 == 0) //3秒毎に単発発射
                        {
                            Field3ZolgaeAttackPool.instance.GetBullet2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Effect_Pool.instance.GetEffect8_Yellow(AttackPoint1.position); //敵が攻撃する時のエフェクト
                        }
                    }
                    if (!Icon3.Convert22)
                    {
                        if (FireCount % 65 == 0) //2.5秒毎に単発発射と四方発射
                        {
                            Field3ZolgaeAttackPool.instance.GetBullet2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet2_2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet2_2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Effect_Pool.instance.GetEffect8_Yellow(AttackPoint1.position); //敵が攻撃する時のエフェクト
                        }
                    }
                    if (!Icon3.Convert23)
                    {
                        if (FireCount % 50 == 0) //2秒毎に全方位発射
                        {
                            Field3ZolgaeAttackPool.instance.GetBullet2_2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet2_2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet2_2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet2_2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet2_2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet2_2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Effect_Pool.instance.GetEffect8_Yellow(AttackPoint1.position); //敵が攻撃する時のエフェクト
                        }
                    }
                }
                // Enemy 3 fires from separate points, and each tier adds points in order. The
                // Convert21 tier uses AttackPoint1_1 to 1_3, the Convert22 tier adds 1_4 to 1_7,
                // and the Convert23 tier adds 1_8 to 1_11. The moduli are 60, 50 and 40, so at
                // FireCount 600 all three match.
                if (EnemyNumber == 3) //敵3は標準型
                {
                    FireCount++;

                    if (!Icon3.Convert21)
                    {
                        if (FireCount % 60 == 0) //2.5秒毎に単発発射と3way発射
                        {
                            // Each call reads its own point's position and rotation, while the
                            // effect is always placed at AttackPoint1, so the flash does not
                            // follow the individual muzzles.
                            Field3ZolgaeAttackPool.instance.GetBullet3(AttackPoint1_1.position, AttackPoint1_1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet3_2(AttackPoint1_2.position, AttackPoint1_2.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet3_2(AttackPoint1_3.position, AttackPoint1_3.rotation); //敵が出す球
                            Effect_Pool.instance.GetEffect7_Orange(AttackPoint1.position); //敵が攻撃する時のエフェクト
                        }
                    }
                    if (!Icon3.Convert22)
                    {
                        if (FireCount % 50 == 0) //2秒毎に単発発射と四方発射
                        {
                            Field3ZolgaeAttackPool.instance.GetBullet3(AttackPoint1_1.position, AttackPoint1_1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet3_2(AttackPoint1_2.position, AttackPoint1_2.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet3_2(AttackPoint1_3.position, AttackPoint1_3.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet3_3(AttackPoint1_4.position, AttackPoint1_4.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet3_3(AttackPoint1_5.position, AttackPoint1_5.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet3_4(AttackPoint1_6.position, AttackPoint1_6.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet3_4(AttackPoint1_7.position, AttackPoint1_7.rotation); //敵が出す球
                            Effect_Pool.instance.GetEffect7_Orange(AttackPoint1.position); //敵が攻撃する時のエフェクト
                        }
                    }
                    if (!Icon3.Convert23)
                    {
                        if (FireCount % 40 == 0) //1.6秒毎に全方位発射
                        {
                            Field3ZolgaeAttackPool.instance.GetBullet3(AttackPoint1_1.position, AttackPoint1_1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet3_2(AttackPoint1_2.position, AttackPoint1_2.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet3_2(AttackPoint1_3.position, AttackPoint1_3.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet3_3(AttackPoint1_4.position, AttackPoint1_4.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet3_3(AttackPoint1_5.position, AttackPoint1_5.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet3_4(AttackPoint1_6.position, AttackPoint1_6.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet3_4(AttackPoint1_7.position, AttackPoint1_7.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet3_5(AttackPoint1_8.position, AttackPoint1_8.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet3_5(AttackPoint1_9.position, AttackPoint1_9.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet3_6(AttackPoint1_10.position, AttackPoint1_10.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet3_6(AttackPoint1_11.position, AttackPoint1_11.rotation); //敵が出す球
                            Effect_Pool.instance.GetEffect7_Orange(AttackPoint1.position); //敵が攻撃する時のエフェクト
                        }
                    }
                }
                // Enemy 4 repeats the same call sequence across more points per tier. The
                // Convert21 tier makes two calls from AttackPoint1, the Convert22 tier makes three
                // calls from each of AttackPoint1 to 3 (nine in all), and the Convert23 tier makes
                // five calls from each of AttackPoint1 to 5 (twenty-five). The moduli 120, 90 and
                // 60 all meet every 360 frames, when every enabled tier fires together.
                if (EnemyNumber == 4) //敵4は標準型
                {
                    FireCount++;

                    if (!Icon3.Convert21)
                    {
                        if (FireCount % 120 == 0) //4秒毎に単発発射
                        {
                            Field3ZolgaeAttackPool.instance.GetBullet4(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet4_2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Effect_Pool.instance.GetEffect8_Yellow(AttackPoint1.position); //敵が攻撃する時のエフェクト
                        }
                    }
                    if (!Icon3.Convert22)
                    {
                        // Calls are grouped by point: the GetBullet4, 4_2 and 4_3 sequence runs
                        // from AttackPoint1, then from AttackPoint2, then from AttackPoint3.
                        if (FireCount % 90 == 0) //3秒毎に3wayを3連発
                        {
                            Field3ZolgaeAttackPool.instance.GetBullet4(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet4_2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet4_3(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet4(AttackPoint2.position, AttackPoint2.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet4_2(AttackPoint2.position, AttackPoint2.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet4_3(AttackPoint2.position, AttackPoint2.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet4(AttackPoint3.position, AttackPoint3.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet4_2(AttackPoint3.position, AttackPoint3.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet4_3(AttackPoint3.position, AttackPoint3.rotation); //敵が出す球
                            Effect_Pool.instance.GetEffect8_Yellow(AttackPoint1.position); //敵が攻撃する時のエフェクト
                        }
                    }
                    if (!Icon3.Convert23)
                    {
                        if (FireCount % 60 == 0) //1.5秒毎に5wayを3連発
                        {
                            Field3ZolgaeAttackPool.instance.GetBullet4(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet4_2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet4_3(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet4_4(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet4_5(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet4(AttackPoint2.position, AttackPoint2.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet4_2(AttackPoint2.position, AttackPoint2.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet4_3(AttackPoint2.position, AttackPoint2.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet4_4(AttackPoint2.position, AttackPoint2.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet4_5(AttackPoint2.position, AttackPoint2.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet4(AttackPoint3.position, AttackPoint3.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet4_2(AttackPoint3.position, AttackPoint3.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet4_3(AttackPoint3.position, AttackPoint3.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet4_4(AttackPoint3.position, AttackPoint3.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet4_5(AttackPoint3.position, AttackPoint3.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet4(AttackPoint4.position, AttackPoint4.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet4_2(AttackPoint4.position, AttackPoint4.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet4_3(AttackPoint4.position, AttackPoint4.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet4_4(AttackPoint4.position, AttackPoint4.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet4_5(AttackPoint4.position, AttackPoint4.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet4(AttackPoint5.position, AttackPoint5.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet4_2(AttackPoint5.position, AttackPoint5.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet4_3(AttackPoint5.position, AttackPoint5.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet4_4(AttackPoint5.position, AttackPoint5.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet4_5(AttackPoint5.position, AttackPoint5.rotation); //敵が出す球
                            Effect_Pool.instance.GetEffect8_Yellow(AttackPoint1.position); //敵が攻撃する時のエフェクト
                        }
                    }
                }
                // Enemy 5 keeps enemy 4's 120, 90 and 60 cadence but fires only from AttackPoint1,
                // with two, four and six distinct pool calls in its three tiers.
                if (EnemyNumber == 5) //敵5は標準型
                {
                    FireCount++;

                    if (!Icon3.Convert21)
                    {
                        if (FireCount % 120 == 0) //4秒毎に単発発射
                        {
                            Field3ZolgaeAttackPool.instance.GetBullet5(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet5_2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Effect_Pool.instance.GetEffect8_Yellow(AttackPoint1.position); //敵が攻撃する時のエフェクト
                        }
                    }
                    if (!Icon3.Convert22)
                    {
                        if (FireCount % 90 == 0) //3秒毎に3wayを3連発
                        {
                            Field3ZolgaeAttackPool.instance.GetBullet5(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet5_2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet5_3(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet5_4(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Effect_Pool.instance.GetEffect8_Yellow(AttackPoint1.position); //敵が攻撃する時のエフェクト
                        }
                    }
                    if (!Icon3.Convert23)
                    {
                        if (FireCount % 60 == 0) //1.5秒毎に5wayを3連発
                        {
                            Field3ZolgaeAttackPool.instance.GetBullet5(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet5_2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet5_3(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet5_4(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet5_5(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet5_6(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Effect_Pool.instance.GetEffect8_Yellow(AttackPoint1.position); //敵が攻撃する時のエフェクト
                        }
                    }
                }
                // Enemy 6 issues repeated identical calls: six GetBullet6 calls every 120 frames,
                // twelve every 90, and twelve GetBullet6_2 calls every 60, all at AttackPoint1. At
                // FireCount 180 both the 90 and 60 tiers match, giving twenty-four calls in one
                // frame when both are enabled.
                if (EnemyNumber == 6) //敵6は標準型
                {
                    FireCount++;

                    if (!Icon3.Convert21)
                    {
                        if (FireCount % 120 == 0) //4秒毎に単発発射
                        {
                            Field3ZolgaeAttackPool.instance.GetBullet6(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet6(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet6(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet6(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet6(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet6(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Effect_Pool.instance.GetEffect7_Orange(AttackPoint1.position); //敵が攻撃する時のエフェクト
                        }
                    }
                    if (!Icon3.Convert22)
                    {
                        if (FireCount % 90 == 0) //3秒毎に単発と並列を6連発
                        {
                            Field3ZolgaeAttackPool.instance.GetBullet6(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet6(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet6(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet6(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet6(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet6(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet6(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet6(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet6(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet6(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet6(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet6(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Effect_Pool.instance.GetEffect7_Orange(AttackPoint1.position); //敵が攻撃する時のエフェクト
                        }
                    }
                    if (!Icon3.Convert23)
                    {
                        if (FireCount % 60 == 0) //2秒毎に全方位発射
                        {
                            Field3ZolgaeAttackPool.instance.GetBullet6_2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet6_2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet6_2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet6_2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet6_2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet6_2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet6_2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet6_2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet6_2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet6_2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet6_2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet6_2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Effect_Pool.instance.GetEffect7_Orange(AttackPoint1.position); //敵が攻撃する時のエフェクト
                        }
                    }
                }
                // Enemy 7 mixes point-specific calls with repeated ones. The Convert21 tier fires
                // from AttackPoint1, 1_2 and 1_3, and the Convert22 tier adds 1_4 to 1_7. The
                // Convert23 tier adds 1_8 to 1_11 plus three GetBullet7_7 and three GetBullet7_8
                // calls from AttackPoint1, seventeen calls in all. The moduli are 100, 75 and 50,
                // so frame 300 matches all three.
                if (EnemyNumber == 7) //敵7は標準型
                {
                    FireCount++;

                    if (!Icon3.Convert21)
                    {
                        if (FireCount % 100 == 0) //3.3秒毎に単発発射
                        {
                            Field3ZolgaeAttackPool.instance.GetBullet7(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet7_2(AttackPoint1_2.position, AttackPoint1_2.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet7_2(AttackPoint1_3.position, AttackPoint1_3.rotation); //敵が出す球
                            Effect_Pool.instance.GetEffect8_Yellow(AttackPoint1.position); //敵が攻撃する時のエフェクト
                        }
                    }
                    if (!Icon3.Convert22)
                    {
                        if (FireCount % 75 == 0) //2.5秒毎に3wayと全方位を3連発
                        {
                            Field3ZolgaeAttackPool.instance.GetBullet7(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet7_2(AttackPoint1_2.position, AttackPoint1_2.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet7_2(AttackPoint1_3.position, AttackPoint1_3.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet7_3(AttackPoint1_4.position, AttackPoint1_4.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet7_3(AttackPoint1_5.position, AttackPoint1_5.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet7_4(AttackPoint1_6.position, AttackPoint1_6.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet7_4(AttackPoint1_7.position, AttackPoint1_7.rotation); //敵が出す球
                            Effect_Pool.instance.GetEffect8_Yellow(AttackPoint1.position); //敵が攻撃する時のエフェクト
                        }
                    }
                    if (!Icon3.Convert23)
                    {
                        if (FireCount % 50 == 0) //2秒毎に5way、全方位、3wayを同時に3連発
                        {
                            Field3ZolgaeAttackPool.instance.GetBullet7(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet7_2(AttackPoint1_2.position, AttackPoint1_2.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet7_2(AttackPoint1_3.position, AttackPoint1_3.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet7_3(AttackPoint1_4.position, AttackPoint1_4.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet7_3(AttackPoint1_5.position, AttackPoint1_5.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet7_4(AttackPoint1_6.position, AttackPoint1_6.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet7_4(AttackPoint1_7.position, AttackPoint1_7.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet7_5(AttackPoint1_8.position, AttackPoint1_8.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet7_5(AttackPoint1_9.position, AttackPoint1_9.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet7_6(AttackPoint1_10.position, AttackPoint1_10.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet7_6(AttackPoint1_11.position, AttackPoint1_11.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet7_7(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet7_7(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet7_7(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet7_8(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet7_8(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet7_8(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Effect_Pool.instance.GetEffect8_Yellow(AttackPoint1.position); //敵が攻撃する時のエフェクト
                        }
                    }
                }
                // Enemy 8 fires only from AttackPoint1, with two, four and six distinct GetBullet8
                // calls and the red effect. Its moduli 160, 120 and 80 all divide 480.
                if (EnemyNumber == 8) //敵8は標準型
                {
                    FireCount++;

                    if (!Icon3.Convert21)
                    {
                        if (FireCount % 160 == 0) //8秒毎に12方位から3つの角度がズレた球を出してそれを6連発
                        {
                            Field3ZolgaeAttackPool.instance.GetBullet8(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet8_2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Effect_Pool.instance.GetEffect6_Red(AttackPoint1.position); //敵が攻撃する時のエフェクト
                        }
                    }
                    if (!Icon3.Convert22)
                    {
                        if (FireCount % 120 == 0) //6秒毎に12方位から3つの角度がズレた球を出してそれを6連発
                        {
                            Field3ZolgaeAttackPool.instance.GetBullet8(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet8_2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet8_3(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet8_4(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Effect_Pool.instance.GetEffect6_Red(AttackPoint1.position); //敵が攻撃する時のエフェクト
                        }
                    }
                    if (!Icon3.Convert23)
                    {
                        if (FireCount % 80 == 0) //4秒毎に12方位から3つの角度がズレた球を出してそれを6連発
                        {
                            Field3ZolgaeAttackPool.instance.GetBullet8(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet8_2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet8_3(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet8_4(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet8_5(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet8_6(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Effect_Pool.instance.GetEffect6_Red(AttackPoint1.position); //敵が攻撃する時のエフェクト
                        }
                    }
                }
                // Enemy 9 spreads its calls over several points. Every 150 frames it makes two
                // calls from each of AttackPoint1 to 3, and every 125 frames three calls from each
                // of those points. Every 100 frames it makes five calls from each of AttackPoint1
                // to 5, twenty-five calls for that tier.
                if (EnemyNumber == 9) //敵9は標準型
                {
                    FireCount++;

                    if (!Icon3.Convert21)
                    {
                        if (FireCount % 150 == 0) //5秒毎に左右2方位から2つの角度がズレた球を出してそれを4連発
                        {
                            Field3ZolgaeAttackPool.instance.GetBullet9(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet9_2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet9(AttackPoint2.position, AttackPoint2.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet9_2(AttackPoint2.position, AttackPoint2.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet9(AttackPoint3.position, AttackPoint3.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet9_2(AttackPoint3.position, AttackPoint3.rotation); //敵が出す球
                            Effect_Pool.instance.GetEffect7_Orange(AttackPoint1.position); //敵が攻撃する時のエフェクト
                        }
                    }
                    if (!Icon3.Convert22)
                    {
                        if (FireCount % 125 == 0) //4.1秒毎に左右2方位から3つの角度がズレた球を出してそれを4連発
                        {
                            Field3ZolgaeAttackPool.instance.GetBullet9(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet9_2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet9_3(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet9(AttackPoint2.position, AttackPoint2.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet9_2(AttackPoint2.position, AttackPoint2.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet9_3(AttackPoint2.position, AttackPoint2.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet9(AttackPoint3.position, AttackPoint3.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet9_2(AttackPoint3.position, AttackPoint3.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet9_3(AttackPoint3.position, AttackPoint3.rotation); //敵が出す球
                            Effect_Pool.instance.GetEffect7_Orange(AttackPoint1.position); //敵が攻撃する時のエフェクト
                        }
                    }
                    if (!Icon3.Convert23)
                    {
                        if (FireCount % 100 == 0) //3.3秒毎に左右2方位から3つの角度がズレた球を出してそれを4連発
                        {
                            Field3ZolgaeAttackPool.instance.GetBullet9(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet9_2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet9_3(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet9_4(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet9_5(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet9(AttackPoint2.position, AttackPoint2.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet9_2(AttackPoint2.position, AttackPoint2.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet9_3(AttackPoint2.position, AttackPoint2.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet9_4(AttackPoint2.position, AttackPoint2.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet9_5(AttackPoint2.position, AttackPoint2.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet9(AttackPoint3.position, AttackPoint3.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet9_2(AttackPoint3.position, AttackPoint3.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet9_3(AttackPoint3.position, AttackPoint3.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet9_4(AttackPoint3.position, AttackPoint3.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet9_5(AttackPoint3.position, AttackPoint3.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet9(AttackPoint4.position, AttackPoint4.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet9_2(AttackPoint4.position, AttackPoint4.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet9_3(AttackPoint4.position, AttackPoint4.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet9_4(AttackPoint4.position, AttackPoint4.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet9_5(AttackPoint4.position, AttackPoint4.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet9(AttackPoint5.position, AttackPoint5.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet9_2(AttackPoint5.position, AttackPoint5.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet9_3(AttackPoint5.position, AttackPoint5.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet9_4(AttackPoint5.position, AttackPoint5.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet9_5(AttackPoint5.position, AttackPoint5.rotation); //敵が出す球
                            Effect_Pool.instance.GetEffect7_Orange(AttackPoint1.position); //敵が攻撃する時のエフェクト
                        }
                    }
                }
                // Enemy 10 fires one GetBullet10 from each of AttackPoint1 to 3 every 150 frames,
                // and the 10_2 to 10_4 trio from each of those points every 125. Every 100 frames
                // it fires one GetBullet10_5 from each of AttackPoint1 to 5. Frame 500 matches the
                // 125 and 100 tiers but not the 150 tier.
                if (EnemyNumber == 10) //敵10は標準型
                {
                    FireCount++;

                    if (!Icon3.Convert21)
                    {
                        if (FireCount % 150 == 0) //5秒毎に前方球を出す
                        {
                            Field3ZolgaeAttackPool.instance.GetBullet10(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet10(AttackPoint2.position, AttackPoint2.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet10(AttackPoint3.position, AttackPoint3.rotation); //敵が出す球
                            Effect_Pool.instance.GetEffect8_Yellow(AttackPoint1.position); //敵が攻撃する時のエフェクト
                        }
                    }
                    if (!Icon3.Convert22)
                    {
                        if (FireCount % 125 == 0) //4.1秒毎に前方から3連ずつ発射
                        {
                            Field3ZolgaeAttackPool.instance.GetBullet10_2(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet10_3(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet10_4(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet10_2(AttackPoint2.position, AttackPoint2.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet10_3(AttackPoint2.position, AttackPoint2.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet10_4(AttackPoint2.position, AttackPoint2.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet10_2(AttackPoint3.position, AttackPoint3.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet10_3(AttackPoint3.position, AttackPoint3.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet10_4(AttackPoint3.position, AttackPoint3.rotation); //敵が出す球
                            Effect_Pool.instance.GetEffect8_Yellow(AttackPoint1.position); //敵が攻撃する時のエフェクト
                        }
                    }
                    if (!Icon3.Convert23)
                    {
                        if (FireCount % 100 == 0) //3.3秒毎に前方5連発射
                        {
                            Field3ZolgaeAttackPool.instance.GetBullet10_5(AttackPoint1.position, AttackPoint1.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet10_5(AttackPoint2.position, AttackPoint2.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet10_5(AttackPoint3.position, AttackPoint3.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet10_5(AttackPoint4.position, AttackPoint4.rotation); //敵が出す球
                            Field3ZolgaeAttackPool.instance.GetBullet10_5(AttackPoint5.position, AttackPoint5.rotation); //敵が出す球
                            Effect_Pool.instance.GetEffect8_Yellow(AttackPoint1.position); //敵が攻撃する時のエフェクト
                        }
                    }
                }
            }

            //敵の移動
            if (EnemyNumber == 1)
            {
                // Movement also runs while FireOnOff is true, that is, outside the firing region.
                // For types 1, 2, 3, 6, 7, 8 and 9, a fresh coroutine is started by name on each
                // unpaused frame. Each one waits, applies one movement step and ends, so the steps
                // follow one another across frames instead of one coroutine looping.
                StartCoroutine("Enemy1Move");
            }
            if (EnemyNumber == 2)
            {
                StartCoroutine("Enemy2Move");
            }
            if (EnemyNumber == 3)
            {
                StartCoroutine("Enemy3Move");
            }
            if (EnemyNumber == 4)
            {
                // Types 4 and 5 move along the object's local y axis at Speed units per second,
                // since Translate uses local space by default. Type 4 moves downward and type 5
                // upward, and Speed is never changed for them, so the rate stays constant.
                transform.Translate(0, -Speed * Time.deltaTime, 0);
            }
            if (EnemyNumber == 5)
            {
                transform.Translate(0, Speed * Time.deltaTime, 0);
            }
            if (EnemyNumber == 6)
            {              
                StartCoroutine("Enemy6Move");
            }
            if (EnemyNumber == 7)
            {
                StartCoroutine("Enemy7Move");
            }
            if (EnemyNumber == 8)
            {
                StartCoroutine("Enemy8and9Move");
            }
            if (EnemyNumber == 9)
            {
                StartCoroutine("Enemy8and9Move");
            }
            if (EnemyNumber == 10)
            {
                // Type 10 ignores Speed and moves down its local y axis at a fixed 200 units per
                // second, so its Inspector Speed has no effect on movement.
                transform.Translate(0, -200 * Time.deltaTime, 0);
            }
        }
    }

    /// <summary>
    /// One movement step for type 1. It moves diagonally toward local negative x and y by Speed
    /// times the frame time on each axis, then brings Speed toward MaxSpeed. The move uses the
    /// Speed from before this step changes it.
    /// </summary>
    IEnumerator Enemy1Move()
    {
        yield return new WaitForSeconds(0f);

        // Time.deltaTime is read when the coroutine resumes after the zero-second wait, so the
        // distance follows that frame's time.
        transform.Translate(-Speed * Time.deltaTime, -Speed * Time.deltaTime, 0);

        // Speed grows by AccelValue per step and can overshoot, and the clamp applies on the
        // following step. For example, with MaxSpeed 600, AccelValue 20 and Speed 590, Speed
        // becomes 610 after this step and is set to 600 on the next. Once Speed equals MaxSpeed,
        // neither branch runs.
        if (Speed < MaxSpeed)
        {
            Speed += AccelValue;
        }
        else if (Speed > MaxSpeed)
        {
            Speed = MaxSpeed;
        }
    }

    /// <summary>
    /// One movement step for type 2. It moves toward local negative x and positive y, then brings
    /// Speed down to MaxSpeed from above.
    /// </summary>
    IEnumerator Enemy2Move()
    {
        yield return new WaitForSeconds(0f);

        transform.Translate(-Speed * Time.deltaTime, Speed * Time.deltaTime, 0);

        // Here MaxSpeed acts as a floor: a Speed above it drops by AccelValue per step, and a
        // Speed below it jumps straight up to it. For example, with MaxSpeed 600, AccelValue 30
        // and Speed 620, Speed becomes 590 and the next step raises it to 600.
        if (Speed > MaxSpeed)
        {
            Speed -= AccelValue;
        }
        else if (Speed < MaxSpeed)
        {
            Speed = MaxSpeed;
        }
    }

    /// <summary>
    /// One movement step for type 3, in two phases. While SpeedOnOff is true, the enemy moves
    /// toward local negative x and Speed loses AccelValue each step. Once Speed is below zero, the
    /// latch flips and Speed keeps falling by AccelValue2, so the movement reverses toward positive
    /// x and speeds up.
    /// </summary>
    IEnumerator Enemy3Move()
    {
        yield return new WaitForSeconds(0f);

        // Speed is reduced before the move, so the first step already uses the slowed value.
        if (SpeedOnOff == true)
        {           
            Speed -= AccelValue;
            transform.Translate(-Speed * Time.deltaTime, 0, 0);
        }

        // On the step where Speed first crosses zero, both blocks run, so the enemy moves twice
        // that frame. For example, with Speed 5, AccelValue 10 and AccelValue2 10, the first block
        // sets Speed to -5 and moves 5 times the frame time toward positive x. This block then
        // sets -15 and moves again, and later steps run only this block.
        if (Speed < 0)
        {
            SpeedOnOff = false;

            if (SpeedOnOff == false)
            {               
                Speed -= AccelValue2;
                transform.Translate(-Speed * Time.deltaTime, 0, 0);
            }
        }
    }

    /// <summary>
    /// One movement step for type 6. While the latch is set, Speed drops by a fixed 3 per step and
    /// the enemy moves diagonally toward negative x and positive y. Once Speed is at or below 150,
    /// it also gets an extra upward push of 0.8 times Speed. Below 50 the latch flips and the
    /// direction changes.
    /// </summary>
    IEnumerator Enemy6Move()
    {
        yield return new WaitForSeconds(0f);

        if (SpeedOnOff == true)
        {
            Speed -= 3f;
            transform.Translate(-Speed * Time.deltaTime, Speed * Time.deltaTime, 0);

            // For example, starting from Speed 300, the extra upward term begins on the fiftieth
            // step, when Speed reaches 150. It continues until the latch flips.
            if (Speed <= 150f)
            {
                transform.Translate(0, Speed * Time.deltaTime * 0.8f, 0);
            }
        }

        // The latch flips on the step where Speed drops below 50, and both blocks run during that
        // step. After that, each step lowers Speed by 3 and moves by half of Speed on x and 0.8 of
        // Speed on y, both negated. The enemy heads toward negative x and y while Speed is still
        // positive, then toward positive x and y once it goes negative, getting faster as it does.
        if (Speed < 50f)
        {
            SpeedOnOff = false;

            if (SpeedOnOff == false)
            {
                Speed -= 3f;
                transform.Translate(-Speed * Time.deltaTime * 0.5f, -Speed * Time.deltaTime * 0.8f, 0);
            }
        }
    }

    /// <summary>
    /// One movement step for type 7. While the latch is set, the enemy moves along local positive y
    /// and slows by 5 per step. Once Speed is below zero, the latch flips and each step lowers
    /// Speed by 10 and moves by -Speed on x, so it heads toward positive x faster every step. For
    /// example, Speed 12 goes to 7, 2 and then -3. On that crossing step the enemy moves slightly
    /// toward negative y, then Speed becomes -13 and it moves 13 times the frame time toward
    /// positive x.
    /// </summary>
    IEnumerator Enemy7Move()
    {
        yield return new WaitForSeconds(0f);

        if (SpeedOnOff == true)
        {
            Speed -= 5f;
            transform.Translate(0, Speed * Time.deltaTime, 0);
        }

        if (Speed < 0)
        {
            SpeedOnOff = false;

            if (SpeedOnOff == false)
            {
                Speed -= 10f;
                transform.Translate(-Speed * Time.deltaTime, 0, 0);
            }
        }
    }

    /// <summary>
    /// Types 8 and 9 share this step, which follows type 7's two-phase pattern except that the
    /// first phase moves along local negative y. Speed and SpeedOnOff are per-object fields, so
    /// each enemy runs its own phase even though the coroutine is shared.
    /// </summary>
    IEnumerator Enemy8and9Move()
    {
        yield return new WaitForSeconds(0f);

        if (SpeedOnOff == true)
        {
            Speed -= 5f;
            transform.Translate(0, -Speed * Time.deltaTime, 0);
        }

        // The first phase ends on the step where Speed turns negative. From then on, the x
        // movement uses -Speed while Speed falls by 10 per step. For example, if Speed is -15 at
        // the end of the crossing step, twenty more steps take it to -215, so the enemy then moves
        // 215 units per second toward positive x.
        if (Speed < 0)
        {
            SpeedOnOff = false;

            if (SpeedOnOff == false)
            {
                Speed -= 10f;
                transform.Translate(-Speed * Time.deltaTime, 0, 0);
            }
        }
    }
}
