/*
 * Runs a special enemy whose HP depends on the stage. It ignores hits for its first five seconds
 * and, when it dies, drops items that depend on whether the boss fight timer is still running.
 * Damage arrives through the trigger callbacks and is accepted only once InvicibleTime reaches
 * zero. Update rolls the life chance, counts down invincibility and checks the death conditions
 * each frame. The enemy also dies with the boss: when the selected boss HP reaches zero, it is
 * destroyed with full drops whatever its own HP.
 */
using UnityEngine;

public class SpecialEnemyBody : MonoBehaviour
{
    public int AppearStage = 2;

    public int HP;

    public Transform AttackedPoint;

    public GameObject MainWeaponChangeItem;
    public GameObject MainWeaponChangeItem_NoPower;
    public GameObject Life;
    public GameObject Bomb;
    public GameObject Attacked;
    public GameObject DestroyEffect;

    public float DealingTime_CDOnly = 0.5f;

    //撃破時にライフを排出するかの抽選
    public int LifeGacha;

    //無敵用
    public float InvicibleTime = 5;

    /// <summary>
    /// AppearStage 1 to 8 maps to a fixed HP; for example, stage 4 gives 2500 and stages 6 to 8
    /// share 4000. Any other value leaves HP as set in the Inspector.
    /// </summary>
    void Start()
    {
        if (AppearStage == 1)
        {
            HP = 1500;
        }

        if (AppearStage == 2)
        {
            HP = 1700;
        }

        if (AppearStage == 3)
        {
            HP = 2000;
        }

        if (AppearStage == 4)
        {
            HP = 2500;
        }

        if (AppearStage == 5)
        {
            HP = 3000;
        }

        if (AppearStage == 6 || AppearStage == 7 || AppearStage == 8)
        {
            HP = 4000;
        }
    }

    void Update()
    {
        if (Pause.Switch == false & Player_Life_State.Switch == false)
        {
            // Rerolled every unpaused frame, so only the dying frame's roll matters. Values 0 to
            // 10 are 11 of the 100 outcomes, which gives an 11% life drop chance.
            LifeGacha = Random.Range(0, 100);

            // Counts down from 5 seconds and is clamped at 0, so the damage gates below stay open
            // afterwards.
            InvicibleTime = InvicibleTime - Time.deltaTime;

            if (InvicibleTime <= 0)
            {
                InvicibleTime = 0;
            }

            //ボス共通
            if (Icon3.Convert11 == false & BossesBody_Common.NowHP <= 0 ||
                Icon3.Convert12 == false & BossesBody.NowHP <= 0 ||
                HP <= 0 & Icon3.Convert11 == false & BossTimer_Common.timer > 0f ||
                HP <= 0 & Icon3.Convert12 == false & BossTimer.timer > 0f)
            {
                // & binds tighter than ||, so each line of the condition is one complete case:
                // either the boss HP is at zero, or this enemy's HP is at zero while the boss
                // timer is still above zero. Destroy is deferred to the end of the frame, so the
                // spawns below still run.
                Destroy(gameObject);
                Instantiate(DestroyEffect, AttackedPoint.position, Quaternion.identity);
                Instantiate(Bomb, AttackedPoint.position, Quaternion.identity);
                Instantiate(MainWeaponChangeItem, AttackedPoint.position, Quaternion.identity);

                // Uses the LifeGacha rolled earlier this frame; for example, a roll of 10 drops
                // Life and 11 does not.
                if (LifeGacha >= 0 & LifeGacha <= 10)
                {
                    Instantiate(Life, AttackedPoint.position, Quaternion.identity);
                }
            }

            //スパルティのみの処理、火力等に行かず、パワーもアップしない。
            if (HP <= 0 & Icon3.Convert11 == false & BossTimer_Common.timer <= 0f ||
                HP <= 0 & Icon3.Convert12 == false & BossTimer.timer <= 0f)
            {
                // Reached when this enemy's HP is gone after the boss timer has run out. Only the
                // effect and the no-power weapon item spawn, with no bomb or life.
                Destroy(gameObject);
                Instantiate(DestroyEffect, AttackedPoint.position, Quaternion.identity);
                Instantiate(MainWeaponChangeItem_NoPower, AttackedPoint.position, Quaternion.identity);
            }
        }
    }

    //ボム（HPが持続ダメージ対象）
    private void OnTriggerStay2D(Collider2D collision)
    {
        if (collision.CompareTag("BombContinuingDamage"))
        {
            // While invincible, the tick countdown does not advance, so the first B1_CD hit lands
            // after 0.5 s of overlap once invincibility ends.
            if (InvicibleTime <= 0f)
            {
                DealingTime_CDOnly = DealingTime_CDOnly - Time.deltaTime;

                if (DealingTime_CDOnly <= 0)
                {
                    HP = HP - Damage.B1_CD;

                    DealingTime_CDOnly = 0.5f;

                    EnemyDamagedPool.instance.GetDamage(AttackedPoint.position, Quaternion.identity);
                }
            }
        }
    }

    //シューティング系
    //MP省き武器攻撃（トリガー系は通常が持続ダメージ系）
    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (Pause.Switch == false & Player_Life_State.Switch == false)
        {
            // Hits during the first five seconds are discarded entirely, not saved for later.
            if (InvicibleTime <= 0f)
            {
                //(遠距離)
                //通常ショット1(M1)
                if (collision.CompareTag("Player Missile"))
                {
                    HP = HP - Damage.M1;

                    EnemyDamagedPool.instance.GetDamage(AttackedPoint.position, Quaternion.identity);
                }

                //魔砲連射_通常タイプ（S1）
                if (collision.CompareTag("Player Sub Missile"))
                {
                    HP = HP - Damage.S1;

                    EnemyDamagedPool.instance.GetDamage(AttackedPoint.position, Quaternion.identity);
                }

                //ミサイル(S2)
                if (collision.CompareTag("Player Sub Missile2"))
                {
                    HP = HP - Damage.S2;

                    EnemyDamagedPool.instance.GetDamage(AttackedPoint.position, Quaternion.identity);
                }

                //レーザー(S3)
                if (collision.CompareTag("Player Sub Missile3"))
                {
                    HP = HP - Damage.S3;

                    EnemyDamagedPool.instance.GetDamage(AttackedPoint.position, Quaternion.identity);
                }

                //ボム爆撃
                if (collision.CompareTag("Bomb Effect"))
                {
                    HP = HP - Damage.B1_2;

                    EnemyDamagedPool.instance.GetDamage(AttackedPoint.position, Quaternion.identity);
                }

                //アニメーション系
                //チャージショット1を斬る（sp1）
                if (collision.CompareTag("Charge Shot1_Sword"))
                {
                    HP = HP - Damage.Sp1;

                    EnemyDamagedPool.instance.GetDamage(AttackedPoint.position, Quaternion.identity);
                }

                //チャージショット2で叩く（sp2）
                if (collision.CompareTag("Charge Shot2_Summoned"))
                {
                    HP = HP - Damage.Sp2;

                    EnemyDamagedPool.instance.GetDamage(AttackedPoint.position, Quaternion.identity);
                }

                //チャージショット3で焼く（sp3）
                if (collision.CompareTag("Charge Shot3_Explosion"))
                {
                    HP = HP - Damage.Sp3;

                    EnemyDamagedPool.instance.GetDamage(AttackedPoint.position, Quaternion.identity);
                }
            }
        }
    }
}
