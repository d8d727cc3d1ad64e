/*
 * Keeps four pools of hit effects for the main weapon's shots (red, red light, blue, blue light),
 * parented under this object. Player_Fire_Move_Main takes one through the static instance when a
 * shot hits; each Get method returns the first inactive effect, or makes a new one when all are
 * busy, and places it at pos. An effect goes back to its pool by being deactivated.
 */
using System.Collections.Generic;
using UnityEngine;

public class MainWeaponHitEffectPool : MonoBehaviour
{
    public GameObject Effect_Red;
    public GameObject Effect_RedLight;
    public GameObject Effect_Blue;
    public GameObject Effect_BlueLight;

    List<GameObject> Effects_Red = new List<GameObject>();
    List<GameObject> Effects_RedLight = new List<GameObject>();
    List<GameObject> Effects_Blue = new List<GameObject>();
    List<GameObject> Effects_BlueLight = new List<GameObject>();

    public static MainWeaponHitEffectPool instance;
    void Start()
    {
        if (instance == null)
        {
            instance = this;
        }
    }

    public GameObject GetEffect_Red(Vector3 pos)
    {
        return GetEffect(Effects_Red, Effect_Red, pos);
    }

    public GameObject GetEffect_RedLight(Vector3 pos)
    {
        return GetEffect(Effects_RedLight, Effect_RedLight, pos);
    }

    public GameObject GetEffect_Blue(Vector3 pos)
    {
        return GetEffect(Effects_Blue, Effect_Blue, pos);
    }

    public GameObject GetEffect_BlueLight(Vector3 pos)
    {
        return GetEffect(Effects_BlueLight, Effect_BlueLight, pos);
    }

    GameObject GetEffect(List<GameObject> Effects, GameObject Effect, Vector3 pos)
    {
        GameObject addEffect = null;
        for (int i = 0; i < Effects.Count; i++)
        {
            if (Effects[i].activeSelf == false)
            {
                addEffect = Effects[i];
                break;
            }
        }

        // 전부 사용 중이면 새로 만든다
        if (addEffect == null)
        {
            addEffect = Instantiate(Effect);
            addEffect.transform.parent = transform;
            Effects.Add(addEffect);
        }

        addEffect.SetActive(true);
        addEffect.transform.position = pos;

        return addEffect;
    }
}
