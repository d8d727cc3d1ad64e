/*
 * Spawns pooled clone bullets from random heights just past the right edge of the camera view
 * while the boss is in its main attack and second phase. Every frame, unless paused or
 * Player_Life_State.Switch is set, four nested tests are checked against whichever boss pair
 * Icon3.Convert11 or Convert12 selects. A frame counter then decides when a volley fires.
 * Icon3.Convert21, Convert22 and Convert23 each add their own set of bullets to a volley.
 * SetPosRightSide gives every bullet its own spawn point.
 */
using UnityEngine;

public class BossCloneAttack : MonoBehaviour
{
    public GameObject BossClone_Straight;
    public GameObject BossClone_Homing;

    /// <summary>
    /// FireCount counts qualifying frames from 1 to 99 and wraps to 0 on reaching 100. FireCount2
    /// counts those wraps, and its parity turns volleys on and off for each 100-frame block.
    /// </summary>
    public int FireCount = 0;
    public int FireCount2 = 0;

    void Update()
    {
        if (!Pause.Switch)
        {
            if (!Player_Life_State.Switch)
            {
                // && binds tighter than ||, so this reads as (Convert11 false and the
                // BossesBody_Common test) or (Convert12 false and the BossesBody test). The three
                // tests below follow the same pattern with the matching attack and phase fields.
                if (Icon3.Convert11 == false && BossesBody_Common.isHitTime == true || Icon3.Convert12 == false && BossesBody.isHitTime == true)
                {
                    if (Icon3.Convert11 == false && BossesAttack_Common._2BossMainAttackState == true || Icon3.Convert12 == false && BossesAttack._2BossMainAttackState == true)
                    {
                        if (Icon3.Convert11 == false && BossesBody_Common._2PhaseHP > 0 && BossesBody_Common._2Phase == false || Icon3.Convert12 == false && BossesBody._2PhaseHP > 0 && BossesBody._2Phase == false)
                        {
                            if (Icon3.Convert11 == false && BossesAttack_Common.FireState == true || Icon3.Convert12 == false && BossesAttack.FireState == true)
                            {
                                // The counter advances before it is tested, and only on frames
                                // that pass every gate, so the timing is measured in frames, not
                                // seconds.
                                FireCount++;

                                if (FireCount >= 100)
                                {
                                    FireCount = 0;
                                    FireCount2++;
                                }

                                // Trace from zero: frames 1 to 99 give FireCount 33, 66 and 99
                                // with FireCount2 at 0, so three volleys. Frame 100 wraps to 0
                                // with FireCount2 at 1, which is odd, so nothing fires until frame
                                // 200. There it wraps to 0 with FireCount2 at 2 and fires, then
                                // fires again at 33, 66 and 99.
                                if (FireCount % 33 == 0 && FireCount2 % 2 == 0)
                                {
                                    // The three flags are checked separately. If more than one is
                                    // false the volleys add up; for example, Convert21 and
                                    // Convert22 both false give 2 + 4 = 6 bullets.
                                    if (Icon3.Convert21 == false)
                                    {
                                        // Each call draws a new random height, so bullets in one
                                        // volley start at different y positions but all share this
                                        // object's rotation.
                                        Boss2AttackPool.instance.GetBullets3(SetPosRightSide(), transform.rotation);
                                        Boss2AttackPool.instance.GetBullets3_2(SetPosRightSide(), transform.rotation);
                                    }

                                    if (Icon3.Convert22 == false)
                                    {
                                        Boss2AttackPool.instance.GetBullets3(SetPosRightSide(), transform.rotation);
                                        Boss2AttackPool.instance.GetBullets3(SetPosRightSide(), transform.rotation);
                                        Boss2AttackPool.instance.GetBullets3_2(SetPosRightSide(), transform.rotation);
                                        Boss2AttackPool.instance.GetBullets3_2(SetPosRightSide(), transform.rotation);
                                    }

                                    if (Icon3.Convert23 == false)
                                    {
                                        Boss2AttackPool.instance.GetBullets3(SetPosRightSide(), transform.rotation);
                                        Boss2AttackPool.instance.GetBullets3(SetPosRightSide(), transform.rotation);
                                        Boss2AttackPool.instance.GetBullets3(SetPosRightSide(), transform.rotation);
                                        Boss2AttackPool.instance.GetBullets3(SetPosRightSide(), transform.rotation);
                                        Boss2AttackPool.instance.GetBullets3_2(SetPosRightSide(), transform.rotation);
                                        Boss2AttackPool.instance.GetBullets3_2(SetPosRightSide(), transform.rotation);
                                        Boss2AttackPool.instance.GetBullets3_2(SetPosRightSide(), transform.rotation);
                                        Boss2AttackPool.instance.GetBullets3_2(SetPosRightSide(), transform.rotation);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Returns a world point 7.5% of the screen width beyond the right edge of the main camera's
    /// view, at a random height within the view.
    /// </summary>
    Vector3 SetPosRightSide()
    {
        // The float overload of Random.Range includes both ends, so y covers the whole viewport
        // height from bottom (0) to top (1).
        float y = Random.Range(0f, 1f);
        float x = 1.075f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(x, y, 0));
        // z is forced to 0 so the spawn point lies on the z = 0 plane whatever depth the viewport
        // conversion returned.
        pos.z = 0;

        return pos;
    }
}
