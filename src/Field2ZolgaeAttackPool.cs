/*
 * Keeps one reusable list of projectile objects per prefab field. The Tan and bullets fields pair
 * up by suffix, so Tan4_3 feeds bullets4_3. Start stores the first component as the shared
 * instance and fills bullets1 with 30 hidden copies of Tan1. A GetBullet method scans its list for
 * the first object whose own active flag is off, and instantiates a new copy only when none is
 * found; it then switches the object on and places it in world space. An object goes back to its
 * pool simply by being deactivated, either by other code or by a ClearBullets method, which hides
 * every object of one kind without removing any from its list.
 */
using System.Collections.Generic;
using UnityEngine;

public class Field2ZolgaeAttackPool : MonoBehaviour
{
    /// <summary>
    /// Static handle through which other scripts reach the pool. It stays null until Start runs, so
    /// code that reads it in Awake or OnEnable before that finds nothing. Only the first component
    /// to start is stored here; later ones leave it unchanged.
    /// </summary>
    public static Field2ZolgaeAttackPool instance;

    /// <summary>
    /// Prefabs assigned in the Inspector, one per projectile kind; each is cloned by Instantiate
    /// into the list with the same suffix. A field left unassigned makes Instantiate throw the
    /// first time its kind is requested.
    /// </summary>
    public GameObject Tan1_5;
    public GameObject Tan1_4;
    public GameObject Tan1_3;
    public GameObject Tan1_2;
    public GameObject Tan1;

    /// <summary>
    /// Second group of prefabs, cloned into the bullets2 lists with matching suffixes.
    /// </summary>
    public GameObject Tan2_5;
    public GameObject Tan2_4;
    public GameObject Tan2_3;
    public GameObject Tan2_2;
    public GameObject Tan2;

    /// <summary>
    /// The third group has only three variants, matching the three bullets3 lists below.
    /// </summary>
    public GameObject Tan3_3;
    public GameObject Tan3_2;
    public GameObject Tan3;

    /// <summary>
    /// Fourth group, five variants, each feeding the bullets4 list with the same suffix.
    /// </summary>
    public GameObject Tan4_5;
    public GameObject Tan4_4;
    public GameObject Tan4_3;
    public GameObject Tan4_2;
    public GameObject Tan4;

    /// <summary>
    /// Fifth group, five variants, cloned into the bullets5 lists.
    /// </summary>
    public GameObject Tan5_5;
    public GameObject Tan5_4;
    public GameObject Tan5_3;
    public GameObject Tan5_2;
    public GameObject Tan5;

    /// <summary>
    /// The sixth group is the only one with a _6 variant, so it has six prefabs and six lists.
    /// </summary>
    public GameObject Tan6_6;
    public GameObject Tan6_5;
    public GameObject Tan6_4;
    public GameObject Tan6_3;
    public GameObject Tan6_2;
    public GameObject Tan6;

    /// <summary>
    /// Seventh group, five variants, read by the GetBullet7 methods.
    /// </summary>
    public GameObject Tan7_5;
    public GameObject Tan7_4;
    public GameObject Tan7_3;
    public GameObject Tan7_2;
    public GameObject Tan7;

    /// <summary>
    /// Eighth group, five variants, read by the GetBullet8 methods.
    /// </summary>
    public GameObject Tan8_5;
    public GameObject Tan8_4;
    public GameObject Tan8_3;
    public GameObject Tan8_2;
    public GameObject Tan8;

    /// <summary>
    /// Pools, one per prefab. Each list holds every object ever made for its kind, idle or in use,
    /// and only grows, because nothing here removes an entry. A list's index order decides which
    /// idle object is reused first.
    /// </summary>
    private List<GameObject> bullets1_5 = new List<GameObject>();
    private List<GameObject> bullets1_4 = new List<GameObject>();
    private List<GameObject> bullets1_3 = new List<GameObject>();
    private List<GameObject> bullets1_2 = new List<GameObject>();
    private List<GameObject> bullets1 = new List<GameObject>();

    /// <summary>
    /// Pools for the second group; the GetBullet2 methods fill them one object at a time when no
    /// idle entry exists.
    /// </summary>
    private List<GameObject> bullets2_5 = new List<GameObject>();
    private List<GameObject> bullets2_4 = new List<GameObject>();
    private List<GameObject> bullets2_3 = new List<GameObject>();
    private List<GameObject> bullets2_2 = new List<GameObject>();
    private List<GameObject> bullets2 = new List<GameObject>();

    /// <summary>
    /// Three pools for the third group, one per Tan3 prefab.
    /// </summary>
    private List<GameObject> bullets3_3 = new List<GameObject>();
    private List<GameObject> bullets3_2 = new List<GameObject>();
    private List<GameObject> bullets3 = new List<GameObject>();

    /// <summary>
    /// Pools for the fourth group, grown on demand by the GetBullet4 methods.
    /// </summary>
    private List<GameObject> bullets4_5 = new List<GameObject>();
    private List<GameObject> bullets4_4 = new List<GameObject>();
    private List<GameObject> bullets4_3 = new List<GameObject>();
    private List<GameObject> bullets4_2 = new List<GameObject>();
    private List<GameObject> bullets4 = new List<GameObject>();

    /// <summary>
    /// Pools for the fifth group; each is read and extended only by its own GetBullet and
    /// ClearBullets pair.
    /// </summary>
    private List<GameObject> bullets5_5 = new List<GameObject>();
    private List<GameObject> bullets5_4 = new List<GameObject>();
    private List<GameObject> bullets5_3 = new List<GameObject>();
    private List<GameObject> bullets5_2 = new List<GameObject>();
    private List<GameObject> bullets5 = new List<GameObject>();

    /// <summary>
    /// Six pools for the sixth group, including the _6 list that no other group has.
    /// </summary>
    private List<GameObject> bullets6_6 = new List<GameObject>();
    private List<GameObject> bullets6_5 = new List<GameObject>();
    private List<GameObject> bullets6_4 = new List<GameObject>();
    private List<GameObject> bullets6_3 = new List<GameObject>();
    private List<GameObject> bullets6_2 = new List<GameObject>();
    private List<GameObject> bullets6 = new List<GameObject>();

    /// <summary>
    /// Pools for the seventh group.
    /// </summary>
    private List<GameObject> bullets7_5 = new List<GameObject>();
    private List<GameObject> bullets7_4 = new List<GameObject>();
    private List<GameObject> bullets7_3 = new List<GameObject>();
    private List<GameObject> bullets7_2 = new List<GameObject>();
    private List<GameObject> bullets7 = new List<GameObject>();

    /// <summary>
    /// Pools for the eighth group; like the rest, they hold idle and active objects side by side.
    /// </summary>
    private List<GameObject> bullets8_5 = new List<GameObject>();
    private List<GameObject> bullets8_4 = new List<GameObject>();
    private List<GameObject> bullets8_3 = new List<GameObject>();
    private List<GameObject> bullets8_2 = new List<GameObject>();
    private List<GameObject> bullets8 = new List<GameObject>();

