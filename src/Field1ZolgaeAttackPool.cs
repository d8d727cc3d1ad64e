/*
 * Keeps one reusable set of bullet GameObjects per prefab slot, so attack code can fire without
 * creating and destroying objects on each shot. Each public prefab field feeds its own list. The
 * matching GetBullet method hands out the first inactive object from that list, and grows the list
 * by one when every entry is busy. A bullet goes back to the pool simply by being deactivated,
 * either by its own code or by a ClearBullets method, which hides a whole list at once. Start
 * registers the static instance and prebuilds 30 objects for the first list only.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Must sit on a GameObject in the scene, because every pooled bullet becomes a child of that
/// object's transform. Disabling the object hides all pooled bullets through the hierarchy, but it
/// leaves their activeSelf flags unchanged, and activeSelf is the flag the GetBullet methods read.
/// </summary>
public class Field1ZolgaeAttackPool : MonoBehaviour // 베타탄 생성, 보스공격용 | 베타탄간의 충돌 문제를 해결하기 위해 리스트를 5개로 늘림.
{
    /// <summary>
    /// Prefab for the bullets1 list. It must be assigned in the Inspector before Start runs,
    /// because CreateBullets instantiates it 30 times and Instantiate on a null object throws.
    /// </summary>
    public GameObject Tan1;
    /// <summary>
    /// Each prefab field pairs with the list and methods that share its suffix. The pairing exists
    /// only through which Create and Get methods reference both, so adding a new bullet kind means
    /// adding a field, a list and matching methods together.
    /// </summary>
    public GameObject Tan1_2;
    public GameObject Tan1_3;
    public GameObject Tan1_4;
    public GameObject Tan2;
    public GameObject Tan2_2;
    public GameObject Tan3;
    public GameObject Tan3_2;
    public GameObject Tan3_3;
    public GameObject Tan4;
    public GameObject Tan4_2;
    public GameObject Tan5;
    public GameObject Tan5_2;
    public GameObject Tan6;
    public GameObject Tan6_2;
    public GameObject Tan6_3;
    public GameObject Tan6_4;
    public GameObject Tan6_5;

    /// <summary>
    /// Static handle that other scripts use to reach the pool, for example instance.GetBullet(pos,
    /// rot). It is assigned in Start rather than Awake, so a script that reads it in its own Awake,
    /// or in a Start that happens to run earlier, gets null.
    /// </summary>
    public static Field1ZolgaeAttackPool instance;

    /// <summary>
    /// Holds every Tan1 copy ever made, active or not. Entries are never removed, so Count only
    /// grows. For example, if at most 42 Tan1 bullets are ever active at once, Count ends at 42. If
    /// the peak never exceeds 30, Count stays at the 30 prebuilt in Start.
    /// </summary>
    private List<GameObject> bullets1 = new List<GameObject>();
    /// <summary>
    /// Start adds no objects to this list or the lists below it, so each begins with Count 0, and
    /// the first call to its GetBullet method instantiates its first member.
    /// </summary>
    private List<GameObject> bullets1_2 = new List<GameObject>();
    private List<GameObject> bullets1_3 = new List<GameObject>();
    private List<GameObject> bullets1_4 = new List<GameObject>();
    private List<GameObject> bullets2 = new List<GameObject>();
    private List<GameObject> bullets2_2 = new List<GameObject>();
    private List<GameObject> bullets3 = new List<GameObject>();
    private List<GameObject> bullets3_2 = new List<GameObject>();
    private List<GameObject> bullets3_3 = new List<GameObject>();
    private List<GameObject> bullets4 = new List<GameObject>();
    private List<GameObject> bullets4_2 = new List<GameObject>();
    private List<GameObject> bullets5 = new List<GameObject>();
    private List<GameObject> bullets5_2 = new List<GameObject>();
    private List<GameObject> bullets6 = new List<GameObject>();
    private List<GameObject> bullets6_2 = new List<GameObject>();
    private List<GameObject> bullets6_3 = new List<GameObject>();
    private List<GameObject> bullets6_4 = new List<GameObject>();
    private List<GameObject> bullets6_5 = new List<GameObject>();

    /// <summary>
    /// Unity calls this once, before the first frame in which the component is enabled.
    /// </summary>
    void Start()
    {
        // Only the first pool to run Start claims the static slot. A second pool in the scene
        // keeps its own objects and still prebuilds its 30 bullets, but it cannot be reached
        // through instance.
        if (instance == null)
        {
            instance = this;
        }
        // Prebuilds 30 inactive Tan1 copies so early shots of that kind reuse objects instead of
        // instantiating mid-attack. The suffixed Create methods below are not called here.
        CreateBullets(30);
    }

    /// <summary>
    /// Appends bulletCount new inactive copies to bullets1. A zero or negative count skips the loop
    /// and adds nothing, and calling it again adds to the existing list rather than replacing it.
    /// </summary>
    void CreateBullets(int bulletCount)
    {
        for(int  i = 0; i < bulletCount; i++)
        {
            GameObject bullet = Instantiate(Tan1);
            // Parenting groups the copies under the pool in the hierarchy and ties their lifetime
            // to it, since destroying a parent GameObject destroys its children.
            bullet.transform.SetParent(this.transform);
            // Deactivating is what marks the copy as free, because the GetBullet methods pick only
            // objects whose activeSelf is false.
            bullet.SetActive(false);
            bullets1.Add(bullet);
        }
    }

    /// <summary>
    /// Same steps as CreateBullets, applied to the Tan1_2 prefab and the bullets1_2 list. Each
    /// Create method down to CreateBullets6_5 repeats this pattern for its own prefab and list
    /// pair.
    /// </summary>
    void CreateBullets1_2(int bulletCount1_2)
    {
        for (int i = 0; i < bulletCount1_2; i++)
        {
            GameObject bullet = Instantiate(Tan1_2);
            bullet.transform.SetParent(this.transform);
            bullet.SetActive(false);
            bullets1_2.Add(bullet);
        }
    }

    void CreateBullets1_3(int bulletCount1_3)
    {
        for (int i = 0; i < bulletCount1_3; i++)
        {
            GameObject bullet = Instantiate(Tan1_3);
            bullet.transform.SetParent(this.transform);
            bullet.SetActive(false);
            bullets1_3.Add(bullet);
        }
    }

    void CreateBullets1_4(int bulletCount1_4)
    {
        for (int i = 0; i < bulletCount1_4; i++)
        {
            GameObject bullet = Instantiate(Tan1_4);
            bullet.transform.SetParent(this.transform);
            bullet.SetActive(false);
            bullets1_4.Add(bullet);
        }
    }

    void CreateBullets2(int bulletCount2)
    {
        for (int i = 0; i < bulletCount2; i++)
        {
            GameObject bullet = Instantiate(Tan2);
            bullet.transform.SetParent(this.transform);
            bullet.SetActive(false);
            bullets2.Add(bullet);
        }
    }

    void CreateBullets2_2(int bulletCount2_2)
    {
        for (int i = 0; i < bulletCount2_2; i++)
        {
            GameObject bullet = Instantiate(Tan2_2);
            bullet.transform.SetParent(this.transform);
            bullet.SetActive(false);
            bullets2_2.Add(bullet);
        }
    }

    void CreateBullets3(int bulletCount3)
    {
        for (int i = 0; i < bulletCount3; i++)
        {
            GameObject bullet = Instantiate(Tan3);
            bullet.transform.SetParent(this.transform);
            bullet.SetActive(false);
            bullets3.Add(bullet);
        }
    }

    void CreateBullets3_2(int bulletCount3_2)
    {
        for (int i = 0; i < bulletCount3_2; i++)
        {
            GameObject bullet = Instantiate(Tan3_2);
            bullet.transform.SetParent(this.transform);
            bullet.SetActive(false);
            bullets3_2.Add(bullet);
        }
    }

    void CreateBullets3_3(int bulletCount3_3)
    {
        for (int i = 0; i < bulletCount3_3; i++)
        {
            GameObject bullet = Instantiate(Tan3_3);
            bullet.transform.SetParent(this.transform);
            bullet.SetActive(false);
            bullets3_3.Add(bullet);
        }
    }

    void CreateBullets4(int bulletCount4)
    {
        for (int i = 0; i < bulletCount4; i++)
        {
            GameObject bullet = Instantiate(Tan4);
            bullet.transform.SetParent(this.transform);
            bullet.SetActive(false);
            bullets4.Add(bullet);
        }
    }

    void CreateBullets4_2(int bulletCount4_2)
    {
        for (int i = 0; i < bulletCount4_2; i++)
        {
            GameObject bullet = Instantiate(Tan4_2);
            bullet.transform.SetParent(this.transform);
            bullet.SetActive(false);
            bullets4_2.Add(bullet);
        }
    }

    void CreateBullets5(int bulletCount5)
    {
        for (int i = 0; i < bulletCount5; i++)
        {
            GameObject bullet = Instantiate(Tan5);
            bullet.transform.SetParent(this.transform);
            bullet.SetActive(false);
            bullets5.Add(bullet);
        }
    }

    void CreateBullets5_2(int bulletCount5_2)
    {
        for (int i = 0; i < bulletCount5_2; i++)
        {
            GameObject bullet = Instantiate(Tan5_2);
            bullet.transform.SetParent(this.transform);
            bullet.SetActive(false);
            bullets5_2.Add(bullet);
        }
    }

    void CreateBullets6(int bulletCount6)
    {
        for (int i = 0; i < bulletCount6; i++)
        {
            GameObject bullet = Instantiate(Tan6);
            bullet.transform.SetParent(this.transform);
            bullet.SetActive(false);
            bullets6.Add(bullet);
        }
    }

    void CreateBullets6_2(int bulletCount6_2)
    {
        for (int i = 0; i < bulletCount6_2; i++)
        {
            GameObject bullet = Instantiate(Tan6_2);
            bullet.transform.SetParent(this.transform);
            bullet.SetActive(false);
            bullets6_2.Add(bullet);
        }
    }

    void CreateBullets6_3(int bulletCount6_3)
    {
        for (int i = 0; i < bulletCount6_3; i++)
        {
            GameObject bullet = Instantiate(Tan6_3);
            bullet.transform.SetParent(this.transform);
            bullet.SetActive(false);
            bullets6_3.Add(bullet);
        }
    }

    void CreateBullets6_4(int bulletCount6_4)
    {
        for (int i = 0; i < bulletCount6_4; i++)
        {
            GameObject bullet = Instantiate(Tan6_4);
            bullet.transform.SetParent(this.transform);
            bullet.SetActive(false);
            bullets6_4.Add(bullet);
        }
    }

    void CreateBullets6_5(int bulletCount6_5)
    {
        for (int i = 0; i < bulletCount6_5; i++)
        {
            GameObject bullet = Instantiate(Tan6_5);
            bullet.transform.SetParent(this.transform);
            bullet.SetActive(false);
            bullets6_5.Add(bullet);
        }
    }

    /// <summary>
    /// Returns every Tan1 bullet to the pool at once by deactivating it, including entries that are
    /// already inactive. Nothing is destroyed, so the objects stay in bullets1 for later GetBullet
    /// calls. An empty list does nothing, and an entry destroyed elsewhere throws when it is
    /// touched here.
    /// </summary>
    public void ClearBullets()
    {
        for(int i = 0; i < bullets1.Count; i++)
        {
            // SetActive(false) triggers OnDisable on the scripts attached to each bullet and stops
            // their Update calls, the same as when a bullet deactivates itself.
            bullets1[i].SetActive(false);
        }            
    }

    /// <summary>
    /// Each suffixed Clear method does the same for its own list only, so clearing one attack kind
    /// leaves bullets of the other kinds in flight.
    /// </summary>
    public void ClearBullets1_2()
    {
        for (int i = 0; i < bullets1_2.Count; i++)
        {
            bullets1_2[i].SetActive(false);
        }
    }

    public void ClearBullets2()
    {
        for(int i = 0; i < bullets2.Count;i++)
        {
            bullets2[i].SetActive(false);
        }
    }

    public void ClearBullets2_2()
    {
        for(int i = 0; i < bullets2_2.Count;i++)
        {
            bullets2_2[i].SetActive(false);
        }
    }

    public void ClearBullets3()
    {
        for(int i = 0; i < bullets3.Count;i++)
        {
            bullets3[i].SetActive(false);
        }
    }

    public void ClearBullets3_2()
    {
        for(int i = 0; i < bullets3_2.Count;i++)
        {
            bullets3_2[i].SetActive(false);
        }
    }

    public void ClearBullets3_3()
    {
        for (int i = 0; i < bullets3_3.Count; i++)
        {
            bullets3_3[i].SetActive(false);
        }
    }

    public void ClearBullets4()
    {
        for(int i = 0; i < bullets4.Count;i++)
        {
            bullets4[i].SetActive(false);
        }
    }

    public void ClearBullets4_2()
    {
        for (int i = 0; i < bullets4_2.Count; i++)
        {
            bullets4_2[i].SetActive(false);
        }
    }

    public void ClearBullets5()
    {
        for (int i = 0; i < bullets5.Count; i++) 
        { 
            bullets5[i].SetActive(false);
        }   
    }

    public void ClearBullets5_2()
    {
        for(int i = 0; i < bullets5_2.Count;i++)
        {
            bullets5_2[i].SetActive(false);
        }
    }

    public void ClearBullets6()
    {
        for(int i = 0; i < bullets6.Count; i++)
        {
            bullets6[i].SetActive(false);
        }
    }

    public void ClearBullets6_2()
    {
        for (int i = 0; i < bullets6_2.Count; i++)
        {
            bullets6_2[i].SetActive(false);
        }
    }

    public void ClearBullets6_3()
    {
        for(int i = 0; i < bullets6_3.Count;i++)
        {
            bullets6_3[i].SetActive(false);
        }
    }

    public void ClearBullets6_4()
    {
        for (int i = 0; i < bullets6_4.Count; i++)
        {
            bullets6_4[i].SetActive(false);
        }
    }

    /// <summary>
    /// To hide every bullet the pool holds, a caller has to call each Clear method it needs, one
    /// per list.
    /// </summary>
    public void ClearBullets6_5()
    {
        for (int i = 0; i < bullets6_5.Count; i++)
        {
            bullets6_5[i].SetActive(false);
        }
    }

    /// <summary>
    /// Hands out a Tan1 bullet placed at pos with rotation pos2. It scans bullets1 from index 0 and
    /// takes the first entry whose activeSelf is false, so the lowest-index free bullet is reused
    /// first. Example: if all 30 prebuilt entries (indices 0 to 29) are active, the loop ends with
    /// bullet still null. A 31st copy is then made and added at index 30, and later calls can reuse
    /// it once it is deactivated.
    /// </summary>
    public GameObject GetBullet(Vector3 pos, Quaternion pos2)
    {
        GameObject bullet = null;
        // The scan is linear in the list size on every call, so its cost grows with the largest
        // number of bullets this list has ever held.
        for (int i = 0; i < bullets1.Count; i++)
        {
            if (!bullets1[i].activeSelf)
            {
                bullet = bullets1[i];
                break;
            }
        }

        if (bullet == null)
        {
            // Growth fallback. Unlike in CreateBullets, the new copy is not deactivated first,
            // because it is activated and handed out immediately below. The list has no upper size
            // limit, so it can keep growing this way.
            GameObject newBullet = Instantiate(Tan1);
            newBullet.transform.SetParent(this.transform);
            bullets1.Add(newBullet);
            bullet = newBullet;
        }

        // Activation happens before position and rotation are set. Code in the bullet's OnEnable
        // therefore runs while the object still has its previous transform, or the prefab's
        // transform for a brand-new copy.
        bullet.SetActive(true);
        // Position and rotation are world-space values, so parenting to the pool does not offset
        // where the bullet appears.
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        // The caller holds the bullet until it is deactivated. The returned object stays
        // referenced in bullets1, and later scans read it, so it should be returned with
        // SetActive(false) rather than removed with Destroy.
        return bullet;
    }

    /// <summary>
    /// Same lookup for bullets1_2 with Tan1_2. Every GetBullet method from here to GetBullet6_5
    /// follows identical steps on its own list and prefab, so a change to one usually needs the
    /// same change in all of them.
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

        if (bullet == null)
        {
            GameObject newBullet = Instantiate(Tan1_2);
            newBullet.transform.SetParent(this.transform);
            bullets1_2.Add(newBullet);
            bullet = newBullet;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }

    /// <summary>
    /// bullets1_3 starts empty, so the first call always instantiates Tan1_3. Later calls reuse any
    /// copy that has since been deactivated.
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
            GameObject newBullet = Instantiate(Tan1_3);
            newBullet.transform.SetParent(this.transform);
            bullets1_3.Add(newBullet);
            bullet = newBullet;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }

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
            GameObject newBullet = Instantiate(Tan1_4);
            newBullet.transform.SetParent(this.transform);
            bullets1_4.Add(newBullet);
            bullet = newBullet;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }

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
            GameObject newBullet = Instantiate(Tan2);
            newBullet.transform.SetParent(this.transform);
            bullets2.Add(newBullet);
            bullet = newBullet;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }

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

        if (bullet == null)
        {
            GameObject newBullet = Instantiate(Tan2_2);
            newBullet.transform.SetParent(this.transform);
            bullets2_2.Add(newBullet);
            bullet = newBullet;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }

    /// <summary>
    /// Two calls in the same frame hand out two different objects, because the first call's bullet
    /// is already active when the second call scans the list.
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
            GameObject newBullet = Instantiate(Tan3);
            newBullet.transform.SetParent(this.transform);
            bullets3.Add(newBullet);
            bullet = newBullet;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }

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
            GameObject newBullet = Instantiate(Tan3_2);
            newBullet.transform.SetParent(this.transform);
            bullets3_2.Add(newBullet);
            bullet = newBullet;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }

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
            GameObject newBullet = Instantiate(Tan3_3);
            newBullet.transform.SetParent(this.transform);
            bullets3_3.Add(newBullet);
            bullet = newBullet;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }

    /// <summary>
    /// pos2 is applied as the bullet's rotation, so any direction the bullet moves in relative to
    /// its own axes follows from this value.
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

        if (bullet == null)
        {
            GameObject newBullet = Instantiate(Tan4);
            newBullet.transform.SetParent(this.transform);
            bullets4.Add(newBullet);
            bullet = newBullet;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }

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
            GameObject newBullet = Instantiate(Tan4_2);
            newBullet.transform.SetParent(this.transform);
            bullets4_2.Add(newBullet);
            bullet = newBullet;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }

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
            GameObject newBullet = Instantiate(Tan5);
            newBullet.transform.SetParent(this.transform);
            bullets5.Add(newBullet);
            bullet = newBullet;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }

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
            GameObject newBullet = Instantiate(Tan5_2);
            newBullet.transform.SetParent(this.transform);
            bullets5_2.Add(newBullet);
            bullet = newBullet;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }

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
            GameObject newBullet = Instantiate(Tan6);
            newBullet.transform.SetParent(this.transform);
            bullets6.Add(newBullet);
            bullet = newBullet;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }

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
            GameObject newBullet = Instantiate(Tan6_2);
            newBullet.transform.SetParent(this.transform);
            bullets6_2.Add(newBullet);
            bullet = newBullet;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }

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
            GameObject newBullet = Instantiate(Tan6_3);
            newBullet.transform.SetParent(this.transform);
            bullets6_3.Add(newBullet);
            bullet = newBullet;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }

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
            GameObject newBullet = Instantiate(Tan6_4);
            newBullet.transform.SetParent(this.transform);
            bullets6_4.Add(newBullet);
            bullet = newBullet;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }

    /// <summary>
    /// Like every other GetBullet method, this one never returns null as long as Tan6_5 is
    /// assigned: an empty or fully busy bullets6_5 list falls through to instantiating a new copy.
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
            GameObject newBullet = Instantiate(Tan6_5);
            newBullet.transform.SetParent(this.transform);
            bullets6_5.Add(newBullet);
            bullet = newBullet;
        }

        bullet.SetActive(true);
        bullet.transform.position = pos;
        bullet.transform.rotation = pos2;

        return bullet;
    }
}
