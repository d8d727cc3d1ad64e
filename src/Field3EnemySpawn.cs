/*
 * Spawns enemy prefabs just outside the camera view while FieldToBoss.timer is between 10 and 140,
 * and picks the enemy type and entry edge by which time window the timer is in. Update does
 * nothing while Pause.Switch or Player_Life_State.Switch is set. Otherwise it starts the current
 * window's spawn coroutine each frame and advances two shared counters. Each coroutine tests Count
 * against its own modulus when it is started, and only on a match waits briefly and instantiates
 * its prefab at a point from one of the SetPos helpers. Count and Count2 carry over between
 * windows, and all spawning stops once Count2 passes 150.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Random = UnityEngine.Random;

public class Field3EnemySpawn : MonoBehaviour
{
    /// <summary>
    /// Prefabs created by the spawn coroutines. Each _2 variant, and Enemy6, enters above the top
    /// edge, either on odd Count2 cycles or, for Enemy3_2, as the second enemy of the same wave.
    /// </summary>
    public GameObject Enemy1;
    public GameObject Enemy1_2;
    public GameObject Enemy2;
    public GameObject Enemy3;
    public GameObject Enemy3_2;
    public GameObject Enemy4;
    public GameObject Enemy5;
    public GameObject Enemy5_2;
    public GameObject Enemy6;
    public GameObject Enemy6_2;
    /// <summary>
    /// Counted-frame counter for the current cycle. Update adds 1 per counted frame, and once it
    /// reaches 100 it is reset to 0 before the add. After the first cycle the coroutines therefore
    /// see values 1 through 100, and the phase carries from one window into the next.
    /// </summary>
    public int Count;
    /// <summary>
    /// Number of completed 100-frame cycles. Its parity picks between paired coroutines in the
    /// 10–40, 100–120 and 120–140 windows. Every StartCoroutine is gated on it being at most 150,
    /// so spawning lasts about 151 cycles in total across all windows.
    /// </summary>
    public int Count2 = 0;
    public GameObject FinalTanDelete;
    public bool FinalTanDeleteOnOff;


    void Start()
    {
        FinalTanDeleteOnOff = true;        
    }

    // Update is called once per frame
    void Update()
    {
        // While either static switch is set, nothing is started or counted, so Count and Count2
        // hold their values.
        if (!Pause.Switch && !Player_Life_State.Switch)
        {
            // 10 ≤ timer < 40: even cycles start Spawn (bottom edge) and odd cycles start Spawn1_2
            // (top edge), alternating every 100 frames.
            if (40 > FieldToBoss.timer && FieldToBoss.timer >= 10)
            {
                if (Count2 <= 150)
                {
                    if (Count2 % 2 == 0)
                    {
                        // StartCoroutine runs Spawn up to its first yield straight away, so the
                        // modulus test inside it sees Count before the increment below.
                        StartCoroutine("Spawn");

                        // Wrap step: with Count at 100, the coroutine above has already seen 100.
                        // Count then becomes 0, Count2 goes from even to odd, and Count ends this
                        // block at 1. Since Count2 is now odd, the next block also runs this same
                        // frame, starting Spawn1_2 with Count 1 (no spawn) and leaving Count at 2.
                        if (Count >= 100)
                        {
                            Count = 0;
                            Count2++;
                        }
                        Count++;
                    }
                }

                if (Count2 <= 150)
                {
                    if (Count2 % 2 == 1)
                    {
                        StartCoroutine("Spawn1_2");

                        if (Count >= 100)
                        {
                            Count = 0;
                            Count2++;
                        }
                        Count++;
                    }
                }
                else if (FieldToBoss.timer >= 40 || FieldToBoss.timer < 10)
                {
                    if (Count2 <= 150)
                    {
                        StopCoroutine("Spawn");

                        StopCoroutine("Spawn1_2");
                    }
                }
            }

            // 40 ≤ timer < 65: Spawn2 spawns past the right edge whenever Count is a multiple of
            // 40, which is 40 and 80 in a steady cycle, so two per 100 frames.
            if (65 > FieldToBoss.timer && FieldToBoss.timer >= 40)
            {
                if (Count2 <= 150)
                {
                    StartCoroutine("Spawn2");

                    if (Count >= 100)
                    {
                        Count = 0;
                        Count2++;
                    }
                    Count++;
                }
                else if (FieldToBoss.timer >= 65 || FieldToBoss.timer < 40)
                {
                    if (Count2 <= 150)
                    {
                        StopCoroutine("Spawn2");
                    }
                }
            }

            // 65 ≤ timer < 85: Spawn3 fires once per cycle, at Count 80, creating one enemy below
            // the screen and one above it.
            if (85 > FieldToBoss.timer && FieldToBoss.timer >= 65)
            {
                if (Count2 <= 150)
                {
                    StartCoroutine("Spawn3");

                    if (Count >= 100)
                    {
                        Count = 0;
                        Count2++;
                    }
                    Count++;
                }
                else if (FieldToBoss.timer >= 85 || FieldToBoss.timer < 65)
                {
                    if (Count2 <= 150)
                    {
                        StopCoroutine("Spawn3");
                    }
                }
            }

            // 85 ≤ timer < 100: Spawn4 fires at Count 50 and 100 and enters from below on the
            // right side.
            if (100 > FieldToBoss.timer && FieldToBoss.timer >= 85)
            {
                if (Count2 <= 150)
                {
                    StartCoroutine("Spawn4");

                    if (Count >= 100)
                    {
                        Count = 0;
                        Count2++;
                    }
                    Count++;
                }
                else if (FieldToBoss.timer >= 100 || FieldToBoss.timer < 85)
                {
                    if (Count2 <= 150)
                    {
                        StopCoroutine("Spawn4");
                    }
                }
            }

            // 100 ≤ timer < 120: the same even/odd alternation as the first window, with Spawn5
            // from below on even cycles and Spawn6 from above on odd ones.
            if (120 > FieldToBoss.timer && FieldToBoss.timer >= 100)
            {
                if (Count2 <= 150)
                {
                    if (Count2 % 2 == 0)
                    {
                        StartCoroutine("Spawn5");

                        if (Count >= 100)
                        {
                            Count = 0;
                            Count2++;
                        }
                        Count++;
                    }
                }

                if (Count2 <= 150)
                {
                    if (Count2 % 2 == 1)
                    {
                        StartCoroutine("Spawn6");

                        if (Count >= 100)
                        {
                            Count = 0;
                            Count2++;
                        }
                        Count++;
                    }
                }
                else if (FieldToBoss.timer >= 120 || FieldToBoss.timer < 100)
                {
                    if (Count2 <= 150)
                    {
                        StopCoroutine("Spawn5");

                        StopCoroutine("Spawn6");
                    }
                }
            }

            // 120 ≤ timer < 140: Spawn7 runs on even cycles and Spawn8 on odd cycles, both
            // entering from above. Below 10 or at 140 and later no window matches, so nothing
            // spawns.
            if (140 > FieldToBoss.timer && FieldToBoss.timer >= 120)
            {
                if (Count2 <= 150)
                {
                    if (Count2 % 2 == 0)
                    {
                        StartCoroutine("Spawn7");

                        if (Count >= 100)
                        {
                            Count = 0;
                            Count2++;
                        }
                        Count++;
                    }
                }

                if (Count2 <= 150)
                {
                    if (Count2 % 2 == 1)
                    {
                        StartCoroutine("Spawn8");

                        if (Count >= 100)
                        {
                            Count = 0;
                            Count2++;
                        }
                        Count++;

                    } 
                }                                
                else if (FieldToBoss.timer >= 140 || FieldToBoss.timer < 120)
                {
                    if (Count2 <= 150)
                    {
                        StopCoroutine("Spawn7");

                        StopCoroutine("Spawn8");
                    }
                }
            }
        }
    }
    /// <summary>
    /// Picks a world point just below the bottom edge near the centre, with viewport x in [0.45,
    /// 0.55] and y of -0.15, where 0 to 1 spans the visible screen. A viewport z of 0 converts to
    /// the camera's own depth, so z is reset to 0 to put the enemy on the 2D plane.
    /// </summary>
    Vector3 SetPos()
    {
        float xPos = Random.Range(0.45f, 0.55f);
        float yPos = -0.15f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(xPos, yPos, 0));
        pos.z = 0f;
        return pos;
    }

    /// <summary>
    /// Above the top edge (y 1.1) with x in [0.4, 0.55]. Spawn7 also uses it for Enemy6.
    /// </summary>
    Vector3 SetPos1_2()
    {
        float xPos = Random.Range(0.4f, 0.55f);
        float yPos = 1.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(xPos, yPos, 0));
        pos.z = 0f;
        return pos;
    }

    /// <summary>
    /// Past the right edge (x 1.1–1.25) at a random height over the lower 80% of the screen.
    /// </summary>
    Vector3 SetPos2()
    {
        float xPos = Random.Range(1.1f, 1.25f);
        float yPos = Random.Range(0f, 0.8f);
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(xPos, yPos, 0));
        pos.z = 0f;
        return pos;
    }

    /// <summary>
    /// Shares the x range [0.85, 1] with SetPos3_2 but sits 0.2 below the bottom edge. Each call
    /// draws its own x, so the pair from Spawn3 usually land at different x positions.
    /// </summary>
    Vector3 SetPos3()
    {
        float xPos = Random.Range(0.85f, 1f);
        float yPos = -0.2f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(xPos, yPos, 0));
        pos.z = 0f;
        return pos;
    }

    /// <summary>
    /// Top-edge partner of SetPos3, 0.1 above the screen.
    /// </summary>
    Vector3 SetPos3_2()
    {
        float xPos = Random.Range(0.85f, 1f);
        float yPos = 1.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(xPos, yPos, 0));
        pos.z = 0f;
        return pos;
    }

    /// <summary>
    /// Below the bottom edge, right of centre, with x in [0.75, 0.95].
    /// </summary>
    Vector3 SetPos4()
    {
        float xPos = Random.Range(0.75f, 0.95f);
        float yPos = - 0.2f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(xPos, yPos, 0));
        pos.z = 0f;
        return pos;
    }

    /// <summary>
    /// SetPos5 and SetPos5_2 use the same x range [0.45, 0.6], one below the bottom edge and the
    /// other above the top.
    /// </summary>
    Vector3 SetPos5()
    {
        float xPos = Random.Range(0.45f, 0.6f);
        float yPos = - 0.15f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(xPos,yPos,0));
        pos.z = 0f;
        return pos;
    }

    Vector3 SetPos5_2()
    {
        float xPos = Random.Range(0.45f, 0.6f);
        float yPos = 1.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(xPos, yPos, 0));
        pos.z = 0f;
        return pos;
    }

    /// <summary>
    /// Above the top edge at the far right, with x in [0.85, 1]. Spawn8 uses it.
    /// </summary>
    Vector3 SetPos6()
    {
        float xPos = Random.Range(0.85f, 1f);
        float yPos = 1.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(xPos, yPos, 0));
        pos.z = 0f;
        return pos;
    }

    #region Enemy1

    /// <summary>
    /// Each spawn coroutine either ends at once or spawns one wave. If Count, as read when Update
    /// started it, is a multiple of its modulus, it waits on scaled time and then instantiates with
    /// no rotation.
    /// </summary>
    public IEnumerator Spawn()
    {
        // In a steady cycle Count hits 30, 60 and 90, giving three Enemy1 per 100 counted frames.
        // Count counts frames, so the spacing in seconds depends on frame rate.
        if (Count2 >= 0 && Count % 30 == 0)
        {
            yield return new WaitForSeconds(.25f);
            Instantiate(Enemy1, SetPos(), Quaternion.identity);
        }
    }

    /// <summary>
    /// Top-edge counterpart of Spawn for odd cycles, with the same rate and delay.
    /// </summary>
    public IEnumerator Spawn1_2()
    {
        if (Count2 >= 0 && Count % 30 == 0)
        {
            yield return new WaitForSeconds(.25f);
            Instantiate(Enemy1_2, SetPos1_2(), Quaternion.identity);
        }
    }

    #endregion

    #region Enemy2

    public IEnumerator Spawn2()
    {
        if (Count2 >= 0 && Count % 40 == 0)
        {
            yield return new WaitForSeconds(.4f);
            Instantiate(Enemy2, SetPos2(), Quaternion.identity);
        }
    }

    #endregion

    #region Enemy3
    public IEnumerator Spawn3()
    {
        // Both enemies of the pair appear together after a single 0.3 s wait.
        if (Count2 >= 0 && Count % 80 == 0)
        {
            yield return new WaitForSeconds(.3f);
            Instantiate(Enemy3, SetPos3(), Quaternion.identity);
            Instantiate(Enemy3_2, SetPos3_2(), Quaternion.identity);            
        }
    }

    #endregion

    #region Enemy4
    public IEnumerator Spawn4()
    {
        if (Count2 >= 0 && Count % 50 == 0)
        {
            yield return new WaitForSeconds(.3f);
            Instantiate(Enemy4, SetPos4(), Quaternion.identity);
        }
    }

    #endregion

    #region Enemy5

    public IEnumerator Spawn5()
    {
        if (Count2 >= 0 && Count % 30 == 0)
        {
            yield return new WaitForSeconds(.25f);
            Instantiate(Enemy5, SetPos5(), Quaternion.identity);
        }
    }

    public IEnumerator Spawn6()
    {
        // Modulus 25 hits at 25, 50, 75 and 100, giving four Enemy5_2 per cycle, one more than
        // Spawn5 gives.
        if (Count2 >= 0 && Count % 25 == 0)
        {
            yield return new WaitForSeconds(0.25f);
            Instantiate(Enemy5_2, SetPos5_2(), Quaternion.identity);
        }
    }

    #endregion

    #region Enemy6

    /// <summary>
    /// Enemy6 enters from the top through SetPos1_2, the same position range as Enemy1_2.
    /// </summary>
    public IEnumerator Spawn7()
    {
        if (Count2 >= 0 && Count % 30 == 0)
        {
            yield return new WaitForSeconds(.25f);
            Instantiate(Enemy6, SetPos1_2(), Quaternion.identity);
        }
    }

    public IEnumerator Spawn8()
    {
        // Multiples of 40 give two Enemy6_2 per cycle, at Count 40 and 80.
        if (Count2 >= 0 && Count % 40 == 0)
        {
            yield return new WaitForSeconds(.25f);
            Instantiate(Enemy6_2, SetPos6(), Quaternion.identity);
        }
       
    }

    #endregion

}