    /// <summary>
    /// Runs once before this component's first Update, so the instance handle and the bullets1
    /// batch exist only from that point on.
    /// </summary>
    private void Start()
    {
        // Only the first pool to reach Start claims the static handle. A second pool still works
        // for anyone holding a direct reference, but it cannot be reached through instance.
        if (instance == null) instance = this;
        // Pre-fills only bullets1, with 30 hidden copies of Tan1. Up to 30 Tan1 projectiles can
        // therefore be live at once without a new Instantiate, and the 31st concurrent request
        // grows the list.
        CreateBullets(30);
    }

    /// <summary>
    /// Appends bulletCount new inactive copies of Tan1 to bullets1 without checking what is already
    /// there, so two calls with 30 leave 60 entries. A zero or negative count skips the loop and
    /// adds nothing.
    /// </summary>
    void CreateBullets(int bulletCount)
    {
        for (int i = 0; i < bulletCount; i++)
        {
            GameObject bullet = Instantiate(Tan1);
            // Parenting under the pool keeps the copies grouped in the hierarchy and destroys them
            // together with this object. SetParent keeps the world position by default, and
            // GetBullet1 overwrites that position anyway.
            bullet.transform.SetParent(transform);
            // Deactivating is what marks the copy as idle, because the GetBullet scans treat any
            // object whose activeSelf is false as free.
            bullet.SetActive(false);
            // Appending at the end means pre-made copies come before any later ones in the
            // first-fit scan.
            bullets1.Add(bullet);
        }
    }
    /// <summary>
    /// Appends bulletCount1_2 hidden copies of Tan1_2 to bullets1_2; a count of 4 adds exactly four
    /// entries, whatever the list already holds.
    /// </summary>
    void CreateBullets1_2(int bulletCount1_2)
    {
        for (int i = 0; i < bulletCount1_2; i++)
        {
            GameObject bullet = Instantiate(Tan1_2);
            bullet.transform.SetParent(transform);
            bullet.SetActive(false);
            bullets1_2.Add(bullet);
        }
    }

/// <summary>
/// Makes bulletCount1_3 inactive, pool-parented copies of Tan1_3.
/// </summary>
void CreateBullets1_3(int bulletCount1_3)
    {
        for (int i = 0; i < bulletCount1_3; i++)
        {
            GameObject bullet = Instantiate(Tan1_3);
            bullet.transform.SetParent(transform);
            bullet.SetActive(false);
            bullets1_3.Add(bullet);
        }
    }

/// <summary>
/// Appends hidden copies of Tan1_4 to bullets1_4, one per loop pass.
/// </summary>
void CreateBullets1_4(int bulletCount1_4)
    {
        for (int i = 0; i < bulletCount1_4; i++)
        {
            GameObject bullet = Instantiate(Tan1_4);
            bullet.transform.SetParent(transform);
            bullet.SetActive(false);
            bullets1_4.Add(bullet);
        }
    }

void CreateBullets1_5(int bulletCount1_5)
    {
        for (int i = 0; i < bulletCount1_5; i++)
        {
            GameObject bullet = Instantiate(Tan1_5);
            bullet.transform.SetParent(transform);
            bullet.SetActive(false);
            bullets1_3.Add(bullet);
        }
    }


    /// <summary>
    /// Appends bulletCount2 hidden copies of Tan2 to bullets2; a count of zero or less leaves the
    /// list unchanged.
    /// </summary>
    void CreateBullets2(int bulletCount2)
    {
        for (int i = 0; i < bulletCount2; i++)
        {
            GameObject bullet = Instantiate(Tan2);
            bullet.transform.SetParent(transform);
            bullet.SetActive(false);
            bullets2.Add(bullet);
        }
    }
    /// <summary>
    /// Same batch fill for Tan2_2, ending each copy inactive so GetBullet2_2 can take it.
    /// </summary>
    void CreateBullets2_2(int bulletCount2_2)
    {
        for (int i = 0; i < bulletCount2_2; i++)
        {
            GameObject bullet = Instantiate(Tan2_2);
            bullet.transform.SetParent(transform);
            bullet.SetActive(false);
            bullets2_2.Add(bullet);
        }
    }
    /// <summary>
    /// Pre-creates idle Tan2_3 copies in bullets2_3.
    /// </summary>
    void CreateBullets2_3(int bulletCount2_3)
    {
        for (int i = 0; i < bulletCount2_3; i++)
        {
            GameObject bullet = Instantiate(Tan2_3);
            bullet.transform.SetParent(transform);
            bullet.SetActive(false);
            bullets2_3.Add(bullet);
        }
    }
    /// <summary>
    /// Pre-creates idle Tan2_4 copies in bullets2_4.
    /// </summary>
    void CreateBullets2_4(int bulletCount2_4)
    {
        for (int i = 0; i < bulletCount2_4; i++)
        {
            GameObject bullet = Instantiate(Tan2_4);
            bullet.transform.SetParent(transform);
            bullet.SetActive(false);
            bullets2_4.Add(bullet);
        }
    }
    /// <summary>
    /// Pre-creates idle Tan2_5 copies in bullets2_5.
    /// </summary>
    void CreateBullets2_5(int bulletCount2_5)
    {
        for (int i = 0; i < bulletCount2_5; i++)
        {
            GameObject bullet = Instantiate(Tan2_5);
            bullet.transform.SetParent(transform);
            bullet.SetActive(false);
            bullets2_5.Add(bullet);
        }
    }

    /// <summary>
    /// Fills bullets3 with bulletCount3 hidden copies of Tan3, parented under the pool.
    /// </summary>
    void CreateBullets3(int bulletCount3)
    {
        for (int i = 0; i < bulletCount3; i++)
        {
            GameObject bullet = Instantiate(Tan3);
            bullet.transform.SetParent(transform);
            bullet.SetActive(false);
            bullets3.Add(bullet);
        }
    }
    /// <summary>
    /// Fills bullets3_2 with hidden copies of Tan3_2.
    /// </summary>
    void CreateBullets3_2(int bulletCount3_2)
    {
        for (int i = 0; i < bulletCount3_2; i++)
        {
            GameObject bullet = Instantiate(Tan3_2);
            bullet.transform.SetParent(transform);
            bullet.SetActive(false);
            bullets3_2.Add(bullet);
        }
    }
    /// <summary>
    /// Fills bullets3_3 with hidden copies of Tan3_3.
    /// </summary>
    void CreateBullets3_3(int bulletCount3_3)
    {
        for (int i = 0; i < bulletCount3_3; i++)
        {
            GameObject bullet = Instantiate(Tan3_3);
            bullet.transform.SetParent(transform);
            bullet.SetActive(false);
            bullets3_3.Add(bullet);
        }
    }

