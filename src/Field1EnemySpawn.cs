/*
 * Spawns waves of enemies on a schedule driven by the shared FieldToBoss.timer, starting the
 * coroutine for the current time window on every unpaused frame. Update advances two shared
 * counters: Count once per frame, and Count2 each time Count reaches the current window's limit.
 * Each coroutine reads those counters as soon as it starts to decide whether this frame emits
 * enemies. Spawn points are computed in viewport space, mostly just outside the camera edges, and
 * flattened to z = 0. Once the timer reaches 90, a single FinalTanDelete object is placed at
 * screen centre.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class Field1EnemySpawn : MonoBehaviour
{
    public GameObject Enemy1;
    public GameObject Enemy2_1;
    public GameObject Enemy2_2;
    public GameObject Enemy3_1;
    public GameObject Enemy3_2;
    public GameObject Enemy4_1;
    public GameObject Enemy4_2;
    /// <summary>
    /// Per-frame counter shared by every window. Because it is reset to 0 and then incremented in
    /// the same frame, the coroutines see values from 1 up to the current SpawnLimit, and 0 only on
    /// the very first frame.
    /// </summary>
    public int Count = 0;
    /// <summary>
    /// Number of completed cycles. It is never reset, so its parity carries over from one window to
    /// the next.
    /// </summary>
    public int Count2 = 0;
    /// <summary>
    /// Cycle length in frames, set from outside this code. SpawnLimit2 serves both 2_x windows and
    /// SpawnLimit4 serves both 4_x windows.
    /// </summary>
    public int SpawnLimit1;
    public int SpawnLimit2;
    public int SpawnLimit3;
    public int SpawnLimit4;
    public GameObject FinalTanDelete;

    /// <summary>
    /// Set true in Start and cleared after the first instantiate, so FinalTanDelete is created only
    /// once.
    /// </summary>
    public bool FinalTanDeleteOnOff = false;

    void Start()
    {
        FinalTanDeleteOnOff = true;
    }

    // Update is called once per frame
    void Update()
    {
        // While either static switch is true, no coroutine starts and neither counter advances.
        if (Pause.Switch == false && Player_Life_State.Switch == false)
        {
            // Spawn1
            if (FieldToBoss.timer >= 10f && FieldToBoss.timer < 25f)
            {
                if (Count2 >= 0)
                {
                    // A coroutine started by name runs synchronously up to its first yield. Spawn
                    // therefore tests Count before this frame's increment, and when its checks
                    // fail it finishes inside this call.
                    StartCoroutine("Spawn");

                    // Example with SpawnLimit1 = 300: the frame that sees Count 300 resets it to
                    // 0, raises Count2, and then leaves Count at 1.
                    if (Count >= SpawnLimit1)
                    {
                        Count = 0;
                        Count2++;
                    }
                    Count++;
                }
                else if (FieldToBoss.timer < 10f || FieldToBoss.timer >= 25f)
                {
                    if (Count2 >= 0)
                    {
                        StopCoroutine("Spawn");
                    }
                }
            }
            // Spawn2_1
            if (FieldToBoss.timer >= 25f && FieldToBoss.timer < 35f)
            {
                if (Count2 >= 0)
                {
                    StartCoroutine("Spawn2_1");

                    if (Count >= SpawnLimit2)
                    {
                        Count = 0;
                        Count2++;
                    }
                    Count++;
                }
                else if (FieldToBoss.timer < 25f || FieldToBoss.timer >= 35f)
                {
                    if (Count2 >= 0)
                    {
                        StopCoroutine("Spawn2_1");
                    }
                }
            }
            // Spawn2_2
            if (FieldToBoss.timer >= 30f && FieldToBoss.timer < 45f)
            {
                if (Count2 >= 0)
                {
                    StartCoroutine("Spawn2_2");

                    if (Count >= SpawnLimit2)
                    {
                        Count = 0;
                        Count2++;
                    }
                    Count++;
                }
                else if (FieldToBoss.timer < 30f || FieldToBoss.timer >= 45f)
                {
                    if (Count2 >= 0)
                    {
                        StopCoroutine("Spawn2_2");
                    }
                }
            }
            // Spawn3
            if (FieldToBoss.timer >= 45f && FieldToBoss.timer < 60f)
            {
                if (Count2 >= 0)
                {
                    StartCoroutine("Spawn3");

                    if (Count >= SpawnLimit3)
                    {
                        Count = 0;
                        Count2++;
                    }
                    Count++;
                }
                else if (FieldToBoss.timer < 45f || FieldToBoss.timer >= 60f)
                {
                    if (Count2 >= 0)
                    {
                        StopCoroutine("Spawn3");
                    }
                }
            }
            // Spawn4_1
            if (FieldToBoss.timer >= 60f && FieldToBoss.timer < 75f)
            {
                if (Count2 >= 0)
                {
                    StartCoroutine("Spawn4_1");

                    if (Count >= SpawnLimit4)
                    {
                        Count = 0;
                        Count2++;
                    }
                    Count++;
                }
                else if (FieldToBoss.timer < 60f || FieldToBoss.timer >= 75f)
                {
                    if (Count2 >= 0)
                    {
                        StopCoroutine("Spawn4_1");
                    }
                }
            }
            // Spawn4_2
            if (FieldToBoss.timer >= 75f && FieldToBoss.timer < 85f)
            {
                if (Count2 >= 0)
                {
                    StartCoroutine("Spawn4_2");

                    if (Count >= SpawnLimit4)
                    {
                        Count = 0;
                        Count2++;
                    }
                    Count++;
                }
                else if (FieldToBoss.timer < 75f || FieldToBoss.timer >= 85f)
                {
                    if (Count2 >= 0)
                    {
                        StopCoroutine("Spawn4_2");
                    }
                }
            }

            // No window covers 85–90. From 90 onward this block runs every frame, but the flag
            // limits it to one instantiate.
            if (FieldToBoss.timer >= 90f)
            {
                if(FinalTanDeleteOnOff == true)
                {
                    Instantiate(FinalTanDelete, SetDeletePos(), Quaternion.identity);
                    FinalTanDeleteOnOff = false;
                }
            }
        }
    }

    // Spawn Enemy1
    public IEnumerator Spawn()
    {
        // Fires only on the second, fourth and later even cycles, and only when Count is a
        // multiple of 100. With a limit of 300 that means Count values 100, 200 and 300.
        if (Count2 >= 1 && Count2 % 2 == 0)
        {
            if (Count % 100 == 0)
            {
                Instantiate(Enemy1, SetPos1_1(), Quaternion.identity);

                // The six enemies appear 0.2 s apart just past the right edge, stepping down from
                // the top to mid-screen over one second.
                yield return new WaitForSeconds(0.2f);
                Instantiate(Enemy1, SetPos1_2(), Quaternion.identity);

                yield return new WaitForSeconds(0.2f);
                Instantiate(Enemy1, SetPos1_3(), Quaternion.identity);

                yield return new WaitForSeconds(0.2f);
                Instantiate(Enemy1, SetPos1_4(), Quaternion.identity);

                yield return new WaitForSeconds(0.2f);
                Instantiate(Enemy1, SetPos1_5(), Quaternion.identity);

                yield return new WaitForSeconds(0.2f);
                Instantiate(Enemy1, SetPos1_6(), Quaternion.identity);
            }
        }
    }

    // Spawn2_1
    public IEnumerator Spawn2_1()
    {
        if (Count2 >= 0)
        {
            // With Count rising by one per frame, this fires on every 40th frame, and the enemy
            // appears half a second after the trigger.
            if (Count % 40 == 0)
            {
                yield return new WaitForSeconds(0.5f);
                Instantiate(Enemy2_1, SetPos2_1(), Quaternion.identity);
            }
        }        
    }
    // Spawn2_2
    public IEnumerator Spawn2_2()
    {
        if(Count2 >= 0)
        {
            if (Count % 40 == 0)
            {
                yield return new WaitForSeconds(0.5f);
                Instantiate(Enemy2_2, SetPos2_2(), Quaternion.identity);
            }
        }
    }

    // Spawn3
    public IEnumerator Spawn3()
    {
        // Parity includes 0, so the first cycle fires as well. Two enemies follow, 0.2 s apart.
        if (Count2 % 2 == 0)
        {
            if (Count % 20 == 0)
            {
                yield return new WaitForSeconds(0.2f);
                Instantiate(Enemy3_1, SetPos3_1(), Quaternion.identity);
                yield return new WaitForSeconds(0.2f);
                Instantiate(Enemy3_2, SetPos3_2(), Quaternion.identity);
            }
        }
    }

    // Spawn4_1
    public IEnumerator Spawn4_1()
    {
        if (Count2 >= 0)
        {
            if (Count % 40 == 0)
            {
                yield return new WaitForSeconds(0.5f);
                // Reuses the random top-edge position from SetPos2_1.
                Instantiate(Enemy4_1, SetPos2_1(), Quaternion.identity);
            }
        }
    }

    // Spawn4_2
    public IEnumerator Spawn4_2()
    {
        if (Count2 >= 0)
        {
            if (Count % 40 == 0)
            {
                yield return new WaitForSeconds(0.5f);
                // Reuses the random bottom-edge position from SetPos2_2.
                Instantiate(Enemy4_2, SetPos2_2(), Quaternion.identity);
            }
        }
    }
    

    // 削除用の位置指定
    Vector3 SetDeletePos()
    {
        float x = 0.5f;
        float y = 0.5f;
        // Both viewport coordinates are 0.5, so their order does not matter; the result is the
        // centre of the view.
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0.0f));
        pos.z = 0;
        return pos;
    }

    // TanPosition Setting
    Vector3 SetPos1_1()
    {
        // Viewport x = 1.1 lies a tenth of the view width beyond the right edge, so the column
        // enters from off-screen.
        float x = 1.1f;
        float y = 1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(x, y, 0.0f));
        // Forcing z to 0 puts the spawn on the z = 0 plane whatever the camera's own depth is.
        pos.z = 0;
        return pos;
    }

    Vector3 SetPos1_2()
    {
        float x = 1.1f;
        float y = 0.9f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(x, y, 0.0f));
        pos.z = 0;
        return pos;
    }

    Vector3 SetPos1_3()
    {
        float x = 1.1f;
        float y = 0.8f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(x, y, 0.0f));
        pos.z = 0;
        return pos;
    }

    Vector3 SetPos1_4()
    {
        float x = 1.1f;
        float y = 0.7f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(x, y, 0.0f));
        pos.z = 0;
        return pos;
    }

    Vector3 SetPos1_5()
    {
        float x = 1.1f;
        float y = 0.6f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(x, y, 0.0f));
        pos.z = 0;
        return pos;
    }

    Vector3 SetPos1_6()
    {
        float x = 1.1f;
        float y = 0.5f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(x, y, 0.0f));
        pos.z = 0;
        return pos;
    }

    Vector3 SetPos2_1()
    {
        // Random.Range on floats includes both ends, so x falls anywhere across the right half of
        // the view, while y = 1.1 is just above the top.
        float x = Random.Range(0.5f, 0.9f);
        float y = 1.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(x, y, 0.0f));
        pos.z = 0;
        return pos;
    }

    Vector3 SetPos2_2()
    {
        float x = Random.Range(0.5f, 0.9f);
        // Same horizontal band as SetPos2_1, but y = -0.1 is just below the bottom edge.
        float y = -0.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(x, y, 0.0f));
        pos.z = 0;
        return pos;
    }

    Vector3 SetPos3_1()
    {
        // x = 1 is exactly on the right edge, and y lies in the upper-middle band.
        float x = 1f;
        float y = Random.Range(0.5f, 0.75f);
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(x, y, 0.0f));
        pos.z = 0;
        return pos;
    }

    Vector3 SetPos3_2()
    {
        float x = 1f;
        // This band, 0.25–0.75, contains SetPos3_1's band, so the pair of Spawn3 enemies may
        // appear at similar heights.
        float y = Random.Range(0.25f, 0.75f);
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(x, y, 0.0f));
        pos.z = 0;
        return pos;
    }
}
