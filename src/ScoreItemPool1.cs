/*
 * Pools score items made from one prefab. Start fills the pool with 10 inactive copies, and
 * GetItem hands out the first inactive one or adds a new copy when all are busy. Items return to
 * the pool by being deactivated.
 */
using System.Collections.Generic;
using UnityEngine;

public class ScoreItemPool1 : MonoBehaviour
{
    List<GameObject> Items = new List<GameObject>();

    public GameObject Score;

    public static ScoreItemPool1 instance;

    // Start is called before the first frame update
    void Start()
    {
        if (instance == null)
        {
            instance = this;
        }
        // This runs even when instance was already set, so every pool object fills its own ten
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
    /// With 10 items and the first 9 busy, the scan returns the tenth. With all 10 busy, it creates
    /// an 11th that stays in the list.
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