    /// <summary>
    /// Batch fill for Tan4. Each copy is switched off before it joins the list, so none is mistaken
    /// for a projectile in flight.
    /// </summary>
    void CreateBullets4(int bulletCount4)
    {
        for (int i = 0; i < bulletCount4; i++)
        {
            GameObject bullet = Instantiate(Tan4);
            bullet.transform.SetParent(transform);
            bullet.SetActive(false);
            bullets4.Add(bullet);
        }
    }
    /// <summary>
    /// Batch fill of bullets4_2 from Tan4_2.
    /// </summary>
    void CreateBullets4_2(int bulletCount4_2)
    {
        for (int i = 0; i < bulletCount4_2; i++)
        {
            GameObject bullet = Instantiate(Tan4_2);
            bullet.transform.SetParent(transform);
            bullet.SetActive(false);
            bullets4_2.Add(bullet);
        }
    }
    /// <summary>
    /// Batch fill of bullets4_3 from Tan4_3.
    /// </summary>
    void CreateBullets4_3(int bulletCount4_3)
    {
        for (int i = 0; i < bulletCount4_3; i++)
        {
            GameObject bullet = Instantiate(Tan4_3);
            bullet.transform.SetParent(transform);
            bullet.SetActive(false);
            bullets4_3.Add(bullet);
        }
    }
    /// <summary>
    /// Batch fill of bullets4_4 from Tan4_4.
    /// </summary>
    void CreateBullets4_4(int bulletCount4_4)
    {
        for (int i = 0; i < bulletCount4_4; i++)
        {
            GameObject bullet = Instantiate(Tan4_4);
            bullet.transform.SetParent(transform);
            bullet.SetActive(false);
            bullets4_4.Add(bullet);
        }
    }
    /// <summary>
    /// Batch fill of bullets4_5 from Tan4_5.
    /// </summary>
    void CreateBullets4_5(int bulletCount4_5)
    {
        for (int i = 0; i < bulletCount4_5; i++)
        {
            GameObject bullet = Instantiate(Tan4_5);
            bullet.transform.SetParent(transform);
            bullet.SetActive(false);
            bullets4_5.Add(bullet);
        }
    }

    /// <summary>
    /// Adds bulletCount5 idle Tan5 copies to bullets5; with 10 on an empty list, GetBullet5 can
    /// serve ten live projectiles before it instantiates.
    /// </summary>
    void CreateBullets5(int bulletCount5)
    {
        for (int i = 0; i < bulletCount5; i++)
        {
            GameObject bullet = Instantiate(Tan5);
            bullet.transform.SetParent(transform);
            bullet.SetActive(false);
            bullets5.Add(bullet);
        }
    }
    /// <summary>
    /// Adds idle Tan5_2 copies to bullets5_2.
    /// </summary>
    void CreateBullets5_2(int bulletCount5_2)
    {
        for (int i = 0; i < bulletCount5_2; i++)
        {
            GameObject bullet = Instantiate(Tan5_2);
            bullet.transform.SetParent(transform);
            bullet.SetActive(false);
            bullets5_2.Add(bullet);
        }
    }
    /// <summary>
    /// Adds idle Tan5_3 copies to bullets5_3.
    /// </summary>
    void CreateBullets5_3(int bulletCount5_3)
    {
        for (int i = 0; i < bulletCount5_3; i++)
        {
            GameObject bullet = Instantiate(Tan5_3);
            bullet.transform.SetParent(transform);
            bullet.SetActive(false);
            bullets5_3.Add(bullet);
        }
    }
    /// <summary>
    /// Adds idle Tan5_4 copies to bullets5_4.
    /// </summary>
    void CreateBullets5_4(int bulletCount5_4)
    {
        for (int i = 0; i < bulletCount5_4; i++)
        {
            GameObject bullet = Instantiate(Tan5_4);
            bullet.transform.SetParent(transform);
            bullet.SetActive(false);
            bullets5_4.Add(bullet);
        }
    }
    /// <summary>
    /// Adds idle Tan5_5 copies to bullets5_5.
    /// </summary>
    void CreateBullets5_5(int bulletCount5_5)
    {
        for (int i = 0; i < bulletCount5_5; i++)
        {
            GameObject bullet = Instantiate(Tan5_5);
            bullet.transform.SetParent(transform);
            bullet.SetActive(false);
            bullets5_5.Add(bullet);
        }
    }

    /// <summary>
    /// Pre-creates bulletCount6 inactive Tan6 copies under the pool object.
    /// </summary>
    void CreateBullets6(int bulletCount6)
    {
        for (int i = 0; i < bulletCount6; i++)
        {
            GameObject bullet = Instantiate(Tan6);
            bullet.transform.SetParent(transform);
            bullet.SetActive(false);
            bullets6.Add(bullet);
        }
    }
    /// <summary>
    /// Pre-creates inactive Tan6_2 copies in bullets6_2.
    /// </summary>
    void CreateBullets6_2(int bulletCount6_2)
    {
        for (int i = 0; i < bulletCount6_2; i++)
        {
            GameObject bullet = Instantiate(Tan6_2);
            bullet.transform.SetParent(transform);
            bullet.SetActive(false);
            bullets6_2.Add(bullet);
        }
    }
    /// <summary>
    /// Pre-creates inactive Tan6_3 copies in bullets6_3.
    /// </summary>
    void CreateBullets6_3(int bulletCount6_3)
    {
        for (int i = 0; i < bulletCount6_3; i++)
        {
            GameObject bullet = Instantiate(Tan6_3);
            bullet.transform.SetParent(transform);
            bullet.SetActive(false);
            bullets6_3.Add(bullet);
        }
    }
    /// <summary>
    /// Pre-creates inactive Tan6_4 copies in bullets6_4.
    /// </summary>
    void CreateBullets6_4(int bulletCount6_4)
    {
        for (int i = 0; i < bulletCount6_4; i++)
        {
            GameObject bullet = Instantiate(Tan6_4);
            bullet.transform.SetParent(transform);
            bullet.SetActive(false);
            bullets6_4.Add(bullet);
        }
    }
    /// <summary>
    /// Pre-creates inactive Tan6_5 copies in bullets6_5.
    /// </summary>
    void CreateBullets6_5(int bulletCount6_5)
    {
        for (int i = 0; i < bulletCount6_5; i++)
        {
            GameObject bullet = Instantiate(Tan6_5);
            bullet.transform.SetParent(transform);
            bullet.SetActive(false);
            bullets6_5.Add(bullet);
        }
    }
    /// <summary>
    /// Pre-creates inactive Tan6_6 copies in bullets6_6.
    /// </summary>
    void CreateBullets6_6(int bulletCount6_6)
    {
        for (int i = 0; i < bulletCount6_6; i++)
        {
            GameObject bullet = Instantiate(Tan6_6);
            bullet.transform.SetParent(transform);
            bullet.SetActive(false);
            bullets6_6.Add(bullet);
        }
    }

    /// <summary>
    /// Appends bulletCount7 hidden Tan7 copies to bullets7.
    /// </summary>
    void CreateBullets7(int bulletCount7)
    {
        for (int i = 0; i < bulletCount7; i++)
        {
            GameObject bullet = Instantiate(Tan7);
            bullet.transform.SetParent(transform);
            bullet.SetActive(false);
            bullets7.Add(bullet);
        }
    }
    void CreateBullets7_2(int bulletCount7_2)
    {
        for (int i = 0; i < bulletCount7_2; i++)
        {
            GameObject bullet = Instantiate(Tan7_2);
            bullet.transform.SetParent(transform);
            bullet.SetActive(false);
            bullets5_2.Add(bullet);
        }
    }
    /// <summary>
    /// Appends hidden Tan7_3 copies to bullets7_3.
    /// </summary>
    void CreateBullets7_3(int bulletCount7_3)
    {
        for (int i = 0; i < bulletCount7_3; i++)
        {
            GameObject bullet = Instantiate(Tan7_3);
            bullet.transform.SetParent(transform);
            bullet.SetActive(false);
            bullets7_3.Add(bullet);
        }
    }
    /// <summary>
    /// Appends hidden Tan7_4 copies to bullets7_4.
    /// </summary>
    void CreateBullets7_4(int bulletCount7_4)
    {
        for (int i = 0; i < bulletCount7_4; i++)
        {
            GameObject bullet = Instantiate(Tan7_4);
            bullet.transform.SetParent(transform);
            bullet.SetActive(false);
            bullets7_4.Add(bullet);
        }
    }
    /// <summary>
    /// Appends hidden Tan7_5 copies to bullets7_5.
    /// </summary>
    void CreateBullets7_5(int bulletCount7_5)
    {
        for (int i = 0; i < bulletCount7_5; i++)
        {
            GameObject bullet = Instantiate(Tan7_5);
            bullet.transform.SetParent(transform);
            bullet.SetActive(false);
            bullets7_5.Add(bullet);
        }
    }

