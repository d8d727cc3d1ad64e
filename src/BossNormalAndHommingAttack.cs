/*
 * Runs three roles chosen by Number. Number 0 is a turret that, during the boss's first phase,
 * faces away from the player by the rotation offset and fires volleys of two pooled bullet kinds
 * from up to seven points every 30 qualifying frames. Number 1 is a bullet that moves straight
 * along its local y axis. Number 2 is a bullet that moves along local y and turns toward the
 * player once, just before its HomingDelay runs out. Bullets deactivate on contact with walls, the
 * player, obstacles, bomb effects or shields, and HomingDelay is set back to 2 then.
 */
using UnityEngine;

public class BossNormalAndHommingAttack : MonoBehaviour
{
    /// <summary>
    /// 0 means turret, 1 means straight bullet, 2 means delayed-homing bullet. Any other value does
    /// nothing in Update.
    /// </summary>
    public int Number;

    public float TanYSpeed;

    /// <summary>
    /// Seconds left before the single re-aim of a Number 2 bullet. It starts at 2 and is set back
    /// to 2 on every hit so a reused object aims again.
    /// </summary>
    public float HomingDelay = 2;

    /// <summary>
    /// This is a float, but it only ever grows by whole steps, so the modulo test below still hits
    /// exact multiples of 30.
    /// </summary>
    public float FireCount = 0;

    public float FireCount2 = 0;

    /// <summary>
    /// Spawn transforms for the Number 0 turret. Depending on the Convert flags a volley uses
    /// points 1–3, 1–5 or 1–7, and every point used emits one bullet of each kind.
    /// </summary>
    public Transform Point1;
    public Transform Point2;
    public Transform Point3;
    public Transform Point4;
    public Transform Point5;
    public Transform Point6;
    public Transform Point7;

    public Vector3 ObjectVector;
    public float ObjectVectorX;
    public float ObjectVectorY;

    public float RotationDetailValue = 270;
    public float ObjectRotation;

    void Start()
    {

    }

