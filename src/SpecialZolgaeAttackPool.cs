/*
 * Keeps four bullet pools, one per prefab from Tan1 to Tan4, held as child objects, so projectiles
 * are reused instead of created and destroyed. Each GetBullets call hands out the first inactive
 * object in its list and creates one only when every entry is active. Callers return a bullet by
 * deactivating it, and the ClearBullets methods free a whole list at once. The static instance
 * lets other scripts reach one shared pool.
 */
using System.Collections.Generic;
using UnityEngine;

public class SpecialZolgaeAttackPool : MonoBehaviour
{
    public GameObject Tan1;
    public GameObject Tan2;
    public GameObject Tan3;
    public GameObject Tan4;

    List<GameObject> Bullets1 = new List<GameObject>();
    List<GameObject> Bullets2 = new List<GameObject>();
    List<GameObject> Bullets3 = new List<GameObject>();
    List<GameObject> Bullets4 = new List<GameObject>();

    /// <summary>
    /// Assigned in Start only while still null, so the first pool to start owns it, and callers
    /// that run before that Start see null.
    /// </summary>
    public static SpecialZolgaeAttackPool instance;

    void Start()
    {
        if (instance == null)
        {
            instance = this;
        }
    }

    /// <summary>
    /// Prewarms the list with BulletCount inactive copies parented under the pool. A count of zero
    /// or less adds nothing.
    /// </summary>
    void CreateBullets(int BulletCount)
    {
        for (int i = 0; i < BulletCount; i++)
        {
            var obj = Instantiate(Tan1);
            obj.transform.parent = transform;
            obj.SetActive(false);
            Bullets1.Add(obj);
        }
    }
    void CreateBullets2(int BulletCount2)
    {
        for (int i = 0; i < BulletCount2; i++)
        {
            var obj = Instantiate(Tan2);
            obj.transform.parent = transform;
            obj.SetActive(false);
            Bullets2.Add(obj);
        }
    }

    void CreateBullets3(int BulletCount3)
    {
        for (int i = 0; i < BulletCount3; i++)
        {
            var obj = Instantiate(Tan3);
            obj.transform.parent = transform;
            obj.SetActive(false);
            Bullets3.Add(obj);
        }
    }
    void CreateBullets4(int BulletCount4)
    {
        for (int i = 0; i < BulletCount4; i++)
        {
            var obj = Instantiate(Tan4);
            obj.transform.parent = transform;
            obj.SetActive(false);
            Bullets4.Add(obj);
        }
    }
    /// <summary>
    /// Deactivates every bullet without removing it from the list, so all of them become free for
    /// the next GetBullets call.
    /// </summary>
    public void ClearBullets()
    {
        for (int i = 0; i < Bullets1.Count; i++)
        {
            Bullets1[i].SetActive(false);
        }
    }
    public void ClearBullets2()
    {
        for (int i = 0; i < Bullets2.Count; i++)
        {
            Bullets2[i].SetActive(false);
        }
    }
    public void ClearBullets3()
    {
        for (int i = 0; i < Bullets3.Count; i++)
        {
            Bullets3[i].SetActive(false);
        }
    }
    public void ClearBullets4()
    {
        for (int i = 0; i < Bullets4.Count; i++)
        {
            Bullets4[i].SetActive(false);
        }
    }
    /// <summary>
    /// Searches linearly for the first inactive entry; for example, states active, inactive,
    /// inactive return index 1. If all entries are active or the list is empty, a new Tan1 is
    /// created and added, so the list only grows. SetActive(true) runs before the position and the
    /// rotation pos2 are set, so any OnEnable on the bullet sees its previous transform.
    /// </summary>
    public GameObject GetBullets(Vector3 pos, Quaternion pos2)
    {
        GameObject retobj = null;

        for (int i = 0; i < Bullets1.Count; i++)
        {
            if (Bullets1[i].activeSelf == false)
            {
                retobj = Bullets1[i];
                break;
            }
        }

        if (retobj == null)
        {
            var obj = Instantiate(Tan1);
            obj.transform.parent = transform;
            Bullets1.Add(obj);
            retobj = obj;
        }

        retobj.SetActive(true);
        retobj.transform.position = pos;
        retobj.transform.rotation = pos2;
        return retobj;
    }

    /// <summary>
    /// Same lookup and growth as GetBullets, over Bullets2 with Tan2.
    /// </summary>
    public GameObject GetBullets2(Vector3 pos, Quaternion pos2)
    {
        GameObject retobj = null;

        for (int i = 0; i < Bullets2.Count; i++)
        {
            if (Bullets2[i].activeSelf == false)
            {
                retobj = Bullets2[i];
                break;
            }
        }

        if (retobj == null)
        {
            var obj = Instantiate(Tan2);
            obj.transform.parent = transform;
            Bullets2.Add(obj);
            retobj = obj;
        }

        retobj.SetActive(true);
        retobj.transform.position = pos;
        retobj.transform.rotation = pos2;
        return retobj;
    }

    /// <summary>
    /// Same lookup and growth as GetBullets, over Bullets3 with Tan3.
    /// </summary>
    public GameObject GetBullets3(Vector3 pos, Quaternion pos2)
    {
        GameObject retobj = null;

        for (int i = 0; i < Bullets3.Count; i++)
        {
            if (Bullets3[i].activeSelf == false)
            {
                retobj = Bullets3[i];
                break;
            }
        }

        if (retobj == null)
        {
            var obj = Instantiate(Tan3);
            obj.transform.parent = transform;
            Bullets3.Add(obj);
            retobj = obj;
        }

        retobj.SetActive(true);
        retobj.transform.position = pos;
        retobj.transform.rotation = pos2;
        return retobj;
    }

    /// <summary>
    /// Same lookup and growth as GetBullets, over Bullets4 with Tan4.
    /// </summary>
    public GameObject GetBullets4(Vector3 pos, Quaternion pos2)
    {
        GameObject retobj = null;

        for (int i = 0; i < Bullets4.Count; i++)
        {
            if (Bullets4[i].activeSelf == false)
            {
                retobj = Bullets4[i];
                break;
            }
        }

        if (retobj == null)
        {
            var obj = Instantiate(Tan4);
            obj.transform.parent = transform;
            Bullets4.Add(obj);
            retobj = obj;
        }

        retobj.SetActive(true);
        retobj.transform.position = pos;
        retobj.transform.rotation = pos2;
        return retobj;
    }
}
