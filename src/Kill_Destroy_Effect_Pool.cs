/*
 * Keeps ten separate pools of reusable effect objects, one per prefab slot, and places each
 * handed-out clone with both a world position and a rotation. A GetEffects1 call takes the first
 * inactive clone in its list or instantiates a new one from the matching prefab. It then activates
 * the clone, sets its position and rotation, and returns it. A clone becomes free again only when
 * it is deactivated, which the ClearEffects1 methods do for a whole list. The CreateEffects1
 * methods can pre-fill a list with inactive clones, and the static instance set in Start gives
 * other scripts a handle to the pool.
 */
using System.Collections.Generic;
using UnityEngine;

public class Kill_Destroy_Effect_Pool : MonoBehaviour
{
    /// <summary>
    /// Prefab slots: Effect1_1 feeds list Effect11 and GetEffects1_Blue, Effect1_2 feeds Effect12,
    /// and so on, with Effect1_10 feeding Effect110. An empty slot makes Instantiate throw once its
    /// list needs a new clone.
    /// </summary>
    public GameObject Effect1_1;
    public GameObject Effect1_2;
    public GameObject Effect1_3;
    public GameObject Effect1_4;
    public GameObject Effect1_5;
    public GameObject Effect1_6;
    public GameObject Effect1_7;
    public GameObject Effect1_8;
    public GameObject Effect1_9;
    public GameObject Effect1_10;

    /// <summary>
    /// Every clone made from each prefab, free or busy. Nothing removes entries, so each list only
    /// grows and all its clones stay children of this pool.
    /// </summary>
    List<GameObject> Effect11 = new List<GameObject>();
    List<GameObject> Effect12 = new List<GameObject>();
    List<GameObject> Effect13 = new List<GameObject>();
    List<GameObject> Effect14 = new List<GameObject>();
    List<GameObject> Effect15 = new List<GameObject>();
    List<GameObject> Effect16 = new List<GameObject>();
    List<GameObject> Effect17 = new List<GameObject>();
    List<GameObject> Effect18 = new List<GameObject>();
    List<GameObject> Effect19 = new List<GameObject>();
    List<GameObject> Effect110 = new List<GameObject>();

    /// <summary>
    /// Static handle that stays null until this component's Start runs, so scripts reading it
    /// earlier get null.
    /// </summary>
    public static Kill_Destroy_Effect_Pool instance;
    void Start()
    {
        // The first pool to run Start keeps the handle; any later one leaves it unchanged.
        if (instance == null)
        {
            instance = this;
        }
    }

    /// <summary>
    /// Adds EffectCount1_1 inactive clones of Effect1_1 to Effect11 ahead of use, so that many
    /// GetEffects1_Blue calls instantiate nothing. A count of zero or less adds nothing, and a
    /// second call adds on top.
    /// </summary>
    void CreateEffects1_1(int EffectCount1_1)
    {
        for (int i = 0; i < EffectCount1_1; i++)
        {
            GameObject _Effect = Instantiate(Effect1_1);
            // The parent setter keeps the world position. The getter later sets both position and
            // rotation, so the values kept here do not matter.
            _Effect.transform.parent = transform;
            // Clones must start inactive, since the getters treat only inactive entries as free.
            _Effect.SetActive(false);
            Effect11.Add(_Effect);
        }
    }

