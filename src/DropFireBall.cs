/*
 * Drives one falling fireball whose speed along its own y axis changes by a fixed step every
 * frame. When it sinks just past the bottom of the main camera's view, it requests a one-time
 * burst of bullets from Boss3AttackPool and spawns an impact effect. Each of the Icon3.Convert21,
 * Convert22 and Convert23 flags that is false adds its own volley to the burst. The ball keeps
 * falling after the burst and is destroyed far below the screen. Movement stops while Pause.Switch
 * or Player_Life_State.Switch is true.
 */
using UnityEngine;

public class DropFireBall : MonoBehaviour
{
    /// <summary>
    /// Speed in units per second along local y. It becomes more negative by DropSpeedAccel each
    /// frame, so a positive DropSpeedAccel makes the fall speed up.
    /// </summary>
    public float DropSpeed;
    public float DropSpeedAccel;
    /// <summary>
    /// Latches the impact burst so it fires once; it is cleared in the first frame the ball is
    /// below the trigger line.
    /// </summary>
    public bool ImpactOnOff = true;
    public GameObject DropImpactEffect;
    public Transform FirePoint1;
    public Transform FirePoint2;
    public Transform FirePoint3;
    /// <summary>
    /// FirePoint2 and FirePoint3 are used only by the Convert22 and Convert23 volleys, and
    /// FirePoint4 and FirePoint5 only by the Convert23 volley.
    /// </summary>
    public Transform FirePoint4;
    public Transform FirePoint5;

