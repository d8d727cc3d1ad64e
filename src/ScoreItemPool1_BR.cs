/*
 * Pools score items the same way as ScoreItemPool1, but with its own static instance and list, so
 * the two pools never share items. Start creates 10 inactive copies, and GetItem reuses the first
 * inactive one or grows the list.
 */
using System.Collections.Generic;
using UnityEngine;

public class ScoreItemPool1_BR : MonoBehaviour
{
    List<GameObject> Items = new List<GameObject>();

    public GameObject Score;

    public static ScoreItemPool1_BR instance;

    // Start is called before the first frame update
    void Start()
    {
        if (instance == null)
        {
            instance = this;
        }
        // This runs even when instance was already set, so each pool object fills its own ten
        // items.
        CreateItems(10);
    }

    void CreateItems(int ItemCount)
    {
        for (int i = 0; i < ItemCount; i++)
        {
            GameObject Item = Instantiate(Score);
            Item.SetActive(false);
            Items.Add(Item);
        }

    }

    public void ClearItems()
    {
        for (int i = 0; i < Items.Count; i++)
        {
            Items[i].SetActive(false);
        }
    }

    /// <summary>
    /// With all items busy, the scan falls through and a new copy is appended for good.
    /// </summary>
    public GameObject GetItem(Vector3 pos, Quaternion pos2)
    {
        GameObject itm = null;
        for (int i = 0; i < Items.Count; i++)
        {
            if (Items[i].activeSelf == false)
            {
                itm = Items[i];
                break;
            }
        }

        if (itm == null)
        {
            GameObject newItem = Instantiate(Score);

            Items.Add(newItem);
            itm = newItem;
        }

        itm.SetActive(true);
        itm.transform.position = pos;
        itm.transform.rotation = pos2;
        return itm;
    }
}
