/*
 * Keeps one reusable list of projectile objects for each of fourteen prefabs and hands them out
 * through the static instance. A GetBullets method scans its list for the first inactive object
 * and reactivates and places it. When every entry is in use, it instead instantiates a new child
 * copy of its prefab and appends that to the list. Objects become available again only by being
 * deactivated, either by other code or by a ClearBullets method, which switches off a whole list.
 * Nothing is removed or destroyed, so each list grows to its peak concurrent use and stays there.
 */
using System.Collections.Generic;
using UnityEngine;

public class Boss3AttackPool : MonoBehaviour
{
    /// <summary>
    /// Prefabs for the first six pools. Each must be assigned in the Inspector before its
    /// GetBullets method runs out of inactive objects, because it is the source Instantiate copies.
    /// </summary>
    public GameObject Tan1 = default;
    public GameObject Tan1_2 = default;
    public GameObject Tan1_3 = default;
    public GameObject Tan1_4 = default;
    public GameObject Tan1_5 = default;
    public GameObject Tan1_6 = default;

    /// <summary>
    /// Prefabs for the second group, matched one to one with Bullets2 to Bullets2_6 and GetBullets2
    /// to GetBullets2_6.
    /// </summary>
    public GameObject Tan2 = default;
    public GameObject Tan2_2 = default;
    public GameObject Tan2_3 = default;
    public GameObject Tan2_4 = default;
    public GameObject Tan2_5 = default;
    public GameObject Tan2_6 = default;

    /// <summary>
    /// Prefabs for the last two pools, Bullets3 and Bullets3_2.
    /// </summary>
    public GameObject Tan3 = default;
    public GameObject Tan3_2 = default;

    /// <summary>
    /// Set by the first pool whose Start runs; later instances leave it alone. It stays null until
    /// then, so callers must not use it before that Start has run.
    /// </summary>
    public static Boss3AttackPool instance;

    /// <summary>
    /// Each list holds one prefab's objects, active and inactive together. Index order is the
    /// search order of the matching GetBullets method, so the earliest-added inactive object is
    /// reused first.
    /// </summary>
    List<GameObject> Bullets1 = new List<GameObject>(); // ( 炸蛋 ) 弓箭手 Objects
    List<GameObject> Bullets1_2 = new List<GameObject>(); // ( 炸蛋2 ) 弓箭手 Objects
    List<GameObject> Bullets1_3 = new List<GameObject>(); // ( 炸蛋3 ) 弓箭手 Objects
    List<GameObject> Bullets1_4 = new List<GameObject>(); // ( 炸蛋4 ) 弓箭手 Objects
    List<GameObject> Bullets1_5 = new List<GameObject>(); // ( 炸蛋5 ) 弓箭手 Objects
    List<GameObject> Bullets1_6 = new List<GameObject>(); // ( 炸蛋6 ) 弓箭手 Objects

    /// <summary>
    /// These start empty and grow by one each time their GetBullets method finds no inactive entry.
    /// </summary>
    List<GameObject> Bullets2 = new List<GameObject>(); // ( 炸彈 ) BossGunner Attack Objects
    List<GameObject> Bullets2_2 = new List<GameObject>(); // ( 炸彈 ) BossGunner Attack Objects
    List<GameObject> Bullets2_3 = new List<GameObject>(); // ( 炸彈 ) BossGunner Attack Objects
    List<GameObject> Bullets2_4 = new List<GameObject>(); // ( 炸彈 ) BossGunner Attack Objects
    List<GameObject> Bullets2_5 = new List<GameObject>(); // ( 炸彈 ) BossGunner Attack Objects
    List<GameObject> Bullets2_6 = new List<GameObject>(); // ( 炸彈 ) BossGunner Attack Objects

    /// <summary>
    /// Kept apart from each other so each Get call returns an object of its own prefab.
    /// </summary>
    List<GameObject> Bullets3 = new List<GameObject>(); // ( 毒蛋 ) 毒魔將軍 Objects
    List<GameObject> Bullets3_2 = new List<GameObject>(); // ( 毒蛋2 ) 毒魔將軍 Objects


    /// <summary>
    /// Registration happens here, so instance exists only after this component's Start has run, not
    /// when it is loaded.
    /// </summary>
    private void Start()
    {
        if (instance == null)
            instance = this;
    }

