/*
 * Keeps three pools of reusable bubble fragments, one per prefab (plain, bomb and second bomb),
 * all parented under this object. Callers reach the pool through the static instance and take a
 * piece with the matching GetBullet method. That method returns the first inactive piece, or
 * instantiates a new one when all are busy, so the pools only grow. A piece goes back to its pool
 * just by being deactivated, by its own scripts or by the matching ClearBullets call. The instance
 * is set in Start, so it is null to any caller that runs earlier.
 */
using System.Collections.Generic;
using UnityEngine;

public class BubblePiece_Pool : MonoBehaviour
{
    public GameObject BubblePiece;
    public GameObject BubblePiece_Bomb;
    public GameObject BubblePiece_Bomb2;

    /// <summary>
    /// Assigned only while still null, so the first pool to start keeps the slot and later copies
    /// never replace it.
    /// </summary>
    public static BubblePiece_Pool instance;

    /// <summary>
    /// Each list holds every piece ever made from one prefab, and activeSelf marks which ones are
    /// in use.
    /// </summary>
    List<GameObject> bullets = new List<GameObject>();
    List<GameObject> bullets_Bomb = new List<GameObject>();
    List<GameObject> bullets_Bomb2 = new List<GameObject>();

    // Start is called before the first frame update
    void Start()
    {
        if (instance == null)
        {
            instance = this;
        }
    }

    /// <summary>
    /// Pre-warm helper that creates bulletCount inactive plain pieces under the pool.
    /// </summary>
    void CreateBullets(int bulletCount)
    {
        for (int i = 0; i < bulletCount; i++) //총알 오브젝트
        {
            GameObject bullet = Instantiate(BubblePiece);
            bullet.transform.SetParent(this.transform);
            bullet.SetActive(false);
            bullets.Add(bullet);
        }

    }

    void CreateBullets2(int bulletCount) //추가 총알
    {
        for (int i = 0; i < bulletCount; i++)
        {
            GameObject bullet = Instantiate(BubblePiece_Bomb);
            bullet.transform.SetParent(this.transform);
            bullet.SetActive(false);
            bullets_Bomb.Add(bullet);
        }
    }

    void CreateBullets3(int bulletCount) //추가2 총알
    {
        for (int i = 0; i < bulletCount; i++)
        {
            GameObject bullet = Instantiate(BubblePiece_Bomb2);
            bullet.transform.SetParent(this.transform);
            bullet.SetActive(false);
            bullets_Bomb2.Add(bullet);
        }
    }

    /// <summary>
    /// Frees every plain piece at once by deactivating it; the list keeps its size.
    /// </summary>
    public void ClearBullets() //총알 비활성화
    {
        for (int i = 0; i < bullets.Count; i++)
        {
            bullets[i].SetActive(false);
        }
    }

    public void ClearBullets2() //추가 총알 비활성화
    {
        for (int i = 0; i < bullets_Bomb.Count; i++)
        {
            bullets_Bomb[i].SetActive(false);
        }
    }

    public void ClearBullets3() //추가2 총알 비활성화
    {
        for (int i = 0; i < bullets_Bomb2.Count; i++)
        {
            bullets_Bomb2[i].SetActive(false);
        }
    }

    /// <summary>
    /// Does a linear scan for the first inactive piece, so the cost grows with pool size. An empty
    /// or fully busy list leads to a new piece being appended.
    /// </summary>
    public GameObject GetBullet(Vector3 pos, Quaternion pos2) //총알방향
    {
        GameObject bul = null;
        for (int i = 0; i < bullets.Count; i++)
        {
            if (bullets[i].activeSelf == false)
            {
                bul = bullets[i];
                break;
            }
        }

        if (bul == null)
        {
            GameObject newbullet = Instantiate(BubblePiece);
            newbullet.transform.SetParent(this.transform);
            bullets.Add(newbullet);
            bul = newbullet;
        }

        // The piece is activated before its transform is set, so any OnEnable on it runs at its
        // previous position and rotation.
        bul.SetActive(true);
        bul.transform.position = pos;
        bul.transform.rotation = pos2;
        return bul;
    }

    /// <summary>
    /// Uses the same scan-or-grow logic as GetBullet, over the bomb list and prefab.
    /// </summary>
    public GameObject GetBullet2(Vector3 pos, Quaternion pos2) //추가 총알 방향
    {
        GameObject bul = null;
        for (int i = 0; i < bullets_Bomb.Count; i++)
        {
            if (bullets_Bomb[i].activeSelf == false)
            {
                bul = bullets_Bomb[i];
                break;
            }
        }

        if (bul == null)
        {
            GameObject newbullet = Instantiate(BubblePiece_Bomb);
            newbullet.transform.SetParent(this.transform);
            bullets_Bomb.Add(newbullet);
            bul = newbullet;
        }

        bul.SetActive(true);
        bul.transform.position = pos;
        bul.transform.rotation = pos2;
        return bul;
    }

    /// <summary>
    /// Uses the same scan-or-grow logic, over the second bomb list and prefab.
    /// </summary>
    public GameObject GetBullet3(Vector3 pos, Quaternion pos2) //추가2 총알 방향
    {
        GameObject bul = null;
        for (int i = 0; i < bullets_Bomb2.Count; i++)
        {
            if (bullets_Bomb2[i].activeSelf == false)
            {
                bul = bullets_Bomb2[i];
                break;
            }
        }

        if (bul == null)
        {
            GameObject newbullet = Instantiate(BubblePiece_Bomb2);
            newbullet.transform.SetParent(this.transform);
            bullets_Bomb2.Add(newbullet);
            bul = newbullet;
        }

        bul.SetActive(true);
        bul.transform.position = pos;
        bul.transform.rotation = pos2;
        return bul;
    }
}
