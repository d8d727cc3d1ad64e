/*
 * Spawns this field's enemy waves on a frame-counted schedule driven by the shared
 * FieldToBoss.timer. On each unpaused frame, Update checks which time windows the timer falls in,
 * starts the matching spawn coroutines and advances the shared Count and Count2 counters. Outside
 * a window it stops that window's coroutines by name. Each coroutine reads Count and Count2 once
 * when started and acts only on frames that match its pattern, then waits and instantiates enemies
 * at viewport-relative positions from the SetPos helpers. Once the timer reaches 140, a single
 * FinalTanDelete object is placed at the screen centre.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Field2EnemySpawn : MonoBehaviour
{


    /// <summary>
    /// Enemy prefabs instantiated by the Spawn coroutines. Enemy1_2 and Enemy3_2 take the place of
    /// Enemy1 and Enemy3 when Count2 is odd, while Enemy5_2 follows Enemy5 within the same spawn.
    /// </summary>
    public GameObject Enemy1;
    public GameObject Enemy1_2;
    public GameObject Enemy2;
    public GameObject Enemy3;
    public GameObject Enemy3_2;
    public GameObject Enemy4;
    public GameObject Enemy5;
    public GameObject Enemy5_2;
    public GameObject Enemy1AppearEffect;


    /// <summary>
    /// Count counts frames inside the active windows and is reset once it reaches a window's
    /// threshold, so the coroutines see it cycle 1 to 100 (1 to 300 in the Enemy2 window). Count2
    /// counts those resets and is shared by every window, so its parity carries over from one phase
    /// to the next. Every active block adds 1, so while two windows overlap (timer 15 to 25) Count
    /// advances twice per frame.
    /// </summary>
    public int Count = 0;
    public int Count2 = 0;

    /// <summary>
    /// One-shot object and its guard: Start sets the guard true, and Update clears it right after
    /// the single instantiation.
    /// </summary>
    public GameObject FinalTanDelete;
    public bool FinalTanDeleteOnOff = false;

    // Start is called before the first frame update
    void Start()
    {
        FinalTanDeleteOnOff = true;
    }

    // Update is called once per frame
    void Update()
    {
        if (Pause.Switch == false && Player_Life_State.Switch == false)
        {

            // Window 10 to 25: both Enemy1 coroutines start every frame, and each decides for
            // itself whether this frame spawns. They read Count before it is incremented below,
            // because StartCoroutine runs the body up to its first yield immediately. Example with
            // only this block running: Count cycles 1 to 100, so Count % 25 == 0 matches on 25,
            // 50, 75 and 100, giving four enemies per cycle.
            if (FieldToBoss.timer >= 10 && FieldToBoss.timer < 25)
            {
                if (Count2 <= 100)
                {
                    StartCoroutine("Spawn1");
                    StartCoroutine("Spawn1_2");

                    if (Count >= 100)
                    {
                        Count = 0;
                        Count2 += 1;
                    }
                    Count += 1;
                }
            }

            else if (FieldToBoss.timer < 10 || FieldToBoss.timer >= 25)
            {
                // Stopping by name cancels any Spawn1 or Spawn1_2 still suspended at its yield, so
                // no Enemy1 appears after the window closes.
                if(Count2 <= 100)
                {
                    StopCoroutine("Spawn1");
                    StopCoroutine("Spawn1_2");
                }                    
            }

            // Window 15 to 45 uses a 300-frame cycle for Enemy2. While it overlaps the first
            // window, that window's 100 threshold resets Count first, so the 300 reset only comes
            // into play after timer 25.
            if (FieldToBoss.timer >= 15 && FieldToBoss.timer < 45)
            {
                if (Count2 <= 100)
                {

                    StartCoroutine("Spawn2");

                    if (Count >= 300)
                    {
                        Count = 0;
                        Count2 += 1;
                    }
                    Count += 1;
                }
            }

            else if (FieldToBoss.timer < 15 || FieldToBoss.timer >= 45)
            {
                if(Count2 <= 100)
                {
                    StopCoroutine("Spawn2");
                }                      
            }

            // Window 50 to 80 alternates between Spawn3 and Spawn3_2 by the parity of Count2. The
            // second check re-reads Count2, so on a frame where the first block rolls Count2 from
            // even to odd, the second block also runs and Count advances by 2.
            if (FieldToBoss.timer >= 50 && FieldToBoss.timer < 80)
            {
                if (Count2 >= 0)
                {
                    if (Count2 % 2 == 0)
                    {
                        StartCoroutine("Spawn3");

                        if (Count >= 100)
                        {
                            Count = 0;
                            Count2 += 1;
                        }
                        Count += 1;
                    }

                    if (Count2 % 2 == 1)
                    {
                        StartCoroutine("Spawn3_2");

                        if (Count >= 100)
                        {
                            Count = 0;
                            Count2 += 1;
                        }
                        Count += 1;
                    }
                }
            }

            else if (FieldToBoss.timer < 50 || FieldToBoss.timer >= 80)
            {
                if (Count2 >= 0)
                {
                    StopCoroutine("Spawn3");
                    StopCoroutine("Spawn3_2");
                }
                
            }

            // Window 80 to 95: Spawn4 acts only while Count2 is odd, so every other 100-frame
            // cycle spawns nothing.
            if (FieldToBoss.timer >= 80 && FieldToBoss.timer < 95)
            {
                if (Count2 <= 100)
                {

                    StartCoroutine("Spawn4");
                    if (Count >= 100)
                    {
                        Count = 0;
                        Count2 += 1;
                    }
                    Count += 1;
                }
            }

            else if (FieldToBoss.timer < 80 || FieldToBoss.timer >= 95)
            {
                if(Count2 <= 100)
                {
                    StopCoroutine("Spawn4");
                }                        
            }

            if (FieldToBoss.timer >= 95 && FieldToBoss.timer < 110)
            {
                if (Count2 >= 0)
                {
                    StartCoroutine("Spawn5");
                    if (Count >= 100)
                    {
                        Count = 0;
                        Count2 += 1;
                    }
                    Count += 1;
                }
            }

            else if (FieldToBoss.timer < 95 || FieldToBoss.timer >= 110)
            {
                if (Count2 >= 0)
                {
                    StopCoroutine("Spawn5");
                }
                
            }


            // The guard makes FinalTanDelete appear once, on the first unpaused frame at or after
            // timer 140.
            if (FieldToBoss.timer >= 140 && FinalTanDeleteOnOff == true)
            {
                Instantiate(FinalTanDelete, SetDeletePos(), Quaternion.identity);
                FinalTanDeleteOnOff = false;
            }
        }
    }



    IEnumerator Spawn1()
    {
        // Only even Count2 from 2 upward. The appear effect is placed first, and the enemy is
        // created after the yield at the same fixed point.
        if(Count2 >= 1 && Count2 % 2 == 0 && Count % 25 == 0)
        {
            Instantiate(Enemy1AppearEffect, SetPos1(), Quaternion.identity);
            yield return new WaitForSeconds(0);
            Instantiate(Enemy1, SetPos1(), Quaternion.identity);
        }
       

    }
    IEnumerator Spawn1_2()
    {
        // Odd-Count2 counterpart of Spawn1, using Enemy1_2 and the lower-right spawn point.
        if(Count2 >= 1 && Count2 % 2 == 1 && Count % 25 == 0)
        {
            Instantiate(Enemy1AppearEffect, SetPos1_2(), Quaternion.identity);
            yield return new WaitForSeconds(0);
            Instantiate(Enemy1_2, SetPos1_2(), Quaternion.identity);
        }
        

    }

    public IEnumerator Spawn2()
    {
        // With Count cycling 1 to 300, the spawn frames are 150 and 300. The one-second wait lets
        // a StopCoroutine at the window's end cancel a pending Enemy2.
        if (Count2 >= 1 && Count % 150 == 0)
        {
            yield return new WaitForSeconds(1);
            Instantiate(Enemy2, SetPos2and4(), Quaternion.identity);
        }

            
    }

    public IEnumerator Spawn3()
    {
        // Enters from just below the bottom edge; Spawn3_2 uses the same timing but enters near
        // the top.
        if (Count2 >= 0 && Count % 50 == 0)
        {
            yield return new WaitForSeconds(0.3f);
            Instantiate(Enemy3, SetPos3(), Quaternion.identity);
        }
            
    }

    public IEnumerator Spawn3_2()
    {
        if (Count2 >= 0 && Count % 50 == 0)
        {
            yield return new WaitForSeconds(0.3f);
            Instantiate(Enemy3_2, SetPos3_2(), Quaternion.identity);
        }
            
    }

    public IEnumerator Spawn4()
    {
        // Within a 100-frame cycle, Count % 15 matches 15, 30, 45, 60, 75 and 90, giving six
        // Enemy4 per odd cycle.
        if (Count2 >= 1 && Count % 15 == 0 && Count2 % 2 == 1)
        {
            yield return new WaitForSeconds(1);
            Instantiate(Enemy4, SetPos2and4(), Quaternion.identity);
        }
            
    }

    public IEnumerator Spawn5()
    {
        if (Count2 >= 0 && Count % 50 == 0)
        {
            // Each 50th frame yields a pair: Enemy5 from below, then Enemy5_2 near the top 0.3
            // seconds later.
            yield return new WaitForSeconds(0.3f);
            Instantiate(Enemy5, SetPos5(), Quaternion.identity);
            yield return new WaitForSeconds(0.3f);
            Instantiate(Enemy5_2, SetPos5_2(), Quaternion.identity);
        }


    }


    /// <summary>
    /// Returns the world point under the viewport centre with z flattened to 0. Passing y before x
    /// makes no difference here because both are 0.5.
    /// </summary>
    Vector3 SetDeletePos()
    {
        float x = 0.5f;
        float y = 0.5f;

        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;

        return pos;
    }

    /// <summary>
    /// Viewport coordinates run 0 to 1 across the camera view. They are converted to world space
    /// and z is forced to 0 so spawns sit on the play plane; this point is near the top-right
    /// corner.
    /// </summary>
    Vector3 SetPos1()
    {
        float x = 0.9f;
        float y = 0.8f;

        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(x, y, 0));
        pos.z = 0;

        return pos;
    }

    Vector3 SetPos1_2()
    {
        float x = 0.8f;
        float y = 0.2f;

        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(x, y, 0));
        pos.z = 0;

        return pos;
    }

    Vector3 SetPos2and4()
    {
        // An x of 1.2 places the spawn past the right edge, and y is a random height within the
        // lower 80 percent of the view.
        float x = 1.2f;
        float y = Random.Range(0.0f,0.8f);

        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(x, y, 0));
        pos.z = 0;

        return pos;
    }

    Vector3 SetPos3()
    {
        // Random x between 0.55 and 0.8 of the width, with y just below the bottom edge.
        float x = Random.Range(0.55f, 0.8f);
        float y = -0.1f;

        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(x, y, 0));
        pos.z = 0;

        return pos;
    }

    Vector3 SetPos3_2()
    {
        float x = Random.Range(0.55f, 0.8f);
        float y = 0.9f;

        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(x, y, 0));
        pos.z = 0;

        return pos;
    }

    Vector3 SetPos5()
    {
        // Wider x band from 0.45 to 0.9 and further below the screen at -0.15; SetPos5_2 uses the
        // same band near the top.
        float x = Random.Range(0.45f, 0.9f);
        float y = -0.15f;

        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(x, y, 0));
        pos.z = 0;

        return pos;
    }

    Vector3 SetPos5_2()
    {
        float x = Random.Range(0.45f, 0.9f);
        float y = 0.9f;

        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(x, y, 0));
        pos.z = 0;

        return pos;
    }

}