    /// <summary>
    /// Makes BulletCount copies of Tan1 under the pool and switches each one off right after
    /// parenting it. A count of zero or below skips the loop.
    /// </summary>
    void CreateBullets(int BulletCount)  // ( 炸蛋 )
    {
        for (int i = 0; i < BulletCount; i++)
        {
            var copy = Instantiate(Tan1);
            // Setting the parent keeps the copy's world position, and from then on the copy moves
            // with the pool object and is destroyed with it.
            copy.transform.parent = transform;
            copy.SetActive(false);
            Bullets1.Add(copy);
        }
    }
    /// <summary>
    /// Same pre-warm steps for Tan1_2: the copies start inactive, so nothing shows until a Get call
    /// switches one on.
    /// </summary>
    void CreateBullets1_2(int BulletCount1_2)  // ( 炸蛋2 )
    {
        for (int i = 0; i < BulletCount1_2; i++)
        {
            var copy = Instantiate(Tan1_2);
            copy.transform.parent = transform;
            copy.SetActive(false);
            Bullets1_2.Add(copy);
        }
    }
    /// <summary>
    /// Pre-warms Tan1_3 copies under the pool. Parenting comes before SetActive(false), so each
    /// copy is already in the pool's hierarchy when it goes dark.
    /// </summary>
    void CreateBullets1_3(int BulletCount1_3)  // ( 炸蛋3 )
    {
        for (int i = 0; i < BulletCount1_3; i++)
        {
            var copy = Instantiate(Tan1_3);
            copy.transform.parent = transform;
            copy.SetActive(false);
            Bullets1_3.Add(copy);
        }
    }
    /// <summary>
    /// Pre-warm for Tan1_4; the loop runs exactly BulletCount1_4 times.
    /// </summary>
    void CreateBullets1_4(int BulletCount1_4)  // ( 炸蛋4 )
    {
        for (int i = 0; i < BulletCount1_4; i++)
        {
            var copy = Instantiate(Tan1_4);
            copy.transform.parent = transform;
            copy.SetActive(false);
            Bullets1_4.Add(copy);
        }
    }
    /// <summary>
    /// Pre-warm for Tan1_5 with the same parent-then-deactivate order.
    /// </summary>
    void CreateBullets1_5(int BulletCount1_5)  // ( 炸蛋5 )
    {
        for (int i = 0; i < BulletCount1_5; i++)
        {
            var copy = Instantiate(Tan1_5);
            copy.transform.parent = transform;
            copy.SetActive(false);
            Bullets1_5.Add(copy);
        }
    }
    /// <summary>
    /// Pre-warm for Tan1_6; a count of zero or below creates nothing.
    /// </summary>
    void CreateBullets1_6(int BulletCount1_6)  // ( 炸蛋6 )
    {
        for (int i = 0; i < BulletCount1_6; i++)
        {
            var copy = Instantiate(Tan1_6);
            copy.transform.parent = transform;
            copy.SetActive(false);
            Bullets1_6.Add(copy);
        }
    }

    /// <summary>
    /// Pre-warm for Tan2; each copy is a fresh Instantiate of the prefab and is parented to this
    /// object.
    /// </summary>
    void CreateBullets2(int BulletCount2)  // ( 炸彈 )
    {
        for (int i = 0; i < BulletCount2; i++)
        {
            var copy = Instantiate(Tan2);
            copy.transform.parent = transform;
            copy.SetActive(false);
            Bullets2.Add(copy);
        }
    }
    /// <summary>
    /// Pre-warm for Tan2_2, the same loop as the other groups.
    /// </summary>
    void CreateBullets2_2(int BulletCount2_2)  // ( 炸彈 )
    {
        for (int i = 0; i < BulletCount2_2; i++)
        {
            var copy = Instantiate(Tan2_2);
            copy.transform.parent = transform;
            copy.SetActive(false);
            Bullets2_2.Add(copy);
        }
    }
    /// <summary>
    /// Pre-warm for Tan2_3; copies stay inactive until requested.
    /// </summary>
    void CreateBullets2_3(int BulletCount2_3)  // ( 炸彈 )
    {
        for (int i = 0; i < BulletCount2_3; i++)
        {
            var copy = Instantiate(Tan2_3);
            copy.transform.parent = transform;
            copy.SetActive(false);
            Bullets2_3.Add(copy);
        }
    }
    /// <summary>
    /// Pre-warm for Tan2_4, with parenting before deactivation as above.
    /// </summary>
    void CreateBullets2_4(int BulletCount2_4)  // ( 炸彈 )
    {
        for (int i = 0; i < BulletCount2_4; i++)
        {
            var copy = Instantiate(Tan2_4);
            copy.transform.parent = transform;
            copy.SetActive(false);
            Bullets2_4.Add(copy);
        }
    }
    /// <summary>
    /// Pre-warm for Tan2_5; the loop count comes straight from the argument.
    /// </summary>
    void CreateBullets2_5(int BulletCount2_5)  // ( 炸彈 )
    {
        for (int i = 0; i < BulletCount2_5; i++)
        {
            var copy = Instantiate(Tan2_5);
            copy.transform.parent = transform;
            copy.SetActive(false);
            Bullets2_5.Add(copy);
        }
    }
    /// <summary>
    /// Pre-warm for Tan2_6, the last of the second group.
    /// </summary>
    void CreateBullets2_6(int BulletCount2_6)  // ( 炸彈 )
    {
        for (int i = 0; i < BulletCount2_6; i++)
        {
            var copy = Instantiate(Tan2_6);
            copy.transform.parent = transform;
            copy.SetActive(false);
            Bullets2_6.Add(copy);
        }
    }

