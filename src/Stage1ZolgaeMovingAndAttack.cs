/*
 * Drives one first-stage enemy, with EnemyNumber 1 to 7 choosing both its firing pattern and its
 * movement path. On each unpaused frame, Update first checks the enemy's viewport position,
 * destroying it when far off screen and setting FireOnOff so that it fires only while inside the
 * view. While firing, a per-enemy frame counter, FireCount, decides on which frames volleys are
 * requested from the shared Field1ZolgaeAttackPool and Effect_Pool instances. The static
 * Icon3.Convert21, Convert22 and Convert23 flags select which volleys apply. Movement is then
 * applied directly for types 2 and 3, or by starting a one-step coroutine for the others; those
 * slow along one axis until Speed crosses a threshold, then turn onto a second path.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Stage1ZolgaeMovingAndAttack : MonoBehaviour
{
    /// <summary>
    /// EnemyNumber picks the branch in both the attack and the movement sections; values outside 1
    /// to 7 get the screen checks but neither fire nor move here.
    /// </summary>
    public int EnemyNumber;
    /// <summary>
    /// Speed is the current movement rate per second, read and changed by the movement code, and
    /// SpeedValue is how much it drops per step on the coroutine paths. SpeedOnOff stays true
    /// during the first, slowing leg and is cleared for good once Speed crosses the turn threshold.
    /// </summary>
    public float Speed;
    public float SpeedValue;
    public bool SpeedOnOff = true;
    /// <summary>
    /// FireCount counts frames spent firing and sets volley timing. FireOnOff is false while the
    /// enemy is inside the firing area, which is when it fires.
    /// </summary>
    public int FireCount;
    public int FireCount2;
    public bool FireOnOff = false;

    /// <summary>
    /// Muzzle transforms whose position and rotation each shot copies. Every point a given
    /// EnemyNumber uses must be assigned: type 1 uses points 1 to 7, type 7 all nine, types 2 to 5
    /// points 1 to 3 and type 6 only point 1.
    /// </summary>
    public Transform AttackPoint1;
    public Transform AttackPoint2;
    public Transform AttackPoint3;
    public Transform AttackPoint4;
    public Transform AttackPoint5;
    public Transform AttackPoint6;
    public Transform AttackPoint7;
    public Transform AttackPoint8;
    public Transform AttackPoint9;

    /// <summary>
    /// Runs the screen checks, then the attack, then the movement. All of it is skipped while
    /// Pause.Switch or Player_Life_State.Switch is set, so counters and motion freeze in either
    /// state.
    /// </summary>
    void Update()
    {

        


        // PAUSE == FALSE일 때
        if (Pause.Switch == false && Player_Life_State.Switch == false)
        {
            //== 적_스크린_삭제
            Vector3 CameraMove = Camera.main.WorldToViewportPoint(transform.position);
            // Beyond 0.7 of a view width or height outside the screen, the enemy is destroyed.
            // Destroy takes effect at the end of the frame, so the rest of this Update still runs
            // once.
            if (CameraMove.x <= -0.7f || CameraMove.x >= 1.7f || CameraMove.y <= -0.7f || CameraMove.y >= 1.7f)
            {
                Destroy(gameObject);
            }

            //== FireOnOff
            if (CameraMove.x >= 0.1f && CameraMove.x <= 1.0f && CameraMove.y >= 0 && CameraMove.y <= 1.0f)
            {
                FireOnOff = false;
            }
            if (CameraMove.x <= 0.1f || CameraMove.x >= 1.0f || CameraMove.y <= 0 || CameraMove.y >= 1.0f)
            {
                FireOnOff = true;
            }

            transform.position = Camera.main.ViewportToWorldPoint(CameraMove);




            //=== 공격부분

            if (FireOnOff == false)
            {
                //== 1
                if (EnemyNumber == 1)
                {
                    // FireCount only grows while firing, so time outside the firing area does not
                    // advance volleys. It counts frames, so the interval in seconds depends on
                    // frame rate. With all three Icon3 flags false, FireCount 300 triggers the 150
                    // and 100 volleys together (300 is not a multiple of 200), and FireCount 600
                    // triggers all three.
                    FireCount += 1;

                    // Each Icon3 flag left false enables one volley tier. The tiers are
                    // independent, so any combination can fire on the same frame, each with its
                    // own muzzle effect.
                    if (Icon3.Convert21 == false && FireCount % 200 == 0)
                    {
                        Field1ZolgaeAttackPool.instance.GetBullet(AttackPoint1.position, AttackPoint1.rotation);
                        Effect_Pool.instance.GetEffect6_Red(AttackPoint1.position);
                    }

                    if (Icon3.Convert22 == false && FireCount % 150 == 0)
                    {
                        Field1ZolgaeAttackPool.instance.GetBullet(AttackPoint1.position, AttackPoint1.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet1_2(AttackPoint2.position, AttackPoint2.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet1_2(AttackPoint3.position, AttackPoint3.rotation);
                        Effect_Pool.instance.GetEffect6_Red(AttackPoint1.position);
                    }

                    // The largest tier for type 1 adds paired shots from points 4 and 5 and from
                    // points 6 and 7, seven bullets in all.
                    if (Icon3.Convert23 == false && FireCount % 100 == 0)
                    {
                        Field1ZolgaeAttackPool.instance.GetBullet(AttackPoint1.position, AttackPoint1.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet1_2(AttackPoint2.position, AttackPoint2.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet1_2(AttackPoint3.position, AttackPoint3.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet1_3(AttackPoint4.position, AttackPoint4.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet1_3(AttackPoint5.position, AttackPoint5.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet1_4(AttackPoint6.position, AttackPoint6.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet1_4(AttackPoint7.position, AttackPoint7.rotation);
                        Effect_Pool.instance.GetEffect6_Red(AttackPoint1.position);
                    }
                }



                //== 2
                if (EnemyNumber == 2)
                {
                    // Types 2 and 3 fire identical volleys and differ only in movement direction
                    // below.
                    FireCount += 1;

                    if (Icon3.Convert21 == false && FireCount % 200 == 0)
                    {
                        Field1ZolgaeAttackPool.instance.GetBullet2(AttackPoint1.position, AttackPoint1.rotation);
                        Effect_Pool.instance.GetEffect7_Orange(AttackPoint1.position);
                    }

                    if (Icon3.Convert22 == false && FireCount % 150 == 0)
                    {
                        Field1ZolgaeAttackPool.instance.GetBullet2(AttackPoint1.position, AttackPoint1.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet2(AttackPoint2.position, AttackPoint2.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet2(AttackPoint3.position, AttackPoint3.rotation);
                        Effect_Pool.instance.GetEffect7_Orange(AttackPoint1.position);
                    }

                    // This tier switches to GetBullet2_2 from the three points instead of
                    // GetBullet2.
                    if (Icon3.Convert23 == false && FireCount % 100 == 0)
                    {
                        Field1ZolgaeAttackPool.instance.GetBullet2_2(AttackPoint1.position, AttackPoint1.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet2_2(AttackPoint2.position, AttackPoint2.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet2_2(AttackPoint3.position, AttackPoint3.rotation);
                        Effect_Pool.instance.GetEffect7_Orange(AttackPoint1.position);
                    }

                }

                //== 3

                if (EnemyNumber == 3)
                {
                    FireCount += 1;

                    if (Icon3.Convert21 == false && FireCount % 200 == 0)
                    {
                        Field1ZolgaeAttackPool.instance.GetBullet2(AttackPoint1.position, AttackPoint1.rotation);
                        Effect_Pool.instance.GetEffect7_Orange(AttackPoint1.position);
                    }

                    if (Icon3.Convert22 == false && FireCount % 150 == 0)
                    {
                        Field1ZolgaeAttackPool.instance.GetBullet2(AttackPoint1.position, AttackPoint1.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet2(AttackPoint2.position, AttackPoint2.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet2(AttackPoint3.position, AttackPoint3.rotation);
                        Effect_Pool.instance.GetEffect7_Orange(AttackPoint1.position);
                    }

                    if (Icon3.Convert23 == false && FireCount % 100 == 0)
                    {
                        Field1ZolgaeAttackPool.instance.GetBullet2_2(AttackPoint1.position, AttackPoint1.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet2_2(AttackPoint2.position, AttackPoint2.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet2_2(AttackPoint3.position, AttackPoint3.rotation);
                        Effect_Pool.instance.GetEffect7_Orange(AttackPoint1.position);
                    }

                }


                //== 4
                if (EnemyNumber == 4)
                {
                    FireCount += 1;

                    // Types 4 and 5 use a single 80-frame period. The Icon3 flags only choose
                    // which bullets join that volley, and the yellow effect plays on every 80th
                    // firing frame even when all three flags are true.
                    if (FireCount % 80 == 0)
                    {
                        if (Icon3.Convert21 == false)
                        {
                            Field1ZolgaeAttackPool.instance.GetBullet3(AttackPoint1.position, AttackPoint1.rotation);
                            Field1ZolgaeAttackPool.instance.GetBullet3(AttackPoint2.position, AttackPoint2.rotation);
                            Field1ZolgaeAttackPool.instance.GetBullet3(AttackPoint3.position, AttackPoint3.rotation);
                        }

                        if (Icon3.Convert22 == false)
                        {
                            Field1ZolgaeAttackPool.instance.GetBullet3(AttackPoint1.position, AttackPoint1.rotation);
                            Field1ZolgaeAttackPool.instance.GetBullet3(AttackPoint2.position, AttackPoint2.rotation);
                            Field1ZolgaeAttackPool.instance.GetBullet3(AttackPoint3.position, AttackPoint3.rotation);

                            Field1ZolgaeAttackPool.instance.GetBullet3_2(AttackPoint1.position, AttackPoint1.rotation);
                            Field1ZolgaeAttackPool.instance.GetBullet3_2(AttackPoint2.position, AttackPoint2.rotation);
                            Field1ZolgaeAttackPool.instance.GetBullet3_2(AttackPoint3.position, AttackPoint3.rotation);
                        }

                        if (Icon3.Convert23 == false)
                        {
                            // Nine GetBullet3_3 requests from the same point and rotation in one
                            // frame.
                            Field1ZolgaeAttackPool.instance.GetBullet3_3(AttackPoint1.position, AttackPoint1.rotation);
                            Field1ZolgaeAttackPool.instance.GetBullet3_3(AttackPoint1.position, AttackPoint1.rotation);
                            Field1ZolgaeAttackPool.instance.GetBullet3_3(AttackPoint1.position, AttackPoint1.rotation);
                            Field1ZolgaeAttackPool.instance.GetBullet3_3(AttackPoint1.position, AttackPoint1.rotation);
                            Field1ZolgaeAttackPool.instance.GetBullet3_3(AttackPoint1.position, AttackPoint1.rotation);
                            Field1ZolgaeAttackPool.instance.GetBullet3_3(AttackPoint1.position, AttackPoint1.rotation);
                            Field1ZolgaeAttackPool.instance.GetBullet3_3(AttackPoint1.position, AttackPoint1.rotation);
                            Field1ZolgaeAttackPool.instance.GetBullet3_3(AttackPoint1.position, AttackPoint1.rotation);
                            Field1ZolgaeAttackPool.instance.GetBullet3_3(AttackPoint1.position, AttackPoint1.rotation);
                        }

                        Effect_Pool.instance.GetEffect8_Yellow(AttackPoint1.position);
                    }

                }


                //== 5

                if (EnemyNumber == 5)
                {
                    FireCount += 1;
                    if (FireCount % 80 == 0)
                    {
                        if (Icon3.Convert21 == false)
                        {
                            Field1ZolgaeAttackPool.instance.GetBullet4(AttackPoint1.position, AttackPoint1.rotation);
                            Field1ZolgaeAttackPool.instance.GetBullet4(AttackPoint2.position, AttackPoint2.rotation);
                            Field1ZolgaeAttackPool.instance.GetBullet4(AttackPoint3.position, AttackPoint3.rotation);
                        }

                        if (Icon3.Convert22 == false)
                        {
                            Field1ZolgaeAttackPool.instance.GetBullet4(AttackPoint1.position, AttackPoint1.rotation);
                            Field1ZolgaeAttackPool.instance.GetBullet4(AttackPoint2.position, AttackPoint2.rotation);
                            Field1ZolgaeAttackPool.instance.GetBullet4(AttackPoint3.position, AttackPoint3.rotation);

                            Field1ZolgaeAttackPool.instance.GetBullet4_2(AttackPoint1.position, AttackPoint1.rotation);
                        }

                        // For type 5, the Convert22 tier adds one GetBullet4_2 from point 1, and
                        // this tier adds another GetBullet4 from each point plus a GetBullet4_2
                        // from each.
                        if (Icon3.Convert23 == false)
                        {
                            Field1ZolgaeAttackPool.instance.GetBullet4(AttackPoint1.position, AttackPoint1.rotation);
                            Field1ZolgaeAttackPool.instance.GetBullet4(AttackPoint2.position, AttackPoint2.rotation);
                            Field1ZolgaeAttackPool.instance.GetBullet4(AttackPoint3.position, AttackPoint3.rotation);
                            Field1ZolgaeAttackPool.instance.GetBullet4_2(AttackPoint1.position, AttackPoint1.rotation);
                            Field1ZolgaeAttackPool.instance.GetBullet4_2(AttackPoint2.position, AttackPoint2.rotation);
                            Field1ZolgaeAttackPool.instance.GetBullet4_2(AttackPoint3.position, AttackPoint3.rotation);
                        }

                        Effect_Pool.instance.GetEffect8_Yellow(AttackPoint1.position);
                    }

                }

                //== 6

                if (EnemyNumber == 6)
                {
                    FireCount += 1;
                    // Type 6 fires everything from point 1: five GetBullet5 every 120 frames, five
                    // GetBullet5 plus three GetBullet5_2 every 100 frames, and twelve GetBullet5_2
                    // every 80 frames. All three tiers coincide at FireCount 1200, the least
                    // common multiple.
                    if (Icon3.Convert21 == false && FireCount % 120 == 0)
                    {
                        Field1ZolgaeAttackPool.instance.GetBullet5(AttackPoint1.position, AttackPoint1.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet5(AttackPoint1.position, AttackPoint1.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet5(AttackPoint1.position, AttackPoint1.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet5(AttackPoint1.position, AttackPoint1.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet5(AttackPoint1.position, AttackPoint1.rotation);
                        Effect_Pool.instance.GetEffect7_Orange(AttackPoint1.position);
                    }
                    if (Icon3.Convert22 == false && FireCount % 100 == 0)
                    {
                        Field1ZolgaeAttackPool.instance.GetBullet5(AttackPoint1.position, AttackPoint1.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet5(AttackPoint1.position, AttackPoint1.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet5(AttackPoint1.position, AttackPoint1.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet5(AttackPoint1.position, AttackPoint1.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet5(AttackPoint1.position, AttackPoint1.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet5_2(AttackPoint1.position, AttackPoint1.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet5_2(AttackPoint1.position, AttackPoint1.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet5_2(AttackPoint1.position, AttackPoint1.rotation);
                        Effect_Pool.instance.GetEffect7_Orange(AttackPoint1.position);
                    }
                    if (Icon3.Convert23 == false && FireCount % 80 == 0)
                    {
                        Field1ZolgaeAttackPool.instance.GetBullet5_2(AttackPoint1.position, AttackPoint1.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet5_2(AttackPoint1.position, AttackPoint1.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet5_2(AttackPoint1.position, AttackPoint1.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet5_2(AttackPoint1.position, AttackPoint1.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet5_2(AttackPoint1.position, AttackPoint1.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet5_2(AttackPoint1.position, AttackPoint1.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet5_2(AttackPoint1.position, AttackPoint1.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet5_2(AttackPoint1.position, AttackPoint1.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet5_2(AttackPoint1.position, AttackPoint1.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet5_2(AttackPoint1.position, AttackPoint1.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet5_2(AttackPoint1.position, AttackPoint1.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet5_2(AttackPoint1.position, AttackPoint1.rotation);
                        Effect_Pool.instance.GetEffect7_Orange(AttackPoint1.position);
                    }
                }

                //== 7

                if (EnemyNumber == 7)
                {
                    FireCount += 1;
                    // Type 7 widens by muzzle points: three bullets from points 1 to 3 every 140
                    // frames, five from points 1 to 5 every 120, and all nine points every 100.
                    // The first two tiers coincide at FireCount 840.
                    if (Icon3.Convert21 == false && FireCount % 140 == 0)
                    {
                        Field1ZolgaeAttackPool.instance.GetBullet6(AttackPoint1.position, AttackPoint1.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet6_2(AttackPoint2.position, AttackPoint2.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet6_2(AttackPoint3.position, AttackPoint3.rotation);
                        Effect_Pool.instance.GetEffect6_Red(AttackPoint1.position);
                    }

                    if (Icon3.Convert22 == false && FireCount % 120 == 0)
                    {
                        Field1ZolgaeAttackPool.instance.GetBullet6(AttackPoint1.position, AttackPoint1.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet6_2(AttackPoint2.position, AttackPoint2.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet6_2(AttackPoint3.position, AttackPoint3.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet6_3(AttackPoint4.position, AttackPoint4.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet6_3(AttackPoint5.position, AttackPoint5.rotation);
                        Effect_Pool.instance.GetEffect6_Red(AttackPoint1.position);
                    }

                    if (Icon3.Convert23 == false && FireCount % 100 == 0)
                    {
                        Field1ZolgaeAttackPool.instance.GetBullet6(AttackPoint1.position, AttackPoint1.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet6_2(AttackPoint2.position, AttackPoint2.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet6_2(AttackPoint3.position, AttackPoint3.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet6_3(AttackPoint4.position, AttackPoint4.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet6_3(AttackPoint5.position, AttackPoint5.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet6_4(AttackPoint6.position, AttackPoint6.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet6_4(AttackPoint7.position, AttackPoint7.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet6_5(AttackPoint8.position, AttackPoint8.rotation);
                        Field1ZolgaeAttackPool.instance.GetBullet6_5(AttackPoint9.position, AttackPoint9.rotation);
                        Effect_Pool.instance.GetEffect6_Red(AttackPoint1.position);
                    }
                }

            }





            //=== 이동부분

            //== 1

            if (EnemyNumber == 1)
            {
                // Movement coroutines are started anew on every unpaused frame. Each performs a
                // single movement step after its yield and then ends, so together they move the
                // enemy once per frame.
                StartCoroutine("Enemy1Move");
            }

            //== 2

            if (EnemyNumber == 2)
            {
                // Moves down along the local y axis. The first frame uses the Speed set on the
                // object, and every later frame uses 300, because the assignment comes after the
                // move.
                transform.Translate(0, -Speed * Time.deltaTime, 0);
                Speed = 300;
            }

            //== 3
            if (EnemyNumber == 3)
            {
                // Same as type 2 but upward along local y.
                transform.Translate(0, Speed * Time.deltaTime, 0);
                Speed = 300;
            }

            //== 4
            if (EnemyNumber == 4)
            {
                // EnemyNumber 4 to 7 map in order to Enemy3_1Move, Enemy3_2Move, Enemy4_1Move and
                // Enemy4_2Move.
                StartCoroutine("Enemy3_1Move");
            }

            //== 5
            if (EnemyNumber == 5)
            {
                StartCoroutine("Enemy3_2Move");
            }

            //== 6
            if (EnemyNumber == 6)
            {
                StartCoroutine("Enemy4_1Move");
            }

            //== 7
            if (EnemyNumber == 7)
            {
                StartCoroutine("Enemy4_2Move");
            }


        }
    }


    //== 1
    IEnumerator Enemy1Move()
    {
        yield return new WaitForSeconds(0);
        // First leg for type 1: each step lowers Speed by SpeedValue and moves left by the new
        // Speed, and once Speed is 330 or less it also drifts down at 0.8 of that rate. Example
        // with Speed 500 and SpeedValue 10: the downward drift starts on the 17th step, since 500
        // - 170 = 330.
        if (SpeedOnOff == true)
        {
            Speed -= SpeedValue;
            transform.Translate(-Speed * Time.deltaTime, 0, 0);

            if (Speed <= 330)
            {
                transform.Translate(0, -Speed * Time.deltaTime * 0.8f, 0);
            }
        }

        // Second leg starts when Speed drops below 100 and never ends. Speed then falls by 5 per
        // step, moving left and up while positive and right and down, ever faster, once negative.
        // On the step Speed first falls below 100, both legs move the enemy.
        if (Speed < 100)
        {
            SpeedOnOff = false;

            if (SpeedOnOff == false)
            {
                Speed -= 5;
                transform.Translate(-Speed * Time.deltaTime, Speed * Time.deltaTime * 0.66f, 0);
            }
        }
    }



    //== 4
    IEnumerator Enemy3_1Move()
    {
        yield return new WaitForSeconds(0);
        // First leg moves left while slowing by SpeedValue per step. With a positive SpeedValue,
        // Speed eventually drops below 0; with SpeedValue 0 it never does and the enemy never
        // turns. On the step Speed goes negative, the left move becomes a small move right.
        if (SpeedOnOff == true)
        {
            Speed -= SpeedValue;
            transform.Translate(-Speed * Time.deltaTime, 0, 0);
        }

        // After the turn, Speed keeps falling by SpeedValue, so Speed * Time.deltaTime is negative
        // and the enemy accelerates down along local y.
        if (Speed < 0)
        {
            SpeedOnOff = false;

            if (SpeedOnOff == false)
            {
                Speed -= SpeedValue;
                transform.Translate(0, Speed * Time.deltaTime, 0);
            }
        }
    }





    //== 5
    IEnumerator Enemy3_2Move()
    {
        yield return new WaitForSeconds(0);
        // Same first leg as Enemy3_1Move.
        if (SpeedOnOff == true)
        {
            Speed -= SpeedValue;
            transform.Translate(-Speed * Time.deltaTime, 0, 0);
        }

        if (Speed < 0)
        {
            SpeedOnOff = false;

            if (SpeedOnOff == false)
            {
                Speed -= SpeedValue;
                // Negating and scaling by 0.66 sends the enemy up rather than down, at two thirds
                // of the rate.
                transform.Translate(0, -Speed * Time.deltaTime * 0.66f, 0);
            }
        }

    }


    //== 6
    IEnumerator Enemy4_1Move()
    {
        yield return new WaitForSeconds(0);
        // First leg moves down along local y while slowing.
        if (SpeedOnOff == true)
        {
            Speed -= SpeedValue;
            transform.Translate(0, -Speed * Time.deltaTime, 0);
        }

        if (Speed < 0)
        {
            SpeedOnOff = false;

            if (SpeedOnOff == false)
            {
                Speed -= SpeedValue;
                // With Speed negative, both components are negative, so the enemy accelerates left
                // and down, with x at 0.66 of the y rate.
                transform.Translate(Speed * Time.deltaTime * 0.66f, Speed * Time.deltaTime, 0);
            }
        }
    }


    //== 7
    IEnumerator Enemy4_2Move()
    {
        yield return new WaitForSeconds(0);
        // Mirror of Enemy4_1Move: the first leg moves up while slowing.
        if (SpeedOnOff == true)
        {
            Speed -= SpeedValue;
            transform.Translate(0, Speed * Time.deltaTime, 0);
        }

        if (Speed < 0)
        {
            SpeedOnOff = false;

            if (SpeedOnOff == false)
            {
                Speed -= SpeedValue;
                // With Speed negative, both negated components are positive, so the enemy
                // accelerates right and up.
                transform.Translate(-Speed * Time.deltaTime * 0.66f, -Speed * Time.deltaTime, 0);
            }
        }
    }




}
