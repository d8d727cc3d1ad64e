/*
 * Keeps fourteen separate pools of reusable projectile objects, one per prefab, so a boss's
 * attacks can fire again and again without always making new objects. Each GetBullets variant
 * scans its own list for an object that is switched off. It makes and files a new copy of its
 * prefab only when none is free, then switches the object on and places it. Each ClearBullets
 * variant switches off every object in its list at once, which frees all of them for the next Get
 * call. Other scripts reach the pool through the static instance, which Start fills in.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Every object the Get methods create is parented to this component's GameObject, so destroying
/// that GameObject destroys every pooled bullet with it.
/// </summary>
public class Boss1AttackPool : MonoBehaviour
{
    /// <summary>
    /// Each list holds the objects made for one prefab: Bullets1 pairs with Tan1, Bullets1_2 with
    /// Tan1_2, and so on by suffix. Nothing here removes an entry, so after a busy phase a list
    /// keeps its peak size. An entry destroyed by other code would stay in the list, and reading
    /// its activeSelf would then throw, so pooled bullets are meant to be switched off rather than
    /// destroyed.
    /// </summary>
    List<GameObject> Bullets1 = new List<GameObject>();
    List<GameObject> Bullets1_2 = new List<GameObject>();
    List<GameObject> Bullets1_3 = new List<GameObject>();
    List<GameObject> Bullets1_4 = new List<GameObject>();
    List<GameObject> Bullets2 = new List<GameObject>();
    List<GameObject> Bullets2_2 = new List<GameObject>();
    List<GameObject> Bullets2_3 = new List<GameObject>();
    List<GameObject> Bullets2_4 = new List<GameObject>();
    List<GameObject> Bullets2_5 = new List<GameObject>();
    /// <summary>
    /// Bullets3 to Bullets3_5 form a third group shaped like the second, each again tied to the Tan
    /// field with the same suffix.
    /// </summary>
    List<GameObject> Bullets3 = new List<GameObject>();
    List<GameObject> Bullets3_2 = new List<GameObject>();
    List<GameObject> Bullets3_3 = new List<GameObject>();
    List<GameObject> Bullets3_4 = new List<GameObject>();
    List<GameObject> Bullets3_5 = new List<GameObject>();
    /// <summary>
    /// Prefabs assigned in the Inspector, one per list of the same suffix. A prefab left empty goes
    /// unnoticed until its Get method finds no free object and calls Instantiate on it, which then
    /// throws.
    /// </summary>
    public GameObject Tan1;
    public GameObject Tan1_2;
    public GameObject Tan1_3;
    public GameObject Tan1_4;
    public GameObject Tan2;
    public GameObject Tan2_2;
    public GameObject Tan2_3;
    public GameObject Tan2_4;
    public GameObject Tan2_5;
    public GameObject Tan3;
    public GameObject Tan3_2;
    public GameObject Tan3_3;
    public GameObject Tan3_4;
    public GameObject Tan3_5;

    /// <summary>
    /// Static handle other scripts use to reach the pool. It is set in Start, so it stays null
    /// until this object's first frame begins, and a caller that reads it earlier gets null.
    /// </summary>
    public static Boss1AttackPool instance;

    void Start()
    {
        // Only the first pool to run Start claims the handle, and a second Boss1AttackPool in the
        // scene is not reachable through instance. Unity's == treats a destroyed object as null,
        // so a pool that starts after the first was destroyed takes over the handle.
        if (instance == null)
        {
            instance = this;
        }
    }
    void CreateBullets(int BulletCount)
    {
        for (int i = 0; i < BulletCount; i++)
        {
            GameObject Bullet = Instantiate(Tan1);
            Bullet.transform.parent = transform;
            Bullet.SetActive(false);
            Bullets1.Add(Bullet);
        }
    }
    void CreateBullets1_2(int BulletCount1_2)
    {
        for (int i = 0; i < BulletCount1_2; i++)
        {
            GameObject Bullet1_2 = Instantiate(Tan1_2);
            Bullet1_2.transform.parent = transform;
            Bullet1_2.SetActive(false);
            Bullets1_2.Add(Bullet1_2);
        }
    }
    void CreateBullets1_3(int BulletCount1_3)
    {
        for (int i = 0; i < BulletCount1_3; i++)
        {
            GameObject Bullet1_3 = Instantiate(Tan1_3);
            Bullet1_3.transform.parent = transform;
            Bullet1_3.SetActive(false);
            Bullets1_3.Add(Bullet1_3);
        }
    }
    void CreateBullets1_4(int BulletCount1_4)
    {
        for (int i = 0; i < BulletCount1_4; i++)
        {
            GameObject Bullet1_4 = Instantiate(Tan1_4);
            Bullet1_4.transform.parent = transform;
            Bullet1_4.SetActive(false);
            Bullets1_4.Add(Bullet1_4);
        }
    }

    void CreateBullets2(int BulletCount2)
    {
        for (int i = 0; i < BulletCount2; i++)
        {
            GameObject Bullet2 = Instantiate(Tan2);
            Bullet2.transform.parent = transform;
            Bullet2.SetActive(false);
            Bullets2.Add(Bullet2);
        }
    }
    void CreateBullets2_2(int BulletCount2_2)
    {
        for (int i = 0; i < BulletCount2_2; i++)
        {
            GameObject Bullet2_2 = Instantiate(Tan2_2);
            Bullet2_2.transform.parent = transform;
            Bullet2_2.SetActive(false);
            Bullets2_2.Add(Bullet2_2);
        }
    }
    void CreateBullets2_3(int BulletCount2_3)
    {
        for (int i = 0; i < BulletCount2_3; i++)
        {
            GameObject Bullet2_3 = Instantiate(Tan2_3);
            Bullet2_3.transform.parent = transform;
            Bullet2_3.SetActive(false);
            Bullets2_3.Add(Bullet2_3);
        }
    }
    void CreateBullets2_4(int BulletCount2_4)
    {
        for (int i = 0; i < BulletCount2_4; i++)
        {
            GameObject Bullet2_4 = Instantiate(Tan2_4);
            Bullet2_4.transform.parent = transform;
            Bullet2_4.SetActive(false);
            Bullets2_4.Add(Bullet2_4);
        }
    }
    void CreateBullets2_5(int BulletCount2_5)
    {
        for (int i = 0; i < BulletCount2_5; i++)
        {
            GameObject Bullet2_5 = Instantiate(Tan2_5);
            Bullet2_5.transform.parent = transform;
            Bullet2_5.SetActive(false);
            Bullets2_5.Add(Bullet2_5);
        }
    }

    void CreateBullets3(int BulletCount3)
    {
        for (int i = 0; i < BulletCount3; i++)
        {
            GameObject Bullet3 = Instantiate(Tan3);
            Bullet3.transform.parent = transform;
            Bullet3.SetActive(false);
            Bullets3.Add(Bullet3);
        }
    }
    void CreateBullets3_2(int BulletCount3_2)
    {
        for (int i = 0; i < BulletCount3_2; i++)
        {
            GameObject Bullet3_2 = Instantiate(Tan3_2);
            Bullet3_2.transform.parent = transform;
            Bullet3_2.SetActive(false);
            Bullets3_2.Add(Bullet3_2);
        }
    }
    void CreateBullets3_3(int BulletCount3_3)
    {
        for (int i = 0; i < BulletCount3_3; i++)
        {
            GameObject Bullet3_3 = Instantiate(Tan3_3);
            Bullet3_3.transform.parent = transform;
            Bullet3_3.SetActive(false);
            Bullets3_3.Add(Bullet3_3);
        }
    }
    void CreateBullets3_4(int BulletCount3_4)
    {
        for (int i = 0; i < BulletCount3_4; i++)
        {
            GameObject Bullet3_4 = Instantiate(Tan3_4);
            Bullet3_4.transform.parent = transform;
            Bullet3_4.SetActive(false);
            Bullets3_4.Add(Bullet3_4);
        }
    }
    void CreateBullets3_5(int BulletCount3_5)
    {
        for (int i = 0; i < BulletCount3_5; i++)
        {
            GameObject Bullet3_5 = Instantiate(Tan3_5);
            Bullet3_5.transform.parent = transform;
            Bullet3_5.SetActive(false);
            Bullets3_5.Add(Bullet3_5);
        }
    }


    /// <summary>
    /// Switches off every Tan1 object at once, whether in flight or already idle, so GetBullets can
    /// hand each one out again. Objects are only deactivated, not moved or reset, so they keep
    /// their state until the next Get places them. An empty list makes this do nothing.
    /// </summary>
    public void ClearBullets()
    {
        for (int i = 0; i < Bullets1.Count; i++)
        {
            Bullets1[i].SetActive(false);
        }
    }

    /// <summary>
    /// Counterpart for Bullets1_2. It touches no other list, so clearing one kind of shot leaves
    /// the other kinds on screen.
    /// </summary>
    public void ClearBullets1_2()
    {
        for (int i = 0; i < Bullets1_2.Count; i++)
        {
            Bullets1_2[i].SetActive(false);
        }
    }

    /// <summary>
    /// Deactivates all Tan1_3 objects. Calling it twice in a row changes nothing the second time,
    /// since the objects are already off.
    /// </summary>
    public void ClearBullets1_3()
    {
        for (int i = 0; i < Bullets1_3.Count; i++)
        {
            Bullets1_3[i].SetActive(false);
        }
    }

    /// <summary>
    /// Deactivates all Tan1_4 objects. Entries keep their places, so after this the next
    /// GetBullets1_4 takes index 0.
    /// </summary>
    public void ClearBullets1_4()
    {
        for (int i = 0; i < Bullets1_4.Count; i++)
        {
            Bullets1_4[i].SetActive(false);
        }
    }

    /// <summary>
    /// First list of the second group. No method clears several lists, so emptying the whole group
    /// takes one call each from ClearBullets2 to ClearBullets2_5.
    /// </summary>
    public void ClearBullets2()
    {
        for (int i = 0; i < Bullets2.Count; i++)
        {
            Bullets2[i].SetActive(false);
        }
    }

    public void ClearBullets2_2()
    {
        for (int i = 0; i < Bullets2_2.Count; i++)
        {
            Bullets2_2[i].SetActive(false);
        }
    }
    /// <summary>
    /// Deactivates all Tan2_3 objects; the list keeps its length, so no objects are lost or
    /// recreated.
    /// </summary>
    public void ClearBullets2_3()
    {
        for (int i = 0; i < Bullets2_3.Count; i++)
        {
            Bullets2_3[i].SetActive(false);
        }
    }
    public void ClearBullets2_4()
    {
        for (int i = 0; i < Bullets2_4.Count; i++)
        {
            Bullets2_4[i].SetActive(false);
        }
    }
    /// <summary>
    /// Last list of the second group.
    /// </summary>
    public void ClearBullets2_5()
    {
        for (int i = 0; i < Bullets2_5.Count; i++)
        {
            Bullets2_5[i].SetActive(false);
        }
    }

    /// <summary>
    /// First list of the third group, cleared on its own like the others.
    /// </summary>
    public void ClearBullets3()
    {
        for (int i = 0; i < Bullets3.Count; i++)
        {
            Bullets3[i].SetActive(false);
        }
    }
    public void ClearBullets3_2()
    {
        for (int i = 0; i < Bullets3_2.Count; i++)
        {
            Bullets3_2[i].SetActive(false);
        }
    }
    public void ClearBullets3_3()
    {
        for (int i = 0; i < Bullets3_3.Count; i++)
        {
            Bullets3_3[i].SetActive(false);
        }
    }
    public void ClearBullets3_4()
    {
        for (int i = 0; i < Bullets3_4.Count; i++)
        {
            Bullets3_4[i].SetActive(false);
        }
    }
    /// <summary>
    /// Last list of the third group.
    /// </summary>
    public void ClearBullets3_5()
    {
        for (int i = 0; i < Bullets3_5.Count; i++)
        {
            Bullets3_5[i].SetActive(false);
        }
    }

    /// <summary>
    /// Returns a Tan1 object placed at pos and turned to pos2. The scan takes the first entry whose
    /// own active flag is off. With entries [on, off, off] it picks index 1 and the list stays at
    /// three. With [on, on, on] nothing is free, so a fourth copy is made and Count becomes 4.
    /// </summary>
    public GameObject GetBullets(Vector3 pos, Quaternion pos2)
    {
        GameObject Bullet = null;

        for (int i = 0; i < Bullets1.Count; i++)
        {
            // The first free entry wins, so low indices are reused most and later entries sit idle
            // until a burst needs them. The test is activeSelf, the object's own flag, not whether
            // it is visible through its parents.
            if (Bullets1[i].activeSelf == false)
            {
                Bullet = Bullets1[i];
                break;
            }

        }
        // No inactive entry was found, which includes an empty list on the first call. The pool
        // grows by one instead of failing, so nothing caps how many Tan1 objects can exist.
        if (Bullet == null)
        {
            GameObject NewBullet = Instantiate(Tan1);
            // Adding the new copy to Bullets1 is what lets later calls find and reuse it once it
            // is switched off.
            NewBullet.transform.parent = transform;
            Bullets1.Add(NewBullet);
            Bullet = NewBullet;
        }
        // The object is switched on before it is moved, so any OnEnable code on it runs while it
        // still has its old position and rotation. For a reused object, that is where it was when
        // it was switched off.
        Bullet.SetActive(true);
        Bullet.transform.position = pos;
        Bullet.transform.rotation = pos2;

        // The caller gets the object itself, which stays in Bullets1. It returns to the pool only
        // by being deactivated, either through ClearBullets or by other code switching it off.
        return Bullet;
    }

    /// <summary>
    /// Same reuse-or-grow steps over Bullets1_2 and Tan1_2. The lists never share objects, so a
    /// free Tan1 object cannot serve a Tan1_2 request.
    /// </summary>
    public GameObject GetBullets1_2(Vector3 pos, Quaternion pos2)
    {
        GameObject Bullet1_2 = null;

        for (int i = 0; i < Bullets1_2.Count; i++)
        {
            if (Bullets1_2[i].activeSelf == false)
            {
                Bullet1_2 = Bullets1_2[i];
                break;
            }

        }
        // When Bullets1_2 is still empty, the loop runs zero times and this branch creates the
        // first object.
        if (Bullet1_2 == null)
        {
            GameObject NewBullet1_2 = Instantiate(Tan1_2);
            NewBullet1_2.transform.parent = transform;
            Bullets1_2.Add(NewBullet1_2);
            Bullet1_2 = NewBullet1_2;
        }
        Bullet1_2.SetActive(true);
        Bullet1_2.transform.position = pos;
        Bullet1_2.transform.rotation = pos2;

        return Bullet1_2;
    }

    /// <summary>
    /// Tan1_3 version. Ten shots fired while all earlier ones are still active grow Bullets1_3 by
    /// ten, and those ten stay listed for reuse afterwards.
    /// </summary>
    public GameObject GetBullets1_3(Vector3 pos, Quaternion pos2)
    {
        GameObject Bullet1_3 = null;

        for (int i = 0; i < Bullets1_3.Count; i++)
        {
            if (Bullets1_3[i].activeSelf == false)
            {
                Bullet1_3 = Bullets1_3[i];
                break;
            }

        }
        if (Bullet1_3 == null)
        {
            GameObject NewBullet1_3 = Instantiate(Tan1_3);
            NewBullet1_3.transform.parent = transform;
            Bullets1_3.Add(NewBullet1_3);
            Bullet1_3 = NewBullet1_3;
        }
        Bullet1_3.SetActive(true);
        Bullet1_3.transform.position = pos;
        Bullet1_3.transform.rotation = pos2;

        return Bullet1_3;
    }

    /// <summary>
    /// Tan1_4 version. Each call walks Bullets1_4 up to the first free entry, so a long list that
    /// is mostly active takes longer to search.
    /// </summary>
    public GameObject GetBullets1_4(Vector3 pos, Quaternion pos2)
    {
        GameObject Bullet1_4 = null;

        for (int i = 0; i < Bullets1_4.Count; i++)
        {
            if (Bullets1_4[i].activeSelf == false)
            {
                Bullet1_4 = Bullets1_4[i];
                break;
            }

        }
        if (Bullet1_4 == null)
        {
            GameObject NewBullet1_4 = Instantiate(Tan1_4);
            NewBullet1_4.transform.parent = transform;
            Bullets1_4.Add(NewBullet1_4);
            Bullet1_4 = NewBullet1_4;
        }
        Bullet1_4.SetActive(true);
        Bullet1_4.transform.position = pos;
        Bullet1_4.transform.rotation = pos2;

        return Bullet1_4;
    }

    /// <summary>
    /// Tan2 version, serving the first list of the second group.
    /// </summary>
    public GameObject GetBullets2(Vector3 pos, Quaternion pos2)
    {
        GameObject Bullet2 = null;

        for (int i = 0; i < Bullets2.Count; i++)
        {
            if (Bullets2[i].activeSelf == false)
            {
                Bullet2 = Bullets2[i];
                break;
            }

        }
        if (Bullet2 == null)
        {
            GameObject NewBullet2 = Instantiate(Tan2);
            NewBullet2.transform.parent = transform;
            Bullets2.Add(NewBullet2);
            Bullet2 = NewBullet2;
        }
        Bullet2.SetActive(true);
        Bullet2.transform.position = pos;
        Bullet2.transform.rotation = pos2;

        return Bullet2;
    }

    /// <summary>
    /// Tan2_2 version. Position and rotation are overwritten on every call, but any other state a
    /// reused object or its components carried stays as it was left.
    /// </summary>
    public GameObject GetBullets2_2(Vector3 pos, Quaternion pos2)
    {
        GameObject Bullet2_2 = null;

        for (int i = 0; i < Bullets2_2.Count; i++)
        {
            if (Bullets2_2[i].activeSelf == false)
            {
                Bullet2_2 = Bullets2_2[i];
                break;
            }

        }
        if (Bullet2_2 == null)
        {
            GameObject NewBullet2_2 = Instantiate(Tan2_2);
            NewBullet2_2.transform.parent = transform;
            Bullets2_2.Add(NewBullet2_2);
            Bullet2_2 = NewBullet2_2;
        }
        Bullet2_2.SetActive(true);
        Bullet2_2.transform.position = pos;
        Bullet2_2.transform.rotation = pos2;

        return Bullet2_2;
    }
    /// <summary>
    /// Tan2_3 version. A caller that keeps the returned reference after the object is switched off
    /// may see it reappear elsewhere once a later call reuses it.
    /// </summary>
    public GameObject GetBullets2_3(Vector3 pos, Quaternion pos2)
    {
        GameObject Bullet2_3 = null;

        for (int i = 0; i < Bullets2_3.Count; i++)
        {
            if (Bullets2_3[i].activeSelf == false)
            {
                Bullet2_3 = Bullets2_3[i];
                break;
            }

        }
        if (Bullet2_3 == null)
        {
            GameObject NewBullet2_3 = Instantiate(Tan2_3);
            NewBullet2_3.transform.parent = transform;
            Bullets2_3.Add(NewBullet2_3);
            Bullet2_3 = NewBullet2_3;
        }
        Bullet2_3.SetActive(true);
        Bullet2_3.transform.position = pos;
        Bullet2_3.transform.rotation = pos2;

        return Bullet2_3;
    }
    /// <summary>
    /// Tan2_4 version. World position is set directly after parenting, so where the pool itself
    /// sits does not change where the shot appears.
    /// </summary>
    public GameObject GetBullets2_4(Vector3 pos, Quaternion pos2)
    {
        GameObject Bullet2_4 = null;

        for (int i = 0; i < Bullets2_4.Count; i++)
        {
            if (Bullets2_4[i].activeSelf == false)
            {
                Bullet2_4 = Bullets2_4[i];
                break;
            }

        }
        if (Bullet2_4 == null)
        {
            GameObject NewBullet2_4 = Instantiate(Tan2_4);
            NewBullet2_4.transform.parent = transform;
            Bullets2_4.Add(NewBullet2_4);
            Bullet2_4 = NewBullet2_4;
        }
        Bullet2_4.SetActive(true);
        Bullet2_4.transform.position = pos;
        Bullet2_4.transform.rotation = pos2;

        return Bullet2_4;
    }
    /// <summary>
    /// Tan2_5 version, drawing only from the fifth list of the second group.
    /// </summary>
    public GameObject GetBullets2_5(Vector3 pos, Quaternion pos2)
    {
        GameObject Bullet2_5 = null;

        for (int i = 0; i < Bullets2_5.Count; i++)
        {
            if (Bullets2_5[i].activeSelf == false)
            {
                Bullet2_5 = Bullets2_5[i];
                break;
            }

        }
        if (Bullet2_5 == null)
        {
            GameObject NewBullet2_5 = Instantiate(Tan2_5);
            NewBullet2_5.transform.parent = transform;
            Bullets2_5.Add(NewBullet2_5);
            Bullet2_5 = NewBullet2_5;
        }
        Bullet2_5.SetActive(true);
        Bullet2_5.transform.position = pos;
        Bullet2_5.transform.rotation = pos2;

        return Bullet2_5;
    }

    /// <summary>
    /// Tan3 version for the third group. Its objects sit under the same pool transform as every
    /// other group's.
    /// </summary>
    public GameObject GetBullets3(Vector3 pos, Quaternion pos2)
    {
        GameObject Bullet3 = null;

        for (int i = 0; i < Bullets3.Count; i++)
        {
            if (Bullets3[i].activeSelf == false)
            {
                Bullet3 = Bullets3[i];
                break;
            }

        }
        if (Bullet3 == null)
        {
            GameObject NewBullet3 = Instantiate(Tan3);
            NewBullet3.transform.parent = transform;
            Bullets3.Add(NewBullet3);
            Bullet3 = NewBullet3;
        }
        Bullet3.SetActive(true);
        Bullet3.transform.position = pos;
        Bullet3.transform.rotation = pos2;

        return Bullet3;
    }
    /// <summary>
    /// Tan3_2 version. A copy made here is added to Bullets3_2 alone, so ClearBullets3_2 is the
    /// only clear call that reaches it.
    /// </summary>
    public GameObject GetBullets3_2(Vector3 pos, Quaternion pos2)
    {
        GameObject Bullet3_2 = null;

        for (int i = 0; i < Bullets3_2.Count; i++)
        {
            if (Bullets3_2[i].activeSelf == false)
            {
                Bullet3_2 = Bullets3_2[i];
                break;
            }

        }
        if (Bullet3_2 == null)
        {
            GameObject NewBullet3_2 = Instantiate(Tan3_2);
            NewBullet3_2.transform.parent = transform;
            Bullets3_2.Add(NewBullet3_2);
            Bullet3_2 = NewBullet3_2;
        }
        Bullet3_2.SetActive(true);
        Bullet3_2.transform.position = pos;
        Bullet3_2.transform.rotation = pos2;

        return Bullet3_2;
    }
    /// <summary>
    /// Tan3_3 version with the same first-free-or-new choice.
    /// </summary>
    public GameObject GetBullets3_3(Vector3 pos, Quaternion pos2)
    {
        GameObject Bullet3_3 = null;

        for (int i = 0; i < Bullets3_3.Count; i++)
        {
            if (Bullets3_3[i].activeSelf == false)
            {
                Bullet3_3 = Bullets3_3[i];
                break;
            }

        }
        if (Bullet3_3 == null)
        {
            GameObject NewBullet3_3 = Instantiate(Tan3_3);
            NewBullet3_3.transform.parent = transform;
            Bullets3_3.Add(NewBullet3_3);
            Bullet3_3 = NewBullet3_3;
        }
        Bullet3_3.SetActive(true);
        Bullet3_3.transform.position = pos;
        Bullet3_3.transform.rotation = pos2;

        return Bullet3_3;
    }
    /// <summary>
    /// Tan3_4 version. As in every Get here, the object is active on return even if it was newly
    /// made.
    /// </summary>
    public GameObject GetBullets3_4(Vector3 pos, Quaternion pos2)
    {
        GameObject Bullet3_4 = null;

        for (int i = 0; i < Bullets3_4.Count; i++)
        {
            if (Bullets3_4[i].activeSelf == false)
            {
                Bullet3_4 = Bullets3_4[i];
                break;
            }

        }
        if (Bullet3_4 == null)
        {
            GameObject NewBullet3_4 = Instantiate(Tan3_4);
            NewBullet3_4.transform.parent = transform;
            Bullets3_4.Add(NewBullet3_4);
            Bullet3_4 = NewBullet3_4;
        }
        Bullet3_4.SetActive(true);
        Bullet3_4.transform.position = pos;
        Bullet3_4.transform.rotation = pos2;

        return Bullet3_4;
    }
    /// <summary>
    /// Tan3_5 version, the last list of the third group.
    /// </summary>
    public GameObject GetBullets3_5(Vector3 pos, Quaternion pos2)
    {
        GameObject Bullet3_5 = null;

        for (int i = 0; i < Bullets3_5.Count; i++)
        {
            if (Bullets3_5[i].activeSelf == false)
            {
                Bullet3_5 = Bullets3_5[i];
                break;
            }

        }
        if (Bullet3_5 == null)
        {
            GameObject NewBullet3_5 = Instantiate(Tan3_5);
            NewBullet3_5.transform.parent = transform;
            Bullets3_5.Add(NewBullet3_5);
            Bullet3_5 = NewBullet3_5;
        }
        Bullet3_5.SetActive(true);
        Bullet3_5.transform.position = pos;
        Bullet3_5.transform.rotation = pos2;

        return Bullet3_5;
    }
}