    /// <summary>
    /// Appends bulletCount8 hidden Tan8 copies to bullets8, each parented under the pool.
    /// </summary>
    void CreateBullets8(int bulletCount8)
    {
        for (int i = 0; i < bulletCount8; i++)
        {
            GameObject bullet = Instantiate(Tan8);
            bullet.transform.SetParent(transform);
            bullet.SetActive(false);
            bullets8.Add(bullet);
        }
    }
    /// <summary>
    /// Appends hidden Tan8_2 copies to bullets8_2.
    /// </summary>
    void CreateBullets8_2(int bulletCount8_2)
    {
        for (int i = 0; i < bulletCount8_2; i++)
        {
            GameObject bullet = Instantiate(Tan8_2);
            bullet.transform.SetParent(transform);
            bullet.SetActive(false);
            bullets8_2.Add(bullet);
        }
    }
    /// <summary>
    /// Appends hidden Tan8_3 copies to bullets8_3.
    /// </summary>
    void CreateBullets8_3(int bulletCount8_3)
    {
        for (int i = 0; i < bulletCount8_3; i++)
        {
            GameObject bullet = Instantiate(Tan8_3);
            bullet.transform.SetParent(transform);
            bullet.SetActive(false);
            bullets8_3.Add(bullet);
        }
    }
    /// <summary>
    /// Appends hidden Tan8_4 copies to bullets8_4.
    /// </summary>
    void CreateBullets8_4(int bulletCount8_4)
    {
        for (int i = 0; i < bulletCount8_4; i++)
        {
            GameObject bullet = Instantiate(Tan8_4);
            bullet.transform.SetParent(transform);
            bullet.SetActive(false);
            bullets8_4.Add(bullet);
        }
    }
    /// <summary>
    /// Appends hidden Tan8_5 copies to bullets8_5.
    /// </summary>
    void CreateBullets8_5(int bulletCount8_5)
    {
        for (int i = 0; i < bulletCount8_5; i++)
        {
            GameObject bullet = Instantiate(Tan8_5);
            bullet.transform.SetParent(transform);
            bullet.SetActive(false);
            bullets8_5.Add(bullet);
        }
    }

    #region clearbullet
    /// <summary>
    /// Turns off every object in bullets1, whether or not it was in use, so all of them are free
    /// for GetBullet1 again. The list keeps its length, an empty list does nothing, and each object
    /// that was active gets its OnDisable callbacks.
    /// </summary>
    public void ClearBullets()
    {
        for (int i = 0; i < bullets1.Count; i++)
        {
            bullets1[i].SetActive(false);
        }
    }

    /// <summary>
    /// Hides every Tan1_2 object at once, including ones a caller still holds; their next use comes
    /// through GetBullet1_2.
    /// </summary>
    public void ClearBullets1_2()
    {
        for (int i = 0; i < bullets1_2.Count; i++)
        {
            bullets1_2[i].SetActive(false);
        }
    }

    /// <summary>
    /// Hides all of bullets1_3; objects already inactive are left as they are.
    /// </summary>
    public void ClearBullets1_3()
    {
        for (int i = 0; i < bullets1_3.Count; i++)
        {
            bullets1_3[i].SetActive(false);
        }
    }

    /// <summary>
    /// Hides all of bullets1_4 without shrinking the list.
    /// </summary>
    public void ClearBullets1_4()
    {
        for (int i = 0; i < bullets1_4.Count; i++)
        {
            bullets1_4[i].SetActive(false);
        }
    }

    /// <summary>
    /// Hides all of bullets1_5, making every entry reusable.
    /// </summary>
    public void ClearBullets1_5()
    {
        for (int i = 0; i < bullets1_5.Count; i++)
        {
            bullets1_5[i].SetActive(false);
        }
    }

    /// <summary>
    /// Switches off every bullets2 entry; a list of 12 still holds 12 objects afterwards, all idle.
    /// </summary>
    public void ClearBullets2()
    {
        for (int i = 0; i < bullets2.Count; i++)
        {
            bullets2[i].SetActive(false);
        }
    }

    /// <summary>
    /// Hides every object in bullets2_2.
    /// </summary>
    public void ClearBullets2_2()
    {
        for (int i = 0; i < bullets2_2.Count; i++)
        {
            bullets2_2[i].SetActive(false);
        }
    }

    /// <summary>
    /// Hides every object in bullets2_3.
    /// </summary>
    public void ClearBullets2_3()
    {
        for (int i = 0; i < bullets2_3.Count; i++)
        {
            bullets2_3[i].SetActive(false);
        }
    }

    /// <summary>
    /// Hides every object in bullets2_4.
    /// </summary>
    public void ClearBullets2_4()
    {
        for (int i = 0; i < bullets2_4.Count; i++)
        {
            bullets2_4[i].SetActive(false);
        }
    }
    /// <summary>
    /// Hides every object in bullets2_5.
    /// </summary>
    public void ClearBullets2_5()
    {
        for (int i = 0; i < bullets2_5.Count; i++)
        {
            bullets2_5[i].SetActive(false);
        }
    }

    /// <summary>
    /// Deactivates all of bullets3, so GetBullet3's next scan stops at index 0.
    /// </summary>
    public void ClearBullets3()
    {
        for (int i = 0; i < bullets3.Count; i++)
        {
            bullets3[i].SetActive(false);
        }
    }

    /// <summary>
    /// Deactivates all of bullets3_2.
    /// </summary>
    public void ClearBullets3_2()
    {
        for (int i = 0; i < bullets3_2.Count; i++)
        {
            bullets3_2[i].SetActive(false);
        }
    }

    /// <summary>
    /// Deactivates all of bullets3_3.
    /// </summary>
    public void ClearBullets3_3()
    {
        for (int i = 0; i < bullets3_3.Count; i++)
        {
            bullets3_3[i].SetActive(false);
        }
    }

    /// <summary>
    /// Returns every Tan4 object to the idle state in one pass; nothing is destroyed.
    /// </summary>
    public void ClearBullets4()
    {
        for (int i = 0; i < bullets4.Count; i++)
        {
            bullets4[i].SetActive(false);
        }
    }

    /// <summary>
    /// Returns every bullets4_2 object to idle.
    /// </summary>
    public void ClearBullets4_2()
    {
        for (int i = 0; i < bullets4_2.Count; i++)
        {
            bullets4_2[i].SetActive(false);
        }
    }

