/*
 * Spawns falling fireballs at random points above the top of the main camera's view while the boss
 * is in its second phase and firing. A frame counter paces the spawns and alternates 100-frame
 * spawning and quiet windows. The Icon3.Convert11/12 flags pick which boss classes are read, and
 * Convert21/22/23 pick the spawn interval.
 */
using UnityEngine;

public class DropFireBallPoint : MonoBehaviour
{
    public int SummonCount;
    public int SummonCount2;

    public int SummmonDelayCount;
    public GameObject FireBall;

    // Update is called once per frame
    void Update()
    {
        if (Pause.Switch == false && Player_Life_State.Switch == false)
        {
            // && binds tighter than ||, so each gate reads as (Convert11 false and the _Common
            // value) or (Convert12 false and the plain value).
            if (Icon3.Convert11 == false && BossesBody_Common.isHitTime == true || Icon3.Convert12 == false && BossesBody.isHitTime == true)
            {
                if (Icon3.Convert11 == false && BossesAttack_Common._3BossMainAttackState == true || Icon3.Convert12 == false && BossesAttack._3BossMainAttackState == true)
                {
                    if (Icon3.Convert11 == false && BossesBody_Common._2PhaseHP > 0 && BossesBody_Common._2Phase == false || Icon3.Convert12 == false && BossesBody._2PhaseHP > 0 && BossesBody._2Phase == false)
                    {
                        if (Icon3.Convert11 == false && BossesAttack_Common.FireState == true || Icon3.Convert12 == false && BossesAttack.FireState == true)
                        {
                            SummonCount++;
                            if (SummonCount >= 100)
                            {
                                SummonCount = 0;
                                SummonCount2++;
                            }
                            // Starting from zero, the first window spawns at counts 33, 66 and 99
                            // for Convert21. Later even windows also spawn at 0, just after the
                            // reset, so they hold four. Odd windows spawn nothing.
                            if (SummonCount2 % 2 == 0)
                            {
                                if (Icon3.Convert21 == false && SummonCount % 33 == 0)
                                {
                                    Instantiate(FireBall, SetDropPoint(), transform.rotation);
                                }
                                if (Icon3.Convert22 == false && SummonCount % 25 == 0)
                                {
                                    Instantiate(FireBall, SetDropPoint(), transform.rotation);
                                }
                                if (Icon3.Convert23 == false && SummonCount % 20 == 0)
                                {
                                    Instantiate(FireBall, SetDropPoint(), transform.rotation);
                                }
                            }
                        }
                    }
                }
            }
        }
    }

    Vector3 SetDropPoint()
    {
        float Point_Y = 1.1f;
        // x stays within the middle 60% of the screen width, y 1.1 is 10% above the top edge, and
        // world z is then forced to 0.
        float Point_X = Random.Range(0.2f, 0.8f);
        Vector3 DropPoint = Camera.main.ViewportToWorldPoint(new Vector3(Point_X, Point_Y, 0));
        DropPoint.z = 0;
        return DropPoint;
    }
}