    /// <summary>
    /// Pre-warm for Tan3: copies are parented under the pool and switched off.
    /// </summary>
    void CreateBullets3(int BulletCount3)  // ( 毒蛋 )
    {
        for (int i = 0; i < BulletCount3; i++)
        {
            var copy = Instantiate(Tan3);
            copy.transform.parent = transform;
            copy.SetActive(false);
            Bullets3.Add(copy);
        }
    }
    /// <summary>
    /// Makes BulletCount3_2 copies of Tan3_2 under the pool and switches each one off.
    /// </summary>
    void CreateBullets3_2(int BulletCount3_2)  // ( 毒蛋 )
    {
        for (int i = 0; i < BulletCount3_2; i++)
        {
            var copy = Instantiate(Tan3_2);
            copy.transform.parent = transform;
            copy.SetActive(false);
            Bullets3_2.Add(copy);
        }
    }

    /// <summary>
    /// Deactivates every entry of Bullets1 in index order, which makes each a candidate for the
    /// next GetBullets1 call. Entries keep their position and stay in the list, and an empty list
    /// does nothing.
    /// </summary>
    public void ClearBullets()  // ( 炸蛋 )
    {
        for (int i = 0; i < Bullets1.Count; i++)
        {
            Bullets1[i].SetActive(false);
        }
    }
    /// <summary>
    /// Switches off all of Bullets1_2. Callers still holding a reference to one of these objects
    /// will see it reused by the next GetBullets1_2.
    /// </summary>
    public void ClearBullets1_2()  // ( 炸蛋2 )
    {
        for (int i = 0; i < Bullets1_2.Count; i++)
        {
            Bullets1_2[i].SetActive(false);
        }
    }
    /// <summary>
    /// Returns every Bullets1_3 entry to the available state in one pass; the list's length does
    /// not change.
    /// </summary>
    public void ClearBullets1_3()  // ( 炸蛋3 )
    {
        for (int i = 0; i < Bullets1_3.Count; i++)
        {
            Bullets1_3[i].SetActive(false);
        }
    }
    /// <summary>
    /// Bulk deactivation for Bullets1_4; cost is one SetActive call per entry ever created.
    /// </summary>
    public void ClearBullets1_4()  // ( 炸蛋4 )
    {
        for (int i = 0; i < Bullets1_4.Count; i++)
        {
            Bullets1_4[i].SetActive(false);
        }
    }
    /// <summary>
    /// Bulk deactivation for Bullets1_5, including objects that were already inactive.
    /// </summary>
    public void ClearBullets1_5()  // ( 炸蛋5 )
    {
        for (int i = 0; i < Bullets1_5.Count; i++)
        {
            Bullets1_5[i].SetActive(false);
        }
    }
    /// <summary>
    /// Bulk deactivation for Bullets1_6.
    /// </summary>
    public void ClearBullets1_6()  // ( 炸蛋6 )
    {
        for (int i = 0; i < Bullets1_6.Count; i++)
        {
            Bullets1_6[i].SetActive(false);
        }
    }