    // Update is called once per frame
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
                        if (Icon3.Convert11 == false && BossesBody_Common._1PhaseHP > 0 && BossesBody_Common._1Phase == false || Icon3.Convert12 == false && BossesBody._1PhaseHP > 0 && BossesBody._1Phase == false)
                        {
                            // The boss's own attack state must also agree: its FireTime must be
                            // past FireAbleTime, its Number must be 1 and its FireState must be
                            // on.
                            if (Icon3.Convert11 == false && BossesAttack_Common.FireTime > BossesAttack_Common.FireAbleTime && BossesAttack_Common.Number == 1 && BossesAttack_Common.FireState == true
                                || Icon3.Convert12 == false && BossesAttack.FireTime > BossesAttack.FireAbleTime && BossesAttack.Number == 1 && BossesAttack.FireState == true)
                            {
                                // The TextBoxManager2.OnOffDelay check applies only on the
                                // Convert11 side. Convert12 false passes this gate by itself.
                                if (Icon3.Convert11 == false && TextBoxManager2.OnOffDelay <= 0 || Icon3.Convert12 == false)
                                {
                                    // Only the turret role runs inside these gates. The bullet
                                    // roles further down are gated only by pause and life state.
                                    if (Number == 0)
                                    {
                                        // Reads the current position for the aim calculation.
                                        // Writing it back leaves the position unchanged.
                                        ObjectVector = transform.position;
                                        ObjectVectorX = ObjectVector.x;
                                        ObjectVectorY = ObjectVector.y;
                                        transform.position = ObjectVector;

                                        // The angle of the vector from the player to this object,
                                        // in degrees, plus RotationDetailValue. The turret
                                        // recomputes it every qualifying frame, so the spawn
                                        // points turn with it.
                                        ObjectRotation = Mathf.Atan2(ObjectVector.y - Player_Vector_Point.Playervector.y, ObjectVector.x - Player_Vector_Point.Playervector.x) * 180 / Mathf.PI;
                                        transform.rotation = Quaternion.Euler(0, 0, ObjectRotation + RotationDetailValue);

                                        FireCount++;

                                        // Fires on qualifying frames 30, 60, 90 and so on.
                                        // FireCount is never reset in this class.
                                        if (FireCount % 30 == 0)
                                        {
                                            // The flags add independently. Convert21 alone gives 6
                                            // bullets, Convert22 alone 10 and Convert23 alone 14.
                                            // With all three false one volley spawns 30 bullets.
                                            if (Icon3.Convert21 == false)
                                            {
                                                Boss2AttackPool.instance.GetBullets2(Point1.position, Point1.rotation);
                                                Boss2AttackPool.instance.GetBullets2(Point2.position, Point2.rotation);
                                                Boss2AttackPool.instance.GetBullets2(Point3.position, Point3.rotation);
                                                Boss2AttackPool.instance.GetBullets2_2(Point1.position, Point1.rotation);
                                                Boss2AttackPool.instance.GetBullets2_2(Point2.position, Point2.rotation);
                                                Boss2AttackPool.instance.GetBullets2_2(Point3.position, Point3.rotation);
                                            }

                                            if (Icon3.Convert22 == false)
                                            {
                                                Boss2AttackPool.instance.GetBullets2(Point1.position, Point1.rotation);
                                                Boss2AttackPool.instance.GetBullets2(Point2.position, Point2.rotation);
                                                Boss2AttackPool.instance.GetBullets2(Point3.position, Point3.rotation);
                                                Boss2AttackPool.instance.GetBullets2(Point4.position, Point4.rotation);
                                                Boss2AttackPool.instance.GetBullets2(Point5.position, Point5.rotation);
                                                Boss2AttackPool.instance.GetBullets2_2(Point1.position, Point1.rotation);
                                                Boss2AttackPool.instance.GetBullets2_2(Point2.position, Point2.rotation);
                                                Boss2AttackPool.instance.GetBullets2_2(Point3.position, Point3.rotation);
                                                Boss2AttackPool.instance.GetBullets2_2(Point4.position, Point4.rotation);
                                                Boss2AttackPool.instance.GetBullets2_2(Point5.position, Point5.rotation);
                                            }

                                            if (Icon3.Convert23 == false)
                                            {
                                                Boss2AttackPool.instance.GetBullets2(Point1.position, Point1.rotation);
                                                Boss2AttackPool.instance.GetBullets2(Point2.position, Point2.rotation);
                                                Boss2AttackPool.instance.GetBullets2(Point3.position, Point3.rotation);
                                                Boss2AttackPool.instance.GetBullets2(Point4.position, Point4.rotation);
                                                Boss2AttackPool.instance.GetBullets2(Point5.position, Point5.rotation);
                                                Boss2AttackPool.instance.GetBullets2(Point6.position, Point6.rotation);
                                                Boss2AttackPool.instance.GetBullets2(Point7.position, Point7.rotation);
                                                Boss2AttackPool.instance.GetBullets2_2(Point1.position, Point1.rotation);
                                                Boss2AttackPool.instance.GetBullets2_2(Point2.position, Point2.rotation);
                                                Boss2AttackPool.instance.GetBullets2_2(Point3.position, Point3.rotation);
                                                Boss2AttackPool.instance.GetBullets2_2(Point4.position, Point4.rotation);
                                                Boss2AttackPool.instance.GetBullets2_2(Point5.position, Point5.rotation);
                                                Boss2AttackPool.instance.GetBullets2_2(Point6.position, Point6.rotation);
                                                Boss2AttackPool.instance.GetBullets2_2(Point7.position, Point7.rotation);
                                            }

                                            // One purple effect per volley at the turret's
                                            // position, spawned even if no Convert flag added
                                            // bullets.
                                            Effect_Pool.instance.GetEffect2_Purple(transform.position);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Number 1 moves TanYSpeed units per second along its local y axis and keeps its
                // spawn rotation.
                if (Number == 1)
                {
                    transform.Translate(0, TanYSpeed * Time.deltaTime, 0);
                }

                if (Number == 2)
                {
                    // Reads the current position for the aim calculation. Writing it back leaves
                    // the position unchanged.
                    ObjectVector = transform.position;
                    ObjectVectorX = ObjectVector.x;
                    ObjectVectorY = ObjectVector.y;
                    transform.position = ObjectVector;

                    // It moves before any re-aim this frame, so a new heading only takes effect
                    // from the next frame.
                    transform.Translate(0, TanYSpeed * Time.deltaTime, 0);

                    HomingDelay -= Time.deltaTime;

                    // The aim runs only while 0.15 to 0.05 s remain. That is about 6 frames at 60
                    // fps, and after that the last heading is kept.
                    if (HomingDelay <= 0.15f && HomingDelay >= 0.05f)
                    {
                        ObjectRotation = Mathf.Atan2(ObjectVector.y - Player_Vector_Point.Playervector.y, ObjectVector.x - Player_Vector_Point.Playervector.x) * 180 / Mathf.PI;
                        transform.rotation = Quaternion.Euler(0, 0, ObjectRotation + RotationDetailValue);
                    }

                    // Clamping at 0 keeps HomingDelay out of the aim window, so a bullet aims only
                    // once per activation until a hit resets it to 2.
                    if (HomingDelay <= 0)
                    {
                        HomingDelay = 0;
                    }
                }
            }
        }
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.CompareTag("False Wall") || collision.CompareTag("Player") || collision.CompareTag("obstacle") || collision.CompareTag("Bomb Effect") ||
            collision.CompareTag("Bomb Effect2") || collision.CompareTag("Shield"))
        {
            // Rearms the delay before the pooled object is deactivated so it counts down from 2
            // when reused.
            HomingDelay = 2;

            gameObject.SetActive(false);
        }
    }
}
