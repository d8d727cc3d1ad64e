/*
 * Keeps five separate pools of reusable game objects, one per prefab field, so objects are
 * switched on and off instead of being created and destroyed each time. Start registers this
 * component as the static instance and fills only the first pool with 30 inactive copies. Each Get
 * method hands out the first inactive object in its list, cloning a new one when none is free,
 * then switches it on and places it. Each Clear method switches off every object in one list,
 * which makes them all free again. An object counts as free purely by being inactive, so any code
 * that deactivates a handed-out object returns it to its pool.
 */
using System.Collections.Generic;
using UnityEngine;

public class Bomb_Pool : MonoBehaviour
{
    /// <summary>
    /// Prefab cloned for the first pool, both by the prewarm in Start and when GetBullet finds no
    /// free object.
    /// </summary>
    public GameObject Bomb_Small_Tan;

    public GameObject Yeonseul_MeteoricKnife;

    public GameObject Yeonseul_MeteoricKnifeEffect;

    public GameObject HyeYoon_StraightSpear;

    public GameObject HyeYoon_StraightSpearEffect;

    /// <summary>
    /// Set in Start only while still null, so the first pool to start keeps the slot; code that
    /// reads it before that Start has run gets null.
    /// </summary>
    public static Bomb_Pool instance;

    /// <summary>
    /// Lists only ever grow: entries are added and never removed, and an inactive entry is treated
    /// as free.
    /// </summary>
    List<GameObject> bullets = new List<GameObject>();

    List<GameObject> bullets2 = new List<GameObject>();

    List<GameObject> bullets2_2 = new List<GameObject>();

    List<GameObject> bullets3 = new List<GameObject>();

    List<GameObject> bullets3_2 = new List<GameObject>();

    void Start()
    {
        if (instance == null) instance = this;

        // Makes 30 inactive copies of Bomb_Small_Tan up front; the other four lists start empty
        // and fill only as their Get methods clone objects.
        CreateBullets(30);
    }

    void CreateBullets(int bulletCount)
    {
        for (int i = 0; i < bulletCount; i++)
        {
            GameObject newBullet = Instantiate(Bomb_Small_Tan);
            // Parenting the clone under the pool keeps it grouped in the hierarchy and destroys it
            // along with the pool.
            newBullet.transform.SetParent(transform);
            // Starting inactive marks the clone as free for the Get scans.
            newBullet.SetActive(false);
            bullets.Add(newBullet);
        }
    }

    void CreateBullets2(int bulletCount2)
    {
        for (int i = 0; i < bulletCount2; i++)
        {
            GameObject newBullet = Instantiate(Yeonseul_MeteoricKnife);
            newBullet.transform.SetParent(transform);
            newBullet.SetActive(false);
            bullets2.Add(newBullet);
        }
    }

    void CreateBullets2_2(int bulletCount2_2)
    {
        for (int i = 0; i < bulletCount2_2; i++)
        {
            GameObject newBullet = Instantiate(Yeonseul_MeteoricKnifeEffect);
            newBullet.transform.SetParent(transform);
            newBullet.SetActive(false);
            bullets2_2.Add(newBullet);
        }
    }

    void CreateBullets3(int bulletCount3)
    {
        for (int i = 0; i < bulletCount3; i++)
        {
            GameObject newBullet = Instantiate(HyeYoon_StraightSpear);
            newBullet.transform.SetParent(transform);
            newBullet.SetActive(false);
            bullets3.Add(newBullet);
        }
    }

    void CreateBullets3_2(int bulletCount3_2)
    {
        for (int i = 0; i < bulletCount3_2; i++)
        {
            GameObject newBullet = Instantiate(HyeYoon_StraightSpearEffect);
            newBullet.transform.SetParent(transform);
            newBullet.SetActive(false);
            bullets3_2.Add(newBullet);
        }
    }