    // Update is called once per frame
    void Update()
    {
        if (Pause.Switch == false && Player_Life_State.Switch == false)
        {
            transform.Translate(0, DropSpeed * Time.deltaTime, 0);
            // Speed changes after the move, so each step lags a frame: with DropSpeed 0 and
            // DropSpeedAccel 0.1, the first frame moves nothing and the second moves -0.1 ×
            // deltaTime.
            DropSpeed -= DropSpeedAccel;
            // Viewport y is 0 at the bottom of the view and 1 at the top, so -0.05 lies 5% of the
            // screen height below the bottom edge.
            Vector3 DropPoint = Camera.main.WorldToViewportPoint(transform.position);
            if (DropPoint.y <= -0.05f)
            {
                if (ImpactOnOff == true)
                {
                    // The three flag blocks are separate ifs, so every false flag adds its volley:
                    // 6 pool requests for Convert21, 15 for Convert22 and 34 for Convert23.
                    if (Icon3.Convert21 == false)
                    {
                        // Identical calls at the same point each take one more object from the
                        // pool.
                        Boss3AttackPool.instance.GetBullets2(FirePoint1.position, FirePoint1.rotation);
                        Boss3AttackPool.instance.GetBullets2(FirePoint1.position, FirePoint1.rotation);
                        Boss3AttackPool.instance.GetBullets2(FirePoint1.position, FirePoint1.rotation);
                        Boss3AttackPool.instance.GetBullets2_2(FirePoint1.position, FirePoint1.rotation);
                        Boss3AttackPool.instance.GetBullets2_3(FirePoint1.position, FirePoint1.rotation);
                        Boss3AttackPool.instance.GetBullets2_4(FirePoint1.position, FirePoint1.rotation);
                    }
                    if (Icon3.Convert22 == false)
                    {
                        Boss3AttackPool.instance.GetBullets2(FirePoint1.position, FirePoint1.rotation);
                        Boss3AttackPool.instance.GetBullets2(FirePoint1.position, FirePoint1.rotation);
                        Boss3AttackPool.instance.GetBullets2(FirePoint1.position, FirePoint1.rotation);
                        Boss3AttackPool.instance.GetBullets2(FirePoint1.position, FirePoint1.rotation);
                        Boss3AttackPool.instance.GetBullets2(FirePoint1.position, FirePoint1.rotation);
                        Boss3AttackPool.instance.GetBullets2(FirePoint1.position, FirePoint1.rotation);
                        Boss3AttackPool.instance.GetBullets2_2(FirePoint1.position, FirePoint1.rotation);
                        Boss3AttackPool.instance.GetBullets2_3(FirePoint1.position, FirePoint1.rotation);
                        Boss3AttackPool.instance.GetBullets2_4(FirePoint1.position, FirePoint1.rotation);

                        Boss3AttackPool.instance.GetBullets2_2(FirePoint2.position, FirePoint2.rotation);
                        Boss3AttackPool.instance.GetBullets2_3(FirePoint2.position, FirePoint2.rotation);
                        Boss3AttackPool.instance.GetBullets2_4(FirePoint2.position, FirePoint2.rotation);

                        Boss3AttackPool.instance.GetBullets2_2(FirePoint3.position, FirePoint3.rotation);
                        Boss3AttackPool.instance.GetBullets2_3(FirePoint3.position, FirePoint3.rotation);
                        Boss3AttackPool.instance.GetBullets2_4(FirePoint3.position, FirePoint3.rotation);
                    }
                    if (Icon3.Convert23 == false)
                    {
                        Boss3AttackPool.instance.GetBullets2(FirePoint1.position, FirePoint1.rotation);
                        Boss3AttackPool.instance.GetBullets2(FirePoint1.position, FirePoint1.rotation);
                        Boss3AttackPool.instance.GetBullets2(FirePoint1.position, FirePoint1.rotation);
                        Boss3AttackPool.instance.GetBullets2(FirePoint1.position, FirePoint1.rotation);
                        Boss3AttackPool.instance.GetBullets2(FirePoint1.position, FirePoint1.rotation);
                        Boss3AttackPool.instance.GetBullets2(FirePoint1.position, FirePoint1.rotation);
                        Boss3AttackPool.instance.GetBullets2(FirePoint1.position, FirePoint1.rotation);
                        Boss3AttackPool.instance.GetBullets2(FirePoint1.position, FirePoint1.rotation);
                        Boss3AttackPool.instance.GetBullets2(FirePoint1.position, FirePoint1.rotation);
                        Boss3AttackPool.instance.GetBullets2_2(FirePoint1.position, FirePoint1.rotation);
                        Boss3AttackPool.instance.GetBullets2_3(FirePoint1.position, FirePoint1.rotation);
                        Boss3AttackPool.instance.GetBullets2_4(FirePoint1.position, FirePoint1.rotation);
                        Boss3AttackPool.instance.GetBullets2_5(FirePoint1.position, FirePoint1.rotation);
                        Boss3AttackPool.instance.GetBullets2_6(FirePoint1.position, FirePoint1.rotation);

                        Boss3AttackPool.instance.GetBullets2_2(FirePoint2.position, FirePoint2.rotation);
                        Boss3AttackPool.instance.GetBullets2_3(FirePoint2.position, FirePoint2.rotation);
                        Boss3AttackPool.instance.GetBullets2_4(FirePoint2.position, FirePoint2.rotation);
                        Boss3AttackPool.instance.GetBullets2_5(FirePoint2.position, FirePoint2.rotation);
                        Boss3AttackPool.instance.GetBullets2_6(FirePoint2.position, FirePoint2.rotation);

                        Boss3AttackPool.instance.GetBullets2_2(FirePoint3.position, FirePoint3.rotation);
                        Boss3AttackPool.instance.GetBullets2_3(FirePoint3.position, FirePoint3.rotation);
                        Boss3AttackPool.instance.GetBullets2_4(FirePoint3.position, FirePoint3.rotation);
                        Boss3AttackPool.instance.GetBullets2_5(FirePoint3.position, FirePoint3.rotation);
                        Boss3AttackPool.instance.GetBullets2_6(FirePoint3.position, FirePoint3.rotation);

                        Boss3AttackPool.instance.GetBullets2_2(FirePoint4.position, FirePoint4.rotation);
                        Boss3AttackPool.instance.GetBullets2_3(FirePoint4.position, FirePoint4.rotation);
                        Boss3AttackPool.instance.GetBullets2_4(FirePoint4.position, FirePoint4.rotation);
                        Boss3AttackPool.instance.GetBullets2_5(FirePoint4.position, FirePoint4.rotation);
                        Boss3AttackPool.instance.GetBullets2_6(FirePoint4.position, FirePoint4.rotation);

                        Boss3AttackPool.instance.GetBullets2_2(FirePoint5.position, FirePoint5.rotation);
                        Boss3AttackPool.instance.GetBullets2_3(FirePoint5.position, FirePoint5.rotation);
                        Boss3AttackPool.instance.GetBullets2_4(FirePoint5.position, FirePoint5.rotation);
                        Boss3AttackPool.instance.GetBullets2_5(FirePoint5.position, FirePoint5.rotation);
                        Boss3AttackPool.instance.GetBullets2_6(FirePoint5.position, FirePoint5.rotation);
                    }
                    // The impact effect is a new instance, not pooled, placed where the ball is in
                    // the frame it crosses the line.
                    Instantiate(DropImpactEffect, transform.position, transform.rotation);
                    ImpactOnOff = false;
                }
            }
            // This check is separate from the burst: the ball keeps falling until it is five
            // screen heights below the bottom, then removes itself.
            if (DropPoint.y <= -5f)
            {
                Destroy(gameObject);
            }
            // DropPoint came from the current position with its depth kept in z, so mapping it
            // back writes the same world position. Destroy takes effect at the end of the frame,
            // so this line still runs after the call above.
            transform.position = Camera.main.ViewportToWorldPoint(DropPoint);
        }
    }
}
