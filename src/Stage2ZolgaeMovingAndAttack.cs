/*
 * Drives one enemy in stage 2. Each frame, unless the game is paused or the player-state switch is
 * set, it reads the object's viewport position, destroys the object once it is far outside the
 * camera view, and uses that position to decide whether firing is allowed. While firing is
 * allowed, a per-object frame counter triggers volleys from the shared Field2ZolgaeAttackPool and
 * Effect_Pool singletons. EnemyNumber picks the bullet family, and the Icon3.Convert21, Convert22
 * and Convert23 flags that are false pick the volley shapes. After firing, EnemyNumber also picks
 * the movement: a fixed-speed translation for numbers 3, 7 and 8, or a coroutine started by name
 * for 1, 2, 4, 5 and 6. That coroutine applies one accelerated step from the Speed, AccelValue,
 * AccelValue2, MaxSpeed and SpeedOnOff fields, which persist between frames.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Configured per prefab in the inspector: EnemyNumber selects both the fire pattern and the
/// movement, and the AttackPoint transforms supply spawn positions and rotations for bullets. A
/// value outside 1 to 8 leaves the object neither firing nor moving, though it is still destroyed
/// once it is far off-screen.
/// </summary>
public class Stage2ZolgaeMovingAndAttack : MonoBehaviour
{
    /// <summary>
    /// Selects the behaviour branch in Update; each of 1 to 8 has a firing block and a movement
    /// branch. Number 5 draws from the GetBullet4 family and number 4 from the GetBullet5 family,
    /// so the bullet family does not follow the number for those two.
    /// </summary>
    public int EnemyNumber;

    /// <summary>
    /// Current velocity along the movement axis, carried from step to step. Its sign convention
    /// depends on the routine: Enemy1Move and Enemy2Move translate by -Speed on local y, Enemy4Move
    /// and Enemy5Move by +Speed on local y, and Enemy6Move by -Speed on local x. Numbers 3, 7 and 8
    /// ignore it.
    /// </summary>
    public float Speed;
    /// <summary>
    /// Amount subtracted from Speed on each step of Enemy1Move and of the first phase of
    /// Enemy4Move, Enemy5Move and Enemy6Move, and added to it in Enemy2Move. It is not scaled by
    /// Time.deltaTime, and one step runs for each coroutine started per frame, so the change per
    /// second grows with the frame rate.
    /// </summary>
    public float AccelValue = 16.0f;
    /// <summary>
    /// Amount subtracted from Speed on each step of the second phase of Enemy4Move, Enemy5Move and
    /// Enemy6Move, after SpeedOnOff has been cleared.
    /// </summary>
    public float AccelValue2 = 16.0f;
    /// <summary>
    /// Limit used only by Enemy1Move and Enemy2Move. In Enemy1Move Speed falls toward it and is
    /// clamped once it passes it; with the default of -600 the movement, which uses -Speed,
    /// approaches +600 units per second along local y.
    /// </summary>
    public float MaxSpeed = -600;

    /// <summary>
    /// Counts frames spent inside the firing area; every fire check is FireCount modulo a period,
    /// so a period of 55 fires on counts 55, 110, 165 and so on. It is never reset here, so after
    /// leaving and re-entering the firing area the count resumes where it stopped.
    /// </summary>
    public int FireCount;
    public int FireCount2;

    public float FireCountValue;

    /// <summary>
    /// Rewritten in every unpaused frame from the viewport position before it is read: false inside
    /// the firing area and true outside it. Only false lets the firing blocks run, so the initial
    /// value has no effect on firing.
    /// </summary>
    public bool FireOnOff = false;
    /// <summary>
    /// Phase flag for Enemy4Move, Enemy5Move and Enemy6Move: true runs the first phase, which
    /// subtracts AccelValue, and false runs the second, which subtracts AccelValue2. Those routines
    /// only ever clear it, so once false the object stays in the second phase.
    /// </summary>
    public bool SpeedOnOff = true;

    /// <summary>
    /// Bullet spawn transforms, whose rotation is copied to each bullet, so rotating a point in the
    /// prefab aims its shots. Every branch uses points 1 to 3 and places the muzzle effect at point
    /// 1. Number 3 also needs points 4 to 9, and number 6 needs points 4 and 5 whenever
    /// Icon3.Convert23 is false.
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
    /// Runs every frame in a fixed order: the off-screen check, the firing decision, the firing
    /// blocks, then the movement step. Because movement comes last, a volley fired this frame
    /// spawns at the attack points as they stood before this frame's movement.
    /// </summary>
    void Update()
    {
        // Both static switches must be false. While either is set, nothing in this method runs: no
        // counting, no firing, no movement and no off-screen destruction.
        if (Pause.Switch == false && Player_Life_State.Switch == false)
        {
            // Viewport coordinates run from 0 to 1 across the main camera's visible view, so a
            // value below 0 or above 1 on either axis is off-screen.
            Vector3 Viewport = Camera.main.WorldToViewportPoint(transform.position);

            // Destroys the object once it is 0.7 of the view's width or height beyond any edge,
            // for example at x = -0.75 or y = 1.8. Unity's Destroy takes effect at the end of the
            // frame, so the rest of this Update, including firing and movement, still runs this
            // frame.
            if (Viewport.x <= -0.7f || Viewport.x >= 1.7f || Viewport.y <= -0.7f || Viewport.y >= 1.7f)
            {
                Destroy(gameObject);
            }

            // The firing area is x from 0.1 to 1.1 and y from 0 to 1, inclusive, which is the
            // visible area shifted a tenth of the view to the right.
            if (Viewport.x >= 0.1f && Viewport.x <= 1.1f && Viewport.y >= 0.0f && Viewport.y <= 1.0f)
            {
                FireOnOff = false;
            }

            // This test runs after the one above and is also inclusive, so on an exact edge both
            // match and this one wins: at x = 0.1 or y = 1.0, firing is turned off. Swapping the
            // two blocks would change that edge case.
            if (Viewport.x <= 0.1f || Viewport.x >= 1.1f || Viewport.y <= 0.0f || Viewport.y >= 1.0f)
            {
                FireOnOff = true;
            }

            // Converts the unchanged viewport point straight back to world space, so apart from
            // float rounding the position stays where it was; no clamping is applied.
            transform.position = Camera.main.ViewportToWorldPoint(Viewport);

            // FireCount only advances inside this block, so time spent outside the firing area
            // does not bring the next volley any closer.
            if (FireOnOff == false)
            {
               // Number 1 has three independent patterns from the GetBullet1 family. Convert21
               // false fires one GetBullet1 from each of points 1 to 3 every 55 counts. Convert22
               // false fires GetBullet1, 1_2 and 1_3 from each point, 9 bullets, also every 55
               // counts. Convert23 false fires five variants from each point, 15 bullets, every 40
               // counts.
               if (EnemyNumber == 1)
               {
                   // One increment per frame, so at 60 frames per second a period of 55 is a
                   // little under one second.
                   FireCount++;

                   // The Convert checks are separate ifs, not else-ifs, so when more than one flag
                   // is false their volleys add up. With all three false, count 55 fires 3 + 9
                   // bullets, and count 440, a multiple of both 55 and 40, fires 3 + 9 + 15 = 27
                   // bullets and three purple effects.
                   if (Icon3.Convert21 == false && FireCount % 55 == 0)
                   {
                       Field2ZolgaeAttackPool.instance.GetBullet1(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet1(AttackPoint2.position, AttackPoint2.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet1(AttackPoint3.position, AttackPoint3.rotation);
                       // One effect per volley, always placed at AttackPoint1, however many points
                       // fired.
                       Effect_Pool.instance.GetEffect2_Purple(AttackPoint1.position);
                   }

                   if (Icon3.Convert22 == false && FireCount % 55 == 0)
                   {
                       Field2ZolgaeAttackPool.instance.GetBullet1(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet1_2(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet1_3(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet1(AttackPoint2.position, AttackPoint2.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet1_2(AttackPoint2.position, AttackPoint2.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet1_3(AttackPoint2.position, AttackPoint2.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet1(AttackPoint3.position, AttackPoint3.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet1_2(AttackPoint3.position, AttackPoint3.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet1_3(AttackPoint3.position, AttackPoint3.rotation);
                       Effect_Pool.instance.GetEffect2_Purple(AttackPoint1.position);
                   }

                   // The period here is 40 against 55 above, so this largest volley comes more
                   // often than the other two.
                   if (Icon3.Convert23 == false && FireCount % 40 == 0)
                   {
                       Field2ZolgaeAttackPool.instance.GetBullet1(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet1_2(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet1_3(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet1_4(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet1_5(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet1(AttackPoint2.position, AttackPoint2.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet1_2(AttackPoint2.position, AttackPoint2.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet1_3(AttackPoint2.position, AttackPoint2.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet1_4(AttackPoint2.position, AttackPoint2.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet1_5(AttackPoint2.position, AttackPoint2.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet1(AttackPoint3.position, AttackPoint3.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet1_2(AttackPoint3.position, AttackPoint3.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet1_3(AttackPoint3.position, AttackPoint3.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet1_4(AttackPoint3.position, AttackPoint3.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet1_5(AttackPoint3.position, AttackPoint3.rotation);
                       Effect_Pool.instance.GetEffect2_Purple(AttackPoint1.position);
                   }
                }
               //////////////////////////////////////////////////////////////////////////////////////////

               if (EnemyNumber == 2)
               {
                   // Number 2 mirrors number 1 with the GetBullet2 family and the pink effect:
                   // periods 55, 55 and 40 for volleys of 3, 9 and 15 bullets. It increments the
                   // same FireCount field as the other branches, and only the branch whose number
                   // matches EnemyNumber runs.
                   FireCount++;

                   if (Icon3.Convert21 == false && FireCount % 55 == 0)
                   {
                       Field2ZolgaeAttackPool.instance.GetBullet2(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet2(AttackPoint2.position, AttackPoint2.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet2(AttackPoint3.position, AttackPoint3.rotation);
                       Effect_Pool.instance.GetEffect3_Pink(AttackPoint1.position);
                   }

                   if (Icon3.Convert22 == false && FireCount % 55 == 0)
                   {
                       Field2ZolgaeAttackPool.instance.GetBullet2(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet2_2(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet2_3(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet2(AttackPoint2.position, AttackPoint2.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet2_2(AttackPoint2.position, AttackPoint2.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet2_3(AttackPoint2.position, AttackPoint2.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet2(AttackPoint3.position, AttackPoint3.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet2_2(AttackPoint3.position, AttackPoint3.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet2_3(AttackPoint3.position, AttackPoint3.rotation);
                       Effect_Pool.instance.GetEffect3_Pink(AttackPoint1.position);
                   }

                   // With Convert22 and Convert23 both false, counts 440, 880 and so on fire the
                   // 9-bullet and 15-bullet volleys in the same frame.
                   if (Icon3.Convert23 == false && FireCount % 40 == 0)
                   {
                       Field2ZolgaeAttackPool.instance.GetBullet2(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet2_2(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet2_3(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet2_4(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet2_5(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet2(AttackPoint2.position, AttackPoint2.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet2_2(AttackPoint2.position, AttackPoint2.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet2_3(AttackPoint2.position, AttackPoint2.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet2_4(AttackPoint2.position, AttackPoint2.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet2_5(AttackPoint2.position, AttackPoint2.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet2(AttackPoint3.position, AttackPoint3.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet2_2(AttackPoint3.position, AttackPoint3.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet2_3(AttackPoint3.position, AttackPoint3.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet2_4(AttackPoint3.position, AttackPoint3.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet2_5(AttackPoint3.position, AttackPoint3.rotation);
                       Effect_Pool.instance.GetEffect3_Pink(AttackPoint1.position);
                   }
               }
               //////////////////////////////////////////////////////////////////////////////////////////
               if (EnemyNumber == 3)
               {
                   // Number 3 uses three different periods, 90, 70 and 50. Its larger volleys
                   // spread over more points instead of stacking variants on each point: 3 bullets
                   // from points 1 to 3, 6 from points 1 to 6, and 9 from points 1 to 9.
                   FireCount++;

                   // Each point fires a single kind here: GetBullet3 from point 1, 3_2 from point
                   // 2 and 3_3 from point 3.
                   if (Icon3.Convert21 == false && FireCount % 90 == 0)
                   {
                       Field2ZolgaeAttackPool.instance.GetBullet3(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet3_2(AttackPoint2.position, AttackPoint2.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet3_3(AttackPoint3.position, AttackPoint3.rotation);
                       Effect_Pool.instance.GetEffect3_Pink(AttackPoint1.position);
                   }

                   // Points are paired by kind: 1 and 2 fire GetBullet3, 3 and 4 fire 3_2, and 5
                   // and 6 fire 3_3. AttackPoint4 to AttackPoint6 must be assigned whenever this
                   // volley can fire.
                   if (Icon3.Convert22 == false && FireCount % 70 == 0)
                   {
                       Field2ZolgaeAttackPool.instance.GetBullet3(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet3(AttackPoint2.position, AttackPoint2.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet3_2(AttackPoint3.position, AttackPoint3.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet3_2(AttackPoint4.position, AttackPoint4.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet3_3(AttackPoint5.position, AttackPoint5.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet3_3(AttackPoint6.position, AttackPoint6.rotation);
                       Effect_Pool.instance.GetEffect3_Pink(AttackPoint1.position);
                   }

                   // The same grouping in threes runs across points 1 to 9, so all nine
                   // AttackPoint fields must be assigned whenever Convert23 is false for this
                   // enemy. With all flags false, count 350, a multiple of both 70 and 50, fires 6
                   // + 9 bullets at once.
                   if (Icon3.Convert23 == false && FireCount % 50 == 0)
                   {
                       Field2ZolgaeAttackPool.instance.GetBullet3(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet3(AttackPoint2.position, AttackPoint2.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet3(AttackPoint3.position, AttackPoint3.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet3_2(AttackPoint4.position, AttackPoint4.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet3_2(AttackPoint5.position, AttackPoint5.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet3_2(AttackPoint6.position, AttackPoint6.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet3_3(AttackPoint7.position, AttackPoint7.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet3_3(AttackPoint8.position, AttackPoint8.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet3_3(AttackPoint9.position, AttackPoint9.rotation);
                       Effect_Pool.instance.GetEffect3_Pink(AttackPoint1.position);
                   }
               }
               //////////////////////////////////////////////////////////////////////////////////////////

               if (EnemyNumber == 5)
               {
                   // Number 5 uses the GetBullet4 family and the purple effect, with periods 80,
                   // 65 and 50 for volleys of 3, 9 and 15 bullets from points 1 to 3.
                   FireCount++;

                   if (Icon3.Convert21 == false && FireCount % 80 == 0)
                   {
                       Field2ZolgaeAttackPool.instance.GetBullet4(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet4(AttackPoint2.position, AttackPoint2.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet4(AttackPoint3.position, AttackPoint3.rotation);
                       Effect_Pool.instance.GetEffect2_Purple(AttackPoint1.position);
                   }

                   // With both the first two flags false, the 3-bullet and 9-bullet volleys first
                   // coincide at count 1040, the least common multiple of 80 and 65.
                   if (Icon3.Convert22 == false && FireCount % 65 == 0)
                   {
                       Field2ZolgaeAttackPool.instance.GetBullet4(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet4_2(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet4_3(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet4(AttackPoint2.position, AttackPoint2.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet4_2(AttackPoint2.position, AttackPoint2.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet4_3(AttackPoint2.position, AttackPoint2.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet4(AttackPoint3.position, AttackPoint3.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet4_2(AttackPoint3.position, AttackPoint3.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet4_3(AttackPoint3.position, AttackPoint3.rotation);
                       Effect_Pool.instance.GetEffect2_Purple(AttackPoint1.position);
                   }

                   // Multiples of 400 also hit the period of 80, and multiples of 650 the period
                   // of 65, so those counts fire two volleys in one frame when the matching flags
                   // are false.
                   if (Icon3.Convert23 == false && FireCount % 50 == 0)
                   {
                       Field2ZolgaeAttackPool.instance.GetBullet4(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet4_2(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet4_3(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet4_4(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet4_5(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet4(AttackPoint2.position, AttackPoint2.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet4_2(AttackPoint2.position, AttackPoint2.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet4_3(AttackPoint2.position, AttackPoint2.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet4_4(AttackPoint2.position, AttackPoint2.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet4_5(AttackPoint2.position, AttackPoint2.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet4(AttackPoint3.position, AttackPoint3.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet4_2(AttackPoint3.position, AttackPoint3.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet4_3(AttackPoint3.position, AttackPoint3.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet4_4(AttackPoint3.position, AttackPoint3.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet4_5(AttackPoint3.position, AttackPoint3.rotation);
                       Effect_Pool.instance.GetEffect2_Purple(AttackPoint1.position);
                   }
               }
               //////////////////////////////////////////////////////////////////////////////////////////

               if (EnemyNumber == 4)
               {
                   // Number 4 has the same periods and volley sizes as number 5, but it draws from
                   // the GetBullet5 family and shows the pink effect.
                   FireCount++;

                   if (Icon3.Convert21 == false && FireCount % 80 == 0)
                   {
                       Field2ZolgaeAttackPool.instance.GetBullet5(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet5(AttackPoint2.position, AttackPoint2.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet5(AttackPoint3.position, AttackPoint3.rotation);
                       Effect_Pool.instance.GetEffect3_Pink(AttackPoint1.position);
                   }

                   if (Icon3.Convert22 == false && FireCount % 65 == 0)
                   {
                       Field2ZolgaeAttackPool.instance.GetBullet5(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet5_2(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet5_3(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet5(AttackPoint2.position, AttackPoint2.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet5_2(AttackPoint2.position, AttackPoint2.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet5_3(AttackPoint2.position, AttackPoint2.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet5(AttackPoint3.position, AttackPoint3.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet5_2(AttackPoint3.position, AttackPoint3.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet5_3(AttackPoint3.position, AttackPoint3.rotation);
                       Effect_Pool.instance.GetEffect3_Pink(AttackPoint1.position);
                   }

                   if (Icon3.Convert23 == false && FireCount % 50 == 0)
                   {
                       Field2ZolgaeAttackPool.instance.GetBullet5(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet5_2(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet5_3(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet5_4(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet5_5(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet5(AttackPoint2.position, AttackPoint2.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet5_2(AttackPoint2.position, AttackPoint2.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet5_3(AttackPoint2.position, AttackPoint2.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet5_4(AttackPoint2.position, AttackPoint2.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet5_5(AttackPoint2.position, AttackPoint2.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet5(AttackPoint3.position, AttackPoint3.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet5_2(AttackPoint3.position, AttackPoint3.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet5_3(AttackPoint3.position, AttackPoint3.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet5_4(AttackPoint3.position, AttackPoint3.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet5_5(AttackPoint3.position, AttackPoint3.rotation);
                       Effect_Pool.instance.GetEffect3_Pink(AttackPoint1.position);
                   }
               }
               //////////////////////////////////////////////////////////////////////////////////////////

               if (EnemyNumber == 6)
               {
                   // Number 6 gates everything on one period of 50 and then adds the volley for
                   // each false flag, so its volleys always land together. With all three flags
                   // false, one frame spawns 6 + 12 + 30 = 48 bullets.
                   FireCount++;

                   if (FireCount % 50 == 0)
                   {
                       // Two kinds, GetBullet6 and 6_2, from each of points 1 to 3: 6 bullets.
                       if (Icon3.Convert21 == false)
                       {
                           Field2ZolgaeAttackPool.instance.GetBullet6(AttackPoint1.position, AttackPoint1.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6_2(AttackPoint1.position, AttackPoint1.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6(AttackPoint2.position, AttackPoint2.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6_2(AttackPoint2.position, AttackPoint2.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6(AttackPoint3.position, AttackPoint3.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6_2(AttackPoint3.position, AttackPoint3.rotation);
                       }

                       // Four kinds from each of points 1 to 3: 12 bullets.
                       if (Icon3.Convert22 == false)
                       {
                           Field2ZolgaeAttackPool.instance.GetBullet6(AttackPoint1.position, AttackPoint1.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6_2(AttackPoint1.position, AttackPoint1.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6_3(AttackPoint1.position, AttackPoint1.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6_4(AttackPoint1.position, AttackPoint1.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6(AttackPoint2.position, AttackPoint2.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6_2(AttackPoint2.position, AttackPoint2.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6_3(AttackPoint2.position, AttackPoint2.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6_4(AttackPoint2.position, AttackPoint2.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6(AttackPoint3.position, AttackPoint3.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6_2(AttackPoint3.position, AttackPoint3.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6_3(AttackPoint3.position, AttackPoint3.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6_4(AttackPoint3.position, AttackPoint3.rotation);
                       }

                       // Six kinds from each of points 1 to 5: 30 bullets, so AttackPoint4 and
                       // AttackPoint5 must be assigned for this volley.
                       if (Icon3.Convert23 == false)
                       {
                           Field2ZolgaeAttackPool.instance.GetBullet6(AttackPoint1.position, AttackPoint1.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6_2(AttackPoint1.position, AttackPoint1.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6_3(AttackPoint1.position, AttackPoint1.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6_4(AttackPoint1.position, AttackPoint1.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6_5(AttackPoint1.position, AttackPoint1.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6_6(AttackPoint1.position, AttackPoint1.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6(AttackPoint2.position, AttackPoint2.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6_2(AttackPoint2.position, AttackPoint2.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6_3(AttackPoint2.position, AttackPoint2.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6_4(AttackPoint2.position, AttackPoint2.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6_5(AttackPoint2.position, AttackPoint2.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6_6(AttackPoint2.position, AttackPoint2.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6(AttackPoint3.position, AttackPoint3.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6_2(AttackPoint3.position, AttackPoint3.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6_3(AttackPoint3.position, AttackPoint3.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6_4(AttackPoint3.position, AttackPoint3.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6_5(AttackPoint3.position, AttackPoint3.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6_6(AttackPoint3.position, AttackPoint3.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6(AttackPoint4.position, AttackPoint4.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6_2(AttackPoint4.position, AttackPoint4.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6_3(AttackPoint4.position, AttackPoint4.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6_4(AttackPoint4.position, AttackPoint4.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6_5(AttackPoint4.position, AttackPoint4.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6_6(AttackPoint4.position, AttackPoint4.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6(AttackPoint5.position, AttackPoint5.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6_2(AttackPoint5.position, AttackPoint5.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6_3(AttackPoint5.position, AttackPoint5.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6_4(AttackPoint5.position, AttackPoint5.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6_5(AttackPoint5.position, AttackPoint5.rotation);
                           Field2ZolgaeAttackPool.instance.GetBullet6_6(AttackPoint5.position, AttackPoint5.rotation);
                       }

                       // Placed outside the flag checks, so the purple effect appears every 50
                       // counts even when all three flags are true and no bullet is spawned.
                       Effect_Pool.instance.GetEffect2_Purple(AttackPoint1.position);
                   }
               }
               //////////////////////////////////////////////////////////////////////////////////////////

               if (EnemyNumber == 7)
               {
                   // Number 7 has the longest periods: 160, 130 and 100. The first pattern uses
                   // plain GetBullet7, the second uses only 7_2 to 7_4, and the third uses only
                   // 7_5.
                   FireCount++;

                   if (Icon3.Convert21 == false && FireCount % 160 == 0)
                   {
                       Field2ZolgaeAttackPool.instance.GetBullet7(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet7(AttackPoint2.position, AttackPoint2.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet7(AttackPoint3.position, AttackPoint3.rotation);
                       Effect_Pool.instance.GetEffect2_Purple(AttackPoint1.position);
                   }

                   if (Icon3.Convert22 == false && FireCount % 130 == 0)
                   {
                       Field2ZolgaeAttackPool.instance.GetBullet7_2(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet7_3(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet7_4(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet7_2(AttackPoint2.position, AttackPoint2.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet7_3(AttackPoint2.position, AttackPoint2.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet7_4(AttackPoint2.position, AttackPoint2.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet7_2(AttackPoint3.position, AttackPoint3.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet7_3(AttackPoint3.position, AttackPoint3.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet7_4(AttackPoint3.position, AttackPoint3.rotation);
                       Effect_Pool.instance.GetEffect2_Purple(AttackPoint1.position);
                   }

                   // Twelve GetBullet7_5 requests with the same AttackPoint1 position and
                   // rotation, and none from points 2 or 3.
                   if (Icon3.Convert23 == false && FireCount % 100 == 0)
                   {
                       Field2ZolgaeAttackPool.instance.GetBullet7_5(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet7_5(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet7_5(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet7_5(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet7_5(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet7_5(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet7_5(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet7_5(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet7_5(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet7_5(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet7_5(AttackPoint1.position, AttackPoint1.rotation);
                       Field2ZolgaeAttackPool.instance.GetBullet7_5(AttackPoint1.position, AttackPoint1.rotation);
                       Effect_Pool.instance.GetEffect2_Purple(AttackPoint1.position);
                   }
               }
                //////////////////////////////////////////////////////////////////////////////////////////

                if (EnemyNumber == 8)
                {
                    // Number 8 shares number 7's periods of 160, 130 and 100. Its volleys follow
                    // the 3, 9 and 15 layout of numbers 1, 2, 4 and 5, with the GetBullet8 family
                    // and the pink effect.
                    FireCount++;

                    // With all flags false, count 800 is a multiple of both 160 and 100, so it
                    // fires 3 + 15 bullets in one frame; 130 and 100 first meet at count 1300.
                    if (Icon3.Convert21 == false && FireCount % 160 == 0)
                    {
                        Field2ZolgaeAttackPool.instance.GetBullet8(AttackPoint1.position, AttackPoint1.rotation);
                        Field2ZolgaeAttackPool.instance.GetBullet8(AttackPoint2.position, AttackPoint2.rotation);
                        Field2ZolgaeAttackPool.instance.GetBullet8(AttackPoint3.position, AttackPoint3.rotation);
                        Effect_Pool.instance.GetEffect3_Pink(AttackPoint1.position);
                    }

                    if (Icon3.Convert22 == false && FireCount % 130 == 0)
                    {
                        Field2ZolgaeAttackPool.instance.GetBullet8(AttackPoint1.position, AttackPoint1.rotation);
                        Field2ZolgaeAttackPool.instance.GetBullet8_2(AttackPoint1.position, AttackPoint1.rotation);
                        Field2ZolgaeAttackPool.instance.GetBullet8_3(AttackPoint1.position, AttackPoint1.rotation);
                        Field2ZolgaeAttackPool.instance.GetBullet8(AttackPoint2.position, AttackPoint2.rotation);
                        Field2ZolgaeAttackPool.instance.GetBullet8_2(AttackPoint2.position, AttackPoint2.rotation);
                        Field2ZolgaeAttackPool.instance.GetBullet8_3(AttackPoint2.position, AttackPoint2.rotation);
                        Field2ZolgaeAttackPool.instance.GetBullet8(AttackPoint3.position, AttackPoint3.rotation);
                        Field2ZolgaeAttackPool.instance.GetBullet8_2(AttackPoint3.position, AttackPoint3.rotation);
                        Field2ZolgaeAttackPool.instance.GetBullet8_3(AttackPoint3.position, AttackPoint3.rotation);
                        Effect_Pool.instance.GetEffect3_Pink(AttackPoint1.position);
                    }

                    if (Icon3.Convert23 == false && FireCount % 100 == 0)
                    {
                        Field2ZolgaeAttackPool.instance.GetBullet8(AttackPoint1.position, AttackPoint1.rotation);
                        Field2ZolgaeAttackPool.instance.GetBullet8_2(AttackPoint1.position, AttackPoint1.rotation);
                        Field2ZolgaeAttackPool.instance.GetBullet8_3(AttackPoint1.position, AttackPoint1.rotation);
                        Field2ZolgaeAttackPool.instance.GetBullet8_4(AttackPoint1.position, AttackPoint1.rotation);
                        Field2ZolgaeAttackPool.instance.GetBullet8_5(AttackPoint1.position, AttackPoint1.rotation);
                        Field2ZolgaeAttackPool.instance.GetBullet8(AttackPoint2.position, AttackPoint2.rotation);
                        Field2ZolgaeAttackPool.instance.GetBullet8_2(AttackPoint2.position, AttackPoint2.rotation);
                        Field2ZolgaeAttackPool.instance.GetBullet8_3(AttackPoint2.position, AttackPoint2.rotation);
                        Field2ZolgaeAttackPool.instance.GetBullet8_4(AttackPoint2.position, AttackPoint2.rotation);
                        Field2ZolgaeAttackPool.instance.GetBullet8_5(AttackPoint2.position, AttackPoint2.rotation);
                        Field2ZolgaeAttackPool.instance.GetBullet8(AttackPoint3.position, AttackPoint3.rotation);
                        Field2ZolgaeAttackPool.instance.GetBullet8_2(AttackPoint3.position, AttackPoint3.rotation);
                        Field2ZolgaeAttackPool.instance.GetBullet8_3(AttackPoint3.position, AttackPoint3.rotation);
                        Field2ZolgaeAttackPool.instance.GetBullet8_4(AttackPoint3.position, AttackPoint3.rotation);
                        Field2ZolgaeAttackPool.instance.GetBullet8_5(AttackPoint3.position, AttackPoint3.rotation);
                        Effect_Pool.instance.GetEffect3_Pink(AttackPoint1.position);
                    }
                }
            }

            // Movement runs in every unpaused frame whether or not firing is allowed. Objects
            // therefore keep moving while off-screen until the destroy bounds remove them.
            if (EnemyNumber == 1)
            {
                // Starting the coroutine by name from Update launches a new instance every frame.
                // Each instance performs one movement step after its yield and then ends, so there
                // is one step per frame on average, and all instances share Speed through the
                // field.
                StartCoroutine("Enemy1Move");
            }

            if (EnemyNumber == 2)
            {
                StartCoroutine("Enemy2Move");
            }

            if (EnemyNumber == 3)
            {
                // Constant 200 units per second toward negative local x, made frame-rate
                // independent by Time.deltaTime; Speed and the acceleration fields are not used.
                transform.Translate((-200) * Time.deltaTime, 0f, 0f);
            }

            if (EnemyNumber == 4)
            {
                // One two-phase step of Enemy4Move per started instance, moving along local y.
                StartCoroutine("Enemy4Move");
            }

            if (EnemyNumber == 5)
            {
                // One step of Enemy5Move, which uses the same two phases as Enemy4Move but
                // switches phase on positive Speed.
                StartCoroutine("Enemy5Move");
            }

            if (EnemyNumber == 6)
            {
                // One step of Enemy6Move, which runs horizontally.
                StartCoroutine("Enemy6Move");
            }

            if (EnemyNumber == 7)
            {
                // Constant 300 units per second toward negative local y.
                transform.Translate(0, (-300) * Time.deltaTime, 0);
            }

            if (EnemyNumber == 8)
            {
                // Constant 300 units per second toward positive local y, the mirror of number 7.
                transform.Translate(0, 300 * Time.deltaTime, 0);
            }
        }
    }

    /// <summary>
    /// One acceleration step: move by the current Speed, then lower Speed by AccelValue until it
    /// passes MaxSpeed, then clamp. Because the translation uses -Speed, a falling Speed means
    /// faster movement along +y. With AccelValue 16 and MaxSpeed -600 starting from Speed -592, it
    /// moves at 592, Speed becomes -608, and the next step moves at 608 before Speed is clamped to
    /// -600. The limit is overshot for one step whenever AccelValue does not divide the gap evenly.
    /// </summary>
    private IEnumerator Enemy1Move()
    {
        // WaitForSeconds(0f) only defers the step until Unity resumes the coroutine; it adds no
        // timed delay.
        yield return new WaitForSeconds(0f);

        // The translation comes before the Speed update, so each step moves at the Speed left by
        // the previous step.
        transform.Translate(0, (-Speed) * Time.deltaTime, 0f);

        // When Speed equals MaxSpeed neither branch runs, so Speed stays there.
        if (Speed > MaxSpeed)
        {
            Speed = Speed - AccelValue;
        }

        else if (Speed < MaxSpeed)
        {
            Speed = MaxSpeed;
        }
    }

    /// <summary>
    /// Mirror of Enemy1Move: Speed rises by AccelValue while below MaxSpeed and is clamped once
    /// above it. With the default MaxSpeed of -600 and any starting Speed above it, the else branch
    /// snaps Speed to -600 after the first translation, which gives 600 units per second along +y.
    /// A rising ramp only appears when Speed starts below MaxSpeed.
    /// </summary>
    private IEnumerator Enemy2Move()
    {
        yield return new WaitForSeconds(0f);


        transform.Translate(0, (-Speed) * Time.deltaTime, 0f);

        if (Speed < MaxSpeed)
        {
            Speed = Speed + AccelValue;
        }

        else if (Speed > MaxSpeed)
        {
            Speed = MaxSpeed;
        }
    }

    /// <summary>
    /// Two-phase step on local y using +Speed. In the first phase Speed drops by AccelValue and the
    /// object moves; once Speed is negative, SpeedOnOff is cleared and the second phase subtracts
    /// AccelValue2 and moves again. From Speed 32 with both values at 16, steps give 16, 0 and -16.
    /// On that third step the second phase also applies -32, so the object moves twice; later steps
    /// give -48, -64 and so on.
    /// </summary>
    private IEnumerator Enemy4Move()
    {
        yield return new WaitForSeconds(0f);

        if (SpeedOnOff == true)
        {
            // Unlike Enemy1Move, Speed changes before the translation here, so the very first step
            // already moves at Speed minus AccelValue.
            Speed = Speed - AccelValue;

            transform.Translate(0, Speed * Time.deltaTime, 0f);
        }

        // Checked after the first block, so the step that makes Speed negative runs both
        // translations in the same call.
        if (Speed < 0)
        {
            SpeedOnOff = false;

            // Always true here because the flag was just cleared. The second phase only moves
            // while Speed stays negative, which holds when AccelValue2 is positive, because Speed
            // then keeps falling.
            if (SpeedOnOff == false)
            {
                Speed =  Speed - AccelValue2;

                transform.Translate(0, Speed * Time.deltaTime, 0f);
            }
        }

    }

    /// <summary>
    /// Same structure as Enemy4Move, but the phase switch fires when Speed is above zero after the
    /// first subtraction. For example, Speed 40 with AccelValue 16 becomes 24, which is positive,
    /// so the first step already clears SpeedOnOff and applies AccelValue2 as well. After that the
    /// object moves only while Speed stays above zero; once AccelValue2 has brought it to zero or
    /// below, neither block moves the object.
    /// </summary>
    private IEnumerator Enemy5Move()
    {
        yield return new WaitForSeconds(0f);

        if (SpeedOnOff == true)
        {
            // Subtract first, then move, in the same order as Enemy4Move.
            Speed = Speed - AccelValue;

            transform.Translate(0, Speed * Time.deltaTime, 0f);
        }

        // If Speed never rises above zero, for instance when it starts at or below zero and
        // AccelValue is positive, the routine stays in the first phase and Speed keeps falling.
        if (Speed > 0)
        {
            SpeedOnOff = false;

            if (SpeedOnOff == false)
            {
                Speed = Speed - AccelValue2;

                transform.Translate(0, Speed * Time.deltaTime, 0f);
            }
        }

    }

    /// <summary>
    /// Enemy4Move's logic on local x with the sign flipped: the object moves by -Speed. While Speed
    /// is positive it travels toward -x, slowing as AccelValue is subtracted. After Speed turns
    /// negative it travels toward +x, speeding up by AccelValue2 each step when that value is
    /// positive.
    /// </summary>
    private IEnumerator Enemy6Move()
    {
        yield return new WaitForSeconds(0f);

        if (SpeedOnOff == true)
        {
            Speed = Speed - AccelValue;

            transform.Translate((-Speed) * Time.deltaTime, 0, 0);
        }

        // As in Enemy4Move, the step that takes Speed below zero performs both translations in one
        // call.
        if (Speed < 0)
        {
            SpeedOnOff = false;

            if (SpeedOnOff == false)
            {
                // From here on Speed only decreases by AccelValue2, so with a positive AccelValue2
                // the +x movement grows without limit until the destroy bounds remove the object.
                Speed = (Speed - AccelValue2);

                transform.Translate((-Speed) * Time.deltaTime, 0, 0);
            }
        }

    }




}