    /// <summary>
    /// Every entry becomes free again without being destroyed, so the list keeps its size and later
    /// Get calls reuse these objects.
    /// </summary>
    public void ClearBullets()
    {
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

    public void ClearBullets2_2()
    {
        for (int i = 0; i < bullets2_2.Count; i++)
        {
            bullets2_2[i].SetActive(false);
        }
    }

    public void ClearBullets3()
    {
        for (int i = 0; i < bullets3.Count; i++)
        {
            bullets3[i].SetActive(false);
        }
    }

    public void ClearBullets3_2()
    {
        for (int i = 0; i < bullets3_2.Count; i++)
        {
            bullets3_2[i].SetActive(false);
        }
    }

    /// <summary>
    /// The scan is linear and picks the lowest-index inactive entry, so reuse favours the front of
    /// the list; pos2 is applied as the rotation.
    /// </summary>
    public GameObject GetBullet(Vector3 pos, Quaternion pos2)
    {
        GameObject selectBullet = null;

        for (int i = 0; i < bullets.Count; i++)
        {
            if (bullets[i].activeSelf == false)
            {
                selectBullet = bullets[i];
                break;
            }
        }

        // Growth example: after the 30 prewarmed objects are all active, a 31st call clones the
        // prefab and the list reaches 31 entries, which it keeps for good.
        if (selectBullet == null)
        {
            GameObject newBullet = Instantiate(Bomb_Small_Tan);
            newBullet.transform.SetParent(transform);
            bullets.Add(newBullet);
            selectBullet = newBullet;
        }

        // Activating first means OnEnable on the object's scripts runs before the position and
        // rotation below are applied, so those scripts see the previous transform.
        selectBullet.SetActive(true);
        selectBullet.transform.position = pos;
        selectBullet.transform.rotation = pos2;

        return selectBullet;
    }

    /// <summary>
    /// Works like GetBullet, but over bullets2 with Yeonseul_MeteoricKnife clones; since this list
    /// starts empty, the first call always clones.
    /// </summary>
    public GameObject GetBullet2(Vector3 pos, Quaternion pos2)
    {
        GameObject selectBullet = null;

        for (int i = 0; i < bullets2.Count; i++)
        {
            if (bullets2[i].activeSelf == false)
            {
                selectBullet = bullets2[i];
                break;
            }
        }

        if (selectBullet == null)
        {
            GameObject newBullet = Instantiate(Yeonseul_MeteoricKnife);
            newBullet.transform.SetParent(transform);
            bullets2.Add(newBullet);
            selectBullet = newBullet;
        }

        selectBullet.SetActive(true);
        selectBullet.transform.position = pos;
        selectBullet.transform.rotation = pos2;

        return selectBullet;
    }

    /// <summary>
    /// Works like GetBullet, but over bullets2_2 with Yeonseul_MeteoricKnifeEffect clones.
    /// </summary>
    public GameObject GetBullet2_2(Vector3 pos, Quaternion pos2)
    {
        GameObject selectBullet = null;

        for (int i = 0; i < bullets2_2.Count; i++)
        {
            if (bullets2_2[i].activeSelf == false)
            {
                selectBullet = bullets2_2[i];
                break;
            }
        }

        if (selectBullet == null)
        {
            GameObject newBullet = Instantiate(Yeonseul_MeteoricKnifeEffect);
            newBullet.transform.SetParent(transform);
            bullets2_2.Add(newBullet);
            selectBullet = newBullet;
        }

        selectBullet.SetActive(true);
        selectBullet.transform.position = pos;
        selectBullet.transform.rotation = pos2;

        return selectBullet;
    }

    /// <summary>
    /// Works like GetBullet, but over bullets3 with HyeYoon_StraightSpear clones.
    /// </summary>
    public GameObject GetBullet3(Vector3 pos, Quaternion pos2)
    {
        GameObject selectBullet = null;

        for (int i = 0; i < bullets3.Count; i++)
        {
            if (bullets3[i].activeSelf == false)
            {
                selectBullet = bullets3[i];
                break;
            }
        }

        if (selectBullet == null)
        {
            GameObject newBullet = Instantiate(HyeYoon_StraightSpear);
            newBullet.transform.SetParent(transform);
            bullets3.Add(newBullet);
            selectBullet = newBullet;
        }

        selectBullet.SetActive(true);
        selectBullet.transform.position = pos;
        selectBullet.transform.rotation = pos2;

        return selectBullet;
    }

    /// <summary>
    /// Works like GetBullet, but over bullets3_2 with HyeYoon_StraightSpearEffect clones; like
    /// every Get method, it returns the object already active and placed.
    /// </summary>
    public GameObject GetBullet3_2(Vector3 pos, Quaternion pos2)
    {
        GameObject selectBullet = null;

        for (int i = 0; i < bullets3_2.Count; i++)
        {
            if (bullets3_2[i].activeSelf == false)
            {
                selectBullet = bullets3_2[i];
                break;
            }
        }

        if (selectBullet == null)
        {
            GameObject newBullet = Instantiate(HyeYoon_StraightSpearEffect);
            newBullet.transform.SetParent(transform);
            bullets3_2.Add(newBullet);
            selectBullet = newBullet;
        }

        selectBullet.SetActive(true);
        selectBullet.transform.position = pos;
        selectBullet.transform.rotation = pos2;

        return selectBullet;
    }
}
