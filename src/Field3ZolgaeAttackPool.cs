/*
 * Keeps one reusable set of GameObjects for each of 47 prefabs, so objects can be switched on and
 * off instead of being created and destroyed each time. Each public prefab field pairs with one
 * private list, and the methods with a given suffix work only on that pair. A GetBullet method
 * hands out the first inactive object in its list, or instantiates and appends a new one when none
 * is free, then activates it and places it at the given position and rotation. A ClearBullets
 * method deactivates every object in its list so that later GetBullet calls can reuse them.
 * Nothing here removes or destroys pooled objects, so each list only grows; other scripts reach
 * the pool through the static instance set in Start.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Must sit on a GameObject in the scene, because Start, Instantiate and transform come from
/// MonoBehaviour. That object's transform becomes the parent of every pooled object.
/// </summary>
public class Field3ZolgaeAttackPool : MonoBehaviour
{
    /// <summary>
    /// Prefab cloned to fill bullets1. Every TanN or TanN_M field serves the list with the same
    /// suffix. A null field makes Instantiate throw the first time that list needs a new object.
    /// </summary>
    public GameObject Tan1;
    public GameObject Tan1_2;
    public GameObject Tan2;
    public GameObject Tan2_2;
    public GameObject Tan3;
    public GameObject Tan3_2;
    public GameObject Tan3_3;
    public GameObject Tan3_4;
    public GameObject Tan3_5;
    public GameObject Tan3_6;
    public GameObject Tan4;
    public GameObject Tan4_2;
    public GameObject Tan4_3;
    public GameObject Tan4_4;
    public GameObject Tan4_5;
    /// <summary>
    /// Tan5 through Tan5_6 are six separate prefabs, each with its own list, so GetBullet5 never
    /// hands out a free Tan5_2 object.
    /// </summary>
    public GameObject Tan5;
    public GameObject Tan5_2;
    public GameObject Tan5_3;
    public GameObject Tan5_4;
    public GameObject Tan5_5;
    public GameObject Tan5_6;
    public GameObject Tan6;
    public GameObject Tan6_2;
    public GameObject Tan7;
    public GameObject Tan7_2;
    public GameObject Tan7_3;
    public GameObject Tan7_4;
    public GameObject Tan7_5;
    public GameObject Tan7_6;
    public GameObject Tan7_7;
    public GameObject Tan7_8;
    public GameObject Tan8;
    public GameObject Tan8_2;
    public GameObject Tan8_3;
    public GameObject Tan8_4;
    public GameObject Tan8_5;
    public GameObject Tan8_6;
    public GameObject Tan9;
    public GameObject Tan9_2;
    public GameObject Tan9_3;
    public GameObject Tan9_4;
    public GameObject Tan9_5;
    public GameObject Tan10;
    public GameObject Tan10_2;
    public GameObject Tan10_3;
    public GameObject Tan10_4;
    public GameObject Tan10_5;
    /// <summary>
    /// Shared entry point for other scripts. It stays null until this component's Start runs, and
    /// the first pool to start keeps the slot.
    /// </summary>
    public static Field3ZolgaeAttackPool instance;
    /// <summary>
    /// Holds every object ever made from Tan1, active or not. An object's activeSelf flag is the
    /// only record of whether it is in use, and index order here is also the search order in
    /// GetBullet1.
    /// </summary>
    List<GameObject> bullets1 = new List<GameObject>();
    List<GameObject> bullets1_2 = new List<GameObject>();
    List<GameObject> bullets2 = new List<GameObject>();
    List<GameObject> bullets2_2 = new List<GameObject>();
    List<GameObject> bullets3 = new List<GameObject>();
    List<GameObject> bullets3_2 = new List<GameObject>();
    List<GameObject> bullets3_3 = new List<GameObject>();
    List<GameObject> bullets3_4 = new List<GameObject>();
    List<GameObject> bullets3_5 = new List<GameObject>();
    List<GameObject> bullets3_6 = new List<GameObject>();
    List<GameObject> bullets4 = new List<GameObject>();
    List<GameObject> bullets4_2 = new List<GameObject>();
    List<GameObject> bullets4_3 = new List<GameObject>();
    List<GameObject> bullets4_4 = new List<GameObject>();
    List<GameObject> bullets4_5 = new List<GameObject>();
    List<GameObject> bullets5 = new List<GameObject>();
    List<GameObject> bullets5_2 = new List<GameObject>();
    List<GameObject> bullets5_3 = new List<GameObject>();
    List<GameObject> bullets5_4 = new List<GameObject>();
    List<GameObject> bullets5_5 = new List<GameObject>();
    List<GameObject> bullets5_6 = new List<GameObject>();
    List<GameObject> bullets6 = new List<GameObject>();
    List<GameObject> bullets6_2 = new List<GameObject>();
    List<GameObject> bullets7 = new List<GameObject>();
    List<GameObject> bullets7_2 = new List<GameObject>();
    List<GameObject> bullets7_3 = new List<GameObject>();
    List<GameObject> bullets7_4 = new List<GameObject>();
    List<GameObject> bullets7_5 = new List<GameObject>();
    List<GameObject> bullets7_6 = new List<GameObject>();
    List<GameObject> bullets7_7 = new List<GameObject>();
    List<GameObject> bullets7_8 = new List<GameObject>();
    List<GameObject> bullets8 = new List<GameObject>();
    List<GameObject> bullets8_2 = new List<GameObject>();
    List<GameObject> bullets8_3 = new List<GameObject>();
    List<GameObject> bullets8_4 = new List<GameObject>();
    List<GameObject> bullets8_5 = new List<GameObject>();
    List<GameObject> bullets8_6 = new List<GameObject>();
    List<GameObject> bullets9 = new List<GameObject>();
    List<GameObject> bullets9_2 = new List<GameObject>();
    List<GameObject> bullets9_3 = new List<GameObject>();
    List<GameObject> bullets9_4 = new List<GameObject>();
    List<GameObject> bullets9_5 = new List<GameObject>();
    List<GameObject> bullets10 = new List<GameObject>();
    List<GameObject> bullets10_2 = new List<GameObject>();
    List<GameObject> bullets10_3 = new List<GameObject>();
    List<GameObject> bullets10_4 = new List<GameObject>();
    List<GameObject> bullets10_5 = new List<GameObject>();

    /// <summary>
    /// Runs once before this component's first Update, so a script that reads instance in its own
    /// Awake, or in a Start that runs earlier, can get null.
    /// </summary>
    void Start()
    {
        // The null check keeps a second pool that starts later from overwriting the first one
        // registered.
        if (instance == null)
        {
            instance = this;
        }
    }

    /// <summary>
    /// Pre-fills bullets1 with bulletCount1 inactive copies of Tan1, so the next bulletCount1
    /// GetBullet1 calls find a free object instead of instantiating. A count of zero or less adds
    /// nothing, and new copies are appended after any existing entries.
    /// </summary>
    void CreateBullets1(int bulletCount1)
    {
        for (int i = 0; i < bulletCount1; i++)
        {
            // Instantiate without a parent puts the copy at the scene root. SetParent keeps its
            // world position and only groups it under this pool.
            GameObject bullet1 = Instantiate(Tan1);
            bullet1.transform.SetParent(transform);
            // Deactivated at once so that GetBullet1's activeSelf test counts it as free.
            bullet1.SetActive(false);
            bullets1.Add(bullet1);
        }
    }

    /// <summary>
    /// Adds bulletCount1_2 inactive Tan1_2 copies to bullets1_2. Asking for 4 lets the next four
    /// GetBullet1_2 calls skip Instantiate.
    /// </summary>
    void CreateBullets1_2(int bulletCount1_2)
    {
        for (int i = 0; i < bulletCount1_2; i++)
        {
            GameObject bullet1_2 = Instantiate(Tan1_2);
            bullet1_2.transform.SetParent(transform);
            bullet1_2.SetActive(false);
            bullets1_2.Add(bullet1_2);
        }
    }

    /// <summary>
    /// Same fill step for Tan2 and bullets2: each copy is parented to this pool and switched off
    /// before it is stored.
    /// </summary>
    void CreateBullets2(int bulletCount2)
    {
        for (int i = 0; i < bulletCount2; i++)
        {
            GameObject bullet2 = Instantiate(Tan2);
            bullet2.transform.SetParent(transform);
            bullet2.SetActive(false);
            bullets2.Add(bullet2);
        }
    }

    /// <summary>
    /// Fills bullets2_2 from Tan2_2. Calling it twice with 3 leaves six inactive copies, since
    /// nothing is cleared first.
    /// </summary>
    void CreateBullets2_2(int bulletCount2_2)
    {
        for (int i = 0; i < bulletCount2_2; i++)
        {
            GameObject bullet2_2 = Instantiate(Tan2_2);
            bullet2_2.transform.SetParent(transform);
            bullet2_2.SetActive(false);
            bullets2_2.Add(bullet2_2);
        }
    }

    /// <summary>
    /// Pre-creates bulletCount3 Tan3 objects for GetBullet3. Starting from an empty list with a
    /// count of 10, the list ends at Count 10.
    /// </summary>
    void CreateBullets3(int bulletCount3)
    {
        for (int i = 0; i < bulletCount3; i++)
        {
            GameObject bullet3 = Instantiate(Tan3);
            bullet3.transform.SetParent(transform);
            bullet3.SetActive(false);
            bullets3.Add(bullet3);
        }
    }

    /// <summary>
    /// Stocks bullets3_2 with inactive Tan3_2 copies, which GetBullet3_2 reuses in list order.
    /// </summary>
    void CreateBullets3_2(int bulletCount3_2)
    {
        for (int i = 0; i < bulletCount3_2; i++)
        {
            GameObject bullet3_2 = Instantiate(Tan3_2);
            bullet3_2.transform.SetParent(transform);
            bullet3_2.SetActive(false);
            bullets3_2.Add(bullet3_2);
        }
    }

    /// <summary>
    /// Fills bullets3_3 from Tan3_3. A negative count fails the loop test at once and adds nothing.
    /// </summary>
    void CreateBullets3_3(int bulletCount3_3)
    {
        for (int i = 0; i < bulletCount3_3; i++)
        {
            GameObject bullet3_3 = Instantiate(Tan3_3);
            bullet3_3.transform.SetParent(transform);
            bullet3_3.SetActive(false);
            bullets3_3.Add(bullet3_3);
        }
    }

    /// <summary>
    /// Prepares bulletCount3_4 dormant Tan3_4 objects under this pool for GetBullet3_4 and
    /// ClearBullets3_4.
    /// </summary>
    void CreateBullets3_4(int bulletCount3_4)
    {
        for (int i = 0; i < bulletCount3_4; i++)
        {
            GameObject bullet3_4 = Instantiate(Tan3_4);
            bullet3_4.transform.SetParent(transform);
            bullet3_4.SetActive(false);
            bullets3_4.Add(bullet3_4);
        }
    }

    /// <summary>
    /// Adds Tan3_5 copies to bullets3_5. Each one costs an Instantiate now rather than during a
    /// later GetBullet3_5 call.
    /// </summary>
    void CreateBullets3_5(int bulletCount3_5)
    {
        for (int i = 0; i < bulletCount3_5; i++)
        {
            GameObject bullet3_5 = Instantiate(Tan3_5);
            bullet3_5.transform.SetParent(transform);
            bullet3_5.SetActive(false);
            bullets3_5.Add(bullet3_5);
        }
    }

    /// <summary>
    /// Fills bullets3_6 from Tan3_6, appending after any objects GetBullet3_6 has already made.
    /// </summary>
    void CreateBullets3_6(int bulletCount3_6)
    {
        for (int i = 0; i < bulletCount3_6; i++)
        {
            GameObject bullet3_6 = Instantiate(Tan3_6);
            bullet3_6.transform.SetParent(transform);
            bullet3_6.SetActive(false);
            bullets3_6.Add(bullet3_6);
        }
    }

    /// <summary>
    /// Pre-creates inactive Tan4 objects in bullets4. With 2 entries already present and a count of
    /// 3, Count becomes 5.
    /// </summary>
    void CreateBullets4(int bulletCount4)
    {
        for (int i = 0; i < bulletCount4; i++)
        {
            GameObject bullet4 = Instantiate(Tan4);
            bullet4.transform.SetParent(transform);
            bullet4.SetActive(false);
            bullets4.Add(bullet4);
        }
    }

    /// <summary>
    /// Same warm-up for Tan4_2, storing each switched-off copy in bullets4_2.
    /// </summary>
    void CreateBullets4_2(int bulletCount4_2)
    {
        for (int i = 0; i < bulletCount4_2; i++)
        {
            GameObject bullet4_2 = Instantiate(Tan4_2);
            bullet4_2.transform.SetParent(transform);
            bullet4_2.SetActive(false);
            bullets4_2.Add(bullet4_2);
        }
    }

    /// <summary>
    /// Fills bullets4_3 from Tan4_3, so GetBullet4_3 finds free entries at the indices just added.
    /// </summary>
    void CreateBullets4_3(int bulletCount4_3)
    {
        for (int i = 0; i < bulletCount4_3; i++)
        {
            GameObject bullet4_3 = Instantiate(Tan4_3);
            bullet4_3.transform.SetParent(transform);
            bullet4_3.SetActive(false);
            bullets4_3.Add(bullet4_3);
        }
    }

    /// <summary>
    /// Adds bulletCount4_4 Tan4_4 copies, all inactive and parented to this pool's transform.
    /// </summary>
    void CreateBullets4_4(int bulletCount4_4)
    {
        for (int i = 0; i < bulletCount4_4; i++)
        {
            GameObject bullet4_4 = Instantiate(Tan4_4);
            bullet4_4.transform.SetParent(transform);
            bullet4_4.SetActive(false);
            bullets4_4.Add(bullet4_4);
        }
    }

    /// <summary>
    /// Stocks bullets4_5 with Tan4_5 copies. A count of 0 leaves the list as it was.
    /// </summary>
    void CreateBullets4_5(int bulletCount4_5)
    {
        for (int i = 0; i < bulletCount4_5; i++)
        {
            GameObject bullet4_5 = Instantiate(Tan4_5);
            bullet4_5.transform.SetParent(transform);
            bullet4_5.SetActive(false);
            bullets4_5.Add(bullet4_5);
        }
    }

    /// <summary>
    /// Pre-creates Tan5 objects for bullets5. They stay inactive until GetBullet5 picks one.
    /// </summary>
    void CreateBullets5(int bulletCount5)
    {
        for (int i = 0; i < bulletCount5; i++)
        {
            GameObject bullet5 = Instantiate(Tan5);
            bullet5.transform.SetParent(transform);
            bullet5.SetActive(false);
            bullets5.Add(bullet5);
        }
    }

    /// <summary>
    /// Fills bullets5_2 from Tan5_2, with one Instantiate per pass of the loop.
    /// </summary>
    void CreateBullets5_2(int bulletCount5_2)
    {
        for (int i = 0; i < bulletCount5_2; i++)
        {
            GameObject bullet5_2 = Instantiate(Tan5_2);
            bullet5_2.transform.SetParent(transform);
            bullet5_2.SetActive(false);
            bullets5_2.Add(bullet5_2);
        }
    }

    /// <summary>
    /// Adds inactive Tan5_3 copies to bullets5_3. With 8 copies, eight GetBullet5_3 objects can be
    /// live before the list has to grow.
    /// </summary>
    void CreateBullets5_3(int bulletCount5_3)
    {
        for (int i = 0; i < bulletCount5_3; i++)
        {
            GameObject bullet5_3 = Instantiate(Tan5_3);
            bullet5_3.transform.SetParent(transform);
            bullet5_3.SetActive(false);
            bullets5_3.Add(bullet5_3);
        }
    }

    /// <summary>
    /// Warm-up for Tan5_4 and bullets5_4, using the same parent-then-deactivate order as the other
    /// fill methods.
    /// </summary>
    void CreateBullets5_4(int bulletCount5_4)
    {
        for (int i = 0; i < bulletCount5_4; i++)
        {
            GameObject bullet5_4 = Instantiate(Tan5_4);
            bullet5_4.transform.SetParent(transform);
            bullet5_4.SetActive(false);
            bullets5_4.Add(bullet5_4);
        }
    }

    /// <summary>
    /// Fills bullets5_5 from Tan5_5. Copies land after existing entries, so older entries are still
    /// found first.
    /// </summary>
    void CreateBullets5_5(int bulletCount5_5)
    {
        for (int i = 0; i < bulletCount5_5; i++)
        {
            GameObject bullet5_5 = Instantiate(Tan5_5);
            bullet5_5.transform.SetParent(transform);
            bullet5_5.SetActive(false);
            bullets5_5.Add(bullet5_5);
        }
    }

    /// <summary>
    /// Stocks bullets5_6 with switched-off Tan5_6 copies for GetBullet5_6.
    /// </summary>
    void CreateBullets5_6(int bulletCount5_6)
    {
        for (int i = 0; i < bulletCount5_6; i++)
        {
            GameObject bullet5_6 = Instantiate(Tan5_6);
            bullet5_6.transform.SetParent(transform);
            bullet5_6.SetActive(false);
            bullets5_6.Add(bullet5_6);
        }
    }

    /// <summary>
    /// Pre-creates bulletCount6 inactive Tan6 objects in bullets6.
    /// </summary>
    void CreateBullets6(int bulletCount6)
    {
        for (int i = 0; i < bulletCount6; i++)
        {
            GameObject bullet6 = Instantiate(Tan6);
            bullet6.transform.SetParent(transform);
            bullet6.SetActive(false);
            bullets6.Add(bullet6);
        }
    }

    /// <summary>
    /// Fills bullets6_2 from Tan6_2. With a count of 1 the loop runs once.
    /// </summary>
    void CreateBullets6_2(int bulletCount6_2)
    {
        for (int i = 0; i < bulletCount6_2; i++)
        {
            GameObject bullet6_2 = Instantiate(Tan6_2);
            bullet6_2.transform.SetParent(transform);
            bullet6_2.SetActive(false);
            bullets6_2.Add(bullet6_2);
        }
    }

    /// <summary>
    /// Adds inactive Tan7 copies to bullets7 so GetBullet7 can reuse them.
    /// </summary>
    void CreateBullets7(int bulletCount7)
    {
        for (int i = 0; i < bulletCount7; i++)
        {
            GameObject bullet7 = Instantiate(Tan7);
            bullet7.transform.SetParent(transform);
            bullet7.SetActive(false);
            bullets7.Add(bullet7);
        }
    }

    /// <summary>
    /// Same fill step for Tan7_2 into bullets7_2.
    /// </summary>
    void CreateBullets7_2(int bulletCount7_2)
    {
        for (int i = 0; i < bulletCount7_2; i++)
        {
            GameObject bullet7_2 = Instantiate(Tan7_2);
            bullet7_2.transform.SetParent(transform);
            bullet7_2.SetActive(false);
            bullets7_2.Add(bullet7_2);
        }
    }

    /// <summary>
    /// Stocks bullets7_3 from Tan7_3. Each copy is already inactive when it is added, so
    /// ClearBullets7_3 has nothing to undo for it.
    /// </summary>
    void CreateBullets7_3(int bulletCount7_3)
    {
        for (int i = 0; i < bulletCount7_3; i++)
        {
            GameObject bullet7_3 = Instantiate(Tan7_3);
            bullet7_3.transform.SetParent(transform);
            bullet7_3.SetActive(false);
            bullets7_3.Add(bullet7_3);
        }
    }

    /// <summary>
    /// Pre-creates Tan7_4 objects. Requesting 6 with 2 already present gives bullets7_4 a Count of
    /// 8.
    /// </summary>
    void CreateBullets7_4(int bulletCount7_4)
    {
        for (int i = 0; i < bulletCount7_4; i++)
        {
            GameObject bullet7_4 = Instantiate(Tan7_4);
            bullet7_4.transform.SetParent(transform);
            bullet7_4.SetActive(false);
            bullets7_4.Add(bullet7_4);
        }
    }

    /// <summary>
    /// Fills bullets7_5 with dormant Tan7_5 copies under this pool.
    /// </summary>
    void CreateBullets7_5(int bulletCount7_5)
    {
        for (int i = 0; i < bulletCount7_5; i++)
        {
            GameObject bullet7_5 = Instantiate(Tan7_5);
            bullet7_5.transform.SetParent(transform);
            bullet7_5.SetActive(false);
            bullets7_5.Add(bullet7_5);
        }
    }

    /// <summary>
    /// Adds bulletCount7_6 Tan7_6 copies to bullets7_6 before they are needed.
    /// </summary>
    void CreateBullets7_6(int bulletCount7_6)
    {
        for (int i = 0; i < bulletCount7_6; i++)
        {
            GameObject bullet7_6 = Instantiate(Tan7_6);
            bullet7_6.transform.SetParent(transform);
            bullet7_6.SetActive(false);
            bullets7_6.Add(bullet7_6);
        }
    }

    /// <summary>
    /// Warm-up for Tan7_7. These copies serve only GetBullet7_7, not the other 7-series methods.
    /// </summary>
    void CreateBullets7_7(int bulletCount7_7)
    {
        for (int i = 0; i < bulletCount7_7; i++)
        {
            GameObject bullet7_7 = Instantiate(Tan7_7);
            bullet7_7.transform.SetParent(transform);
            bullet7_7.SetActive(false);
            bullets7_7.Add(bullet7_7);
        }
    }

    /// <summary>
    /// Fills bullets7_8 from Tan7_8, adding one inactive copy per pass.
    /// </summary>
    void CreateBullets7_8(int bulletCount7_8)
    {
        for (int i = 0; i < bulletCount7_8; i++)
        {
            GameObject bullet7_8 = Instantiate(Tan7_8);
            bullet7_8.transform.SetParent(transform);
            bullet7_8.SetActive(false);
            bullets7_8.Add(bullet7_8);
        }
    }

    /// <summary>
    /// Pre-creates inactive Tan8 objects in bullets8.
    /// </summary>
    void CreateBullets8(int bulletCount8)
    {
        for (int i = 0; i < bulletCount8; i++)
        {
            GameObject bullet8 = Instantiate(Tan8);
            bullet8.transform.SetParent(transform);
            bullet8.SetActive(false);
            bullets8.Add(bullet8);
        }
    }

    /// <summary>
    /// Fills bullets8_2 from Tan8_2. A count of 0 or less skips the loop.
    /// </summary>
    void CreateBullets8_2(int bulletCount8_2)
    {
        for (int i = 0; i < bulletCount8_2; i++)
        {
            GameObject bullet8_2 = Instantiate(Tan8_2);
            bullet8_2.transform.SetParent(transform);
            bullet8_2.SetActive(false);
            bullets8_2.Add(bullet8_2);
        }
    }

    /// <summary>
    /// Adds Tan8_3 copies to bullets8_3, parented here so they follow this object's transform.
    /// </summary>
    void CreateBullets8_3(int bulletCount8_3)
    {
        for (int i = 0; i < bulletCount8_3; i++)
        {
            GameObject bullet8_3 = Instantiate(Tan8_3);
            bullet8_3.transform.SetParent(transform);
            bullet8_3.SetActive(false);
            bullets8_3.Add(bullet8_3);
        }
    }

    /// <summary>
    /// Stocks bullets8_4 with inactive Tan8_4 copies.
    /// </summary>
    void CreateBullets8_4(int bulletCount8_4)
    {
        for (int i = 0; i < bulletCount8_4; i++)
        {
            GameObject bullet8_4 = Instantiate(Tan8_4);
            bullet8_4.transform.SetParent(transform);
            bullet8_4.SetActive(false);
            bullets8_4.Add(bullet8_4);
        }
    }

    /// <summary>
    /// Pre-creates Tan8_5 objects. Requesting 3 on an empty list fills indices 0 to 2.
    /// </summary>
    void CreateBullets8_5(int bulletCount8_5)
    {
        for (int i = 0; i < bulletCount8_5; i++)
        {
            GameObject bullet8_5 = Instantiate(Tan8_5);
            bullet8_5.transform.SetParent(transform);
            bullet8_5.SetActive(false);
            bullets8_5.Add(bullet8_5);
        }
    }

    /// <summary>
    /// Fills bullets8_6 from Tan8_6 for later reuse by GetBullet8_6.
    /// </summary>
    void CreateBullets8_6(int bulletCount8_6)
    {
        for (int i = 0; i < bulletCount8_6; i++)
        {
            GameObject bullet8_6 = Instantiate(Tan8_6);
            bullet8_6.transform.SetParent(transform);
            bullet8_6.SetActive(false);
            bullets8_6.Add(bullet8_6);
        }
    }

    /// <summary>
    /// Adds inactive Tan9 copies to bullets9.
    /// </summary>
    void CreateBullets9(int bulletCount9)
    {
        for (int i = 0; i < bulletCount9; i++)
        {
            GameObject bullet9 = Instantiate(Tan9);
            bullet9.transform.SetParent(transform);
            bullet9.SetActive(false);
            bullets9.Add(bullet9);
        }
    }

    /// <summary>
    /// Warm-up for Tan9_2 into bullets9_2, in the same order of steps as the other fill methods.
    /// </summary>
    void CreateBullets9_2(int bulletCount9_2)
    {
        for (int i = 0; i < bulletCount9_2; i++)
        {
            GameObject bullet9_2 = Instantiate(Tan9_2);
            bullet9_2.transform.SetParent(transform);
            bullet9_2.SetActive(false);
            bullets9_2.Add(bullet9_2);
        }
    }

    /// <summary>
    /// Fills bullets9_3 from Tan9_3. Each pass appends exactly one copy.
    /// </summary>
    void CreateBullets9_3(int bulletCount9_3)
    {
        for (int i = 0; i < bulletCount9_3; i++)
        {
            GameObject bullet9_3 = Instantiate(Tan9_3);
            bullet9_3.transform.SetParent(transform);
            bullet9_3.SetActive(false);
            bullets9_3.Add(bullet9_3);
        }
    }

    /// <summary>
    /// Pre-creates bulletCount9_4 switched-off Tan9_4 objects.
    /// </summary>
    void CreateBullets9_4(int bulletCount9_4)
    {
        for (int i = 0; i < bulletCount9_4; i++)
        {
            GameObject bullet9_4 = Instantiate(Tan9_4);
            bullet9_4.transform.SetParent(transform);
            bullet9_4.SetActive(false);
            bullets9_4.Add(bullet9_4);
        }
    }

    /// <summary>
    /// Stocks bullets9_5 with Tan9_5 copies ahead of GetBullet9_5.
    /// </summary>
    void CreateBullets9_5(int bulletCount9_5)
    {
        for (int i = 0; i < bulletCount9_5; i++)
        {
            GameObject bullet9_5 = Instantiate(Tan9_5);
            bullet9_5.transform.SetParent(transform);
            bullet9_5.SetActive(false);
            bullets9_5.Add(bullet9_5);
        }
    }

    /// <summary>
    /// Adds inactive Tan10 copies to bullets10.
    /// </summary>
    void CreateBullets10(int bulletCount10)
    {
        for (int i = 0; i < bulletCount10; i++)
        {
            GameObject bullet10 = Instantiate(Tan10);
            bullet10.transform.SetParent(transform);
            bullet10.SetActive(false);
            bullets10.Add(bullet10);
        }
    }

    /// <summary>
    /// Fills bullets10_2 from Tan10_2. With 4 requested, the loop runs for i from 0 to 3.
    /// </summary>
    void CreateBullets10_2(int bulletCount10_2)
    {
        for (int i = 0; i < bulletCount10_2; i++)
        {
            GameObject bullet10_2 = Instantiate(Tan10_2);
            bullet10_2.transform.SetParent(transform);
            bullet10_2.SetActive(false);
            bullets10_2.Add(bullet10_2);
        }
    }

    /// <summary>
    /// Pre-creates Tan10_3 objects in bullets10_3.
    /// </summary>
    void CreateBullets10_3(int bulletCount10_3)
    {
        for (int i = 0; i < bulletCount10_3; i++)
        {
            GameObject bullet10_3 = Instantiate(Tan10_3);
            bullet10_3.transform.SetParent(transform);
            bullet10_3.SetActive(false);
            bullets10_3.Add(bullet10_3);
        }
    }

    /// <summary>
    /// Warm-up for Tan10_4. The copies wait inactive in bullets10_4.
    /// </summary>
    void CreateBullets10_4(int bulletCount10_4)
    {
        for (int i = 0; i < bulletCount10_4; i++)
        {
            GameObject bullet10_4 = Instantiate(Tan10_4);
            bullet10_4.transform.SetParent(transform);
            bullet10_4.SetActive(false);
            bullets10_4.Add(bullet10_4);
        }
    }

    /// <summary>
    /// Fills bullets10_5 from Tan10_5, appending after existing entries.
    /// </summary>
    void CreateBullets10_5(int bulletCount10_5)
    {
        for (int i = 0; i < bulletCount10_5; i++)
        {
            GameObject bullet10_5 = Instantiate(Tan10_5);
            bullet10_5.transform.SetParent(transform);
            bullet10_5.SetActive(false);
            bullets10_5.Add(bullet10_5);
        }
    }

    /// <summary>
    /// Returns every Tan1 object to the free state by deactivating it. The objects stay in bullets1
    /// and GetBullet1 hands them out again. An empty list makes this do nothing.
    /// </summary>
    public void ClearBullets1()
    {
        for (int i = 0; i < bullets1.Count; i++)
        {
            // An object that is already inactive is simply set inactive again.
            bullets1[i].SetActive(false);
        }
    }

    /// <summary>
    /// Frees every Tan1_2 object in bullets1_2 at once. The list length is unchanged.
    /// </summary>
    public void ClearBullets1_2()
    {
        for (int i = 0; i < bullets1_2.Count; i++)
        {
            bullets1_2[i].SetActive(false);
        }
    }

    /// <summary>
    /// Deactivates all of bullets2, including objects that were never handed out.
    /// </summary>
    public void ClearBullets2()
    {
        for (int i = 0; i < bullets2.Count; i++)
        {
            bullets2[i].SetActive(false);
        }
    }

    /// <summary>
    /// Returns all bullets2_2 entries to the free state for GetBullet2_2.
    /// </summary>
    public void ClearBullets2_2()
    {
        for (int i = 0; i < bullets2_2.Count; i++)
        {
            bullets2_2[i].SetActive(false);
        }
    }

    /// <summary>
    /// Switches off every Tan3 object. With 5 entries, it makes 5 SetActive(false) calls.
    /// </summary>
    public void ClearBullets3()
    {
        for (int i = 0; i < bullets3.Count; i++)
        {
            bullets3[i].SetActive(false);
        }
    }

    /// <summary>
    /// Frees all of bullets3_3. Objects in the other 3-series lists are not touched.
    /// </summary>
    public void ClearBullets3_3()
    {
        for (int i = 0; i < bullets3_3.Count; i++)
        {
            bullets3_3[i].SetActive(false);
        }
    }

    /// <summary>
    /// Deactivates every entry of bullets3_4, so GetBullet3_4 hands them out again starting from
    /// index 0.
    /// </summary>
    public void ClearBullets3_4()
    {
        for (int i = 0; i < bullets3_4.Count; i++)
        {
            bullets3_4[i].SetActive(false);
        }
    }

    /// <summary>
    /// Returns all bullets3_5 objects to the pool. Nothing is destroyed.
    /// </summary>
    public void ClearBullets3_5()
    {
        for (int i = 0; i < bullets3_5.Count; i++)
        {
            bullets3_5[i].SetActive(false);
        }
    }

    /// <summary>
    /// Frees every Tan3_6 object. An empty bullets3_6 makes the loop skip.
    /// </summary>
    public void ClearBullets3_6()
    {
        for (int i = 0; i < bullets3_6.Count; i++)
        {
            bullets3_6[i].SetActive(false);
        }
    }

    /// <summary>
    /// Deactivates all of bullets4 without changing its Count.
    /// </summary>
    public void ClearBullets4()
    {
        for (int i = 0; i < bullets4.Count; i++)
        {
            bullets4[i].SetActive(false);
        }
    }

    /// <summary>
    /// Frees every bullets4_2 entry for reuse by GetBullet4_2.
    /// </summary>
    public void ClearBullets4_2()
    {
        for (int i = 0; i < bullets4_2.Count; i++)
        {
            bullets4_2[i].SetActive(false);
        }
    }

    /// <summary>
    /// Switches off all Tan4_3 objects held in bullets4_3.
    /// </summary>
    public void ClearBullets4_3()
    {
        for (int i = 0; i < bullets4_3.Count; i++)
        {
            bullets4_3[i].SetActive(false);
        }
    }

    /// <summary>
    /// Returns every bullets4_4 entry to the free state.
    /// </summary>
    public void ClearBullets4_4()
    {
        for (int i = 0; i < bullets4_4.Count; i++)
        {
            bullets4_4[i].SetActive(false);
        }
    }

    /// <summary>
    /// Frees all of bullets4_5. Afterwards, GetBullet4_5 reuses index 0 first.
    /// </summary>
    public void ClearBullets4_5()
    {
        for (int i = 0; i < bullets4_5.Count; i++)
        {
            bullets4_5[i].SetActive(false);
        }
    }

    /// <summary>
    /// Deactivates every Tan5 object in bullets5.
    /// </summary>
    public void ClearBullets5()
    {
        for (int i = 0; i < bullets5.Count; i++)
        {
            bullets5[i].SetActive(false);
        }
    }

    /// <summary>
    /// Frees all of bullets5_2 without changing its Count.
    /// </summary>
    public void ClearBullets5_2()
    {
        for (int i = 0; i < bullets5_2.Count; i++)
        {
            bullets5_2[i].SetActive(false);
        }
    }

    /// <summary>
    /// Switches off every bullets5_3 entry, whether or not it was in use.
    /// </summary>
    public void ClearBullets5_3()
    {
        for (int i = 0; i < bullets5_3.Count; i++)
        {
            bullets5_3[i].SetActive(false);
        }
    }

    /// <summary>
    /// Returns all Tan5_4 objects in bullets5_4 to the pool.
    /// </summary>
    public void ClearBullets5_4()
    {
        for (int i = 0; i < bullets5_4.Count; i++)
        {
            bullets5_4[i].SetActive(false);
        }
    }

    /// <summary>
    /// Frees every entry of bullets5_5, so the next GetBullet5_5 call needs no Instantiate while
    /// the list is non-empty.
    /// </summary>
    public void ClearBullets5_5()
    {
        for (int i = 0; i < bullets5_5.Count; i++)
        {
            bullets5_5[i].SetActive(false);
        }
    }

    /// <summary>
    /// Deactivates all of bullets5_6. The other 5-series lists keep their state.
    /// </summary>
    public void ClearBullets5_6()
    {
        for (int i = 0; i < bullets5_6.Count; i++)
        {
            bullets5_6[i].SetActive(false);
        }
    }

    /// <summary>
    /// Frees every Tan6 object in bullets6.
    /// </summary>
    public void ClearBullets6()
    {
        for (int i = 0; i < bullets6.Count; i++)
        {
            bullets6[i].SetActive(false);
        }
    }

    /// <summary>
    /// Switches off all of bullets6_2.
    /// </summary>
    public void ClearBullets6_2()
    {
        for (int i = 0; i < bullets6_2.Count; i++)
        {
            bullets6_2[i].SetActive(false);
        }
    }

    /// <summary>
    /// Deactivates every bullets7 entry. The other 7-series lists have their own clear methods.
    /// </summary>
    public void ClearBullets7()
    {
        for (int i = 0; i < bullets7.Count; i++)
        {
            bullets7[i].SetActive(false);
        }
    }

    /// <summary>
    /// Frees all Tan7_2 objects in bullets7_2.
    /// </summary>
    public void ClearBullets7_2()
    {
        for (int i = 0; i < bullets7_2.Count; i++)
        {
            bullets7_2[i].SetActive(false);
        }
    }

    /// <summary>
    /// Returns every bullets7_3 entry to the free state.
    /// </summary>
    public void ClearBullets7_3()
    {
        for (int i = 0; i < bullets7_3.Count; i++)
        {
            bullets7_3[i].SetActive(false);
        }
    }

    /// <summary>
    /// Switches off all of bullets7_4. With 8 entries, all 8 become free.
    /// </summary>
    public void ClearBullets7_4()
    {
        for (int i = 0; i < bullets7_4.Count; i++)
        {
            bullets7_4[i].SetActive(false);
        }
    }

    /// <summary>
    /// Frees every Tan7_5 object without removing it from bullets7_5.
    /// </summary>
    public void ClearBullets7_5()
    {
        for (int i = 0; i < bullets7_5.Count; i++)
        {
            bullets7_5[i].SetActive(false);
        }
    }

    /// <summary>
    /// Deactivates every entry of bullets7_6.
    /// </summary>
    public void ClearBullets7_6()
    {
        for (int i = 0; i < bullets7_6.Count; i++)
        {
            bullets7_6[i].SetActive(false);
        }
    }

    /// <summary>
    /// Returns all bullets7_7 objects for reuse by GetBullet7_7.
    /// </summary>
    public void ClearBullets7_7()
    {
        for (int i = 0; i < bullets7_7.Count; i++)
        {
            bullets7_7[i].SetActive(false);
        }
    }

    /// <summary>
    /// Frees every Tan7_8 object. An empty list leaves nothing to do.
    /// </summary>
    public void ClearBullets7_8()
    {
        for (int i = 0; i < bullets7_8.Count; i++)
        {
            bullets7_8[i].SetActive(false);
        }
    }

    /// <summary>
    /// Deactivates all of bullets8.
    /// </summary>
    public void ClearBullets8()
    {
        for (int i = 0; i < bullets8.Count; i++)
        {
            bullets8[i].SetActive(false);
        }
    }

    /// <summary>
    /// Frees every bullets8_2 entry, so GetBullet8_2 starts again from index 0.
    /// </summary>
    public void ClearBullets8_2()
    {
        for (int i = 0; i < bullets8_2.Count; i++)
        {
            bullets8_2[i].SetActive(false);
        }
    }

    /// <summary>
    /// Switches off all Tan8_3 objects.
    /// </summary>
    public void ClearBullets8_3()
    {
        for (int i = 0; i < bullets8_3.Count; i++)
        {
            bullets8_3[i].SetActive(false);
        }
    }

    /// <summary>
    /// Returns every bullets8_4 entry to the free state.
    /// </summary>
    public void ClearBullets8_4()
    {
        for (int i = 0; i < bullets8_4.Count; i++)
        {
            bullets8_4[i].SetActive(false);
        }
    }

    /// <summary>
    /// Frees all of bullets8_5 without changing its length.
    /// </summary>
    public void ClearBullets8_5()
    {
        for (int i = 0; i < bullets8_5.Count; i++)
        {
            bullets8_5[i].SetActive(false);
        }
    }

    /// <summary>
    /// Deactivates every Tan8_6 object in bullets8_6.
    /// </summary>
    public void ClearBullets8_6()
    {
        for (int i = 0; i < bullets8_6.Count; i++)
        {
            bullets8_6[i].SetActive(false);
        }
    }

    /// <summary>
    /// Frees all entries of bullets9.
    /// </summary>
    public void ClearBullets9()
    {
        for (int i = 0; i < bullets9.Count; i++)
        {
            bullets9[i].SetActive(false);
        }
    }

    /// <summary>
    /// Switches off every bullets9_2 object.
    /// </summary>
    public void ClearBullets9_2()
    {
        for (int i = 0; i < bullets9_2.Count; i++)
        {
            bullets9_2[i].SetActive(false);
        }
    }

    /// <summary>
    /// Returns all Tan9_3 objects to the free state.
    /// </summary>
    public void ClearBullets9_3()
    {
        for (int i = 0; i < bullets9_3.Count; i++)
        {
            bullets9_3[i].SetActive(false);
        }
    }

    /// <summary>
    /// Deactivates every entry in bullets9_4.
    /// </summary>
    public void ClearBullets9_4()
    {
        for (int i = 0; i < bullets9_4.Count; i++)
        {
            bullets9_4[i].SetActive(false);
        }
    }

    /// <summary>
    /// Frees all of bullets9_5. The objects remain parented to this pool.
    /// </summary>
    public void ClearBullets9_5()
    {
        for (int i = 0; i < bullets9_5.Count; i++)
        {
            bullets9_5[i].SetActive(false);
        }
    }

    /// <summary>
    /// Deactivates every Tan10 object in bullets10.
    /// </summary>
    public void ClearBullets10()
    {
        for (int i = 0; i < bullets10.Count; i++)
        {
            bullets10[i].SetActive(false);
        }
    }

    /// <summary>
    /// Frees all bullets10_2 entries for reuse.
    /// </summary>
    public void ClearBullets10_2()
    {
        for (int i = 0; i < bullets10_2.Count; i++)
        {
            bullets10_2[i].SetActive(false);
        }
    }

    /// <summary>
    /// Switches off every object in bullets10_3.
    /// </summary>
    public void ClearBullets10_3()
    {
        for (int i = 0; i < bullets10_3.Count; i++)
        {
            bullets10_3[i].SetActive(false);
        }
    }

    /// <summary>
    /// Returns all Tan10_4 objects to the free state.
    /// </summary>
    public void ClearBullets10_4()
    {
        for (int i = 0; i < bullets10_4.Count; i++)
        {
            bullets10_4[i].SetActive(false);
        }
    }

    /// <summary>
    /// Frees every entry in bullets10_5. An empty list is a no-op.
    /// </summary>
    public void ClearBullets10_5()
    {
        for (int i = 0; i < bullets10_5.Count; i++)
        {
            bullets10_5[i].SetActive(false);
        }
    }

    /// <summary>
    /// Returns a Tan1 object placed at pos with rotation pos2. It reuses the first inactive entry
    /// in bullets1 and only instantiates when every entry is active. If bullets1 holds [active,
    /// inactive, inactive], the loop stops at index 1; if it holds three active entries, a fourth
    /// is made and Count becomes 4. Each call searches the list linearly.
    /// </summary>
    public GameObject GetBullet1(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet1 = null;
        for (int i = 0; i < bullets1.Count; i++)
        {
            // activeSelf reads the object's own flag, so an object counts as free only when it was
            // itself deactivated, whether by ClearBullets1 or by other code.
            if (bullets1[i].activeSelf == false)
            {
                bullet1 = bullets1[i];
                // Breaking here keeps the lowest free index, so earlier entries are reused first.
                break;
            }
        }
        // Reached only when no free entry exists, including when the list is empty.
        if (bullet1 == null)
        {
            // The copy keeps the prefab's own active state. SetActive(true) below makes it active
            // either way.
            GameObject newBullet = Instantiate(Tan1);
            newBullet.transform.SetParent(transform);
            // Appended so that ClearBullets1 and later GetBullet1 calls see it. The pool grows by
            // one here and never shrinks.
            bullets1.Add(newBullet);
            bullet1 = newBullet;
        }
        // Activation comes before placement, so anything that runs when the object is enabled sees
        // its earlier position and rotation, not pos and pos2.
        bullet1.SetActive(true);
        // Sets the world-space position; the parent pool's transform does not offset it.
        bullet1.transform.position = pos;
        // pos2 is the rotation despite its name, and it is also applied in world space.
        bullet1.transform.rotation = pos2;
        return bullet1;
    }

    /// <summary>
    /// Hands out a Tan1_2 object at pos and pos2. It takes the first inactive entry in bullets1_2,
    /// or makes a new one when all are active.
    /// </summary>
    public GameObject GetBullet1_2(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet1_2 = null;
        for (int i = 0; i < bullets1_2.Count; i++)
        {
            if (bullets1_2[i].activeSelf == false)
            {
                bullet1_2 = bullets1_2[i];
                break;
            }
        }
        if (bullet1_2 == null)
        {
            GameObject newBullet = Instantiate(Tan1_2);
            newBullet.transform.SetParent(transform);
            bullets1_2.Add(newBullet);
            bullet1_2 = newBullet;
        }
        bullet1_2.SetActive(true);
        bullet1_2.transform.position = pos;
        bullet1_2.transform.rotation = pos2;
        return bullet1_2;
    }

    /// <summary>
    /// Same lookup on Tan2 and bullets2. With 4 entries all active, a fifth copy is made and
    /// returned.
    /// </summary>
    public GameObject GetBullet2(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet2 = null;
        for (int i = 0; i < bullets2.Count; i++)
        {
            if (bullets2[i].activeSelf == false)
            {
                bullet2 = bullets2[i];
                break;
            }
        }
        if (bullet2 == null)
        {
            GameObject newBullet = Instantiate(Tan2);
            newBullet.transform.SetParent(transform);
            bullets2.Add(newBullet);
            bullet2 = newBullet;
        }
        bullet2.SetActive(true);
        bullet2.transform.position = pos;
        bullet2.transform.rotation = pos2;
        return bullet2;
    }

    /// <summary>
    /// Returns a free Tan2_2 object from bullets2_2, activated and then moved to pos and pos2.
    /// </summary>
    public GameObject GetBullet2_2(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet2_2 = null;
        for (int i = 0; i < bullets2_2.Count; i++)
        {
            if (bullets2_2[i].activeSelf == false)
            {
                bullet2_2 = bullets2_2[i];
                break;
            }
        }
        if (bullet2_2 == null)
        {
            GameObject newBullet = Instantiate(Tan2_2);
            newBullet.transform.SetParent(transform);
            bullets2_2.Add(newBullet);
            bullet2_2 = newBullet;
        }
        bullet2_2.SetActive(true);
        bullet2_2.transform.position = pos;
        bullet2_2.transform.rotation = pos2;
        return bullet2_2;
    }

    /// <summary>
    /// Reuses the lowest-index inactive Tan3 object. If index 0 is free, it is returned even when
    /// later entries are free too.
    /// </summary>
    public GameObject GetBullet3(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet3 = null;
        for (int i = 0; i < bullets3.Count; i++)
        {
            if (bullets3[i].activeSelf == false)
            {
                bullet3 = bullets3[i];
                break;
            }
        }
        if (bullet3 == null)
        {
            GameObject newBullet = Instantiate(Tan3);
            newBullet.transform.SetParent(transform);
            bullets3.Add(newBullet);
            bullet3 = newBullet;
        }
        bullet3.SetActive(true);
        bullet3.transform.position = pos;
        bullet3.transform.rotation = pos2;
        return bullet3;
    }

    /// <summary>
    /// Lookup for Tan3_2. Objects freed only by code outside this class are also reused, because
    /// only activeSelf is checked.
    /// </summary>
    public GameObject GetBullet3_2(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet3_2 = null;
        for (int i = 0; i < bullets3_2.Count; i++)
        {
            if (bullets3_2[i].activeSelf == false)
            {
                bullet3_2 = bullets3_2[i];
                break;
            }
        }
        if (bullet3_2 == null)
        {
            GameObject newBullet = Instantiate(Tan3_2);
            newBullet.transform.SetParent(transform);
            bullets3_2.Add(newBullet);
            bullet3_2 = newBullet;
        }
        bullet3_2.SetActive(true);
        bullet3_2.transform.position = pos;
        bullet3_2.transform.rotation = pos2;
        return bullet3_2;
    }

    /// <summary>
    /// Hands out a Tan3_3 object. Activation happens before position and rotation are set.
    /// </summary>
    public GameObject GetBullet3_3(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet3_3 = null;
        for (int i = 0; i < bullets3_3.Count; i++)
        {
            if (bullets3_3[i].activeSelf == false)
            {
                bullet3_3 = bullets3_3[i];
                break;
            }
        }
        if (bullet3_3 == null)
        {
            GameObject newBullet = Instantiate(Tan3_3);
            newBullet.transform.SetParent(transform);
            bullets3_3.Add(newBullet);
            bullet3_3 = newBullet;
        }
        bullet3_3.SetActive(true);
        bullet3_3.transform.position = pos;
        bullet3_3.transform.rotation = pos2;
        return bullet3_3;
    }

    /// <summary>
    /// Returns a Tan3_4 object, growing bullets3_4 by one when no entry is free.
    /// </summary>
    public GameObject GetBullet3_4(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet3_4 = null;
        for (int i = 0; i < bullets3_4.Count; i++)
        {
            if (bullets3_4[i].activeSelf == false)
            {
                bullet3_4 = bullets3_4[i];
                break;
            }
        }
        if (bullet3_4 == null)
        {
            GameObject newBullet = Instantiate(Tan3_4);
            newBullet.transform.SetParent(transform);
            bullets3_4.Add(newBullet);
            bullet3_4 = newBullet;
        }
        bullet3_4.SetActive(true);
        bullet3_4.transform.position = pos;
        bullet3_4.transform.rotation = pos2;
        return bullet3_4;
    }

    /// <summary>
    /// Same scheme for Tan3_5. On an empty list, the first call always instantiates.
    /// </summary>
    public GameObject GetBullet3_5(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet3_5 = null;
        for (int i = 0; i < bullets3_5.Count; i++)
        {
            if (bullets3_5[i].activeSelf == false)
            {
                bullet3_5 = bullets3_5[i];
                break;
            }
        }
        if (bullet3_5 == null)
        {
            GameObject newBullet = Instantiate(Tan3_5);
            newBullet.transform.SetParent(transform);
            bullets3_5.Add(newBullet);
            bullet3_5 = newBullet;
        }
        bullet3_5.SetActive(true);
        bullet3_5.transform.position = pos;
        bullet3_5.transform.rotation = pos2;
        return bullet3_5;
    }

    /// <summary>
    /// Returns a placed Tan3_6 object from bullets3_6, reusing before creating.
    /// </summary>
    public GameObject GetBullet3_6(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet3_6 = null;
        for (int i = 0; i < bullets3_6.Count; i++)
        {
            if (bullets3_6[i].activeSelf == false)
            {
                bullet3_6 = bullets3_6[i];
                break;
            }
        }
        if (bullet3_6 == null)
        {
            GameObject newBullet = Instantiate(Tan3_6);
            newBullet.transform.SetParent(transform);
            bullets3_6.Add(newBullet);
            bullet3_6 = newBullet;
        }
        bullet3_6.SetActive(true);
        bullet3_6.transform.position = pos;
        bullet3_6.transform.rotation = pos2;
        return bullet3_6;
    }

    /// <summary>
    /// Lookup for Tan4. With entries [active, active, inactive], index 2 is returned.
    /// </summary>
    public GameObject GetBullet4(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet4 = null;
        for (int i = 0; i < bullets4.Count; i++)
        {
            if (bullets4[i].activeSelf == false)
            {
                bullet4 = bullets4[i];
                break;
            }
        }
        if (bullet4 == null)
        {
            GameObject newBullet = Instantiate(Tan4);
            newBullet.transform.SetParent(transform);
            bullets4.Add(newBullet);
            bullet4 = newBullet;
        }
        bullet4.SetActive(true);
        bullet4.transform.position = pos;
        bullet4.transform.rotation = pos2;
        return bullet4;
    }

    /// <summary>
    /// Hands out a Tan4_2 object, adding a new copy to bullets4_2 only when every entry is in use.
    /// </summary>
    public GameObject GetBullet4_2(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet4_2 = null;
        for (int i = 0; i < bullets4_2.Count; i++)
        {
            if (bullets4_2[i].activeSelf == false)
            {
                bullet4_2 = bullets4_2[i];
                break;
            }
        }
        if (bullet4_2 == null)
        {
            GameObject newBullet = Instantiate(Tan4_2);
            newBullet.transform.SetParent(transform);
            bullets4_2.Add(newBullet);
            bullet4_2 = newBullet;
        }
        bullet4_2.SetActive(true);
        bullet4_2.transform.position = pos;
        bullet4_2.transform.rotation = pos2;
        return bullet4_2;
    }

    /// <summary>
    /// Returns a Tan4_3 object at pos with world rotation pos2.
    /// </summary>
    public GameObject GetBullet4_3(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet4_3 = null;
        for (int i = 0; i < bullets4_3.Count; i++)
        {
            if (bullets4_3[i].activeSelf == false)
            {
                bullet4_3 = bullets4_3[i];
                break;
            }
        }
        if (bullet4_3 == null)
        {
            GameObject newBullet = Instantiate(Tan4_3);
            newBullet.transform.SetParent(transform);
            bullets4_3.Add(newBullet);
            bullet4_3 = newBullet;
        }
        bullet4_3.SetActive(true);
        bullet4_3.transform.position = pos;
        bullet4_3.transform.rotation = pos2;
        return bullet4_3;
    }

    /// <summary>
    /// Same scheme for Tan4_4. The returned reference stays in bullets4_4, so ClearBullets4_4 can
    /// switch it off later.
    /// </summary>
    public GameObject GetBullet4_4(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet4_4 = null;
        for (int i = 0; i < bullets4_4.Count; i++)
        {
            if (bullets4_4[i].activeSelf == false)
            {
                bullet4_4 = bullets4_4[i];
                break;
            }
        }
        if (bullet4_4 == null)
        {
            GameObject newBullet = Instantiate(Tan4_4);
            newBullet.transform.SetParent(transform);
            bullets4_4.Add(newBullet);
            bullet4_4 = newBullet;
        }
        bullet4_4.SetActive(true);
        bullet4_4.transform.position = pos;
        bullet4_4.transform.rotation = pos2;
        return bullet4_4;
    }

    /// <summary>
    /// Reuses or creates a Tan4_5 object. After ClearBullets4_5, the first call returns index 0.
    /// </summary>
    public GameObject GetBullet4_5(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet4_5 = null;
        for (int i = 0; i < bullets4_5.Count; i++)
        {
            if (bullets4_5[i].activeSelf == false)
            {
                bullet4_5 = bullets4_5[i];
                break;
            }
        }
        if (bullet4_5 == null)
        {
            GameObject newBullet = Instantiate(Tan4_5);
            newBullet.transform.SetParent(transform);
            bullets4_5.Add(newBullet);
            bullet4_5 = newBullet;
        }
        bullet4_5.SetActive(true);
        bullet4_5.transform.position = pos;
        bullet4_5.transform.rotation = pos2;
        return bullet4_5;
    }

    /// <summary>
    /// Lookup for Tan5 in bullets5. New copies are appended, so they are searched last on later
    /// calls.
    /// </summary>
    public GameObject GetBullet5(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet5 = null;
        for (int i = 0; i < bullets5.Count; i++)
        {
            if (bullets5[i].activeSelf == false)
            {
                bullet5 = bullets5[i];
                break;
            }
        }
        if (bullet5 == null)
        {
            GameObject newBullet = Instantiate(Tan5);
            newBullet.transform.SetParent(transform);
            bullets5.Add(newBullet);
            bullet5 = newBullet;
        }
        bullet5.SetActive(true);
        bullet5.transform.position = pos;
        bullet5.transform.rotation = pos2;
        return bullet5;
    }

    /// <summary>
    /// Hands out a Tan5_2 object, instantiating from Tan5_2 only when bullets5_2 has no inactive
    /// entry.
    /// </summary>
    public GameObject GetBullet5_2(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet5_2 = null;
        for (int i = 0; i < bullets5_2.Count; i++)
        {
            if (bullets5_2[i].activeSelf == false)
            {
                bullet5_2 = bullets5_2[i];
                break;
            }
        }
        if (bullet5_2 == null)
        {
            GameObject newBullet = Instantiate(Tan5_2);
            newBullet.transform.SetParent(transform);
            bullets5_2.Add(newBullet);
            bullet5_2 = newBullet;
        }
        bullet5_2.SetActive(true);
        bullet5_2.transform.position = pos;
        bullet5_2.transform.rotation = pos2;
        return bullet5_2;
    }

    /// <summary>
    /// Returns a Tan5_3 object. With 8 entries all active, a ninth is created.
    /// </summary>
    public GameObject GetBullet5_3(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet5_3 = null;
        for (int i = 0; i < bullets5_3.Count; i++)
        {
            if (bullets5_3[i].activeSelf == false)
            {
                bullet5_3 = bullets5_3[i];
                break;
            }
        }
        if (bullet5_3 == null)
        {
            GameObject newBullet = Instantiate(Tan5_3);
            newBullet.transform.SetParent(transform);
            bullets5_3.Add(newBullet);
            bullet5_3 = newBullet;
        }
        bullet5_3.SetActive(true);
        bullet5_3.transform.position = pos;
        bullet5_3.transform.rotation = pos2;
        return bullet5_3;
    }

    /// <summary>
    /// Same scheme for Tan5_4, activating the object before placing it.
    /// </summary>
    public GameObject GetBullet5_4(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet5_4 = null;
        for (int i = 0; i < bullets5_4.Count; i++)
        {
            if (bullets5_4[i].activeSelf == false)
            {
                bullet5_4 = bullets5_4[i];
                break;
            }
        }
        if (bullet5_4 == null)
        {
            GameObject newBullet = Instantiate(Tan5_4);
            newBullet.transform.SetParent(transform);
            bullets5_4.Add(newBullet);
            bullet5_4 = newBullet;
        }
        bullet5_4.SetActive(true);
        bullet5_4.transform.position = pos;
        bullet5_4.transform.rotation = pos2;
        return bullet5_4;
    }

    /// <summary>
    /// Returns a free or new Tan5_5 object positioned at pos.
    /// </summary>
    public GameObject GetBullet5_5(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet5_5 = null;
        for (int i = 0; i < bullets5_5.Count; i++)
        {
            if (bullets5_5[i].activeSelf == false)
            {
                bullet5_5 = bullets5_5[i];
                break;
            }
        }
        if (bullet5_5 == null)
        {
            GameObject newBullet = Instantiate(Tan5_5);
            newBullet.transform.SetParent(transform);
            bullets5_5.Add(newBullet);
            bullet5_5 = newBullet;
        }
        bullet5_5.SetActive(true);
        bullet5_5.transform.position = pos;
        bullet5_5.transform.rotation = pos2;
        return bullet5_5;
    }

    /// <summary>
    /// Lookup for Tan5_6 in bullets5_6, scanning from index 0 every call.
    /// </summary>
    public GameObject GetBullet5_6(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet5_6 = null;
        for (int i = 0; i < bullets5_6.Count; i++)
        {
            if (bullets5_6[i].activeSelf == false)
            {
                bullet5_6 = bullets5_6[i];
                break;
            }
        }
        if (bullet5_6 == null)
        {
            GameObject newBullet = Instantiate(Tan5_6);
            newBullet.transform.SetParent(transform);
            bullets5_6.Add(newBullet);
            bullet5_6 = newBullet;
        }
        bullet5_6.SetActive(true);
        bullet5_6.transform.position = pos;
        bullet5_6.transform.rotation = pos2;
        return bullet5_6;
    }

    /// <summary>
    /// Hands out a Tan6 object. A new copy is parented here before it is added to bullets6.
    /// </summary>
    public GameObject GetBullet6(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet6 = null;
        for (int i = 0; i < bullets6.Count; i++)
        {
            if (bullets6[i].activeSelf == false)
            {
                bullet6 = bullets6[i];
                break;
            }
        }
        if (bullet6 == null)
        {
            GameObject newBullet = Instantiate(Tan6);
            newBullet.transform.SetParent(transform);
            bullets6.Add(newBullet);
            bullet6 = newBullet;
        }
        bullet6.SetActive(true);
        bullet6.transform.position = pos;
        bullet6.transform.rotation = pos2;
        return bullet6;
    }

    /// <summary>
    /// Returns a Tan6_2 object, growing bullets6_2 when all entries are active.
    /// </summary>
    public GameObject GetBullet6_2(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet6_2 = null;
        for (int i = 0; i < bullets6_2.Count; i++)
        {
            if (bullets6_2[i].activeSelf == false)
            {
                bullet6_2 = bullets6_2[i];
                break;
            }
        }
        if (bullet6_2 == null)
        {
            GameObject newBullet = Instantiate(Tan6_2);
            newBullet.transform.SetParent(transform);
            bullets6_2.Add(newBullet);
            bullet6_2 = newBullet;
        }
        bullet6_2.SetActive(true);
        bullet6_2.transform.position = pos;
        bullet6_2.transform.rotation = pos2;
        return bullet6_2;
    }

    /// <summary>
    /// Lookup for Tan7. With 3 entries and index 1 free, that entry is reused and Count stays 3.
    /// </summary>
    public GameObject GetBullet7(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet7 = null;
        for (int i = 0; i < bullets7.Count; i++)
        {
            if (bullets7[i].activeSelf == false)
            {
                bullet7 = bullets7[i];
                break;
            }
        }
        if (bullet7 == null)
        {
            GameObject newBullet = Instantiate(Tan7);
            newBullet.transform.SetParent(transform);
            bullets7.Add(newBullet);
            bullet7 = newBullet;
        }
        bullet7.SetActive(true);
        bullet7.transform.position = pos;
        bullet7.transform.rotation = pos2;
        return bullet7;
    }

    /// <summary>
    /// Hands out a Tan7_2 object from bullets7_2, or a new copy when none is free.
    /// </summary>
    public GameObject GetBullet7_2(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet7_2 = null;
        for (int i = 0; i < bullets7_2.Count; i++)
        {
            if (bullets7_2[i].activeSelf == false)
            {
                bullet7_2 = bullets7_2[i];
                break;
            }
        }
        if (bullet7_2 == null)
        {
            GameObject newBullet = Instantiate(Tan7_2);
            newBullet.transform.SetParent(transform);
            bullets7_2.Add(newBullet);
            bullet7_2 = newBullet;
        }
        bullet7_2.SetActive(true);
        bullet7_2.transform.position = pos;
        bullet7_2.transform.rotation = pos2;
        return bullet7_2;
    }

    /// <summary>
    /// Returns a Tan7_3 object at pos and pos2, reusing the earliest inactive entry.
    /// </summary>
    public GameObject GetBullet7_3(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet7_3 = null;
        for (int i = 0; i < bullets7_3.Count; i++)
        {
            if (bullets7_3[i].activeSelf == false)
            {
                bullet7_3 = bullets7_3[i];
                break;
            }
        }
        if (bullet7_3 == null)
        {
            GameObject newBullet = Instantiate(Tan7_3);
            newBullet.transform.SetParent(transform);
            bullets7_3.Add(newBullet);
            bullet7_3 = newBullet;
        }
        bullet7_3.SetActive(true);
        bullet7_3.transform.position = pos;
        bullet7_3.transform.rotation = pos2;
        return bullet7_3;
    }

    /// <summary>
    /// Same scheme for Tan7_4. An entry counts as free only while its own active flag is off.
    /// </summary>
    public GameObject GetBullet7_4(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet7_4 = null;
        for (int i = 0; i < bullets7_4.Count; i++)
        {
            if (bullets7_4[i].activeSelf == false)
            {
                bullet7_4 = bullets7_4[i];
                break;
            }
        }
        if (bullet7_4 == null)
        {
            GameObject newBullet = Instantiate(Tan7_4);
            newBullet.transform.SetParent(transform);
            bullets7_4.Add(newBullet);
            bullet7_4 = newBullet;
        }
        bullet7_4.SetActive(true);
        bullet7_4.transform.position = pos;
        bullet7_4.transform.rotation = pos2;
        return bullet7_4;
    }

    /// <summary>
    /// Returns a Tan7_5 object, adding one to bullets7_5 when every entry is in use.
    /// </summary>
    public GameObject GetBullet7_5(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet7_5 = null;
        for (int i = 0; i < bullets7_5.Count; i++)
        {
            if (bullets7_5[i].activeSelf == false)
            {
                bullet7_5 = bullets7_5[i];
                break;
            }
        }
        if (bullet7_5 == null)
        {
            GameObject newBullet = Instantiate(Tan7_5);
            newBullet.transform.SetParent(transform);
            bullets7_5.Add(newBullet);
            bullet7_5 = newBullet;
        }
        bullet7_5.SetActive(true);
        bullet7_5.transform.position = pos;
        bullet7_5.transform.rotation = pos2;
        return bullet7_5;
    }

    /// <summary>
    /// Lookup for Tan7_6. On an empty list, the first call always instantiates.
    /// </summary>
    public GameObject GetBullet7_6(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet7_6 = null;
        for (int i = 0; i < bullets7_6.Count; i++)
        {
            if (bullets7_6[i].activeSelf == false)
            {
                bullet7_6 = bullets7_6[i];
                break;
            }
        }
        if (bullet7_6 == null)
        {
            GameObject newBullet = Instantiate(Tan7_6);
            newBullet.transform.SetParent(transform);
            bullets7_6.Add(newBullet);
            bullet7_6 = newBullet;
        }
        bullet7_6.SetActive(true);
        bullet7_6.transform.position = pos;
        bullet7_6.transform.rotation = pos2;
        return bullet7_6;
    }

    /// <summary>
    /// Hands out a Tan7_7 object, activated before it is positioned.
    /// </summary>
    public GameObject GetBullet7_7(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet7_7 = null;
        for (int i = 0; i < bullets7_7.Count; i++)
        {
            if (bullets7_7[i].activeSelf == false)
            {
                bullet7_7 = bullets7_7[i];
                break;
            }
        }
        if (bullet7_7 == null)
        {
            GameObject newBullet = Instantiate(Tan7_7);
            newBullet.transform.SetParent(transform);
            bullets7_7.Add(newBullet);
            bullet7_7 = newBullet;
        }
        bullet7_7.SetActive(true);
        bullet7_7.transform.position = pos;
        bullet7_7.transform.rotation = pos2;
        return bullet7_7;
    }

    /// <summary>
    /// Returns a Tan7_8 object from bullets7_8, creating it only when the scan finds nothing free.
    /// </summary>
    public GameObject GetBullet7_8(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet7_8 = null;
        for (int i = 0; i < bullets7_8.Count; i++)
        {
            if (bullets7_8[i].activeSelf == false)
            {
                bullet7_8 = bullets7_8[i];
                break;
            }
        }
        if (bullet7_8 == null)
        {
            GameObject newBullet = Instantiate(Tan7_8);
            newBullet.transform.SetParent(transform);
            bullets7_8.Add(newBullet);
            bullet7_8 = newBullet;
        }
        bullet7_8.SetActive(true);
        bullet7_8.transform.position = pos;
        bullet7_8.transform.rotation = pos2;
        return bullet7_8;
    }

    /// <summary>
    /// Lookup for Tan8. With 2 entries both active, a third is made and Count becomes 3.
    /// </summary>
    public GameObject GetBullet8(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet8 = null;
        for (int i = 0; i < bullets8.Count; i++)
        {
            if (bullets8[i].activeSelf == false)
            {
                bullet8 = bullets8[i];
                break;
            }
        }
        if (bullet8 == null)
        {
            GameObject newBullet = Instantiate(Tan8);
            newBullet.transform.SetParent(transform);
            bullets8.Add(newBullet);
            bullet8 = newBullet;
        }
        bullet8.SetActive(true);
        bullet8.transform.position = pos;
        bullet8.transform.rotation = pos2;
        return bullet8;
    }

    /// <summary>
    /// Hands out a Tan8_2 object, reusing index 0 first after ClearBullets8_2.
    /// </summary>
    public GameObject GetBullet8_2(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet8_2 = null;
        for (int i = 0; i < bullets8_2.Count; i++)
        {
            if (bullets8_2[i].activeSelf == false)
            {
                bullet8_2 = bullets8_2[i];
                break;
            }
        }
        if (bullet8_2 == null)
        {
            GameObject newBullet = Instantiate(Tan8_2);
            newBullet.transform.SetParent(transform);
            bullets8_2.Add(newBullet);
            bullet8_2 = newBullet;
        }
        bullet8_2.SetActive(true);
        bullet8_2.transform.position = pos;
        bullet8_2.transform.rotation = pos2;
        return bullet8_2;
    }

    /// <summary>
    /// Returns a Tan8_3 object at world position pos with world rotation pos2.
    /// </summary>
    public GameObject GetBullet8_3(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet8_3 = null;
        for (int i = 0; i < bullets8_3.Count; i++)
        {
            if (bullets8_3[i].activeSelf == false)
            {
                bullet8_3 = bullets8_3[i];
                break;
            }
        }
        if (bullet8_3 == null)
        {
            GameObject newBullet = Instantiate(Tan8_3);
            newBullet.transform.SetParent(transform);
            bullets8_3.Add(newBullet);
            bullet8_3 = newBullet;
        }
        bullet8_3.SetActive(true);
        bullet8_3.transform.position = pos;
        bullet8_3.transform.rotation = pos2;
        return bullet8_3;
    }

    /// <summary>
    /// Same scheme for Tan8_4, growing bullets8_4 by one at most per call.
    /// </summary>
    public GameObject GetBullet8_4(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet8_4 = null;
        for (int i = 0; i < bullets8_4.Count; i++)
        {
            if (bullets8_4[i].activeSelf == false)
            {
                bullet8_4 = bullets8_4[i];
                break;
            }
        }
        if (bullet8_4 == null)
        {
            GameObject newBullet = Instantiate(Tan8_4);
            newBullet.transform.SetParent(transform);
            bullets8_4.Add(newBullet);
            bullet8_4 = newBullet;
        }
        bullet8_4.SetActive(true);
        bullet8_4.transform.position = pos;
        bullet8_4.transform.rotation = pos2;
        return bullet8_4;
    }

    /// <summary>
    /// Returns a free or new Tan8_5 object. The scan stops at the first inactive entry.
    /// </summary>
    public GameObject GetBullet8_5(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet8_5 = null;
        for (int i = 0; i < bullets8_5.Count; i++)
        {
            if (bullets8_5[i].activeSelf == false)
            {
                bullet8_5 = bullets8_5[i];
                break;
            }
        }
        if (bullet8_5 == null)
        {
            GameObject newBullet = Instantiate(Tan8_5);
            newBullet.transform.SetParent(transform);
            bullets8_5.Add(newBullet);
            bullet8_5 = newBullet;
        }
        bullet8_5.SetActive(true);
        bullet8_5.transform.position = pos;
        bullet8_5.transform.rotation = pos2;
        return bullet8_5;
    }

    /// <summary>
    /// Lookup for Tan8_6 in bullets8_6.
    /// </summary>
    public GameObject GetBullet8_6(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet8_6 = null;
        for (int i = 0; i < bullets8_6.Count; i++)
        {
            if (bullets8_6[i].activeSelf == false)
            {
                bullet8_6 = bullets8_6[i];
                break;
            }
        }
        if (bullet8_6 == null)
        {
            GameObject newBullet = Instantiate(Tan8_6);
            newBullet.transform.SetParent(transform);
            bullets8_6.Add(newBullet);
            bullet8_6 = newBullet;
        }
        bullet8_6.SetActive(true);
        bullet8_6.transform.position = pos;
        bullet8_6.transform.rotation = pos2;
        return bullet8_6;
    }

    /// <summary>
    /// Hands out a Tan9 object, adding a new copy to bullets9 when all are active.
    /// </summary>
    public GameObject GetBullet9(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet9 = null;
        for (int i = 0; i < bullets9.Count; i++)
        {
            if (bullets9[i].activeSelf == false)
            {
                bullet9 = bullets9[i];
                break;
            }
        }
        if (bullet9 == null)
        {
            GameObject newBullet = Instantiate(Tan9);
            newBullet.transform.SetParent(transform);
            bullets9.Add(newBullet);
            bullet9 = newBullet;
        }
        bullet9.SetActive(true);
        bullet9.transform.position = pos;
        bullet9.transform.rotation = pos2;
        return bullet9;
    }

    /// <summary>
    /// Returns a Tan9_2 object, reusing before instantiating.
    /// </summary>
    public GameObject GetBullet9_2(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet9_2 = null;
        for (int i = 0; i < bullets9_2.Count; i++)
        {
            if (bullets9_2[i].activeSelf == false)
            {
                bullet9_2 = bullets9_2[i];
                break;
            }
        }
        if (bullet9_2 == null)
        {
            GameObject newBullet = Instantiate(Tan9_2);
            newBullet.transform.SetParent(transform);
            bullets9_2.Add(newBullet);
            bullet9_2 = newBullet;
        }
        bullet9_2.SetActive(true);
        bullet9_2.transform.position = pos;
        bullet9_2.transform.rotation = pos2;
        return bullet9_2;
    }

    /// <summary>
    /// Same scheme for Tan9_3. With 5 entries and only index 4 free, the scan checks all five.
    /// </summary>
    public GameObject GetBullet9_3(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet9_3 = null;
        for (int i = 0; i < bullets9_3.Count; i++)
        {
            if (bullets9_3[i].activeSelf == false)
            {
                bullet9_3 = bullets9_3[i];
                break;
            }
        }
        if (bullet9_3 == null)
        {
            GameObject newBullet = Instantiate(Tan9_3);
            newBullet.transform.SetParent(transform);
            bullets9_3.Add(newBullet);
            bullet9_3 = newBullet;
        }
        bullet9_3.SetActive(true);
        bullet9_3.transform.position = pos;
        bullet9_3.transform.rotation = pos2;
        return bullet9_3;
    }

    /// <summary>
    /// Returns a Tan9_4 object, activated and then placed.
    /// </summary>
    public GameObject GetBullet9_4(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet9_4 = null;
        for (int i = 0; i < bullets9_4.Count; i++)
        {
            if (bullets9_4[i].activeSelf == false)
            {
                bullet9_4 = bullets9_4[i];
                break;
            }
        }
        if (bullet9_4 == null)
        {
            GameObject newBullet = Instantiate(Tan9_4);
            newBullet.transform.SetParent(transform);
            bullets9_4.Add(newBullet);
            bullet9_4 = newBullet;
        }
        bullet9_4.SetActive(true);
        bullet9_4.transform.position = pos;
        bullet9_4.transform.rotation = pos2;
        return bullet9_4;
    }

    /// <summary>
    /// Lookup for Tan9_5 in bullets9_5, appending a new copy when none is free.
    /// </summary>
    public GameObject GetBullet9_5(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet9_5 = null;
        for (int i = 0; i < bullets9_5.Count; i++)
        {
            if (bullets9_5[i].activeSelf == false)
            {
                bullet9_5 = bullets9_5[i];
                break;
            }
        }
        if (bullet9_5 == null)
        {
            GameObject newBullet = Instantiate(Tan9_5);
            newBullet.transform.SetParent(transform);
            bullets9_5.Add(newBullet);
            bullet9_5 = newBullet;
        }
        bullet9_5.SetActive(true);
        bullet9_5.transform.position = pos;
        bullet9_5.transform.rotation = pos2;
        return bullet9_5;
    }

    /// <summary>
    /// Hands out a Tan10 object from bullets10, or a new copy when every entry is active.
    /// </summary>
    public GameObject GetBullet10(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet10 = null;
        for (int i = 0; i < bullets10.Count; i++)
        {
            if (bullets10[i].activeSelf == false)
            {
                bullet10 = bullets10[i];
                break;
            }
        }
        if (bullet10 == null)
        {
            GameObject newBullet = Instantiate(Tan10);
            newBullet.transform.SetParent(transform);
            bullets10.Add(newBullet);
            bullet10 = newBullet;
        }
        bullet10.SetActive(true);
        bullet10.transform.position = pos;
        bullet10.transform.rotation = pos2;
        return bullet10;
    }

    /// <summary>
    /// Returns a Tan10_2 object. On an empty list, it instantiates and Count becomes 1.
    /// </summary>
    public GameObject GetBullet10_2(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet10_2 = null;
        for (int i = 0; i < bullets10_2.Count; i++)
        {
            if (bullets10_2[i].activeSelf == false)
            {
                bullet10_2 = bullets10_2[i];
                break;
            }
        }
        if (bullet10_2 == null)
        {
            GameObject newBullet = Instantiate(Tan10_2);
            newBullet.transform.SetParent(transform);
            bullets10_2.Add(newBullet);
            bullet10_2 = newBullet;
        }
        bullet10_2.SetActive(true);
        bullet10_2.transform.position = pos;
        bullet10_2.transform.rotation = pos2;
        return bullet10_2;
    }

    /// <summary>
    /// Same scheme for Tan10_3, scanning bullets10_3 from the start.
    /// </summary>
    public GameObject GetBullet10_3(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet10_3 = null;
        for (int i = 0; i < bullets10_3.Count; i++)
        {
            if (bullets10_3[i].activeSelf == false)
            {
                bullet10_3 = bullets10_3[i];
                break;
            }
        }
        if (bullet10_3 == null)
        {
            GameObject newBullet = Instantiate(Tan10_3);
            newBullet.transform.SetParent(transform);
            bullets10_3.Add(newBullet);
            bullet10_3 = newBullet;
        }
        bullet10_3.SetActive(true);
        bullet10_3.transform.position = pos;
        bullet10_3.transform.rotation = pos2;
        return bullet10_3;
    }

    /// <summary>
    /// Returns a Tan10_4 object, reusing the lowest inactive index.
    /// </summary>
    public GameObject GetBullet10_4(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet10_4 = null;
        for (int i = 0; i < bullets10_4.Count; i++)
        {
            if (bullets10_4[i].activeSelf == false)
            {
                bullet10_4 = bullets10_4[i];
                break;
            }
        }
        if (bullet10_4 == null)
        {
            GameObject newBullet = Instantiate(Tan10_4);
            newBullet.transform.SetParent(transform);
            bullets10_4.Add(newBullet);
            bullet10_4 = newBullet;
        }
        bullet10_4.SetActive(true);
        bullet10_4.transform.position = pos;
        bullet10_4.transform.rotation = pos2;
        return bullet10_4;
    }

    /// <summary>
    /// Lookup for Tan10_5. A new copy is appended to bullets10_5 and stays there for
    /// ClearBullets10_5 and later reuse.
    /// </summary>
    public GameObject GetBullet10_5(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet10_5 = null;
        for (int i = 0; i < bullets10_5.Count; i++)
        {
            if (bullets10_5[i].activeSelf == false)
            {
                bullet10_5 = bullets10_5[i];
                break;
            }
        }
        if (bullet10_5 == null)
        {
            GameObject newBullet = Instantiate(Tan10_5);
            newBullet.transform.SetParent(transform);
            bullets10_5.Add(newBullet);
            bullet10_5 = newBullet;
        }
        bullet10_5.SetActive(true);
        bullet10_5.transform.position = pos;
        bullet10_5.transform.rotation = pos2;
        return bullet10_5;
    }
}
