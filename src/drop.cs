/*
 * Every seventh frame, takes two bubbles from MainBubble_Pool and places them at random horizontal
 * spots just above the top of the main camera's view.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class drop : MonoBehaviour
{
    public GameObject Effect;

    public int BubbleCount;
    

    void Start()
    {
        
    }

    
    void Update()
    {
        BubbleCount += 1;
        StartCoroutine(RandomSpawn());

    }

    IEnumerator RandomSpawn()
    {
        if (BubbleCount % 7 == 0)
        {
            MainBubble_Pool.instance.GetBubble(SetPos(), Quaternion.identity);
            MainBubble_Pool.instance.GetBubble(SetPos(), Quaternion.identity);
            yield return new WaitForSeconds(0.1f);
        }
    }

    Vector3 SetPos()
    {
        // A viewport y of 1.2 lies above the visible top edge. An x between 0.1 and 0.9 keeps a
        // tenth of the width clear on each side.
        float y = 1.2f;
        float x = Random.Range(0.1f, 0.9f);
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(x, y, 0));
        pos.z = 0;

        return pos;
    }
}
