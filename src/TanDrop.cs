/*
 * Spawns effect objects at random screen positions on a frame-count schedule. After the first
 * frame, Count runs from 1 to 30, and each wrap adds 1 to Count2. At Count 30, an odd Count2
 * spawns one Effect2 near the top centre, and an even Count2 of 2 or more spawns three Effect.
 * Each spawn also adds a FireSound.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TanDrop : MonoBehaviour
{
    public GameObject Effect;
    public GameObject Effect2;
    public GameObject FireSound;

    public int Count;
    public int Count2;

    void Update()
    {
        // Each coroutine checks its condition immediately when started, before Count is updated.
        // The waits after spawning only delay each coroutine's own end.
        StartCoroutine("RandomSpawn");
        StartCoroutine("RandomSpawn2");

        if(Count >= 30)
        {
            Count = 0;
            Count2 += 1;
        }   

        Count += 1;
    }

    Vector3 SetPos()
    {
        float X = Random.Range(0.5f, 0.9f);
        float Y = Random.Range(0.2f, 0.8f);
        // X and Y are passed as viewport y and x, so SetPos covers x 0.2 to 0.8 and y 0.5 to 0.9.
        Vector3 saveY = Camera.main.ViewportToWorldPoint(new Vector3(Y, X, 0));
        saveY.z = 0;

        return saveY;
    }

    IEnumerator RandomSpawn()
    {
        if ((Count2 >= 1) && (Count2 % 2 == 0) && (Count % 30 == 0))
        {
            Instantiate(Effect, SetPos(), Quaternion.identity);
            Instantiate(Effect, SetPos(), Quaternion.identity);
            Instantiate(Effect, SetPos(), Quaternion.identity);
            Instantiate(FireSound, SetPos(), Quaternion.identity);

            yield return new WaitForSeconds(4);
        }
    }

    Vector3 SetPos2()
    {
        float X = Random.Range(0.7f, 0.9f);
        float Y = Random.Range(0.35f, 0.65f);
        Vector3 saveY = Camera.main.ViewportToWorldPoint(new Vector3(Y, X, 0));
        saveY.z = 0;

        return saveY;
    }

    IEnumerator RandomSpawn2()
    {
        if((Count2 % 2 == 1) && (Count % 30 == 0))
        {
            Instantiate(Effect2, SetPos2(), Quaternion.identity);
            Instantiate(FireSound, SetPos(), Quaternion.identity);

            yield return new WaitForSeconds(1);
        }
    }
}
