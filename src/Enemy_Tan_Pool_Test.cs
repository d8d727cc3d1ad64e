/*
 * Keeps six object pools, one per prefab, so projectiles are reused by switching them on and off
 * instead of being created and destroyed. Each GetBulletN scans its list for an inactive clone and
 * creates a new one only when all are in use. It then enables, places and returns that clone.
 * Callers hand a clone back by deactivating it, and ClearBulletsN deactivates a whole pool at
 * once. Awake registers the first instance as the shared static entry point and prefills pools 1
 * and 2.
 */
using System.Collections.Generic;
using UnityEngine;

public class Enemy_Tan_Pool_Test : MonoBehaviour
{
    public GameObject EnemyTan;
    public GameObject EnemyTan2;
    public GameObject EnemyTan3;
    public GameObject EnemyTan4;
    public GameObject EnemyTan5;
    public GameObject EnemyTan6;

    /// <summary>
    /// Each list holds every clone its pool has made, active or not, and never shrinks. Clones must
    /// be deactivated rather than destroyed, because the scans read activeSelf on every entry.
    /// </summary>
    List<GameObject> bullets = new List<GameObject>();
    List<GameObject> bullets2 = new List<GameObject>();
    List<GameObject> bullets3 = new List<GameObject>();
    List<GameObject> bullets4 = new List<GameObject>();
    List<GameObject> bullets5 = new List<GameObject>();
    List<GameObject> bullets6 = new List<GameObject>();

