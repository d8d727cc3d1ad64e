/*
 * Pools bullets for a single MainWeapon prefab, and only while the static flag Icon3.Convert31 is
 * true; otherwise Awake destroys the whole GameObject. Start claims the static instance and
 * prefills 30 inactive copies. GetBullet reuses the first inactive copy or grows the list by one,
 * and ClearBullets deactivates every copy.
 */
using System.Collections.Generic;
using UnityEngine;

public class Player_MainWeapon2_Pool : MonoBehaviour
{
    public GameObject MainWeapon;
    List<GameObject> bullets = new List<GameObject>();
    public static Player_MainWeapon2_Pool instance;

    private void Awake()
    {
        if (!Icon3.Convert31)
        {
            Destroy(gameObject);
        }
    }

    private void Start()
    {
        if (instance == null)
        {
            instance = this;
        }
        // This prefill of 30 is not a limit. The 31st bullet live at the same time makes GetBullet
        // instantiate one more, and the list never shrinks.
        CreateBullets(30);
    }

    private void CreateBullets(int bulletCount)
    {
        for (int i = 0; i < bulletCount; i++)
        {
            GameObject newObj = Instantiate(MainWeapon);
            newObj.transform.SetParent(this.transform);
            newObj.SetActive(false);
            bullets.Add(newObj);
        }
    }

    public void ClearBullets()
    {
        for (int i = 0; i < bullets.Count; i++)
        {
            bullets[i].SetActive(false);
        }
    }

    /// <summary>
    /// The first inactive entry wins. The bullet is activated before pos and rotation pos2 are
    /// applied, and callers return it by deactivating it.
    /// </summary>
    public GameObject GetBullet(Vector3 pos, Quaternion pos2)
    {
        GameObject newbulletsObj = null;
        for (int i = 0; i < bullets.Count; i++)
        {
            if (bullets[i].activeSelf == false)
            {
                newbulletsObj = bullets[i];
                break;
            }
        }
        if (newbulletsObj == null)
        {
            GameObject newObj = Instantiate(MainWeapon);
            newObj.transform.SetParent(this.transform);
            bullets.Add(newObj);
            newbulletsObj = newObj;
        }
        newbulletsObj.SetActive(true);
        newbulletsObj.transform.position = pos;
        newbulletsObj.transform.rotation = pos2;
        return newbulletsObj;
    }

}
