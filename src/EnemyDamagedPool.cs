/*
 * Keeps a growable pool of copies of the DamagedAni prefab, parented under this object, and hands
 * them out by activating and placing them. A copy counts as free whenever it is inactive, so
 * returning one only means deactivating it, and ClearMoney returns all of them at once.
 */
using UnityEngine;
using System.Collections.Generic;

public class EnemyDamagedPool : MonoBehaviour
{
    public GameObject DamagedAni;
    private List<GameObject> Damaged_Ani = new List<GameObject>();

    /// <summary>
    /// Set in Start only when still null, so with two pools in a scene the first to start keeps the
    /// slot.
    /// </summary>
    public static EnemyDamagedPool instance;

    void Start()
    {
        if (instance == null)
        {
            instance = this;
        }
    }

    void CreateMoney(int MoneyCount)
    {
        for (int i = 0; i < MoneyCount; i++)
        {
            GameObject obj = Instantiate(DamagedAni);
            obj.transform.parent = transform;
            obj.SetActive(false);
            Damaged_Ani.Add(obj);
        }
    }

    public void ClearMoney()
    {
        for (int j = 0; j < Damaged_Ani.Count; j++)
        {
            Damaged_Ani[j].SetActive(false);
        }
    }

    public GameObject GetDamage(Vector3 pos, Quaternion pos2)
    {
        GameObject rtnValue = null;
        // Linear scan; the first inactive copy in list order is reused, and a new one is made only
        // when all are active.
        for (int i = 0; i < Damaged_Ani.Count; i++)
        {
            if (!Damaged_Ani[i].activeSelf)
            {
                rtnValue = Damaged_Ani[i];
                break;
            }
        }
        if (rtnValue == null)
        {
            GameObject obj = Instantiate(DamagedAni);
            obj.transform.parent = transform;
            Damaged_Ani.Add(obj);
            rtnValue = obj;
        }
        // The copy is activated before it is moved, so its enable callbacks see its previous
        // position and rotation.
        rtnValue.SetActive(true);
        rtnValue.transform.position = pos;
        rtnValue.transform.rotation = pos2;

        return rtnValue;
    }
}