    /// <summary>
    /// Only the first instance to wake is stored here. A second component still fills its own lists
    /// but cannot be reached through this field.
    /// </summary>
    public static Enemy_Tan_Pool_Test instance;

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }

        // Prefills one EnemyTan clone and twelve EnemyTan2 clones so that their first requests
        // need no instantiation. Pools 3 to 6 start empty and fill on demand.
        CreateBullets(1);
        CreateBullets2(12);
    }

    void CreateBullets(int bulletCount)
    {
        for (int i = 0; i < bulletCount; i++)
        {
            GameObject clone = Instantiate(EnemyTan);
            // Parenting keeps the clones of pools 1 and 2 grouped under this object.
            clone.transform.parent = this.transform;
            // Disabled at once so that GetBullet counts the clone as free.
            clone.SetActive(false);
            bullets.Add(clone);
        }
    }

    void CreateBullets2(int bulletCount2)
    {
        for (int i = 0; i < bulletCount2; i++)
        {
            GameObject clone = Instantiate(EnemyTan2);
            clone.transform.parent = this.transform;
            clone.SetActive(false);
            bullets2.Add(clone);
        }
    }
    /// <summary>
    /// Builds unparented, inactive EnemyTan3 clones; CreateBullets4 to 6 do the same for their own
    /// prefabs.
    /// </summary>
    void CreateBullets3(int bulletCount3)
    {
        for (int i = 0; i < bulletCount3; i++)
        {
            GameObject clone = Instantiate(EnemyTan3);
            clone.SetActive(false);
            bullets3.Add(clone);
        }
    }
    void CreateBullets4(int bulletCount4)
    {
        for (int i = 0; i < bulletCount4; i++)
        {
            GameObject clone = Instantiate(EnemyTan4);
            clone.SetActive(false);
            bullets4.Add(clone);
        }
    }
    void CreateBullets5(int bulletCount5)
    {
        for (int i = 0; i < bulletCount5; i++)
        {
            GameObject clone = Instantiate(EnemyTan5);
            clone.SetActive(false);
            bullets5.Add(clone);
        }
    }
    void CreateBullets6(int bulletCount6)
    {
        for (int i = 0; i < bulletCount6; i++)
        {
            GameObject clone = Instantiate(EnemyTan6);
            clone.SetActive(false);
            bullets6.Add(clone);
        }
    }

    public void ClearBullets()
    {
        // Hands back every clone in the pool at once, including any still in use.
        for (int i = 0; i < bullets.Count; i++)
        {
            bullets[i].SetActive(false);
        }
    }

    public void ClearBullets2()
    {
        for (int i = 0; i < bullets2.Count; i++)
        {
            bullets2[i].SetActive(false);
        }
    }
    public void ClearBullets3()
    {
        for (int i = 0; i < bullets3.Count; i++)
        {
            bullets3[i].SetActive(false);
        }
    }
    public void ClearBullets4()
    {
        for (int i = 0; i < bullets4.Count; i++)
        {
            bullets4[i].SetActive(false);
        }
    }
    public void ClearBullets5()
    {
        for (int i = 0; i < bullets5.Count; i++)
        {
            bullets5[i].SetActive(false);
        }
    }
    public void ClearBullets6()
    {
        for (int i = 0; i < bullets6.Count; i++)
        {
            bullets6[i].SetActive(false);
        }
    }


    public GameObject GetBullet(Vector3 pos, Quaternion pos2)
    {
        GameObject selectBullet = null;
        //도탄리스트에 접근해서 비활성화된 게임오브젝트 돌리기
        for (int i = 0; i < bullets.Count; i++)
        {
            // Takes the first inactive clone in list order, so low indices are reused first.
            // activeSelf checks only the clone's own flag, not whether this parent is active.
            if (bullets[i].activeSelf == false)
            {
                selectBullet = bullets[i];
                break;
            }
        }
        //만약 도탄리스트안에 비활성화된 오브젝트가 없다면
        //새로운 총알을 하나 생성해서 갖고온다.
        if (selectBullet == null)
        {
            // Makes sure a request never fails. The new clone is kept in the list, so it joins the
            // pool once it is deactivated.
            GameObject clone = Instantiate(EnemyTan);
            clone.transform.parent = this.transform;
            bullets.Add(clone);
            selectBullet = clone;
        }
        //갖고온 총알을 활성화하고 인자로 받아온 위치로 움직인다. 
        selectBullet.SetActive(true);
        // The clone is enabled on the line above before it moves, so any enable-time code on the
        // prefab sees its previous position and rotation.
        selectBullet.transform.position = pos;
        selectBullet.transform.rotation = pos2;
        return selectBullet;
    }

    public GameObject GetBullet2(Vector3 pos, Quaternion pos2)
    {
        GameObject selectBullet = null;
        //도탄리스트에 접근해서 비활성화된 게임오브젝트 돌리기
        for (int i = 0; i < bullets2.Count; i++)
        {
            if (bullets2[i].activeSelf == false)
            {
                selectBullet = bullets2[i];
                break;
            }
        }
        //만약 도탄리스트안에 비활성화된 오브젝트가 없다면
        //새로운 총알을 하나 생성해서 갖고온다.
        if (selectBullet == null)
        {
            // Growth case: with all 12 clones of pool 2 active, the 13th request makes a new clone
            // and the list reaches 13, so the pool size follows peak use.
            GameObject clone = Instantiate(EnemyTan2);
            clone.transform.parent = this.transform;
            bullets2.Add(clone);
            selectBullet = clone;
        }
        //갖고온 총알을 활성화하고 인자로 받아온 위치로 움직인다. 
        selectBullet.SetActive(true);
        selectBullet.transform.position = pos;
        selectBullet.transform.rotation = pos2;
        return selectBullet;
    }
    /// <summary>
    /// Same search-or-create flow as GetBullet, over bullets3 and EnemyTan3.
    /// </summary>
    public GameObject GetBullet3(Vector3 pos, Quaternion pos2)
    {
        GameObject selectBullet = null;
        //도탄리스트에 접근해서 비활성화된 게임오브젝트 돌리기
        for (int i = 0; i < bullets3.Count; i++)
        {
            if (bullets3[i].activeSelf == false)
            {
                selectBullet = bullets3[i];
                break;
            }
        }
        //만약 도탄리스트안에 비활성화된 오브젝트가 없다면
        //새로운 총알을 하나 생성해서 갖고온다.
        if (selectBullet == null)
        {
            // Unlike pools 1 and 2, clones made here are not parented, so they sit at the scene
            // root.
            GameObject clone = Instantiate(EnemyTan3);
            bullets3.Add(clone);
            selectBullet = clone;
        }
        //갖고온 총알을 활성화하고 인자로 받아온 위치로 움직인다. 
        selectBullet.SetActive(true);
        selectBullet.transform.position = pos;
        selectBullet.transform.rotation = pos2;
        return selectBullet;
    }
    public GameObject GetBullet4(Vector3 pos, Quaternion pos2)
    {
        GameObject selectBullet = null;
        //도탄리스트에 접근해서 비활성화된 게임오브젝트 돌리기
        for (int i = 0; i < bullets4.Count; i++)
        {
            if (bullets4[i].activeSelf == false)
            {
                selectBullet = bullets4[i];
                break;
            }
        }
        //만약 도탄리스트안에 비활성화된 오브젝트가 없다면
        //새로운 총알을 하나 생성해서 갖고온다.
        if (selectBullet == null)
        {
            GameObject clone = Instantiate(EnemyTan4);
            bullets4.Add(clone);
            selectBullet = clone;
        }
        //갖고온 총알을 활성화하고 인자로 받아온 위치로 움직인다. 
        selectBullet.SetActive(true);
        selectBullet.transform.position = pos;
        selectBullet.transform.rotation = pos2;
        return selectBullet;
    }
    public GameObject GetBullet5(Vector3 pos, Quaternion pos2)
    {
        GameObject selectBullet = null;
        //도탄리스트에 접근해서 비활성화된 게임오브젝트 돌리기
        for (int i = 0; i < bullets5.Count; i++)
        {
            if (bullets5[i].activeSelf == false)
            {
                selectBullet = bullets5[i];
                break;
            }
        }
        //만약 도탄리스트안에 비활성화된 오브젝트가 없다면
        //새로운 총알을 하나 생성해서 갖고온다.
        if (selectBullet == null)
        {
            GameObject clone = Instantiate(EnemyTan5);
            bullets5.Add(clone);
            selectBullet = clone;
        }
        //갖고온 총알을 활성화하고 인자로 받아온 위치로 움직인다. 
        selectBullet.SetActive(true);
        selectBullet.transform.position = pos;
        selectBullet.transform.rotation = pos2;
        return selectBullet;
    }
    public GameObject GetBullet6(Vector3 pos, Quaternion pos2)
    {
        GameObject selectBullet = null;
        //도탄리스트에 접근해서 비활성화된 게임오브젝트 돌리기
        for (int i = 0; i < bullets6.Count; i++)
        {
            if (bullets6[i].activeSelf == false)
            {
                selectBullet = bullets6[i];
                break;
            }
        }
        //만약 도탄리스트안에 비활성화된 오브젝트가 없다면
        //새로운 총알을 하나 생성해서 갖고온다.
        if (selectBullet == null)
        {
            GameObject clone = Instantiate(EnemyTan6);
            bullets6.Add(clone);
            selectBullet = clone;
        }
        //갖고온 총알을 활성화하고 인자로 받아온 위치로 움직인다. 
        selectBullet.SetActive(true);
        selectBullet.transform.position = pos;
        selectBullet.transform.rotation = pos2;
        // The returned object stays in the pool's list, and the caller deactivates it to hand it
        // back.
        return selectBullet;
    }
}
