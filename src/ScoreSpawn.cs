/*
 * Creates a Score copy once a second without end, at a random point across the upper part of the
 * camera view.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ScoreSpawn : MonoBehaviour
{
    public GameObject Score;
    void Start()
    {
        StartCoroutine(RandomSpawn());
    }

    Vector3 SetPos()
    {
        float y = 0.9f;
        float x = Random.Range(0.2f, 0.8f);

        // x runs from 20% to 80% of the view width and y sits at 90% of its height; z is then set
        // to zero.
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(x,y,0));
        pos.z = 0f;

        return pos;
    }

    IEnumerator RandomSpawn()
    {
        while(true)
        {
            Instantiate(Score, SetPos(), Quaternion.identity);
            yield return new WaitForSeconds(1.0f);
        }
    }
    void Update()
    {
        
    }
}