    /// <summary>
    /// Returns every bullets4_3 object to idle.
    /// </summary>
    public void ClearBullets4_3()
    {
        for (int i = 0; i < bullets4_3.Count; i++)
        {
            bullets4_3[i].SetActive(false);
        }
    }

    /// <summary>
    /// Returns every bullets4_4 object to idle.
    /// </summary>
    public void ClearBullets4_4()
    {
        for (int i = 0; i < bullets4_4.Count; i++)
        {
            bullets4_4[i].SetActive(false);
        }
    }

    /// <summary>
    /// Returns every bullets4_5 object to idle.
    /// </summary>
    public void ClearBullets4_5()
    {
        for (int i = 0; i < bullets4_5.Count; i++)
        {
            bullets4_5[i].SetActive(false);
        }
    }

    /// <summary>
    /// Hides all of bullets5; on a list no GetBullet5 call has grown, the loop body never runs.
    /// </summary>
    public void ClearBullets5()
    {
        for (int i = 0; i < bullets5.Count; i++)
        {
            bullets5[i].SetActive(false);
        }
    }

    /// <summary>
    /// Hides all of bullets5_2.
    /// </summary>
    public void ClearBullets5_2()
    {
        for (int i = 0; i < bullets5_2.Count; i++)
        {
            bullets5_2[i].SetActive(false);
        }
    }

    /// <summary>
    /// Hides all of bullets5_3.
    /// </summary>
    public void ClearBullets5_3()
    {
        for (int i = 0; i < bullets5_3.Count; i++)
        {
            bullets5_3[i].SetActive(false);
        }
    }

    /// <summary>
    /// Hides all of bullets5_4.
    /// </summary>
    public void ClearBullets5_4()
    {
        for (int i = 0; i < bullets5_4.Count; i++)
        {
            bullets5_4[i].SetActive(false);
        }
    }

    /// <summary>
    /// Hides all of bullets5_5.
    /// </summary>
    public void ClearBullets5_5()
    {
        for (int i = 0; i < bullets5_5.Count; i++)
        {
            bullets5_5[i].SetActive(false);
        }
    }

    /// <summary>
    /// Switches off every object in bullets6 and keeps them for reuse.
    /// </summary>
    public void ClearBullets6()
    {
        for (int i = 0; i < bullets6.Count; i++)
        {
            bullets6[i].SetActive(false);
        }
    }


    /// <summary>
    /// Switches off every object in bullets6_2.
    /// </summary>
    public void ClearBullets6_2()
    {
        for (int i = 0; i < bullets6_2.Count; i++)
        {
            bullets6_2[i].SetActive(false);
        }
    }

    /// <summary>
    /// Switches off every object in bullets6_3.
    /// </summary>
    public void ClearBullets6_3()
    {
        for (int i = 0; i < bullets6_3.Count; i++)
        {
            bullets6_3[i].SetActive(false);
        }
    }

    /// <summary>
    /// Switches off every object in bullets6_4.
    /// </summary>
    public void ClearBullets6_4()
    {
        for (int i = 0; i < bullets6_4.Count; i++)
        {
            bullets6_4[i].SetActive(false);
        }
    }

    /// <summary>
    /// Switches off every object in bullets6_5.
    /// </summary>
    public void ClearBullets6_5()
    {
        for (int i = 0; i < bullets6_5.Count; i++)
        {
            bullets6_5[i].SetActive(false);
        }
    }

    /// <summary>
    /// Switches off every object in bullets6_6.
    /// </summary>
    public void ClearBullets6_6()
    {
        for (int i = 0; i < bullets6_6.Count; i++)
        {
            bullets6_6[i].SetActive(false);
        }
    }

    /// <summary>
    /// Hides every Tan7 object; references callers kept from GetBullet7 stay valid but point at
    /// hidden objects.
    /// </summary>
    public void ClearBullets7()
    {
        for (int i = 0; i < bullets7.Count; i++)
        {
            bullets7[i].SetActive(false);
        }
    }

    /// <summary>
    /// Hides every object in bullets7_2.
    /// </summary>
    public void ClearBullets7_2()
    {
        for (int i = 0; i < bullets7_2.Count; i++)
        {
            bullets7_2[i].SetActive(false);
        }
    }

    /// <summary>
    /// Hides every object in bullets7_3.
    /// </summary>
    public void ClearBullets7_3()
    {
        for (int i = 0; i < bullets7_3.Count; i++)
        {
            bullets7_3[i].SetActive(false);
        }
    }

    /// <summary>
    /// Hides every object in bullets7_4.
    /// </summary>
    public void ClearBullets7_4()
    {
        for (int i = 0; i < bullets7_4.Count; i++)
        {
            bullets7_4[i].SetActive(false);
        }
    }

    /// <summary>
    /// Hides every object in bullets7_5.
    /// </summary>
    public void ClearBullets7_5()
    {
        for (int i = 0; i < bullets7_5.Count; i++)
        {
            bullets7_5[i].SetActive(false);
        }
    }

    /// <summary>
    /// Deactivates every bullets8 entry, so the whole list is available to GetBullet8.
    /// </summary>
    public void ClearBullets8()
    {
        for (int i = 0; i < bullets8.Count; i++)
        {
            bullets8[i].SetActive(false);
        }
    }

    /// <summary>
    /// Deactivates every bullets8_2 entry.
    /// </summary>
    public void ClearBullets8_2()
    {
        for (int i = 0; i < bullets8_2.Count; i++)
        {
            bullets8_2[i].SetActive(false);
        }
    }

    /// <summary>
    /// Deactivates every bullets8_3 entry.
    /// </summary>
    public void ClearBullets8_3()
    {
        for (int i = 0; i < bullets8_3.Count; i++)
        {
            bullets8_3[i].SetActive(false);
        }
    }

    /// <summary>
    /// Deactivates every bullets8_4 entry.
    /// </summary>
    public void ClearBullets8_4()
    {
        for (int i = 0; i < bullets8_4.Count; i++)
        {
            bullets8_4[i].SetActive(false);
        }
    }

    /// <summary>
    /// Deactivates every bullets8_5 entry.
    /// </summary>
    public void ClearBullets8_5()
    {
        for (int i = 0; i < bullets8_5.Count; i++)
        {
            bullets8_5[i].SetActive(false);
        }
    }
    #endregion

    /// <summary>
    /// Hands out one Tan1 projectile at world position pos with rotation pos2, reusing an idle
    /// entry of bullets1 when there is one. The returned object is active and stays in the list;
    /// the caller gives it back by deactivating it, not by destroying it.
    /// </summary>
    public GameObject GetBullet1(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet = null;

        // First-fit linear scan: with entries [active, inactive, inactive] it stops at index 1, so
        // lower indices are reused first. activeSelf reads only the object's own flag, so an
        // object counts as busy even while a parent is inactive.
        for (int i = 0; i < bullets1.Count; i++)
        {
            if (!bullets1[i].activeSelf)
            {
                bullet = bullets1[i];
                break;
            }
        }

        // Every entry is busy, so a new copy is made and appended. A list of 30 busy objects grows
        // to 31 and keeps that size afterwards.
        if (bullet == null)
        {
            GameObject bul = Instantiate(Tan1);
            bul.transform.SetParent(transform);
            bullets1.Add(bul);
            bullet = bul;
        }

        // Switching on before placing means any OnEnable code on the projectile runs while it
        // still sits where it last was, or where Instantiate put it.
        bullet.SetActive(true);
        // Position and rotation are set in world space, so the pool's own transform does not
        // offset them.
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }

