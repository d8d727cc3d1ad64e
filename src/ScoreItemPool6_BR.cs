using System.Collections.Generic;
using UnityEngine;

public class ScoreItemPool6_BR : MonoBehaviour
{
    List<GameObject> Items = new List<GameObject>();
    public GameObject Score;

    public static ScoreItemPool6_BR instance;

    void Start()
    {
        if(instance == null)
            instance = this;
        CreateItems(40); //ITEMcount
    }

    void CreateItems(int ItemCount)
    {
        for( int i = 0; i < ItemCount; i++ )
        {
            GameObject New = Instantiate(Score);
            New.SetActive(false);
            Items.Add(New);
        }
    }

    public void ClearItems()
    {
        for( int i = 0; i < Items.Count; i ++ )
        {
            Items[i].SetActive(false);
        }
    }

    public GameObject GetItem(Vector3 pos, Quaternion pos2)
    {
        GameObject None = null;
        for( int i = 0; i < Items.Count; i ++ )
        {
            if( Items[i].activeSelf == false )
            {
                None = Items[i];
                break;
            }
        }
        if( None == null )
        {
            GameObject New = Instantiate(Score);
            Items.Add(New);
            None = New;
        }
        None.SetActive(true);
        None.transform.position = pos;
        None.transform.rotation = pos2;
        return None;
    }
}
