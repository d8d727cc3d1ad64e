/*
 * Builds 35 hidden Score copies at Start and exposes them through the static instance. GetItem
 * shows the first hidden copy at the given position and rotation, creating and keeping a new copy
 * if every one is shown. ClearItems hides all copies so the whole set is free again.
 */
using System.Collections.Generic;
using UnityEngine;

public class ScoreItemPool6 : MonoBehaviour
{
    List<GameObject> Items = new List<GameObject>();
    public GameObject Score;

    public static ScoreItemPool6 instance;

    void Start()
    {
        if(instance == null)
            instance = this;
        CreateItems(35); //ITEMcount
    }

    void CreateItems(int ItemCount)
    {
        for( int i = 0; i < ItemCount; i++ )
        {
            GameObject newItem = Instantiate(Score);
            newItem.SetActive(false);
            Items.Add(newItem);
        }
    }

    /// <summary>
    /// Hides copies without destroying them, so the list size stays the same.
    /// </summary>
    public void ClearItems()
    {
        for( int i = 0; i < Items.Count; i ++ )
        {
            Items[i].SetActive(false);
        }
    }

    public GameObject GetItem(Vector3 pos, Quaternion pos2)
    {
        GameObject item = null;
        for( int i = 0; i < Items.Count; i ++ )
        {
            if( Items[i].activeSelf == false )
            {
                item = Items[i];
                break;
            }
        }
        if( item == null )
        {
            GameObject newItem = Instantiate(Score);
            Items.Add(newItem);
            item = newItem;
        }
        item.SetActive(true);
        item.transform.position = pos;
        item.transform.rotation = pos2;
        return item;
    }
}
