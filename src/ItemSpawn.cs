/*
 * Creates a Life item every 2.5 seconds at a random spot near the top of the screen, the first one
 * right at Start.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ItemSpawn : MonoBehaviour
{
    public GameObject Life;

    public static ItemSpawn instance;

    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine(RandomSpawn());
    }

    Vector3 SetPos()
    {
        // In viewport terms, y 0.9 is near the top and x stays within the middle 60% of the width.
        // The z value is reset to 0 so the item lies on the 2D plane.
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
            Instantiate(Life, SetPos(), Quaternion.identity);
            yield return new WaitForSeconds(2.5f);
        }
    }


    // Update is called once per frame
    void Update()
    {
        
    }
}
