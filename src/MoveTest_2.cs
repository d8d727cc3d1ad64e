/*
 * Alternately spawns Object1 and Object2 at viewport height 0.6. Count rises by 8 per unpaused
 * frame and is seen at 80 on every tenth frame, just before it wraps to 0 and Count2 increments.
 * In that frame the parity of Count2 picks which object is spawned and which horizontal band it
 * uses.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MoveTest_2 : MonoBehaviour
{
    public GameObject Object1;
    public GameObject Object2;
    public GameObject Object3;
    public GameObject Object4;
    public GameObject Object5;
    public int CountValue;
    public float Count;
    public int Count2 = 0;

    private void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        if (Pause.Switch == false)
        {
            if (Player_Life_State.Switch == false)
            {
                // Both coroutines start every unpaused frame, and their checks run immediately; at
                // most one can pass. Traced from zero, frame 21 spawns Object2 (Count2 1), frame
                // 31 spawns Object1 (Count2 2), and so on every 10 frames.
                StartCoroutine("RandomSpawn");
                StartCoroutine("RandomSpawn2");

                if (Count >= 80)
                {
                    Count = 0;
                    Count2++;
                }

                Count += 8;
            }
        }
    }

    /// <summary>
    /// Object1 appears in the 0.2 to 0.5 viewport width band; SetPos2 uses 0.5 to 0.75 for Object2.
    /// </summary>
    Vector3 SetPos()
    {
        float y = 0.6f;
        float x = UnityEngine.Random.Range(0.2f, 0.5f);
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(x, y, 0));
        pos.z = 0;
        return pos;
    }

    Vector3 SetPos2()
    {
        float y = 0.6f;
        float x = UnityEngine.Random.Range(0.5f, 0.75f);
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(x, y, 0));
        pos.z = 0;
        return pos;
    }

    public IEnumerator RandomSpawn()
    {
        if (Count2 >= 1 && Count % 80 == 0 && Count2 % 2 == 0)
        {
            // Instantiate runs after the zero-second wait, not in the frame the check passes.
            yield return new WaitForSeconds(0.0f);
            Instantiate(Object1, SetPos(), Quaternion.identity);
        }
    }

    public IEnumerator RandomSpawn2()
    {
        if (Count2 >= 1 && Count % 80 == 0 && Count2 % 2 == 1)
        {
            yield return new WaitForSeconds(0.0f);
            Instantiate(Object2, SetPos2(), Quaternion.identity);
        }
    }
}
