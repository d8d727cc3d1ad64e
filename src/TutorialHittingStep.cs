/*
 * Spawns a break-effect prefab at this object's position whenever the static DestroyOnOff flag is
 * false, and Number picks which prefab.
 */
using UnityEngine;

public class TutorialHittingStep : MonoBehaviour
{
    //プレイヤーが踏んだ時の演出プレハブ(華)------------------------------------------
    public GameObject ObstacleDestroy;

    //プレイヤーが踏んだ時の演出プレハブ(中ボス)------------------------------------------
    public GameObject ZolgaeDestroy;

    //プレイヤーが踏んだ時の演出プレハブ(真ボス)------------------------------------------
    public GameObject EnemyTanDestroy;

    public int Number = 1;//プレハブの設定

    /// <summary>
    /// Starts true. It is shared by every instance, so setting it false makes all of them spawn in
    /// the same frame.
    /// </summary>
    public static bool DestroyOnOff = true;

    private void Update()
    {
        // Checked every frame, so one prefab is created per frame for as long as the flag stays
        // false.
        if(DestroyOnOff == false)//DestroyOnOffがfalseのとき
        {
            // Number 1, 2 or 3 selects the prefab; any other value spawns nothing.
            if (Number == 1)//Numberが1のとき
            {
                //指定したプレハブを生成
                Instantiate(ObstacleDestroy, transform.position, Quaternion.identity);
            }

            if (Number == 2)//Numberが2のとき
            {
                //指定したプレハブを生成
                Instantiate(ZolgaeDestroy, transform.position, Quaternion.identity);
            }

            if (Number == 3)//Numberが3のとき
            {
                //指定したプレハブを生成
                Instantiate(EnemyTanDestroy, transform.position, Quaternion.identity);
            }
        }
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.CompareTag("Player"))//もし当たり判定がPlayerなら
        {
        }
    }
}
