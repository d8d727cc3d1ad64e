/*
 * Spawns SpecialEnemy at random on-screen points on a per-stage schedule driven by
 * FieldToBoss.timer, while Icon3.Convert11 is false and play is unpaused. During the field part,
 * each spawn window places at most one enemy, because the spawn clears SpawnOnOff and only a later
 * re-arm window sets it again. After FieldToBoss.FieldEndTime, a countdown runs while the boss
 * still has HP and that stage's text-box delay has run out. It spawns one enemy when it expires
 * and then one every 40 seconds.
 */
using UnityEngine;

public class SpecialZolgaeSpawn: MonoBehaviour
{
    //ZolgaeObjectが出現するステージの数
    public int AppearStage;

    /// <summary>
    /// The prefab cloned by every Instantiate call here; each clone is placed by SetPos with
    /// identity rotation.
    /// </summary>
    public GameObject SpecialEnemy;

    public bool BossBattleOnOff = true;
    /// <summary>
    /// Starts true, so the first window of each stage fires. In stage 1, for example, one enemy
    /// appears at timer 35 and the flag stays false until the re-arm window from 45 to 50.
    /// </summary>
    public bool SpawnOnOff = true;

    /// <summary>
    /// Time before the first boss-phase spawn. It counts down only while the boss-phase conditions
    /// hold, keeps its value when they fail, and is reset to 40 after each spawn.
    /// </summary>
    public float BossBattleSpawnTime = 30f;

    // Update is called once per frame
    void Update()
    {
        if (Pause.Switch == false && Player_Life_State.Switch == false)
        {
            // AppearStage chooses the schedule: stage 1 spawns at 35 and 70, stage 2 at 45 and 95,
            // and stage 3 at 35, 85 and 135. Any other value spawns nothing.
            if (AppearStage == 1 && Icon3.Convert11 == false)
            {
                if (FieldToBoss.timer >= 35.0f && FieldToBoss.timer < 40.0f && SpawnOnOff == true)
                {
                    Instantiate(SpecialEnemy, SetPos(), Quaternion.identity);
                    SpawnOnOff = false;
                }

                if (FieldToBoss.timer >= 45.0f && FieldToBoss.timer < 50.0f)
                {
                    SpawnOnOff = true;
                }

                if (FieldToBoss.timer >= 70.0f && FieldToBoss.timer < 75.0f && SpawnOnOff == true)
                {
                    Instantiate(SpecialEnemy, SetPos(), Quaternion.identity);
                    SpawnOnOff = false;
                }

                if (FieldToBoss.timer >= 80.0f && FieldToBoss.timer < 85.0f)
                {
                    SpawnOnOff = true;
                }

                // With the default 30, the first boss-phase enemy appears after 30 seconds of
                // counting and later ones every 40 seconds. Stage 1 reads TextBoxMgr1, stage 2
                // reads TextBoxManager2 and stage 3 reads TextBoxManager3.
                if (FieldToBoss.timer >= FieldToBoss.FieldEndTime && BossesBody_Common.NowHP >= 1 && TextBoxMgr1.OnOffDelay <= 0)
                {
                    BossBattleSpawnTime -= Time.deltaTime;

                    if (BossBattleSpawnTime <= 0)
                    {
                        Instantiate(SpecialEnemy, SetPos(), Quaternion.identity);
                        BossBattleSpawnTime = 40.0f;
                    }

                }
            }

            if (AppearStage == 2 && Icon3.Convert11 == false)
            {
                if (FieldToBoss.timer >= 45.0f && FieldToBoss.timer < 50.0f && SpawnOnOff == true)
                {
                    Instantiate(SpecialEnemy, SetPos(), Quaternion.identity);
                    SpawnOnOff = false;
                }

                if (FieldToBoss.timer >= 55.0f && FieldToBoss.timer < 60.0f)
                {
                    SpawnOnOff = true;
                }

                if (FieldToBoss.timer >= 95.0f && FieldToBoss.timer < 100.0f && SpawnOnOff == true)
                {
                    Instantiate(SpecialEnemy, SetPos(), Quaternion.identity);
                    SpawnOnOff = false;
                }

                if (FieldToBoss.timer >= 105.0f && FieldToBoss.timer < 110.0f)
                {
                    SpawnOnOff = true;
                }


                if (FieldToBoss.timer >= FieldToBoss.FieldEndTime && BossesBody_Common.NowHP >= 1 && TextBoxManager2.OnOffDelay <= 0)
                {
                    BossBattleSpawnTime -= Time.deltaTime;

                    if (BossBattleSpawnTime <= 0)
                    {
                        Instantiate(SpecialEnemy, SetPos(), Quaternion.identity);
                        BossBattleSpawnTime = 40.0f;
                    }

                }

            }

            if (AppearStage == 3 && Icon3.Convert11 == false)
            {
                if (FieldToBoss.timer >= 35.0f && FieldToBoss.timer < 40.0f && SpawnOnOff == true)
                {
                    Instantiate(SpecialEnemy, SetPos(), Quaternion.identity);
                    SpawnOnOff = false;
                }

                if (FieldToBoss.timer >= 45.0f && FieldToBoss.timer < 50.0f)
                {
                    SpawnOnOff = true;
                }

                if (FieldToBoss.timer >= 85.0f && FieldToBoss.timer < 90.0f && SpawnOnOff == true)
                {
                    Instantiate(SpecialEnemy, SetPos(), Quaternion.identity);
                    SpawnOnOff = false;
                }

                if (FieldToBoss.timer >= 95.0f && FieldToBoss.timer < 100.0f)
                {
                    SpawnOnOff = true;
                }

                if (FieldToBoss.timer >= 135.0f && FieldToBoss.timer < 140.0f && SpawnOnOff == true)
                {
                    Instantiate(SpecialEnemy, SetPos(), Quaternion.identity);
                    SpawnOnOff = false;
                }

                if (FieldToBoss.timer >= 145.0f && FieldToBoss.timer < 150.0f)
                {
                    SpawnOnOff = true;
                }

                if (FieldToBoss.timer >= FieldToBoss.FieldEndTime && BossesBody_Common.NowHP >= 1 && TextBoxManager3.OnOffDelay <= 0)
                {
                    BossBattleSpawnTime -= Time.deltaTime;

                    if (BossBattleSpawnTime <= 0)
                    {
                        Instantiate(SpecialEnemy, SetPos(), Quaternion.identity);
                        BossBattleSpawnTime = 40.0f;
                    }

                }

            }
            
        }

    }

    //特殊ゾルゲエが出現する座標
    Vector3 SetPos()
    {
        // The two random values are swapped when passed on: pos_y becomes the viewport x and pos_x
        // the viewport y. Because both share the range 0.2 to 0.9, the point lands anywhere from
        // 20% to 90% across and up the view.
        float pos_x = Random.Range(0.2f, 0.9f);
        float pos_y = Random.Range(0.2f, 0.9f);

        // The viewport point uses z 0, and the result's z is then overwritten with 0, so the enemy
        // sits on the z = 0 plane.
        Vector3 worldPoint = Camera.main.ViewportToWorldPoint(new Vector3(pos_y, pos_x, 0f));

        // z 座標（必要なら0など）
        worldPoint.z = 0f;

        return worldPoint;
    }

}
