/*
 * Gives an ordinary enemy its HP from the difficulty flags, subtracts weapon damage in the trigger
 * callbacks, and in Update turns HP at or below zero into a destroy effect, pooled score pickups
 * and, for larger types, a big special drop. Damage is applied only through OnTriggerEnter2D and
 * OnTriggerStay2D, and the death check runs in the next Update, so a kill lands one frame after
 * the hit. Update also removes the enemy near the end of the stage. For FixOnOff enemies it also
 * removes them once they drift well outside the camera view.
 */
using UnityEngine;

public class EnemyBody : MonoBehaviour
{
    public int EnemyType;
    //1=雑魚、2=中ボス、3=大ボス
    public int DetailEnemyType;
    //1=イーズなど、2=通常、3=ハード、4=特殊モード2
    public int EasyHP;
    public int NormalHP;
    public int HardHP;
    public int HP;

    public Transform AttackedPoint;

    public Transform DropPoint2;
    public Transform DropPoint3;

    public GameObject Attacked;

    public GameObject DropScore;
    public GameObject DropSpecial_Mini;
    public GameObject DropSpecial_Big;
    public GameObject DropBomb;
    public GameObject DropLife;
    public GameObject DropMoney;

    public GameObject DestroyEffect;

    public float DealingTime_CDOnly = 0.5f;

    //固定砲台か、それ以外か
    public bool FixOnOff = true;
    /// <summary>
    /// Each Icon3 flag that is false overwrites HP with its tier's value. The checks run easy,
    /// normal, hard, so if more than one flag is false, HardHP wins. If none is false, HP keeps its
    /// Inspector value.
    /// </summary>
    void Start()
    {
        if (Icon3.Convert21 == false)
        {
            HP = EasyHP;
        }

        if (Icon3.Convert22 == false)
        {
            HP = NormalHP;
        }

        if (Icon3.Convert23 == false)
        {
            HP = HardHP;
        }
    }

    void Update()
    {
        if (Pause.Switch == false)
        {
            // The single & evaluates both sides. Destroy is deferred to the end of the frame, so
            // the effect and drops below still spawn, and because the object is gone by the next
            // frame they spawn only once.
            if (Player_Life_State.Switch == false & HP <= 0)
            {
                Destroy(gameObject);
                Instantiate(DestroyEffect, AttackedPoint.position, Quaternion.identity);

                // EnemyType picks the drop set: 1 gives two score pickups, 2 gives three plus
                // DropSpecial_Big, and 3 gives four plus DropSpecial_Big. Any other value spawns
                // only the destroy effect.
                if (EnemyType == 1)
                {
                    ScoreAndMoneyPool.instance.GetScore(AttackedPoint.position, Quaternion.identity);
                    ScoreAndMoneyPool.instance.GetScore(AttackedPoint.position, Quaternion.identity);
                }

                if (EnemyType == 2)
                {
                    ScoreAndMoneyPool.instance.GetScore(AttackedPoint.position, Quaternion.identity);
                    ScoreAndMoneyPool.instance.GetScore(AttackedPoint.position, Quaternion.identity);
                    ScoreAndMoneyPool.instance.GetScore(AttackedPoint.position, Quaternion.identity);
                    Instantiate(DropSpecial_Big, AttackedPoint.position, Quaternion.identity);
                }

                if (EnemyType == 3)
                {
                    ScoreAndMoneyPool.instance.GetScore(AttackedPoint.position, Quaternion.identity);
                    ScoreAndMoneyPool.instance.GetScore(AttackedPoint.position, Quaternion.identity);
                    ScoreAndMoneyPool.instance.GetScore(AttackedPoint.position, Quaternion.identity);
                    ScoreAndMoneyPool.instance.GetScore(AttackedPoint.position, Quaternion.identity);
                    Instantiate(DropSpecial_Big, AttackedPoint.position, Quaternion.identity);
                }
            }

            //4画面に達し終わったあと、BGM終了までにゴミを削除
            if (FieldToBoss.timer >= (FieldToBoss.FieldEndTime - 8))
            {
                // Once the timer is within 8 of FieldEndTime, every enemy is scheduled to go 3
                // seconds later. For example, with FieldEndTime 120 this starts at a timer of 112.
                Destroy(gameObject, 3);
            }
        }

        //画面外に出たらオブジェクトを削除
        Vector3 ViewPos = Camera.main.WorldToViewportPoint(transform.position);

        // Viewport coordinates run from 0 to 1 across the visible screen, so these limits allow
        // 0.6 of a screen beyond each edge. For example, x = -0.6 is 60% of a screen width left of
        // the left edge.
        if (FixOnOff == true)
        {
            if (ViewPos.x <= -0.6f)
            {
                Destroy(gameObject);
            }

            if (ViewPos.x >= 1.6f)
            {
                Destroy(gameObject);
            }

            if (ViewPos.y <= -0.6f)
            {
                Destroy(gameObject);
            }

            if (ViewPos.y >= 1.6f)
            {
                Destroy(gameObject);
            }
        }

        transform.position = Camera.main.ViewportToWorldPoint(ViewPos);
    }

    //ボム（HPが持続ダメージ対象）
    private void OnTriggerStay2D(Collider2D collision)
    {
        if (collision.CompareTag("BombContinuingDamage"))
        {
            // The countdown advances only while overlapping a BombContinuingDamage collider and is
            // not reset on leaving, so a partly spent wait carries into the next overlap. At 60
            // fps, 0.5 s is about 30 frames per B1_CD hit.
            DealingTime_CDOnly = DealingTime_CDOnly - Time.deltaTime;

            if (DealingTime_CDOnly <= 0)
            {
                HP = HP - Damage.B1_CD;

                DealingTime_CDOnly = 0.5f;

                EnemyDamagedPool.instance.GetDamage(AttackedPoint.position, Quaternion.identity);
            }
        }
    }

    //シューティング系
    //MP省き武器攻撃（トリガー系は通常が持続ダメージ系）
    private void OnTriggerEnter2D(Collider2D collision)
    {
        // Each matching tag subtracts its Damage value once per collider entry. A collider carries
        // one tag, so at most one branch applies per call. HP may drop below zero; Update handles
        // the death.
        if (Pause.Switch == false & Player_Life_State.Switch == false)
        {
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