    /// <summary>
    /// Switches off every Bullets2 entry so GetBullets2 can reuse them, starting from index 0.
    /// </summary>
    public void ClearBullets2()  // ( 炸彈 )
    {
        for (int i = 0; i < Bullets2.Count; i++)
        {
            Bullets2[i].SetActive(false);
        }
    }
    /// <summary>
    /// Bulk deactivation for Bullets2_2; it does nothing on an empty list.
    /// </summary>
    public void ClearBullets2_2()  // ( 炸彈 )
    {
        for (int i = 0; i < Bullets2_2.Count; i++)
        {
            Bullets2_2[i].SetActive(false);
        }
    }
    /// <summary>
    /// Bulk deactivation for Bullets2_3.
    /// </summary>
    public void ClearBullets2_3()  // ( 炸彈 )
    {
        for (int i = 0; i < Bullets2_3.Count; i++)
        {
            Bullets2_3[i].SetActive(false);
        }
    }
    /// <summary>
    /// Bulk deactivation for Bullets2_4; objects stay parented under the pool.
    /// </summary>
    public void ClearBullets2_4()  // ( 炸彈 )
    {
        for (int i = 0; i < Bullets2_4.Count; i++)
        {
            Bullets2_4[i].SetActive(false);
        }
    }
    /// <summary>
    /// Bulk deactivation for Bullets2_5.
    /// </summary>
    public void ClearBullets2_5()  // ( 炸彈 )
    {
        for (int i = 0; i < Bullets2_5.Count; i++)
        {
            Bullets2_5[i].SetActive(false);
        }
    }
    /// <summary>
    /// Bulk deactivation for Bullets2_6.
    /// </summary>
    public void ClearBullets2_6()  // ( 炸彈 )
    {
        for (int i = 0; i < Bullets2_6.Count; i++)
        {
            Bullets2_6[i].SetActive(false);
        }
    }

    /// <summary>
    /// Switches off every Bullets3 entry.
    /// </summary>
    public void ClearBullets3()  // ( 毒蛋 )
    {
        for (int i = 0; i < Bullets3.Count; i++)
        {
            Bullets3[i].SetActive(false);
        }
    }
    /// <summary>
    /// Switches off every Bullets3_2 entry, the last list in the pool.
    /// </summary>
    public void ClearBullets3_2()  // ( 毒蛋 )
    {
        for (int i = 0; i < Bullets3_2.Count; i++)
        {
            Bullets3_2[i].SetActive(false);
        }
    }

