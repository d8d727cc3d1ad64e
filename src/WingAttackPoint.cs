/*
 * Fires the wing volley from seven fire points every ten qualifying frames while the boss's main
 * attack runs. The gates pair the Common and non-Common statics like the hand script but skip the
 * phase-two HP check. A last gate fires only when Icon3.Convert11 is false and
 * TextBoxMgr1.OnOffDelay is zero or below.
 */
using UnityEngine;

public class WingAttackPoint : MonoBehaviour
{
    public Transform FirePoint;
    public Transform FirePoint2;
    public Transform FirePoint3;
    public Transform FirePoint4;
    public Transform FirePoint5;
    public Transform FirePoint6;
    public Transform FirePoint7;

    /// <summary>
    /// This frame counter is reset at 50, so the modulo-10 check passes at 10, 20, 30, 40 and again
    /// at 0 after the reset.
    /// </summary>
    public int FireCount;

    /// <summary>
    /// Counts 50-frame cycles; nothing in this class reads it.
    /// </summary>
    public int FireCount2;


    void Update()
    {
        if (Pause.Switch == false && Player_Life_State.Switch == false)
        {
            if((Icon3.Convert11 == false && BossesBody_Common.isHitTime == true)||(Icon3.Convert12 == false && BossesBody.isHitTime == true))
            {

                if ((Icon3.Convert11 == false && BossesAttack_Common._1BossMainAttackState == true)|| (Icon3.Convert12 == false && BossesAttack._1BossMainAttackState == true))
                {
                        if ((Icon3.Convert11 == false && BossesAttack_Common.FireTime > BossesAttack_Common.FireAbleTime && BossesAttack_Common.Number == 1) || (Icon3.Convert12 == false && BossesAttack.FireTime > BossesAttack.FireAbleTime && BossesAttack.Number == 1))
                        {
                            if ((Icon3.Convert11 == false && BossesAttack_Common.FireState == true) || (Icon3.Convert12 == false && BossesAttack.FireState == true))
                            {
                            // This gate reads only the Common side, so with Icon3.Convert11 true
                            // nothing fires, even when earlier gates passed through
                            // Icon3.Convert12.
                            if(Icon3.Convert11 == false && TextBoxMgr1.OnOffDelay <= 0f)
                            {
                                FireCount++;
                                //発射回数の管理
                                if (FireCount >= 50)
                                {
                                    FireCount2++;
                                    FireCount = 0;
                                }

                                //発射間隔
                                if (FireCount % 10 == 0)
                                {

                                    // Each pool call spawns at a fire point's position, but the
                                    // muzzle effect is placed only at FirePoint.
                                    Boss1AttackPool.instance.GetBullets(FirePoint.position, FirePoint.rotation);
                                    Boss1AttackPool.instance.GetBullets1_2(FirePoint2.position, FirePoint2.rotation);
                                    Boss1AttackPool.instance.GetBullets1_2(FirePoint3.position, FirePoint3.rotation);
                                    Boss1AttackPool.instance.GetBullets1_3(FirePoint4.position, FirePoint4.rotation);
                                    Boss1AttackPool.instance.GetBullets1_3(FirePoint5.position, FirePoint5.rotation);
                                    Boss1AttackPool.instance.GetBullets1_4(FirePoint6.position, FirePoint6.rotation);
                                    Boss1AttackPool.instance.GetBullets1_4(FirePoint7.position, FirePoint7.rotation);
                                    Effect_Pool.instance.GetEffect6_Red(FirePoint.position);

                                }
                                }
                            }
                        }
                }
            }
        }
    }
}
