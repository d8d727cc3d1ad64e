/*
 * Keeps a pool of reusable bubbles, parented under this object. drop takes them through the
 * static instance with GetBubble, which returns the first inactive bubble, or makes a new one when
 * all are busy, and places it at pos with rotation pos2. A bubble goes back to the pool by being
 * deactivated.
 */
using System.Collections.Generic;
using UnityEngine;

public class MainBubble_Pool : MonoBehaviour
{
    public GameObject MainBubble;

    public static MainBubble_Pool instance;

    List<GameObject> bubbles = new List<GameObject>();

    void Start()
    {
        if (instance == null)
        {
            instance = this;
        }
    }

    public GameObject GetBubble(Vector3 pos, Quaternion pos2)
    {
        GameObject bub = null;
        for (int i = 0; i < bubbles.Count; i++)
        {
            if (bubbles[i].activeSelf == false)
            {
                bub = bubbles[i];
                break;
            }
        }

        if (bub == null)
        {
            bub = Instantiate(MainBubble);
            bub.transform.SetParent(this.transform);
            bubbles.Add(bub);
        }

        bub.SetActive(true);
        bub.transform.position = pos;
        bub.transform.rotation = pos2;
        return bub;
    }
}