    /// <summary>
    /// Trace: with entries [active, inactive, inactive] the scan stops at index 1 and returns that
    /// object. With all three active it instantiates Tan1, parents it, appends it as index 3 and
    /// returns it. In both cases the object is switched on before pos and the rotation pos2 are
    /// applied, so OnEnable code on the prefab runs before the move.
    /// </summary>
    public GameObject GetBullets1(Vector3 pos, Quaternion pos2)  // ( 炸蛋 )
    {
        GameObject Spear = null;//Start By assuming We don't have a spear available
        for (int i = 0; i < Bullets1.Count; i++)
        {
            // activeSelf reads only the object's own switch, not whether the pool above it is
            // active.
            if (!Bullets1[i].activeSelf)// executes if the spear we are on in this current iteration of the loop is inactive
            {
                Spear = Bullets1[i];// we set the spear that we will use to the spear at index i of the loop
                break;// break causes us to get out of the loop without running the next iteration, it isn't nesscissary to use here but i did for efficency
            }
        }
        if (Spear == null)// execute if Spear wasn't assigned in the loop
        {
            var copy = Instantiate(Tan1);// make a new Spear by copying the original
            // This copy is not switched off first, because it is activated and returned straight
            // away.
            copy.transform.parent = transform;
            Bullets1.Add(copy);// add the new Spear to the list
            Spear = copy;// make sure that we will return this new spear
        }
        Spear.SetActive(true);// make the spear we will return active (or siwtch it on)
        Spear.transform.position = pos;// do all the stuff that's nessscary to fire the spear here
        Spear.transform.rotation = pos2;
        return Spear;// return the spear that we have uh actived (or switched on)
    }
    /// <summary>
    /// The same search-then-grow logic over Bullets1_2 with Tan1_2. A caller keeping the returned
    /// reference must stop using it once the object is deactivated, since the next call can hand
    /// the same object out again.
    /// </summary>
    public GameObject GetBullets1_2(Vector3 pos, Quaternion pos2)  // ( 炸蛋2 )
    {
        GameObject Spear = null;//Start By assuming We don't have a spear available
        for (int i = 0; i < Bullets1_2.Count; i++)
        {
            if (!Bullets1_2[i].activeSelf)// executes if the spear we are on in this current iteration of the loop is inactive
            {
                Spear = Bullets1_2[i];// we set the spear that we will use to the spear at index i of the loop
                break;// break causes us to get out of the loop without running the next iteration, it isn't nesscissary to use here but i did for efficency
            }
        }
        if (Spear == null)// execute if Spear wasn't assigned in the loop
        {
            var copy = Instantiate(Tan1_2);// make a new Spear by copying the original
            copy.transform.parent = transform;
            Bullets1_2.Add(copy);// add the new Spear to the list
            Spear = copy;// make sure that we will return this new spear
        }
        Spear.SetActive(true);// make the spear we will return active (or siwtch it on)
        Spear.transform.position = pos;// do all the stuff that's nessscary to fire the spear here
        Spear.transform.rotation = pos2;
        return Spear;// return the spear that we have uh actived (or switched on)
    }
    /// <summary>
    /// Lookup for Bullets1_3. Every call scans from index 0, so its cost grows with how many Tan1_3
    /// objects have ever been created.
    /// </summary>
    public GameObject GetBullets1_3(Vector3 pos, Quaternion pos2)  // ( 炸蛋3 )
    {
            GameObject Spear = null;//Start By assuming We don't have a spear available
        for (int i = 0; i < Bullets1_3.Count; i++)
        {
            if (!Bullets1_3[i].activeSelf)// executes if the spear we are on in this current iteration of the loop is inactive
            {
                Spear = Bullets1_3[i];// we set the spear that we will use to the spear at index i of the loop
                break;// break causes us to get out of the loop without running the next iteration, it isn't nesscissary to use here but i did for efficency
            }
        }
        if (Spear == null)// execute if Spear wasn't assigned in the loop
        {
            var copy = Instantiate(Tan1_3);// make a new Spear by copying the original
            copy.transform.parent = transform;
            Bullets1_3.Add(copy);// add the new Spear to the list
            Spear = copy;// make sure that we will return this new spear
        }
        Spear.SetActive(true);// make the spear we will return active (or siwtch it on)
        Spear.transform.position = pos;// do all the stuff that's nessscary to fire the spear here
        Spear.transform.rotation = pos2;
        return Spear;// return the spear that we have uh actived (or switched on)
    }
    /// <summary>
    /// Lookup for Bullets1_4. The list grows only when all of its entries are active at the moment
    /// of the call.
    /// </summary>
    public GameObject GetBullets1_4(Vector3 pos, Quaternion pos2)  // ( 炸蛋4 )
    {
        GameObject Spear = null;//Start By assuming We don't have a spear available
        for (int i = 0; i < Bullets1_4.Count; i++)
        {
            if (!Bullets1_4[i].activeSelf)// executes if the spear we are on in this current iteration of the loop is inactive
            {
                Spear = Bullets1_4[i];// we set the spear that we will use to the spear at index i of the loop
                break;// break causes us to get out of the loop without running the next iteration, it isn't nesscissary to use here but i did for efficency
            }
        }
        if (Spear == null)// execute if Spear wasn't assigned in the loop
        {
            var copy = Instantiate(Tan1_4);// make a new Spear by copying the original
            copy.transform.parent = transform;
            Bullets1_4.Add(copy);// add the new Spear to the list
            Spear = copy;// make sure that we will return this new spear
        }
        Spear.SetActive(true);// make the spear we will return active (or siwtch it on)
        Spear.transform.position = pos;// do all the stuff that's nessscary to fire the spear here
        Spear.transform.rotation = pos2;
        return Spear;// return the spear that we have uh actived (or switched on)
    }
    /// <summary>
    /// Lookup for Bullets1_5. pos2 is applied as the world rotation of the returned object.
    /// </summary>
    public GameObject GetBullets1_5(Vector3 pos, Quaternion pos2)  // ( 炸蛋5 )
    {
        GameObject Spear = null;//Start By assuming We don't have a spear available
        for (int i = 0; i < Bullets1_5.Count; i++)
        {
            if (!Bullets1_5[i].activeSelf)// executes if the spear we are on in this current iteration of the loop is inactive
            {
                Spear = Bullets1_5[i];// we set the spear that we will use to the spear at index i of the loop
                break;// break causes us to get out of the loop without running the next iteration, it isn't nesscissary to use here but i did for efficency
            }
        }
        if (Spear == null)// execute if Spear wasn't assigned in the loop
        {
            var copy = Instantiate(Tan1_5);// make a new Spear by copying the original
            copy.transform.parent = transform;
            Bullets1_5.Add(copy);// add the new Spear to the list
            Spear = copy;// make sure that we will return this new spear
        }
        Spear.SetActive(true);// make the spear we will return active (or siwtch it on)
        Spear.transform.position = pos;// do all the stuff that's nessscary to fire the spear here
        Spear.transform.rotation = pos2;
        return Spear;// return the spear that we have uh actived (or switched on)
    }
    /// <summary>
    /// Lookup for Bullets1_6. The return value is non-null whenever Tan1_6 is assigned, because the
    /// fallback always makes a copy.
    /// </summary>
    public GameObject GetBullets1_6(Vector3 pos, Quaternion pos2)  // ( 炸蛋6 )
    {
        GameObject Spear = null;//Start By assuming We don't have a spear available
        for (int i = 0; i < Bullets1_6.Count; i++)
        {
            if (!Bullets1_6[i].activeSelf)// executes if the spear we are on in this current iteration of the loop is inactive
            {
                Spear = Bullets1_6[i];// we set the spear that we will use to the spear at index i of the loop
                break;// break causes us to get out of the loop without running the next iteration, it isn't nesscissary to use here but i did for efficency
            }
        }
        if (Spear == null)// execute if Spear wasn't assigned in the loop
        {
            var copy = Instantiate(Tan1_6);// make a new Spear by copying the original
            copy.transform.parent = transform;
            Bullets1_6.Add(copy);// add the new Spear to the list
            Spear = copy;// make sure that we will return this new spear
        }
        Spear.SetActive(true);// make the spear we will return active (or siwtch it on)
        Spear.transform.position = pos;// do all the stuff that's nessscary to fire the spear here
        Spear.transform.rotation = pos2;
        return Spear;// return the spear that we have uh actived (or switched on)
    }

