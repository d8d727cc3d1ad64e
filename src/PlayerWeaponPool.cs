/*
 * Keeps sixteen separate object pools of bullet GameObjects, each a List paired with one prefab
 * field, so that firing reuses deactivated copies instead of creating new objects. For each pool,
 * a CreateBullets method can prefill the list with inactive copies. A GetBullet method hands out
 * the first inactive entry, or instantiates and appends a new copy when none is free, and then
 * places it. A ClearBullets method deactivates every entry. An entry counts as free only by its
 * activeSelf flag, so whoever holds a live bullet returns it by deactivating it. The static
 * instance exposes the pool once Start has run.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Each pool only grows: nothing here removes an entry or destroys a bullet. A Get call never fails
/// for lack of capacity as long as the matching prefab field is assigned.
/// </summary>
public class PlayerWeaponPool : MonoBehaviour
{

    /// <summary>
    /// Pools for the main-weapon prefabs: bullets_Main holds only copies of MainWeapon,
    /// bullets_Main2 of MainWeapon2 and bullets_Main3 of MainWeapon3. Each list starts empty, and
    /// its order is creation order, which is also the order the Get methods search in.
    /// </summary>
    List<GameObject> bullets_Main = new List<GameObject>();
    List<GameObject> bullets_Main2 = new List<GameObject>();
    List<GameObject> bullets_Main3 = new List<GameObject>();

    /// <summary>
    /// Pools for SubWeapon1, SubWeapon1_S and SubWeapon1_SS. GetBullet1_2, GetBullet1_22 and
    /// GetBullet1_23 serve them, and ClearBullets2, ClearBullets2_2 and ClearBullets2_3 clear them.
    /// The method numbers do not follow the list names, so check which list a method touches before
    /// editing it.
    /// </summary>
    List<GameObject> bullets_Sub1 = new List<GameObject>();
    List<GameObject> bullets_Sub1_S = new List<GameObject>();
    List<GameObject> bullets_Sub1_SS = new List<GameObject>();

    /// <summary>
    /// Pools for the three carrier prefabs. GetBullet1_30, GetBullet1_302 and GetBullet1_303 serve
    /// them, and ClearBullets3_0, ClearBullets3_02 and ClearBullets3_03 clear them.
    /// </summary>
    List<GameObject> bullets_Sub2_Carrier = new List<GameObject>();
    List<GameObject> bullets_Sub2_Carrier2 = new List<GameObject>();
    List<GameObject> bullets_Sub2_Carrier3 = new List<GameObject>();


    /// <summary>
    /// Pools for SubWeapon2, SubWeapon2_S and SubWeapon2_SS. GetBullet1_3, GetBullet1_32 and
    /// GetBullet1_33 serve them, and ClearBullets3, ClearBullets3_2 and ClearBullets3_3 clear them.
    /// </summary>
    List<GameObject> bullets_Sub2 = new List<GameObject>();
    List<GameObject> bullets_Sub2_S = new List<GameObject>();
    List<GameObject> bullets_Sub2_SS = new List<GameObject>();

    /// <summary>
    /// Pools for SubWeapon3, SubWeapon3_S and SubWeapon3_SS. GetBullet1_4, GetBullet1_42 and
    /// GetBullet1_43 serve them, and ClearBullets4, ClearBullets4_2 and ClearBullets4_3 clear them.
    /// </summary>
    List<GameObject> bullets_Sub3 = new List<GameObject>();
    List<GameObject> bullets_Sub3_S = new List<GameObject>();
    List<GameObject> bullets_Sub3_SS = new List<GameObject>();

    /// <summary>
    /// Pool for SubWeapon3_Shadow, served by GetBullet1_5 and cleared by ClearBullets5.
    /// </summary>
    List<GameObject> bullets_Sub3_Shadow = new List<GameObject>();

    /// <summary>
    /// Prefabs to copy, set through Unity's serialized public fields. Each prefab feeds both the
    /// prefill and the on-demand growth of exactly one list. If a field is left unassigned, the
    /// first Create or Get call for that pool fails at Instantiate instead of returning null.
    /// </summary>
    public GameObject MainWeapon;
    public GameObject MainWeapon2;
    public GameObject MainWeapon3;

    public GameObject SubWeapon1;
    public GameObject SubWeapon1_S;
    public GameObject SubWeapon1_SS;

    public GameObject SubWeapon2_Carrier;
    public GameObject SubWeapon2_Carrier2;
    public GameObject SubWeapon2_Carrier3;
    public GameObject SubWeapon2;
    public GameObject SubWeapon2_S;
    public GameObject SubWeapon2_SS;

    public GameObject SubWeapon3;
    public GameObject SubWeapon3_S;
    public GameObject SubWeapon3_SS;

    public GameObject SubWeapon3_Shadow;

    /// <summary>
    /// Only the first PlayerWeaponPool to run Start claims this field; a later one leaves it
    /// unchanged and keeps its own separate lists. It stays null until Start has run, so reading it
    /// from another object's Awake gives null.
    /// </summary>
    public static PlayerWeaponPool instance;

    /// <summary>
    /// Start only claims the singleton and fills no list. Until a Create method runs, every pool is
    /// empty and its first Get call instantiates a new copy.
    /// </summary>
    private void Start()
    {
        if (instance == null)
        {
            instance = this;
        }
    }

    /// <summary>
    /// Prefills bullets_Main with bulletCount1 inactive copies of MainWeapon, so later GetBullet1
    /// calls reuse them instead of instantiating during play. A count of zero or less adds nothing.
    /// A second call appends rather than replaces, so two calls with 10 leave 20 entries.
    /// </summary>
    private void CreateBullets1(int bulletCount1)
    {
        for (int i = 0; i < bulletCount1; i++)
        {
            // Instantiate without a position keeps the prefab's own pose; GetBullet1 sets the real
            // pose when the copy is handed out.
            GameObject newObj = Instantiate(MainWeapon);
            // Parenting under the pool groups the copies in the hierarchy and ties their lifetime
            // to it, because destroying the pool's GameObject also destroys its children.
            newObj.transform.SetParent(this.transform);
            // Deactivating marks the copy as free, since GetBullet1 treats exactly the inactive
            // entries as available.
            newObj.SetActive(false);
            bullets_Main.Add(newObj);
        }
    }
    /// <summary>
    /// Same prefill as CreateBullets1, from MainWeapon2 into bullets_Main2.
    /// </summary>
    private void CreateBullets1_2(int bulletCount1_2)
    {
        for (int i = 0; i < bulletCount1_2; i++)
        {
            GameObject newObj = Instantiate(MainWeapon2);
            newObj.transform.SetParent(this.transform);
            newObj.SetActive(false);
            bullets_Main2.Add(newObj);
        }
    }

    /// <summary>
    /// Same prefill, from MainWeapon3 into bullets_Main3.
    /// </summary>
    private void CreateBullets1_3(int bulletCount1_3)
    {
        for (int i = 0; i < bulletCount1_3; i++)
        {
            GameObject newObj = Instantiate(MainWeapon3);
            newObj.transform.SetParent(this.transform);
            newObj.SetActive(false);
            bullets_Main3.Add(newObj);
        }
    }

    /// <summary>
    /// Prefills bullets_Sub1, the list GetBullet1_2 draws from, with copies of SubWeapon1.
    /// </summary>
    private void CreateBullets2(int bulletCount2)
    {
        for (int i = 0; i < bulletCount2; i++)
        {
            GameObject newObj = Instantiate(SubWeapon1);
            newObj.transform.SetParent(this.transform);
            newObj.SetActive(false);
            bullets_Sub1.Add(newObj);
        }
    }
    private void CreateBullets2_2(int bulletCount2_2)
    {
        for (int i = 0; i < bulletCount2_2; i++)
        {
            GameObject newObj = Instantiate(SubWeapon1_S);
            newObj.transform.SetParent(this.transform);
            newObj.SetActive(false);
            bullets_Sub1_S.Add(newObj);
        }
    }
    private void CreateBullets2_3(int bulletCount2_3)
    {
        for (int i = 0; i < bulletCount2_3; i++)
        {
            GameObject newObj = Instantiate(SubWeapon1_SS);
            newObj.transform.SetParent(this.transform);
            newObj.SetActive(false);
            bullets_Sub1_SS.Add(newObj);
        }
    }

    /// <summary>
    /// Prefills bullets_Sub2_Carrier, the list GetBullet1_30 draws from.
    /// </summary>
    private void CreateBullets3_0(int bulletCount3_0)
    {
        for (int i = 0; i < bulletCount3_0; i++)
        {
            GameObject newObj = Instantiate(SubWeapon2_Carrier);
            newObj.transform.SetParent(this.transform);
            newObj.SetActive(false);
            bullets_Sub2_Carrier.Add(newObj);
        }
    }

    private void CreateBullets3_02(int bulletCount3_02)
    {
        for (int i = 0; i < bulletCount3_02; i++)
        {
            GameObject newObj = Instantiate(SubWeapon2_Carrier2);
            newObj.transform.SetParent(this.transform);
            newObj.SetActive(false);
            bullets_Sub2_Carrier2.Add(newObj);
        }
    }

    private void CreateBullets3_03(int bulletCount3_03)
    {
        for (int i = 0; i < bulletCount3_03; i++)
        {
            GameObject newObj = Instantiate(SubWeapon2_Carrier3);
            newObj.transform.SetParent(this.transform);
            newObj.SetActive(false);
            bullets_Sub2_Carrier3.Add(newObj);
        }
    }

    /// <summary>
    /// Prefills bullets_Sub2, the list GetBullet1_3 draws from.
    /// </summary>
    private void CreateBullets3(int bulletCount3)
    {
        for (int i = 0; i < bulletCount3; i++)
        {
            GameObject newObj = Instantiate(SubWeapon2);
            newObj.transform.SetParent(this.transform);
            newObj.SetActive(false);
            bullets_Sub2.Add(newObj);
        }
    }
    private void CreateBullets3_2(int bulletCount3_2)
    {
        for (int i = 0; i < bulletCount3_2; i++)
        {
            GameObject newObj = Instantiate(SubWeapon2_S);
            newObj.transform.SetParent(this.transform);
            newObj.SetActive(false);
            bullets_Sub2_S.Add(newObj);
        }
    }
    private void CreateBullets3_3(int bulletCount3_3)
    {
        for (int i = 0; i < bulletCount3_3; i++)
        {
            GameObject newObj = Instantiate(SubWeapon2_SS);
            newObj.transform.SetParent(this.transform);
            newObj.SetActive(false);
            bullets_Sub2_SS.Add(newObj);
        }
    }
    /// <summary>
    /// Prefills bullets_Sub3, the list GetBullet1_4 draws from.
    /// </summary>
    private void CreateBullets4(int bulletCount4)
    {
        for (int i = 0; i < bulletCount4; i++)
        {
            GameObject newObj = Instantiate(SubWeapon3);
            newObj.transform.SetParent(this.transform);
            newObj.SetActive(false);
            bullets_Sub3.Add(newObj);
        }
    }
    private void CreateBullets4_2(int bulletCount4_2)
    {
        for (int i = 0; i < bulletCount4_2; i++)
        {
            GameObject newObj = Instantiate(SubWeapon3_S);
            newObj.transform.SetParent(this.transform);
            newObj.SetActive(false);
            bullets_Sub3_S.Add(newObj);
        }
    }
    private void CreateBullets4_3(int bulletCount4_3)
    {
        for (int i = 0; i < bulletCount4_3; i++)
        {
            GameObject newObj = Instantiate(SubWeapon3_SS);
            newObj.transform.SetParent(this.transform);
            newObj.SetActive(false);
            bullets_Sub3_SS.Add(newObj);
        }
    }
    /// <summary>
    /// Prefills bullets_Sub3_Shadow, the list GetBullet1_5 draws from.
    /// </summary>
    private void CreateBullets5(int bulletCount5)
    {
        for (int i = 0; i < bulletCount5; i++)
        {
            GameObject newObj = Instantiate(SubWeapon3_Shadow);
            newObj.transform.SetParent(this.transform);
            newObj.SetActive(false);
            bullets_Sub3_Shadow.Add(newObj);
        }
    }

    /// <summary>
    /// Returns every bullets_Main entry to the free state at once. Objects are kept rather than
    /// destroyed, so the list count is unchanged and later GetBullet1 calls reuse them. Entries
    /// that are already inactive are set inactive again with no effect, and an empty list does
    /// nothing.
    /// </summary>
    public void ClearBullets1()
    {
        for (int i = 0; i < bullets_Main.Count; i++)
        {
            // Deactivating an active bullet runs OnDisable on its components, so any cleanup in
            // the bullet also happens during a clear.
            bullets_Main[i].SetActive(false);
        }
    }
    /// <summary>
    /// Same as ClearBullets1, for bullets_Main2.
    /// </summary>
    public void ClearBullets1_2()
    {
        for (int i = 0; i < bullets_Main2.Count; i++)
        {
            bullets_Main2[i].SetActive(false);
        }
    }

    public void ClearBullets1_3()
    {
        for (int i = 0; i < bullets_Main3.Count; i++)
        {
            bullets_Main3[i].SetActive(false);
        }
    }

    /// <summary>
    /// Clears bullets_Sub1, the list served by GetBullet1_2.
    /// </summary>
    public void ClearBullets2()
    {
        for (int i = 0; i < bullets_Sub1.Count; i++)
        {
            bullets_Sub1[i].SetActive(false);
        }
    }
    public void ClearBullets2_2()
    {
        for (int i = 0; i < bullets_Sub1_S.Count; i++)
        {
            bullets_Sub1_S[i].SetActive(false);
        }
    }
    public void ClearBullets2_3()
    {
        for (int i = 0; i < bullets_Sub1_SS.Count; i++)
        {
            bullets_Sub1_SS[i].SetActive(false);
        }
    }

    /// <summary>
    /// Clears bullets_Sub2_Carrier, the list served by GetBullet1_30.
    /// </summary>
    public void ClearBullets3_0()
    {
        for (int i = 0; i < bullets_Sub2_Carrier.Count; i++)
        {
            bullets_Sub2_Carrier[i].SetActive(false);
        }
    }

    public void ClearBullets3_02()
    {
        for (int i = 0; i < bullets_Sub2_Carrier2.Count; i++)
        {
            bullets_Sub2_Carrier2[i].SetActive(false);
        }
    }

    public void ClearBullets3_03()
    {
        for (int i = 0; i < bullets_Sub2_Carrier3.Count; i++)
        {
            bullets_Sub2_Carrier3[i].SetActive(false);
        }
    }
    /// <summary>
    /// Clears bullets_Sub2, the list served by GetBullet1_3.
    /// </summary>
    public void ClearBullets3()
    {
        for (int i = 0; i < bullets_Sub2.Count; i++)
        {
            bullets_Sub2[i].SetActive(false);
        }
    }
    public void ClearBullets3_2()
    {
        for (int i = 0; i < bullets_Sub2_S.Count; i++)
        {
            bullets_Sub2_S[i].SetActive(false);
        }
    }
    public void ClearBullets3_3()
    {
        for (int i = 0; i < bullets_Sub2_SS.Count; i++)
        {
            bullets_Sub2_SS[i].SetActive(false);
        }
    }
    /// <summary>
    /// Clears bullets_Sub3, the list served by GetBullet1_4.
    /// </summary>
    public void ClearBullets4()
    {
        for (int i = 0; i < bullets_Sub3.Count; i++)
        {
            bullets_Sub3[i].SetActive(false);
        }
    }
    public void ClearBullets4_2()
    {
        for (int i = 0; i < bullets_Sub3_S.Count; i++)
        {
            bullets_Sub3_S[i].SetActive(false);
        }
    }
    public void ClearBullets4_3()
    {
        for (int i = 0; i < bullets_Sub3_SS.Count; i++)
        {
            bullets_Sub3_SS[i].SetActive(false);
        }
    }
    /// <summary>
    /// Clears bullets_Sub3_Shadow, the list served by GetBullet1_5.
    /// </summary>
    public void ClearBullets5()
    {
        for (int i = 0; i < bullets_Sub3_Shadow.Count; i++)
        {
            bullets_Sub3_Shadow[i].SetActive(false);
        }
    }

    /// <summary>
    /// Hands out a MainWeapon bullet at world position pos, with pos2 applied as its rotation. It
    /// scans bullets_Main from index 0 and takes the first inactive entry. If every entry is
    /// active, or the list is empty, it instantiates a new copy and appends it, so the result is
    /// not null while MainWeapon is set. Example: with entries [active, inactive, inactive] it
    /// returns index 1. With all three active it creates a fourth entry, and the list stays at four
    /// from then on.
    /// </summary>
    public GameObject GetBullet1(Vector3 pos, Quaternion pos2)
    {
        GameObject newbulletsObj = null;
        // The search is linear, so a call checks up to one entry per pooled bullet. Its cost grows
        // with however large prefilling and past bursts have made the list.
        for (int i = 0; i < bullets_Main.Count; i++)
        {
            if (bullets_Main[i].activeSelf == false)
            {
                newbulletsObj = bullets_Main[i];
                break;
            }
        }
        // When no entry is free, the pool grows by one. The new copy is not deactivated first: it
        // starts in the prefab's active state and is then forced active below.
        if (newbulletsObj == null)
        {
            GameObject newObj = Instantiate(MainWeapon);
            newObj.transform.SetParent(this.transform);
            bullets_Main.Add(newObj);
            newbulletsObj = newObj;
        }
        // Activation comes before the pose is written. OnEnable code on the bullet therefore sees
        // its previous position and rotation: a reused bullet's last pose, or the prefab's pose
        // for a new copy.
        newbulletsObj.SetActive(true);
        newbulletsObj.transform.position = pos;
        newbulletsObj.transform.rotation = pos2;
        // Return the bullet by calling SetActive(false), not Destroy. The list keeps every entry,
        // and the search above reads activeSelf on each one.
        return newbulletsObj;
    }
    /// <summary>
    /// Same reuse-or-grow logic as GetBullet1, for bullets_Main2 and MainWeapon2.
    /// </summary>
    public GameObject GetBullet1_12(Vector3 pos, Quaternion pos2)
    {
        GameObject newbulletsObj = null;
        for (int i = 0; i < bullets_Main2.Count; i++)
        {
            if (bullets_Main2[i].activeSelf == false)
            {
                newbulletsObj = bullets_Main2[i];
                break;
            }
        }
        if (newbulletsObj == null)
        {
            GameObject newObj = Instantiate(MainWeapon2);
            newObj.transform.SetParent(this.transform);
            bullets_Main2.Add(newObj);
            newbulletsObj = newObj;
        }
        newbulletsObj.SetActive(true);
        newbulletsObj.transform.position = pos;
        newbulletsObj.transform.rotation = pos2;
        return newbulletsObj;
    }
    /// <summary>
    /// Same logic, for bullets_Main3 and MainWeapon3.
    /// </summary>
    public GameObject GetBullet1_13(Vector3 pos, Quaternion pos2)
    {
        GameObject newbulletsObj = null;
        for (int i = 0; i < bullets_Main3.Count; i++)
        {
            if (bullets_Main3[i].activeSelf == false)
            {
                newbulletsObj = bullets_Main3[i];
                break;
            }
        }
        if (newbulletsObj == null)
        {
            GameObject newObj = Instantiate(MainWeapon3);
            newObj.transform.SetParent(this.transform);
            bullets_Main3.Add(newObj);
            newbulletsObj = newObj;
        }
        newbulletsObj.SetActive(true);
        newbulletsObj.transform.position = pos;
        newbulletsObj.transform.rotation = pos2;
        return newbulletsObj;
    }
    /// <summary>
    /// Serves bullets_Sub1 from SubWeapon1 with the same logic as GetBullet1. CreateBullets2 and
    /// ClearBullets2 work on this same list.
    /// </summary>
    public GameObject GetBullet1_2(Vector3 pos, Quaternion pos2)
    {
        GameObject newbulletsObj = null;
        for (int i = 0; i < bullets_Sub1.Count; i++)
        {
            if (bullets_Sub1[i].activeSelf == false)
            {
                newbulletsObj = bullets_Sub1[i];
                break;
            }
        }
        if (newbulletsObj == null)
        {
            GameObject newObj = Instantiate(SubWeapon1);
            newObj.transform.SetParent(this.transform);
            bullets_Sub1.Add(newObj);
            newbulletsObj = newObj;
        }
        newbulletsObj.SetActive(true);
        newbulletsObj.transform.position = pos;
        newbulletsObj.transform.rotation = pos2;
        return newbulletsObj;
    }
    /// <summary>
    /// Serves bullets_Sub1_S from SubWeapon1_S; ClearBullets2_2 is its clear.
    /// </summary>
    public GameObject GetBullet1_22(Vector3 pos, Quaternion pos2)
    {
        GameObject newbulletsObj = null;
        for (int i = 0; i < bullets_Sub1_S.Count; i++)
        {
            if (bullets_Sub1_S[i].activeSelf == false)
            {
                newbulletsObj = bullets_Sub1_S[i];
                break;
            }
        }
        if (newbulletsObj == null)
        {
            GameObject newObj = Instantiate(SubWeapon1_S);
            newObj.transform.SetParent(this.transform);
            bullets_Sub1_S.Add(newObj);
            newbulletsObj = newObj;
        }
        newbulletsObj.SetActive(true);
        newbulletsObj.transform.position = pos;
        newbulletsObj.transform.rotation = pos2;
        return newbulletsObj;
    }
    /// <summary>
    /// Serves bullets_Sub1_SS from SubWeapon1_SS; ClearBullets2_3 is its clear.
    /// </summary>
    public GameObject GetBullet1_23(Vector3 pos, Quaternion pos2)
    {
        GameObject newbulletsObj = null;
        for (int i = 0; i < bullets_Sub1_SS.Count; i++)
        {
            if (bullets_Sub1_SS[i].activeSelf == false)
            {
                newbulletsObj = bullets_Sub1_SS[i];
                break;
            }
        }
        if (newbulletsObj == null)
        {
            GameObject newObj = Instantiate(SubWeapon1_SS);
            newObj.transform.SetParent(this.transform);
            bullets_Sub1_SS.Add(newObj);
            newbulletsObj = newObj;
        }
        newbulletsObj.SetActive(true);
        newbulletsObj.transform.position = pos;
        newbulletsObj.transform.rotation = pos2;
        return newbulletsObj;
    }
    /// <summary>
    /// Serves bullets_Sub2_Carrier from SubWeapon2_Carrier; ClearBullets3_0 is its clear.
    /// </summary>
    public GameObject GetBullet1_30(Vector3 pos, Quaternion pos2)
    {
        GameObject newbulletsObj = null;
        for (int i = 0; i < bullets_Sub2_Carrier.Count; i++)
        {
            if (bullets_Sub2_Carrier[i].activeSelf == false)
            {
                newbulletsObj = bullets_Sub2_Carrier[i];
                break;
            }
        }
        if (newbulletsObj == null)
        {
            GameObject newObj = Instantiate(SubWeapon2_Carrier);
            newObj.transform.SetParent(this.transform);
            bullets_Sub2_Carrier.Add(newObj);
            newbulletsObj = newObj;
        }
        newbulletsObj.SetActive(true);
        newbulletsObj.transform.position = pos;
        newbulletsObj.transform.rotation = pos2;
        return newbulletsObj;
    }
    /// <summary>
    /// Serves bullets_Sub2_Carrier2; ClearBullets3_02 is its clear.
    /// </summary>
    public GameObject GetBullet1_302(Vector3 pos, Quaternion pos2)
    {
        GameObject newbulletsObj = null;
        for (int i = 0; i < bullets_Sub2_Carrier2.Count; i++)
        {
            if (bullets_Sub2_Carrier2[i].activeSelf == false)
            {
                newbulletsObj = bullets_Sub2_Carrier2[i];
                break;
            }
        }
        if (newbulletsObj == null)
        {
            GameObject newObj = Instantiate(SubWeapon2_Carrier2);
            newObj.transform.SetParent(this.transform);
            bullets_Sub2_Carrier2.Add(newObj);
            newbulletsObj = newObj;
        }
        newbulletsObj.SetActive(true);
        newbulletsObj.transform.position = pos;
        newbulletsObj.transform.rotation = pos2;
        return newbulletsObj;
    }
    /// <summary>
    /// Serves bullets_Sub2_Carrier3; ClearBullets3_03 is its clear.
    /// </summary>
    public GameObject GetBullet1_303(Vector3 pos, Quaternion pos2)
    {
        GameObject newbulletsObj = null;
        for (int i = 0; i < bullets_Sub2_Carrier3.Count; i++)
        {
            if (bullets_Sub2_Carrier3[i].activeSelf == false)
            {
                newbulletsObj = bullets_Sub2_Carrier3[i];
                break;
            }
        }
        if (newbulletsObj == null)
        {
            GameObject newObj = Instantiate(SubWeapon2_Carrier3);
            newObj.transform.SetParent(this.transform);
            bullets_Sub2_Carrier3.Add(newObj);
            newbulletsObj = newObj;
        }
        newbulletsObj.SetActive(true);
        newbulletsObj.transform.position = pos;
        newbulletsObj.transform.rotation = pos2;
        return newbulletsObj;
    }
    /// <summary>
    /// Serves bullets_Sub2 from SubWeapon2; CreateBullets3 and ClearBullets3 work on the same list.
    /// </summary>
    public GameObject GetBullet1_3(Vector3 pos, Quaternion pos2)
    {
        GameObject newbulletsObj = null;
        for (int i = 0; i < bullets_Sub2.Count; i++)
        {
            if (bullets_Sub2[i].activeSelf == false)
            {
                newbulletsObj = bullets_Sub2[i];
                break;
            }
        }
        if (newbulletsObj == null)
        {
            GameObject newObj = Instantiate(SubWeapon2);
            newObj.transform.SetParent(this.transform);
            bullets_Sub2.Add(newObj);
            newbulletsObj = newObj;
        }
        newbulletsObj.SetActive(true);
        newbulletsObj.transform.position = pos;
        newbulletsObj.transform.rotation = pos2;
        return newbulletsObj;
    }
    /// <summary>
    /// Serves bullets_Sub2_S; ClearBullets3_2 is its clear.
    /// </summary>
    public GameObject GetBullet1_32(Vector3 pos, Quaternion pos2)
    {
        GameObject newbulletsObj = null;
        for (int i = 0; i < bullets_Sub2_S.Count; i++)
        {
            if (bullets_Sub2_S[i].activeSelf == false)
            {
                newbulletsObj = bullets_Sub2_S[i];
                break;
            }
        }
        if (newbulletsObj == null)
        {
            GameObject newObj = Instantiate(SubWeapon2_S);
            newObj.transform.SetParent(this.transform);
            bullets_Sub2_S.Add(newObj);
            newbulletsObj = newObj;
        }
        newbulletsObj.SetActive(true);
        newbulletsObj.transform.position = pos;
        newbulletsObj.transform.rotation = pos2;
        return newbulletsObj;
    }
    /// <summary>
    /// Serves bullets_Sub2_SS; ClearBullets3_3 is its clear.
    /// </summary>
    public GameObject GetBullet1_33(Vector3 pos, Quaternion pos2)
    {
        GameObject newbulletsObj = null;
        for (int i = 0; i < bullets_Sub2_SS.Count; i++)
        {
            if (bullets_Sub2_SS[i].activeSelf == false)
            {
                newbulletsObj = bullets_Sub2_SS[i];
                break;
            }
        }
        if (newbulletsObj == null)
        {
            GameObject newObj = Instantiate(SubWeapon2_SS);
            newObj.transform.SetParent(this.transform);
            bullets_Sub2_SS.Add(newObj);
            newbulletsObj = newObj;
        }
        newbulletsObj.SetActive(true);
        newbulletsObj.transform.position = pos;
        newbulletsObj.transform.rotation = pos2;
        return newbulletsObj;
    }
    /// <summary>
    /// Serves bullets_Sub3 from SubWeapon3; CreateBullets4 and ClearBullets4 work on the same list.
    /// </summary>
    public GameObject GetBullet1_4(Vector3 pos, Quaternion pos2)
    {
        GameObject newbulletsObj = null;
        for (int i = 0; i < bullets_Sub3.Count; i++)
        {
            if (bullets_Sub3[i].activeSelf == false)
            {
                newbulletsObj = bullets_Sub3[i];
                break;
            }
        }
        if (newbulletsObj == null)
        {
            GameObject newObj = Instantiate(SubWeapon3);
            newObj.transform.SetParent(this.transform);
            bullets_Sub3.Add(newObj);
            newbulletsObj = newObj;
        }
        newbulletsObj.SetActive(true);
        newbulletsObj.transform.position = pos;
        newbulletsObj.transform.rotation = pos2;
        return newbulletsObj;
    }
    /// <summary>
    /// Serves bullets_Sub3_S; ClearBullets4_2 is its clear.
    /// </summary>
    public GameObject GetBullet1_42(Vector3 pos, Quaternion pos2)
    {
        GameObject newbulletsObj = null;
        for (int i = 0; i < bullets_Sub3_S.Count; i++)
        {
            if (bullets_Sub3_S[i].activeSelf == false)
            {
                newbulletsObj = bullets_Sub3_S[i];
                break;
            }
        }
        if (newbulletsObj == null)
        {
            GameObject newObj = Instantiate(SubWeapon3_S);
            newObj.transform.SetParent(this.transform);
            bullets_Sub3_S.Add(newObj);
            newbulletsObj = newObj;
        }
        newbulletsObj.SetActive(true);
        newbulletsObj.transform.position = pos;
        newbulletsObj.transform.rotation = pos2;
        return newbulletsObj;
    }
    /// <summary>
    /// Serves bullets_Sub3_SS; ClearBullets4_3 is its clear.
    /// </summary>
    public GameObject GetBullet1_43(Vector3 pos, Quaternion pos2)
    {
        GameObject newbulletsObj = null;
        for (int i = 0; i < bullets_Sub3_SS.Count; i++)
        {
            if (bullets_Sub3_SS[i].activeSelf == false)
            {
                newbulletsObj = bullets_Sub3_SS[i];
                break;
            }
        }
        if (newbulletsObj == null)
        {
            GameObject newObj = Instantiate(SubWeapon3_SS);
            newObj.transform.SetParent(this.transform);
            bullets_Sub3_SS.Add(newObj);
            newbulletsObj = newObj;
        }
        newbulletsObj.SetActive(true);
        newbulletsObj.transform.position = pos;
        newbulletsObj.transform.rotation = pos2;
        return newbulletsObj;
    }
    /// <summary>
    /// Serves bullets_Sub3_Shadow from SubWeapon3_Shadow; CreateBullets5 and ClearBullets5 work on
    /// the same list.
    /// </summary>
    public GameObject GetBullet1_5(Vector3 pos, Quaternion pos2)
    {
        GameObject newbulletsObj = null;
        for (int i = 0; i < bullets_Sub3_Shadow.Count; i++)
        {
            if (bullets_Sub3_Shadow[i].activeSelf == false)
            {
                newbulletsObj = bullets_Sub3_Shadow[i];
                break;
            }
        }
        if (newbulletsObj == null)
        {
            GameObject newObj = Instantiate(SubWeapon3_Shadow);
            newObj.transform.SetParent(this.transform);
            bullets_Sub3_Shadow.Add(newObj);
            newbulletsObj = newObj;
        }
        newbulletsObj.SetActive(true);
        newbulletsObj.transform.position = pos;
        newbulletsObj.transform.rotation = pos2;
        return newbulletsObj;
    }

}
