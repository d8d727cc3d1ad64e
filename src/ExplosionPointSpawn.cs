/*
 * Counts frames in phases of SpawnLimit1 frames. In every fourth phase (Count2 = 1, 5, 9…) it
 * places two Explosion copies at random upper-view positions every 75 frames.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ExplosionPointSpawn : MonoBehaviour
{
    public GameObject Explosion;
    public int Count = 0;
    public int Count2 = 0;
    public int SpawnLimit1;
    private void Update()
    {
        if (Count2 >= 0)
        {
            StartCoroutine("Spawn");

            // For example, with SpawnLimit1 = 300, phase 1 sees Count run 1..300, so spawns happen
            // at 75, 150, 225 and 300. At 300, Count resets and Count2 steps on.
            if (Count >= SpawnLimit1)
            {
                Count = 0;
                Count2++;
            }

            Count++;
        }
    }
    public IEnumerator Spawn()
    {
        if (Count2 % 4 == 1)
        {
            if (Count % 75 == 0)
            {
                yield return new WaitForSeconds(0f);
                Instantiate(Explosion, SetPos(), Quaternion.identity);
                Instantiate(Explosion, SetPos(), Quaternion.identity);
            }
        }
    }
    Vector3 SetPos()
    {
        float yInViewport = Random.Range(0.3f, 0.9f);
        float xInViewport = Random.Range(0.1f, 0.9f);
        // Viewport x is between 0.1 and 0.9 and y between 0.3 and 0.9. z is then forced to 0 to
        // place the spawn on the 2D plane.
        Vector3 screenPos = Camera.main.ViewportToWorldPoint(new Vector3(xInViewport, yInViewport, 0));
        screenPos.z = 0;
        return screenPos;
    }
}