    /// <summary>
    /// Lookup for Bullets2 with Tan2. Position and rotation are set in world space, after the
    /// object has been re-enabled.
    /// </summary>
    public GameObject GetBullets2(Vector3 pos, Quaternion pos2)  // ( 炸彈 )
    {
        GameObject Spear = null;//Start By assuming We don't have a spear available
        for (int i = 0; i < Bullets2.Count; i++)
        {
            if (!Bullets2[i].activeSelf)// executes if the spear we are on in this current iteration of the loop is inactive
            {
                Spear = Bullets2[i];// we set the spear that we will use to the spear at index i of the loop
                break;// break causes us to get out of the loop without running the next iteration, it isn't nesscissary to use here but i did for efficency
            }
        }
        if (Spear == null)// execute if Spear wasn't assigned in the loop
        {
            var copy = Instantiate(Tan2);// make a new Spear by copying the original
            copy.transform.parent = transform;
            Bullets2.Add(copy);// add the new Spear to the list
            Spear = copy;// make sure that we will return this new spear
        }
        Spear.SetActive(true);// make the spear we will return active (or siwtch it on)
        Spear.transform.position = pos;// do all the stuff that's nessscary to fire the spear here
        Spear.transform.rotation = pos2;
        return Spear;// return the spear that we have uh actived (or switched on)
    }

