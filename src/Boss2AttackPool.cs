/*
 * Runs six independent pools of reusable projectile objects for a second boss fight, each tied to
 * one prefab field of the same suffix. A GetBullets call reuses the first switched-off object in
 * its list or, when all are busy, makes a new copy, files it under the pool and lists it. It then
 * switches the object on and places it. A ClearBullets call switches off every object in its list
 * so they can be reused. The static instance is how other scripts reach it.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Separate from Boss1AttackPool: its lists, prefabs and static handle are its own, so clearing one
/// pool never affects the other.
/// </summary>
public class Boss2AttackPool : MonoBehaviour
{
    /// <summary>
    /// One list per prefab, growing only when a Get call finds every entry active. Entries are
    /// never removed here, so an entry destroyed elsewhere would make later scans throw.
    /// </summary>
    List<GameObject> Bullets1 = new List<GameObject>();
    List<GameObject> Bullets1_2 = new List<GameObject>();
    List<GameObject> Bullets2 = new List<GameObject>();
    List<GameObject> Bullets2_2 = new List<GameObject>();
    List<GameObject> Bullets3 = new List<GameObject>();
    List<GameObject> Bullets3_2 = new List<GameObject>();
    /// <summary>
    /// Inspector prefabs matched to lists by suffix. An empty one fails only when its Get method
    /// first needs to create a copy.
    /// </summary>
    public GameObject Tan1;
    public GameObject Tan1_2;
    public GameObject Tan2;
    public GameObject Tan2_2;
    public GameObject Tan3;
    public GameObject Tan3_2;

    /// <summary>
    /// Filled in Start, so it is null before this object's first frame.
    /// </summary>
    public static Boss2AttackPool instance;

    void Start()
    {
        // The first pool to start keeps the handle. A later one replaces it only if the first was
        // destroyed, since Unity's == reports destroyed objects as null.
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


    /// <summary>
    /// Switches off all Tan1 objects without moving them. On an empty list it does nothing.
    /// </summary>
    public void ClearBullets()
    {
        for (int i = 0; i < Bullets1.Count; i++)
        {
            Bullets1[i].SetActive(false);
        }
    }

    /// <summary>
    /// Affects only Bullets1_2.
    /// </summary>
    public void ClearBullets1_2()
    {
        for (int i = 0; i < Bullets1_2.Count; i++)
        {
            Bullets1_2[i].SetActive(false);
        }
    }

    /// <summary>
    /// Frees every Tan2 object for GetBullets2 at once.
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
    /// Frees every Tan3 object. Running it again right away is harmless.
    /// </summary>
    public void ClearBullets3()
    {
        for (int i = 0; i < Bullets3.Count; i++)
        {
            Bullets3[i].SetActive(false);
        }
    }

    /// <summary>
    /// Affects only Bullets3_2.
    /// </summary>
    public void ClearBullets3_2()
    {
        for (int i = 0; i < Bullets3_2.Count; i++)
        {
            Bullets3_2[i].SetActive(false);
        }
    }

    /// <summary>
    /// Hands out a Tan1 object at pos, rotated to pos2. With [off, on], index 0 is reused. With
    /// [on, on], a third object is created and the list grows to three.
    /// </summary>
    public GameObject GetBullets(Vector3 pos, Quaternion pos2)
    {
        GameObject Bullet = null;

        for (int i = 0; i < Bullets1.Count; i++)
        {
            if (Bullets1[i].activeSelf == false)
            {
                Bullet = Bullets1[i];
                break;
            }

        }
        // Reached when every entry is active or the list is empty. The pool grows rather than
        // returning null, so callers always get an object.
        if (Bullet == null)
        {
            GameObject NewBullet = Instantiate(Tan1);
            NewBullet.transform.parent = transform;
            Bullets1.Add(NewBullet);
            Bullet = NewBullet;
        }
        // Activation comes before placement, so OnEnable on the object still sees its previous
        // transform.
        Bullet.SetActive(true);
        Bullet.transform.position = pos;
        Bullet.transform.rotation = pos2;

        return Bullet;
    }

    /// <summary>
    /// Same steps over Bullets1_2 and Tan1_2 only.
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
    /// Tan2 version. The object stays listed after being returned and becomes free as soon as
    /// anything deactivates it.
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
    /// Tan2_2 version. Only position and rotation are reset on reuse.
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
    /// Tan3 version.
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
    /// Tan3_2 version, the last of the six lists.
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
}