    /// <summary>
    /// Same reuse scheme for Tan1_2 and bullets1_2, which Start leaves empty: unless
    /// CreateBullets1_2 has run, the first call instantiates.
    /// </summary>
    public GameObject GetBullet1_2(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet = null;

        for (int i = 0; i < bullets1_2.Count; i++)
        {
            if (!bullets1_2[i].activeSelf)
            {
                bullet = bullets1_2[i];
                break;
            }
        }

        // Growth happens one object per call, so five simultaneous live Tan1_2 projectiles mean
        // five entries.
        if (bullet == null)
        {
            GameObject bul = Instantiate(Tan1_2);
            bul.transform.SetParent(transform);
            bullets1_2.Add(bul);
            bullet = bul;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }

    /// <summary>
    /// Returns an idle or new Tan1_3 object, switched on and placed at pos with rotation pos2.
    /// </summary>
    public GameObject GetBullet1_3(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet = null;

        for (int i = 0; i < bullets1_3.Count; i++)
        {
            if (!bullets1_3[i].activeSelf)
            {
                bullet = bullets1_3[i];
                break;
            }
        }

        if (bullet == null)
        {
            GameObject bul = Instantiate(Tan1_3);
            bul.transform.SetParent(transform);
            bullets1_3.Add(bul);
            bullet = bul;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }
    /// <summary>
    /// Returns a Tan1_4 object from bullets1_4. The loop costs grow with the list length, since
    /// busy entries are checked each time.
    /// </summary>
    public GameObject GetBullet1_4(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet = null;

        for (int i = 0; i < bullets1_4.Count; i++)
        {
            if (!bullets1_4[i].activeSelf)
            {
                bullet = bullets1_4[i];
                break;
            }
        }

        if (bullet == null)
        {
            GameObject bul = Instantiate(Tan1_4);
            bul.transform.SetParent(transform);
            bullets1_4.Add(bul);
            bullet = bul;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }
    /// <summary>
    /// Returns a Tan1_5 object from bullets1_5, creating one when every entry is active.
    /// </summary>
    public GameObject GetBullet1_5(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet = null;

        for (int i = 0; i < bullets1_5.Count; i++)
        {
            if (!bullets1_5[i].activeSelf)
            {
                bullet = bullets1_5[i];
                break;
            }
        }

        if (bullet == null)
        {
            GameObject bul = Instantiate(Tan1_5);
            bul.transform.SetParent(transform);
            bullets1_5.Add(bul);
            bullet = bul;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }

    /// <summary>
    /// Serves Tan2 from bullets2. After three calls with nothing released, the list holds three
    /// active objects; deactivating the middle one makes the fourth call reuse it instead of
    /// growing to four.
    /// </summary>
    public GameObject GetBullet2(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet = null;

        for (int i = 0; i < bullets2.Count; i++)
        {
            if (!bullets2[i].activeSelf)
            {
                bullet = bullets2[i];
                break;
            }
        }

        if (bullet == null)
        {
            GameObject bul = Instantiate(Tan2);
            bul.transform.SetParent(transform);
            bullets2.Add(bul);
            bullet = bul;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }
    /// <summary>
    /// Serves Tan2_2 from bullets2_2 by first-fit reuse.
    /// </summary>
    public GameObject GetBullet2_2(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet = null;

        for (int i = 0; i < bullets2_2.Count; i++)
        {
            if (!bullets2_2[i].activeSelf)
            {
                bullet = bullets2_2[i];
                break;
            }
        }

        // A newly made Tan2_2 copy is appended, so it is the last candidate in later scans.
        if (bullet == null)
        {
            GameObject bul = Instantiate(Tan2_2);
            bul.transform.SetParent(transform);
            bullets2_2.Add(bul);
            bullet = bul;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }
    /// <summary>
    /// Serves Tan2_3 from bullets2_3.
    /// </summary>
    public GameObject GetBullet2_3(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet = null;

        for (int i = 0; i < bullets2_3.Count; i++)
        {
            if (!bullets2_3[i].activeSelf)
            {
                bullet = bullets2_3[i];
                break;
            }
        }

        if (bullet == null)
        {
            GameObject bul = Instantiate(Tan2_3);
            bul.transform.SetParent(transform);
            bullets2_3.Add(bul);
            bullet = bul;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }
    /// <summary>
    /// Serves Tan2_4 from bullets2_4.
    /// </summary>
    public GameObject GetBullet2_4(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet = null;

        for (int i = 0; i < bullets2_4.Count; i++)
        {
            if (!bullets2_4[i].activeSelf)
            {
                bullet = bullets2_4[i];
                break;
            }
        }

        if (bullet == null)
        {
            GameObject bul = Instantiate(Tan2_4);
            bul.transform.SetParent(transform);
            bullets2_4.Add(bul);
            bullet = bul;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }
    /// <summary>
    /// Serves Tan2_5 from bullets2_5; the returned object is the same instance the list keeps.
    /// </summary>
    public GameObject GetBullet2_5(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet = null;

        for (int i = 0; i < bullets2_5.Count; i++)
        {
            if (!bullets2_5[i].activeSelf)
            {
                bullet = bullets2_5[i];
                break;
            }
        }

        if (bullet == null)
        {
            GameObject bul = Instantiate(Tan2_5);
            bul.transform.SetParent(transform);
            bullets2_5.Add(bul);
            bullet = bul;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }


    /// <summary>
    /// Hands out a Tan3 object. With four entries all active, the scan finds nothing, and the list
    /// becomes five long.
    /// </summary>
    public GameObject GetBullet3(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet = null;

        for (int i = 0; i < bullets3.Count; i++)
        {
            if (!bullets3[i].activeSelf)
            {
                bullet = bullets3[i];
                break;
            }
        }

        if (bullet == null)
        {
            GameObject bul = Instantiate(Tan3);
            bul.transform.SetParent(transform);
            bullets3.Add(bul);
            bullet = bul;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }
    /// <summary>
    /// Hands out a Tan3_2 object from bullets3_2.
    /// </summary>
    public GameObject GetBullet3_2(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet = null;

        for (int i = 0; i < bullets3_2.Count; i++)
        {
            if (!bullets3_2[i].activeSelf)
            {
                bullet = bullets3_2[i];
                break;
            }
        }

        if (bullet == null)
        {
            GameObject bul = Instantiate(Tan3_2);
            bul.transform.SetParent(transform);
            bullets3_2.Add(bul);
            bullet = bul;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }
    /// <summary>
    /// Hands out a Tan3_3 object from bullets3_3.
    /// </summary>
    public GameObject GetBullet3_3(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet = null;

        for (int i = 0; i < bullets3_3.Count; i++)
        {
            if (!bullets3_3[i].activeSelf)
            {
                bullet = bullets3_3[i];
                break;
            }
        }

        if (bullet == null)
        {
            GameObject bul = Instantiate(Tan3_3);
            bul.transform.SetParent(transform);
            bullets3_3.Add(bul);
            bullet = bul;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }


    /// <summary>
    /// Gets a Tan4 projectile, reused when any entry of bullets4 is inactive.
    /// </summary>
    public GameObject GetBullet4(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet = null;

        for (int i = 0; i < bullets4.Count; i++)
        {
            if (!bullets4[i].activeSelf)
            {
                bullet = bullets4[i];
                break;
            }
        }

        // A fresh copy skips the deactivate step of the Create methods, because it is switched on
        // just below anyway.
        if (bullet == null)
        {
            GameObject bul = Instantiate(Tan4);
            bul.transform.SetParent(transform);
            bullets4.Add(bul);
            bullet = bul;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }
    /// <summary>
    /// Gets a Tan4_2 projectile from bullets4_2.
    /// </summary>
    public GameObject GetBullet4_2(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet = null;

        for (int i = 0; i < bullets4_2.Count; i++)
        {
            if (!bullets4_2[i].activeSelf)
            {
                bullet = bullets4_2[i];
                break;
            }
        }

        if (bullet == null)
        {
            GameObject bul = Instantiate(Tan4_2);
            bul.transform.SetParent(transform);
            bullets4_2.Add(bul);
            bullet = bul;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }
    /// <summary>
    /// Gets a Tan4_3 projectile from bullets4_3.
    /// </summary>
    public GameObject GetBullet4_3(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet = null;

        for (int i = 0; i < bullets4_3.Count; i++)
        {
            if (!bullets4_3[i].activeSelf)
            {
                bullet = bullets4_3[i];
                break;
            }
        }

        if (bullet == null)
        {
            GameObject bul = Instantiate(Tan4_3);
            bul.transform.SetParent(transform);
            bullets4_3.Add(bul);
            bullet = bul;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }
    /// <summary>
    /// Gets a Tan4_4 projectile from bullets4_4.
    /// </summary>
    public GameObject GetBullet4_4(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet = null;

        for (int i = 0; i < bullets4_4.Count; i++)
        {
            if (!bullets4_4[i].activeSelf)
            {
                bullet = bullets4_4[i];
                break;
            }
        }

        if (bullet == null)
        {
            GameObject bul = Instantiate(Tan4_4);
            bul.transform.SetParent(transform);
            bullets4_4.Add(bul);
            bullet = bul;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }
    /// <summary>
    /// Gets a Tan4_5 projectile from bullets4_5.
    /// </summary>
    public GameObject GetBullet4_5(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet = null;

        for (int i = 0; i < bullets4_5.Count; i++)
        {
            if (!bullets4_5[i].activeSelf)
            {
                bullet = bullets4_5[i];
                break;
            }
        }

        if (bullet == null)
        {
            GameObject bul = Instantiate(Tan4_5);
            bul.transform.SetParent(transform);
            bullets4_5.Add(bul);
            bullet = bul;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }


    /// <summary>
    /// Returns a Tan5 object placed at pos and turned to pos2; reuse prefers the lowest idle index.
    /// </summary>
    public GameObject GetBullet5(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet = null;

        for (int i = 0; i < bullets5.Count; i++)
        {
            if (!bullets5[i].activeSelf)
            {
                bullet = bullets5[i];
                break;
            }
        }

        if (bullet == null)
        {
            GameObject bul = Instantiate(Tan5);
            bul.transform.SetParent(transform);
            bullets5.Add(bul);
            bullet = bul;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }
    /// <summary>
    /// Returns a Tan5_2 object from bullets5_2.
    /// </summary>
    public GameObject GetBullet5_2(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet = null;

        for (int i = 0; i < bullets5_2.Count; i++)
        {
            if (!bullets5_2[i].activeSelf)
            {
                bullet = bullets5_2[i];
                break;
            }
        }

        if (bullet == null)
        {
            GameObject bul = Instantiate(Tan5_2);
            bul.transform.SetParent(transform);
            bullets5_2.Add(bul);
            bullet = bul;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }
    /// <summary>
    /// Returns a Tan5_3 object from bullets5_3.
    /// </summary>
    public GameObject GetBullet5_3(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet = null;

        for (int i = 0; i < bullets5_3.Count; i++)
        {
            if (!bullets5_3[i].activeSelf)
            {
                bullet = bullets5_3[i];
                break;
            }
        }

        if (bullet == null)
        {
            GameObject bul = Instantiate(Tan5_3);
            bul.transform.SetParent(transform);
            bullets5_3.Add(bul);
            bullet = bul;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }
    /// <summary>
    /// Returns a Tan5_4 object from bullets5_4.
    /// </summary>
    public GameObject GetBullet5_4(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet = null;

        for (int i = 0; i < bullets5_4.Count; i++)
        {
            if (!bullets5_4[i].activeSelf)
            {
                bullet = bullets5_4[i];
                break;
            }
        }

        if (bullet == null)
        {
            GameObject bul = Instantiate(Tan5_4);
            bul.transform.SetParent(transform);
            bullets5_4.Add(bul);
            bullet = bul;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }
    /// <summary>
    /// Returns a Tan5_5 object from bullets5_5.
    /// </summary>
    public GameObject GetBullet5_5(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet = null;

        for (int i = 0; i < bullets5_5.Count; i++)
        {
            if (!bullets5_5[i].activeSelf)
            {
                bullet = bullets5_5[i];
                break;
            }
        }

        if (bullet == null)
        {
            GameObject bul = Instantiate(Tan5_5);
            bul.transform.SetParent(transform);
            bullets5_5.Add(bul);
            bullet = bul;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }


    /// <summary>
    /// Supplies a Tan6 projectile. If ClearBullets6 ran just before, every entry is idle, so this
    /// takes index 0.
    /// </summary>
    public GameObject GetBullet6(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet = null;

        for (int i = 0; i < bullets6.Count; i++)
        {
            if (!bullets6[i].activeSelf)
            {
                bullet = bullets6[i];
                break;
            }
        }

        if (bullet == null)
        {
            GameObject bul = Instantiate(Tan6);
            bul.transform.SetParent(transform);
            bullets6.Add(bul);
            bullet = bul;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }
    /// <summary>
    /// Supplies a Tan6_2 projectile from bullets6_2.
    /// </summary>
    public GameObject GetBullet6_2(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet = null;

        for (int i = 0; i < bullets6_2.Count; i++)
        {
            if (!bullets6_2[i].activeSelf)
            {
                bullet = bullets6_2[i];
                break;
            }
        }

        if (bullet == null)
        {
            GameObject bul = Instantiate(Tan6_2);
            bul.transform.SetParent(transform);
            bullets6_2.Add(bul);
            bullet = bul;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }
    /// <summary>
    /// Supplies a Tan6_3 projectile from bullets6_3.
    /// </summary>
    public GameObject GetBullet6_3(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet = null;

        for (int i = 0; i < bullets6_3.Count; i++)
        {
            if (!bullets6_3[i].activeSelf)
            {
                bullet = bullets6_3[i];
                break;
            }
        }

        if (bullet == null)
        {
            GameObject bul = Instantiate(Tan6_3);
            bul.transform.SetParent(transform);
            bullets6_3.Add(bul);
            bullet = bul;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }
    /// <summary>
    /// Supplies a Tan6_4 projectile from bullets6_4.
    /// </summary>
    public GameObject GetBullet6_4(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet = null;

        for (int i = 0; i < bullets6_4.Count; i++)
        {
            if (!bullets6_4[i].activeSelf)
            {
                bullet = bullets6_4[i];
                break;
            }
        }

        if (bullet == null)
        {
            GameObject bul = Instantiate(Tan6_4);
            bul.transform.SetParent(transform);
            bullets6_4.Add(bul);
            bullet = bul;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }
    /// <summary>
    /// Supplies a Tan6_5 projectile from bullets6_5.
    /// </summary>
    public GameObject GetBullet6_5(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet = null;

        for (int i = 0; i < bullets6_5.Count; i++)
        {
            if (!bullets6_5[i].activeSelf)
            {
                bullet = bullets6_5[i];
                break;
            }
        }

        if (bullet == null)
        {
            GameObject bul = Instantiate(Tan6_5);
            bul.transform.SetParent(transform);
            bullets6_5.Add(bul);
            bullet = bul;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }
    /// <summary>
    /// Supplies a Tan6_6 projectile from bullets6_6, the only sixth variant.
    /// </summary>
    public GameObject GetBullet6_6(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet = null;

        for (int i = 0; i < bullets6_6.Count; i++)
        {
            if (!bullets6_6[i].activeSelf)
            {
                bullet = bullets6_6[i];
                break;
            }
        }

        if (bullet == null)
        {
            GameObject bul = Instantiate(Tan6_6);
            bul.transform.SetParent(transform);
            bullets6_6.Add(bul);
            bullet = bul;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }


    /// <summary>
    /// Gives out a Tan7 object. The caller must not destroy it, since bullets7 keeps the reference
    /// and a later scan would touch a destroyed object.
    /// </summary>
    public GameObject GetBullet7(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet = null;

        for (int i = 0; i < bullets7.Count; i++)
        {
            if (!bullets7[i].activeSelf)
            {
                bullet = bullets7[i];
                break;
            }
        }

        if (bullet == null)
        {
            GameObject bul = Instantiate(Tan7);
            bul.transform.SetParent(transform);
            bullets7.Add(bul);
            bullet = bul;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }
    /// <summary>
    /// Gives out a Tan7_2 object from bullets7_2.
    /// </summary>
    public GameObject GetBullet7_2(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet = null;

        for (int i = 0; i < bullets7_2.Count; i++)
        {
            if (!bullets7_2[i].activeSelf)
            {
                bullet = bullets7_2[i];
                break;
            }
        }

        if (bullet == null)
        {
            GameObject bul = Instantiate(Tan7_2);
            bul.transform.SetParent(transform);
            bullets7_2.Add(bul);
            bullet = bul;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }
    /// <summary>
    /// Gives out a Tan7_3 object from bullets7_3.
    /// </summary>
    public GameObject GetBullet7_3(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet = null;

        for (int i = 0; i < bullets7_3.Count; i++)
        {
            if (!bullets7_3[i].activeSelf)
            {
                bullet = bullets7_3[i];
                break;
            }
        }

        if (bullet == null)
        {
            GameObject bul = Instantiate(Tan7_3);
            bul.transform.SetParent(transform);
            bullets7_3.Add(bul);
            bullet = bul;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }
    /// <summary>
    /// Gives out a Tan7_4 object from bullets7_4.
    /// </summary>
    public GameObject GetBullet7_4(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet = null;

        for (int i = 0; i < bullets7_4.Count; i++)
        {
            if (!bullets7_4[i].activeSelf)
            {
                bullet = bullets7_4[i];
                break;
            }
        }

        if (bullet == null)
        {
            GameObject bul = Instantiate(Tan7_4);
            bul.transform.SetParent(transform);
            bullets7_4.Add(bul);
            bullet = bul;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }
    /// <summary>
    /// Gives out a Tan7_5 object from bullets7_5.
    /// </summary>
    public GameObject GetBullet7_5(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet = null;

        for (int i = 0; i < bullets7_5.Count; i++)
        {
            if (!bullets7_5[i].activeSelf)
            {
                bullet = bullets7_5[i];
                break;
            }
        }

        if (bullet == null)
        {
            GameObject bul = Instantiate(Tan7_5);
            bul.transform.SetParent(transform);
            bullets7_5.Add(bul);
            bullet = bul;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }


    /// <summary>
    /// Provides a Tan8 object. A list of two where only index 1 is idle returns index 1 and leaves
    /// index 0 untouched.
    /// </summary>
    public GameObject GetBullet8(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet = null;

        for (int i = 0; i < bullets8.Count; i++)
        {
            if (!bullets8[i].activeSelf)
            {
                bullet = bullets8[i];
                break;
            }
        }

        if (bullet == null)
        {
            GameObject bul = Instantiate(Tan8);
            bul.transform.SetParent(transform);
            bullets8.Add(bul);
            bullet = bul;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }
    /// <summary>
    /// Provides a Tan8_2 object from bullets8_2.
    /// </summary>
    public GameObject GetBullet8_2(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet = null;

        for (int i = 0; i < bullets8_2.Count; i++)
        {
            if (!bullets8_2[i].activeSelf)
            {
                bullet = bullets8_2[i];
                break;
            }
        }

        if (bullet == null)
        {
            GameObject bul = Instantiate(Tan8_2);
            bul.transform.SetParent(transform);
            bullets8_2.Add(bul);
            bullet = bul;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }
    /// <summary>
    /// Provides a Tan8_3 object from bullets8_3.
    /// </summary>
    public GameObject GetBullet8_3(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet = null;

        for (int i = 0; i < bullets8_3.Count; i++)
        {
            if (!bullets8_3[i].activeSelf)
            {
                bullet = bullets8_3[i];
                break;
            }
        }

        if (bullet == null)
        {
            GameObject bul = Instantiate(Tan8_3);
            bul.transform.SetParent(transform);
            bullets8_3.Add(bul);
            bullet = bul;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }
    /// <summary>
    /// Provides a Tan8_4 object from bullets8_4.
    /// </summary>
    public GameObject GetBullet8_4(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet = null;

        for (int i = 0; i < bullets8_4.Count; i++)
        {
            if (!bullets8_4[i].activeSelf)
            {
                bullet = bullets8_4[i];
                break;
            }
        }

        if (bullet == null)
        {
            GameObject bul = Instantiate(Tan8_4);
            bul.transform.SetParent(transform);
            bullets8_4.Add(bul);
            bullet = bul;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }
    /// <summary>
    /// Provides a Tan8_5 object from bullets8_5. Like every GetBullet method, it never returns null
    /// while Tan8_5 is assigned.
    /// </summary>
    public GameObject GetBullet8_5(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet = null;

        for (int i = 0; i < bullets8_5.Count; i++)
        {
            if (!bullets8_5[i].activeSelf)
            {
                bullet = bullets8_5[i];
                break;
            }
        }

        if (bullet == null)
        {
            GameObject bul = Instantiate(Tan8_5);
            bul.transform.SetParent(transform);
            bullets8_5.Add(bul);
            bullet = bul;
        }

        // The object is active from here on, so the next GetBullet8_5 call skips it until
        // something deactivates it.
        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }
}