    /// <summary>
    /// Lookup for Bullets2_2. A new copy is created at the prefab's own position and then moved to
    /// pos.
    /// </summary>
    public GameObject GetBullets2_2(Vector3 pos, Quaternion pos2)  // ( 炸彈 )
    {
        GameObject Spear = null;//Start By assuming We don't have a spear available
        for (int i = 0; i < Bullets2_2.Count; i++)
        {
            if (!Bullets2_2[i].activeSelf)// executes if the spear we are on in this current iteration of the loop is inactive
            {
                Spear = Bullets2_2[i];// we set the spear that we will use to the spear at index i of the loop
                break;// break causes us to get out of the loop without running the next iteration, it isn't nesscissary to use here but i did for efficency
            }
        }
        if (Spear == null)// execute if Spear wasn't assigned in the loop
        {
            var copy = Instantiate(Tan2_2);// make a new Spear by copying the original
            copy.transform.parent = transform;
            Bullets2_2.Add(copy);// add the new Spear to the list
            Spear = copy;// make sure that we will return this new spear
        }
        Spear.SetActive(true);// make the spear we will return active (or siwtch it on)
        Spear.transform.position = pos;// do all the stuff that's nessscary to fire the spear here
        Spear.transform.rotation = pos2;
        return Spear;// return the spear that we have uh actived (or switched on)
    }
    /// <summary>
    /// Lookup for Bullets2_3; each call that finds every entry busy adds one permanent member.
    /// </summary>
    public GameObject GetBullets2_3(Vector3 pos, Quaternion pos2)  // ( 炸彈 )
    {
        GameObject Spear = null;//Start By assuming We don't have a spear available
        for (int i = 0; i < Bullets2_3.Count; i++)
        {
            if (!Bullets2_3[i].activeSelf)// executes if the spear we are on in this current iteration of the loop is inactive
            {
                Spear = Bullets2_3[i];// we set the spear that we will use to the spear at index i of the loop
                break;// break causes us to get out of the loop without running the next iteration, it isn't nesscissary to use here but i did for efficency
            }
        }
        if (Spear == null)// execute if Spear wasn't assigned in the loop
        {
            var copy = Instantiate(Tan2_3);// make a new Spear by copying the original
            copy.transform.parent = transform;
            Bullets2_3.Add(copy);// add the new Spear to the list
            Spear = copy;// make sure that we will return this new spear
        }
        Spear.SetActive(true);// make the spear we will return active (or siwtch it on)
        Spear.transform.position = pos;// do all the stuff that's nessscary to fire the spear here
        Spear.transform.rotation = pos2;
        return Spear;// return the spear that we have uh actived (or switched on)
    }
    /// <summary>
    /// Lookup for Bullets2_4; reuse favors the lowest index that is inactive.
    /// </summary>
    public GameObject GetBullets2_4(Vector3 pos, Quaternion pos2)  // ( 炸彈 )
    {
        GameObject Spear = null;//Start By assuming We don't have a spear available
        for (int i = 0; i < Bullets2_4.Count; i++)
        {
            if (!Bullets2_4[i].activeSelf)// executes if the spear we are on in this current iteration of the loop is inactive
            {
                Spear = Bullets2_4[i];// we set the spear that we will use to the spear at index i of the loop
                break;// break causes us to get out of the loop without running the next iteration, it isn't nesscissary to use here but i did for efficency
            }
        }
        if (Spear == null)// execute if Spear wasn't assigned in the loop
        {
            var copy = Instantiate(Tan2_4);// make a new Spear by copying the original
            copy.transform.parent = transform;
            Bullets2_4.Add(copy);// add the new Spear to the list
            Spear = copy;// make sure that we will return this new spear
        }
        Spear.SetActive(true);// make the spear we will return active (or siwtch it on)
        Spear.transform.position = pos;// do all the stuff that's nessscary to fire the spear here
        Spear.transform.rotation = pos2;
        return Spear;// return the spear that we have uh actived (or switched on)
    }
    /// <summary>
    /// Lookup for Bullets2_5. Two calls in the same frame get different objects, because the first
    /// call activates its pick before returning.
    /// </summary>
    public GameObject GetBullets2_5(Vector3 pos, Quaternion pos2)  // ( 炸彈 )
    {
        GameObject Spear = null;//Start By assuming We don't have a spear available
        for (int i = 0; i < Bullets2_5.Count; i++)
        {
            if (!Bullets2_5[i].activeSelf)// executes if the spear we are on in this current iteration of the loop is inactive
            {
                Spear = Bullets2_5[i];// we set the spear that we will use to the spear at index i of the loop
                break;// break causes us to get out of the loop without running the next iteration, it isn't nesscissary to use here but i did for efficency
            }
        }
        if (Spear == null)// execute if Spear wasn't assigned in the loop
        {
            var copy = Instantiate(Tan2_5);// make a new Spear by copying the original
            copy.transform.parent = transform;
            Bullets2_5.Add(copy);// add the new Spear to the list
            Spear = copy;// make sure that we will return this new spear
        }
        Spear.SetActive(true);// make the spear we will return active (or siwtch it on)
        Spear.transform.position = pos;// do all the stuff that's nessscary to fire the spear here
        Spear.transform.rotation = pos2;
        return Spear;// return the spear that we have uh actived (or switched on)
    }
    /// <summary>
    /// Lookup for Bullets2_6, the last of the second group.
    /// </summary>
    public GameObject GetBullets2_6(Vector3 pos, Quaternion pos2)  // ( 炸彈 )
    {
        GameObject Spear = null;//Start By assuming We don't have a spear available
        for (int i = 0; i < Bullets2_6.Count; i++)
        {
            if (!Bullets2_6[i].activeSelf)// executes if the spear we are on in this current iteration of the loop is inactive
            {
                Spear = Bullets2_6[i];// we set the spear that we will use to the spear at index i of the loop
                break;// break causes us to get out of the loop without running the next iteration, it isn't nesscissary to use here but i did for efficency
            }
        }
        if (Spear == null)// execute if Spear wasn't assigned in the loop
        {
            var copy = Instantiate(Tan2_6);// make a new Spear by copying the original
            copy.transform.parent = transform;
            Bullets2_6.Add(copy);// add the new Spear to the list
            Spear = copy;// make sure that we will return this new spear
        }
        Spear.SetActive(true);// make the spear we will return active (or siwtch it on)
        Spear.transform.position = pos;// do all the stuff that's nessscary to fire the spear here
        Spear.transform.rotation = pos2;
        return Spear;// return the spear that we have uh actived (or switched on)
    }