    /// <summary>
    /// Same pre-fill for Effect1_2 into Effect12; each CreateEffects1_N up to 10 follows this
    /// pattern with its own pair.
    /// </summary>
    void CreateEffects1_2(int EffectCount1_2)
    {
        for (int i = 0; i < EffectCount1_2; i++)
        {
            GameObject _Effect = Instantiate(Effect1_2);
            _Effect.transform.parent = transform;
            _Effect.SetActive(false);
            Effect12.Add(_Effect);
        }
    }
    void CreateEffects1_3(int EffectCount1_3)
    {
        for (int i = 0; i < EffectCount1_3; i++)
        {
            GameObject _Effect = Instantiate(Effect1_3);
            _Effect.transform.parent = transform;
            _Effect.SetActive(false);
            Effect13.Add(_Effect);
        }
    }
    void CreateEffects1_4(int EffectCount1_4)
    {
        for (int i = 0; i < EffectCount1_4; i++)
        {
            GameObject _Effect = Instantiate(Effect1_4);
            _Effect.transform.parent = transform;
            _Effect.SetActive(false);
            Effect14.Add(_Effect);
        }
    }
    void CreateEffects1_5(int EffectCount1_5)
    {
        for (int i = 0; i < EffectCount1_5; i++)
        {
            GameObject _Effect = Instantiate(Effect1_5);
            _Effect.transform.parent = transform;
            _Effect.SetActive(false);
            Effect15.Add(_Effect);
        }
    }
    /// <summary>
    /// Pre-fills Effect16 from Effect1_6, the list that GetEffects1_Red draws from.
    /// </summary>
    void CreateEffects1_6(int EffectCount1_6)
    {
        for (int i = 0; i < EffectCount1_6; i++)
        {
            GameObject _Effect = Instantiate(Effect1_6);
            _Effect.transform.parent = transform;
            _Effect.SetActive(false);
            Effect16.Add(_Effect);
        }
    }
    void CreateEffects1_7(int EffectCount1_7)
    {
        for (int i = 0; i < EffectCount1_7; i++)
        {
            GameObject _Effect = Instantiate(Effect1_7);
            _Effect.transform.parent = transform;
            _Effect.SetActive(false);
            Effect17.Add(_Effect);
        }
    }
    void CreateEffects1_8(int EffectCount1_8)
    {
        for (int i = 0; i < EffectCount1_8; i++)
        {
            GameObject _Effect = Instantiate(Effect1_8);
            _Effect.transform.parent = transform;
            _Effect.SetActive(false);
            Effect18.Add(_Effect);
        }
    }
    void CreateEffects1_9(int EffectCount1_9)
    {
        for (int i = 0; i < EffectCount1_9; i++)
        {
            GameObject _Effect = Instantiate(Effect1_9);
            _Effect.transform.parent = transform;
            _Effect.SetActive(false);
            Effect19.Add(_Effect);
        }
    }
    /// <summary>
    /// Pre-fills Effect110 from Effect1_10, the pair that GetEffects1_Black uses.
    /// </summary>
    void CreateEffects1_10(int EffectCount1_10)
    {
        for (int i = 0; i < EffectCount1_10; i++)
        {
            GameObject _Effect = Instantiate(Effect1_10);
            _Effect.transform.parent = transform;
            _Effect.SetActive(false);
            Effect110.Add(_Effect);
        }
    }
    /// <summary>
    /// Deactivates every clone in Effect11 so that all of them are free for GetEffects1_Blue again.
    /// The objects are kept, not destroyed, and on an empty list the loop does nothing.
    /// </summary>
    public void ClearEffects1_1()
    {
        for (int i = 0; i < Effect11.Count; i++)
        {
            Effect11[i].SetActive(false);
        }
    }

    /// <summary>
    /// Resets only Effect12; every ClearEffects1_N frees its own list and leaves the others alone.
    /// </summary>
    public void ClearEffects1_2()
    {
        for (int i = 0; i < Effect12.Count; i++)
        {
            Effect12[i].SetActive(false);
        }
    }
    public void ClearEffects1_3()
    {
        for (int i = 0; i < Effect13.Count; i++)
        {
            Effect13[i].SetActive(false);
        }
    }
    public void ClearEffects1_4()
    {
        for (int i = 0; i < Effect14.Count; i++)
        {
            Effect14[i].SetActive(false);
        }
    }
    public void ClearEffects1_5()
    {
        for (int i = 0; i < Effect15.Count; i++)
        {
            Effect15[i].SetActive(false);
        }
    }
    public void ClearEffects1_6()
    {
        for (int i = 0; i < Effect16.Count; i++)
        {
            Effect16[i].SetActive(false);
        }
    }
    public void ClearEffects1_7()
    {
        for (int i = 0; i < Effect17.Count; i++)
        {
            Effect17[i].SetActive(false);
        }
    }
    public void ClearEffects1_8()
    {
        for (int i = 0; i < Effect18.Count; i++)
        {
            Effect18[i].SetActive(false);
        }
    }
    public void ClearEffects1_9()
    {
        for (int i = 0; i < Effect19.Count; i++)
        {
            Effect19[i].SetActive(false);
        }
    }
    /// <summary>
    /// Frees every clone in Effect110, the list behind GetEffects1_Black.
    /// </summary>
    public void ClearEffects1_10()
    {
        for (int i = 0; i < Effect110.Count; i++)
        {
            Effect110[i].SetActive(false);
        }
    }

