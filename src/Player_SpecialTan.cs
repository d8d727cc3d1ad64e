/*
 * Runs several kinds of player special shot from one component. SpecialTanNumber (2, 3 or 4) picks
 * the behaviour each frame, and nothing moves while Pause.Switch or Player_Life_State.Switch is
 * set. Type 2 slows to a stop, then fires three prefabs from randomly rotated fire points every
 * second frame until FireTime passes 5, and then destroys itself with an effect. Type 3 speeds up,
 * grows to scale 30, and deactivates itself with scale and speed reset once it leaves the view.
 * Type 4 takes a pooled bullet every frame and steers through HomingOn while any tagged enemy
 * exists, exploding on contact.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Player_SpecialTan : MonoBehaviour
{
    public int SpecialTanNumber;

    public float DamageOn;

    public bool CuttingSoundOn = true;

    public GameObject CuttingSound;


    //1
    public float RotateValue;

    //2
    public float MoveStopDelay = 1.0f;
    /// <summary>
    /// This is the starting forward speed for type 2. It drops by 5 per frame rather than per
    /// second, so from 250 the shot stops after 50 frames whatever the frame rate.
    /// </summary>
    public float MoveStopSpeed = 250f;

    /// <summary>
    /// Type 2 keeps firing while FireTime is at most 5, and is destroyed on the frame it goes above
    /// 5. A starting value of 3, for example, gives a burst of about 2 seconds of accumulated
    /// deltaTime.
    /// </summary>
    public float FireTime = 5;

    public Transform FireCenterPoint;

    public Transform FirePoint1, FirePoint2, FirePoint3;

    public GameObject PointDestroyEffect;
    


    //3
    public float Scale = 1;

    public GameObject _2ShinJangDaeFiredTan;  
    /// <summary>
    /// This frame counter is reset to 0 in Start. Type 2 spawns only on even counts, so a burst
    /// comes out on every second firing frame.
    /// </summary>
    public int FireDelay;

    public float FiredTanAccelSpeed;
    public float FiredTanSpeed;

    //4
    public float HomingTanSpeed = 500;

    public GameObject _3HomingBombEffect;

    public static GameObject EnemyFinder;
    public static GameObject BossFinder;
    /// <summary>
    /// These fields are static, so they are shared by every instance. Whichever shot last ran
    /// HomingOn overwrites ObjectVector and its X and Y copies.
    /// </summary>
    public static Vector3 ObjectVector;

    public static float ObjectVectorX;
    public static float ObjectVectorY;

    public float ObjectRotation;

    void Start()
    {
        FireDelay = 0; 
    }

    // Update is called once per frame
    void Update()
    {
        if (!Pause.Switch && !Player_Life_State.Switch)
        {
            //2
            if (SpecialTanNumber == 2)
            {

                // Speed is subtracted before the move, so the last frames cover very little
                // distance before the clamp to 0 below.
                MoveStopSpeed -= 5;
                transform.Translate(0, MoveStopSpeed * Time.deltaTime, 0);

                if (MoveStopSpeed <= 0)
                {
                    MoveStopSpeed = 0;

               
                    // The angle applied here is the one rolled on the previous frame. The integer
                    // roll from 0 to 359 on the next line only takes effect on the next frame.
                    FireCenterPoint.rotation = Quaternion.Euler(0, 0, RotateValue);
                    RotateValue = Random.Range(0, 360);
                    //회전 무기 발사 코드

                    if (FireTime <= 5)
                    {
                        FireDelay += 1;
                        FireTime += Time.deltaTime;

                       

                        // FireDelay is incremented before this test, so the first firing frame
                        // (count 1) spawns nothing and the second (count 2) spawns all three
                        // shots.
                        if (FireDelay % 2 == 0)
                        {
                            Instantiate(_2ShinJangDaeFiredTan, FirePoint1.position, FirePoint1.rotation);
                            Instantiate(_2ShinJangDaeFiredTan, FirePoint2.position, FirePoint2.rotation);
                            Instantiate(_2ShinJangDaeFiredTan, FirePoint3.position, FirePoint3.rotation);
                        }
                    }

                    // This check runs in the same frame that FireTime crosses 5, so the effect and
                    // the destruction happen together with the last increment.
                    if (FireTime > 5)
                    {
                        Instantiate(PointDestroyEffect, transform.position, transform.rotation);
                        Destroy(gameObject);
                    }
                }
            }

            //3
            if (SpecialTanNumber == 3)
            {
                // FiredTanSpeed grows by a fixed amount each frame, not scaled by time, while the
                // move itself is scaled by deltaTime.
                FiredTanSpeed += FiredTanAccelSpeed;
                transform.Translate(0, FiredTanSpeed * Time.deltaTime, 0);
                transform.localScale = new Vector3(Scale, Scale, 0);
                // Scale is applied before it grows by 1.5, and it is clamped at 30. Starting from
                // 1, the cap is reached after about 20 frames.
                Scale += 1.5f;

                if (Scale >= 30f)
                {
                    Scale = 30f;
                }

                Vector3 Viewpos = Camera.main.WorldToViewportPoint(transform.position);

                // The margin is 0.2 viewport units past each edge. Scale and speed are reset here
                // so the shot starts from scratch if it is activated again.
                if (Viewpos.x <= -0.2 || Viewpos.x >= 1.2 || Viewpos.y <= -0.2 || Viewpos.y >= 1.2)
                {
                    gameObject.SetActive(false);
                    Scale = 1f;
                    FiredTanSpeed = 0;
                }

                // This turns the unchanged viewport point back into a world position, so the
                // position is written back as it was.
                transform.position = Camera.main.ViewportToWorldPoint(Viewpos);
            }

           
        

            //4
            if (SpecialTanNumber == 4)
            {
                EnemyFinder = GameObject.FindWithTag("Enemy");
                BossFinder = GameObject.FindWithTag("Enemy(Boss)");
                
                // One pooled bullet is requested every frame at this shot's current position and
                // rotation.
                PlayerWeaponPool.instance.GetBullet1_5(transform.position, transform.rotation);

                // Only one of the two branches can run on a given frame. Homing starts if any
                // object tagged Enemy or Enemy(Boss) exists, and plain flight starts if neither
                // exists.
                if (GameObject.FindWithTag("Enemy") != null || GameObject.FindWithTag("Enemy(Boss)") != null)
                {
                    StartCoroutine("HomingOn");
                    StopCoroutine("HomingOff");
                }

                if (GameObject.FindWithTag("Enemy") == null && GameObject.FindWithTag("Enemy(Boss)") == null)
                {
                    StopCoroutine("HomingOn");
                    StartCoroutine("HomingOff");
                }
            }
        }
    }

    /// <summary>
    /// StartCoroutine runs this body at once up to the yield, so each call moves the shot one step
    /// and turns it. Update calls it again every frame, which gives continuous steering.
    /// </summary>
    IEnumerator HomingOn()
    {
        transform.Translate(0, HomingTanSpeed * Time.deltaTime, 0);
        ObjectVector = transform.position;
        ObjectVectorX = ObjectVector.x;
        ObjectVectorY = ObjectVector.y;
        transform.position = ObjectVector;

        // Atan2 of (self minus target) is the angle that points away from the target. Adding 90
        // makes the local up axis face the target: with the target straight to the right the angle
        // is 180, the rotation is 270, and up points right.
        ObjectRotation = Mathf.Atan2(ObjectVector.y - EnemyChasingPoint.EnemyVector.y, ObjectVector.x - EnemyChasingPoint.EnemyVector.x) * 180 / 3.14159f;
        transform.rotation = Quaternion.Euler(0, 0, ObjectRotation + 90);

        yield return new WaitForSeconds(0.0f);
    }

    /// <summary>
    /// Moves the shot one step forward with no steering, for frames when no enemy is found.
    /// </summary>
    IEnumerator HomingOff()
    {
        transform.Translate(0, HomingTanSpeed * Time.deltaTime, 0);

         yield return new WaitForSeconds(0.0f);
        
    }

    public void OnTriggerEnter2D(Collider2D collision)
    {
        // Every type enters this check on these tags, but only type 4 reacts. Other types pass
        // through targets without being removed.
        if (collision.CompareTag("Enemy") || collision.CompareTag("Enemy(Boss)") || collision.CompareTag("BossShield") || collision.CompareTag("obstacle"))
        {

            //4
            if (SpecialTanNumber == 4)
            {
                Instantiate(_3HomingBombEffect, transform.position, transform.rotation);
                Destroy(gameObject);
            }
        }
    }
}
