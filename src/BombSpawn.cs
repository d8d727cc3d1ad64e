/*
 * Drops a new Bomb instance every 2 seconds, the first one right at Start, for as long as this
 * object stays active.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BombSpawn : MonoBehaviour
{
    public GameObject Bomb;

    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine(RandomSpawn());
    }

    Vector3 SetPos()
    {
        // In viewport terms, y 0.9 is near the top of the screen and x stays within the middle 60%
        // of its width. The z value is reset to 0 to keep the spawn on the 2D plane.
        float y = 0.9f;
        float x = Random.Range(0.2f, 0.8f);
        Vector3 WorldPos = Camera.main.ViewportToWorldPoint(new Vector3(x, y, 0));
        WorldPos.z = 0;
        return WorldPos;
    }

    IEnumerator RandomSpawn()
    {
        while (true)
        {
            Instantiate(Bomb, SetPos(), Quaternion.identity);
            yield return new WaitForSeconds(2.0f);
        }
    }


    // Update is called once per frame
    void Update()
    {
        
    }
}