    /// <summary>
    /// Lookup for Bullets3 with Tan3, kept separate from Bullets3_2 so the prefabs never mix.
    /// </summary>
    public GameObject GetBullets3(Vector3 pos, Quaternion pos2)  // ( 毒蛋 )
    {
        GameObject Spear = null;//Start By assuming We don't have a spear available
        for (int i = 0; i < Bullets3.Count; i++)
        {
            if (!Bullets3[i].activeSelf)// executes if the spear we are on in this current iteration of the loop is inactive
            {
                Spear = Bullets3[i];// we set the spear that we will use to the spear at index i of the loop
                break;// break causes us to get out of the loop without running the next iteration, it isn't nesscissary to use here but i did for efficency
            }
        }
        if (Spear == null)// execute if Spear wasn't assigned in the loop
        {
            var copy = Instantiate(Tan3);// make a new Spear by copying the original
            copy.transform.parent = transform;
            Bullets3.Add(copy);// add the new Spear to the list
            Spear = copy;// make sure that we will return this new spear
        }
        Spear.SetActive(true);// make the spear we will return active (or siwtch it on)
        Spear.transform.position = pos;// do all the stuff that's nessscary to fire the spear here
        Spear.transform.rotation = pos2;
        return Spear;// return the spear that we have uh actived (or switched on)
    }
    /// <summary>
    /// Lookup for Bullets3_2, which copies Tan3_2 when every entry is active and appends the copy
    /// to Bullets3_2.
    /// </summary>
    public GameObject GetBullets3_2(Vector3 pos, Quaternion pos2)  // ( 毒蛋 )
    {
        GameObject Spear = null;//Start By assuming We don't have a spear available
        for (int i = 0; i < Bullets3_2.Count; i++)
        {
            if (!Bullets3_2[i].activeSelf)// executes if the spear we are on in this current iteration of the loop is inactive
            {
                Spear = Bullets3_2[i];// we set the spear that we will use to the spear at index i of the loop
                break;// break causes us to get out of the loop without running the next iteration, it isn't nesscissary to use here but i did for efficency
            }
        }
        if (Spear == null)// execute if Spear wasn't assigned in the loop
        {
            var copy = Instantiate(Tan3_2);// make a new Spear by copying the original
            copy.transform.parent = transform;
            Bullets3_2.Add(copy);// add the new Spear to the list
            Spear = copy;// make sure that we will return this new spear
        }
        Spear.SetActive(true);// make the spear we will return active (or siwtch it on)
        Spear.transform.position = pos;// do all the stuff that's nessscary to fire the spear here
        Spear.transform.rotation = pos2;
        return Spear;// return the spear that we have uh actived (or switched on)
    }
}