    /// <summary>
    /// Returns a clone of Effect1_1 placed at world position pos with world rotation pos2. Worked
    /// case: with four clones where indexes 2 and 3 are inactive, index 2 comes back. If all four
    /// are active, a fifth is instantiated and appended, and Count becomes 5.
    /// </summary>
    public GameObject GetEffects1_Blue(Vector3 pos, Quaternion pos2)
    {       // 리턴은 void 하고싶은거도 리턴으로 넣어줘야함
        GameObject addEffect = null;
        // Scans from index 0, so earlier clones are reused first, and the cost of a call grows
        // with the list length.
        for (int i = 0; i < Effect11.Count; i++)
        {
            // activeSelf checks only the clone's own flag, so deactivating the pool object does
            // not make its clones free.
            if (Effect11[i].activeSelf == false)
            {
                addEffect = Effect11[i];
                break;
            }
        }  // 반복문 빠져 나온 후

        // 여기에서 addEffect 가 null 일 때 

        if (addEffect == null)
        {
            // Nothing is free, so the pool grows by one clone. It skips SetActive(false) because
            // it is switched on right after.
            GameObject _Effect = Instantiate(Effect1_1);
            _Effect.transform.parent = transform;
            Effect11.Add(_Effect);
            addEffect = _Effect;
        }

        // Activating marks the clone as taken, so later scans pass over it until it is deactivated
        // again.
        addEffect.SetActive(true);
        addEffect.transform.position = pos;
        // Rotation is set as well as position, so a reused clone does not keep the orientation
        // from its last use.
        addEffect.transform.rotation = pos2;

        // Never null while Effect1_1 is assigned: either a free clone or a new one comes back.
        return addEffect;
    }
    /// <summary>
    /// Same reuse-or-grow steps as GetEffects1_Blue, for Effect12 and Effect1_2.
    /// </summary>
    public GameObject GetEffects1_Purple(Vector3 pos, Quaternion pos2)
    {       // 리턴은 void 하고싶은거도 리턴으로 넣어줘야함
        GameObject addEffect = null;
        for (int i = 0; i < Effect12.Count; i++)
        {
            if (Effect12[i].activeSelf == false)
            {
                addEffect = Effect12[i];
                break;
            }
        }  // 반복문 빠져 나온 후

        // 여기에서 addEffect 가 null 일 때 

        if (addEffect == null)
        {
            GameObject _Effect = Instantiate(Effect1_2);
            _Effect.transform.parent = transform;
            Effect12.Add(_Effect);
            addEffect = _Effect;
        }

        addEffect.SetActive(true);
        addEffect.transform.position = pos;
        addEffect.transform.rotation = pos2;

        return addEffect;
    }
    /// <summary>
    /// Same steps for Effect13, instantiating Effect1_3 when every clone is busy.
    /// </summary>
    public GameObject GetEffects1_Pink(Vector3 pos, Quaternion pos2)
    {       // 리턴은 void 하고싶은거도 리턴으로 넣어줘야함
        GameObject addEffect = null;
        for (int i = 0; i < Effect13.Count; i++)
        {
            if (Effect13[i].activeSelf == false)
            {
                addEffect = Effect13[i];
                break;
            }
        }  // 반복문 빠져 나온 후

        // 여기에서 addEffect 가 null 일 때 

        if (addEffect == null)
        {
            GameObject _Effect = Instantiate(Effect1_3);
            _Effect.transform.parent = transform;
            Effect13.Add(_Effect);
            addEffect = _Effect;
        }

        addEffect.SetActive(true);
        addEffect.transform.position = pos;
        addEffect.transform.rotation = pos2;

        return addEffect;
    }
    /// <summary>
    /// Same steps for Effect14, instantiating Effect1_4 when every clone is busy.
    /// </summary>
    public GameObject GetEffects1_Green(Vector3 pos, Quaternion pos2)
    {       // 리턴은 void 하고싶은거도 리턴으로 넣어줘야함
        GameObject addEffect = null;
        for (int i = 0; i < Effect14.Count; i++)
        {
            if (Effect14[i].activeSelf == false)
            {
                addEffect = Effect14[i];
                break;
            }
        }  // 반복문 빠져 나온 후

        // 여기에서 addEffect 가 null 일 때 

        if (addEffect == null)
        {
            GameObject _Effect = Instantiate(Effect1_4);
            _Effect.transform.parent = transform;
            Effect14.Add(_Effect);
            addEffect = _Effect;
        }

        addEffect.SetActive(true);
        addEffect.transform.position = pos;
        addEffect.transform.rotation = pos2;

        return addEffect;
    }
    /// <summary>
    /// Same steps for Effect15, instantiating Effect1_5 when every clone is busy.
    /// </summary>
    public GameObject GetEffects1_Sky(Vector3 pos, Quaternion pos2)
    {       // 리턴은 void 하고싶은거도 리턴으로 넣어줘야함
        GameObject addEffect = null;
        for (int i = 0; i < Effect15.Count; i++)
        {
            if (Effect15[i].activeSelf == false)
            {
                addEffect = Effect15[i];
                break;
            }
        }  // 반복문 빠져 나온 후

        // 여기에서 addEffect 가 null 일 때 

        if (addEffect == null)
        {
            GameObject _Effect = Instantiate(Effect1_5);
            _Effect.transform.parent = transform;
            Effect15.Add(_Effect);
            addEffect = _Effect;
        }

        addEffect.SetActive(true);
        addEffect.transform.position = pos;
        addEffect.transform.rotation = pos2;

        return addEffect;
    }
    /// <summary>
    /// Same steps for Effect16, instantiating Effect1_6 when every clone is busy.
    /// </summary>
    public GameObject GetEffects1_Red(Vector3 pos, Quaternion pos2)
    {       // 리턴은 void 하고싶은거도 리턴으로 넣어줘야함
        GameObject addEffect = null;
        for (int i = 0; i < Effect16.Count; i++)
        {
            if (Effect16[i].activeSelf == false)
            {
                addEffect = Effect16[i];
                break;
            }
        }  // 반복문 빠져 나온 후

        // 여기에서 addEffect 가 null 일 때 

        if (addEffect == null)
        {
            GameObject _Effect = Instantiate(Effect1_6);
            _Effect.transform.parent = transform;
            Effect16.Add(_Effect);
            addEffect = _Effect;
        }

        addEffect.SetActive(true);
        addEffect.transform.position = pos;
        addEffect.transform.rotation = pos2;

        return addEffect;
    }
    /// <summary>
    /// Same steps for Effect17, instantiating Effect1_7 when every clone is busy.
    /// </summary>
    public GameObject GetEffects1_Orange(Vector3 pos, Quaternion pos2)
    {       // 리턴은 void 하고싶은거도 리턴으로 넣어줘야함
        GameObject addEffect = null;
        for (int i = 0; i < Effect17.Count; i++)
        {
            if (Effect17[i].activeSelf == false)
            {
                addEffect = Effect17[i];
                break;
            }
        }  // 반복문 빠져 나온 후

        // 여기에서 addEffect 가 null 일 때 

        if (addEffect == null)
        {
            GameObject _Effect = Instantiate(Effect1_7);
            _Effect.transform.parent = transform;
            Effect17.Add(_Effect);
            addEffect = _Effect;
        }

        addEffect.SetActive(true);
        addEffect.transform.position = pos;
        addEffect.transform.rotation = pos2;

        return addEffect;
    }
    /// <summary>
    /// Same steps for Effect18, instantiating Effect1_8 when every clone is busy.
    /// </summary>
    public GameObject GetEffects1_Yellow(Vector3 pos, Quaternion pos2)
    {       // 리턴은 void 하고싶은거도 리턴으로 넣어줘야함
        GameObject addEffect = null;
        for (int i = 0; i < Effect18.Count; i++)
        {
            if (Effect18[i].activeSelf == false)
            {
                addEffect = Effect18[i];
                break;
            }
        }  // 반복문 빠져 나온 후

        // 여기에서 addEffect 가 null 일 때 

        if (addEffect == null)
        {
            GameObject _Effect = Instantiate(Effect1_8);
            _Effect.transform.parent = transform;
            Effect18.Add(_Effect);
            addEffect = _Effect;
        }

        addEffect.SetActive(true);
        addEffect.transform.position = pos;
        addEffect.transform.rotation = pos2;

        return addEffect;
    }
    /// <summary>
    /// Same steps for Effect19, instantiating Effect1_9 when every clone is busy.
    /// </summary>
    public GameObject GetEffects1_White(Vector3 pos, Quaternion pos2)
    {       // 리턴은 void 하고싶은거도 리턴으로 넣어줘야함
        GameObject addEffect = null;
        for (int i = 0; i < Effect19.Count; i++)
        {
            if (Effect19[i].activeSelf == false)
            {
                addEffect = Effect19[i];
                break;
            }
        }  // 반복문 빠져 나온 후

        // 여기에서 addEffect 가 null 일 때 

        if (addEffect == null)
        {
            GameObject _Effect = Instantiate(Effect1_9);
            _Effect.transform.parent = transform;
            Effect19.Add(_Effect);
            addEffect = _Effect;
        }

        addEffect.SetActive(true);
        addEffect.transform.position = pos;
        addEffect.transform.rotation = pos2;

        return addEffect;
    }
    /// <summary>
    /// Draws from Effect110, instantiating Effect1_10 when every clone is busy, and applies both
    /// pos and pos2 like the other getters.
    /// </summary>
    public GameObject GetEffects1_Black(Vector3 pos, Quaternion pos2)
    {       // 리턴은 void 하고싶은거도 리턴으로 넣어줘야함
        GameObject addEffect = null;
        for (int i = 0; i < Effect110.Count; i++)
        {
            if (Effect110[i].activeSelf == false)
            {
                addEffect = Effect110[i];
                break;
            }
        }  // 반복문 빠져 나온 후

        // 여기에서 addEffect 가 null 일 때 

        if (addEffect == null)
        {
            GameObject _Effect = Instantiate(Effect1_10);
            _Effect.transform.parent = transform;
            Effect110.Add(_Effect);
            addEffect = _Effect;
        }

        addEffect.SetActive(true);
        addEffect.transform.position = pos;
        addEffect.transform.rotation = pos2;

        return addEffect;
    }
}
