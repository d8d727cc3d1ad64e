/*
 * Keeps ten separate pools of reusable effect objects, one per prefab slot, and hands them out at
 * a world position. A Get call scans its list for the first inactive clone; if there is none, it
 * instantiates a new one from the matching prefab. It then activates the clone, moves it to the
 * given point and returns it. A clone goes back to the pool only by being deactivated, either by
 * other code or by the matching Clear call, which switches off every clone in one list. The Create
 * methods can pre-fill a list with inactive clones, and other scripts reach the component through
 * the static instance set in Start.
 */
using System.Collections.Generic;
using UnityEngine;

public class Effect_Pool : MonoBehaviour
{
    /// <summary>
    /// Prefab slots: Effect feeds list Effects, Effect2 feeds Effects2, and so on through Effect10.
    /// If a slot is left empty, Instantiate throws once its Create or Get method needs a new clone.
    /// </summary>
    public GameObject Effect;
    public GameObject Effect2;
    public GameObject Effect3;
    public GameObject Effect4;
    public GameObject Effect5;
    public GameObject Effect6;
    public GameObject Effect7;
    public GameObject Effect8;
    public GameObject Effect9;
    public GameObject Effect10;

    /// <summary>
    /// Each list holds every clone ever made from its prefab, active or inactive. Entries are never
    /// removed, so a list only grows, and all its objects stay parented under this pool.
    /// </summary>
    List<GameObject> Effects = new List<GameObject>();
    List<GameObject> Effects2 = new List<GameObject>();
    List<GameObject> Effects3 = new List<GameObject>();
    List<GameObject> Effects4 = new List<GameObject>();
    List<GameObject> Effects5 = new List<GameObject>();
    List<GameObject> Effects6 = new List<GameObject>();
    List<GameObject> Effects7 = new List<GameObject>();
    List<GameObject> Effects8 = new List<GameObject>();
    List<GameObject> Effects9 = new List<GameObject>();
    List<GameObject> Effects10 = new List<GameObject>();

    /// <summary>
    /// Static handle for other scripts. It stays null until this component's Start has run, so a
    /// read from another script's Awake, or from a Start that runs earlier, gets null.
    /// </summary>
    public static Effect_Pool instance;
    void Start()
    {
        // Only the first pool to start claims the handle; a later Effect_Pool leaves the existing
        // value in place.
        if (instance == null)
        {
            instance = this;
        }
    }

    /// <summary>
    /// Pre-fills Effects with EffectCount inactive clones of Effect, so later GetEffect1_Blue calls
    /// reuse them instead of instantiating during play. A count of zero or less adds nothing, and
    /// repeated calls add to what is already there.
    /// </summary>
    void CreateEffects(int EffectCount)
    {
        for (int i = 0; i < EffectCount; i++)
        {
            GameObject _Effect = Instantiate(Effect);
            // Parenting under the pool keeps the clones grouped in the hierarchy. The parent
            // setter keeps the clone's world position, which Get overwrites anyway.
            _Effect.transform.parent = transform;
            // Inactive is the pool's free marker, so a clone left active here would be skipped by
            // every Get scan.
            _Effect.SetActive(false);
            Effects.Add(_Effect);
        }
    }

    /// <summary>
    /// Same pre-fill as CreateEffects, for Effect2 into Effects2; each CreateEffectsN up to 10
    /// pairs EffectN with EffectsN in the same way.
    /// </summary>
    void CreateEffects2(int EffectCount2)
    {
        for (int i = 0; i < EffectCount2; i++)
        {
            GameObject _Effect = Instantiate(Effect2);
            _Effect.transform.parent = transform;
            _Effect.SetActive(false);
            Effects2.Add(_Effect);
        }
    }
    void CreateEffects3(int EffectCount3)
    {
        for (int i = 0; i < EffectCount3; i++)
        {
            GameObject _Effect = Instantiate(Effect3);
            _Effect.transform.parent = transform;
            _Effect.SetActive(false);
            Effects3.Add(_Effect);
        }
    }
    /// <summary>
    /// Pre-fills Effects4 from Effect4. For example, a count of 5 on an empty list leaves five free
    /// clones, so the first five GetEffect4_Green calls instantiate nothing.
    /// </summary>
    void CreateEffects4(int EffectCount4)
    {
        for (int i = 0; i < EffectCount4; i++)
        {
            GameObject _Effect = Instantiate(Effect4);
            _Effect.transform.parent = transform;
            _Effect.SetActive(false);
            Effects4.Add(_Effect);
        }
    }
    void CreateEffects5(int EffectCount5)
    {
        for (int i = 0; i < EffectCount5; i++)
        {
            GameObject _Effect = Instantiate(Effect5);
            _Effect.transform.parent = transform;
            _Effect.SetActive(false);
            Effects5.Add(_Effect);
        }
    }
    void CreateEffects6(int EffectCount6)
    {
        for (int i = 0; i < EffectCount6; i++)
        {
            GameObject _Effect = Instantiate(Effect6);
            _Effect.transform.parent = transform;
            _Effect.SetActive(false);
            Effects6.Add(_Effect);
        }
    }
    void CreateEffects7(int EffectCount7)
    {
        for (int i = 0; i < EffectCount7; i++)
        {
            GameObject _Effect = Instantiate(Effect7);
            _Effect.transform.parent = transform;
            _Effect.SetActive(false);
            Effects7.Add(_Effect);
        }
    }
    void CreateEffects8(int EffectCount8)
    {
        for (int i = 0; i < EffectCount8; i++)
        {
            GameObject _Effect = Instantiate(Effect8);
            _Effect.transform.parent = transform;
            _Effect.SetActive(false);
            Effects8.Add(_Effect);
        }
    }
    void CreateEffects9(int EffectCount9)
    {
        for (int i = 0; i < EffectCount9; i++)
        {
            GameObject _Effect = Instantiate(Effect9);
            _Effect.transform.parent = transform;
            _Effect.SetActive(false);
            Effects9.Add(_Effect);
        }
    }
    /// <summary>
    /// Pre-fills Effects10 from Effect10, the list that GetEffect10_Black draws from.
    /// </summary>
    void CreateEffects10(int EffectCount10)
    {
        for (int i = 0; i < EffectCount10; i++)
        {
            GameObject _Effect = Instantiate(Effect10);
            _Effect.transform.parent = transform;
            _Effect.SetActive(false);
            Effects10.Add(_Effect);
        }
    }
    /// <summary>
    /// Frees every clone in Effects at once by deactivating it. Nothing is destroyed, so the list
    /// keeps its size and the next GetEffect1_Blue hands back index 0. On an empty list the loop
    /// does nothing.
    /// </summary>
    public void ClearEffects()
    {
        for (int i = 0; i < Effects.Count; i++)
        {
            Effects[i].SetActive(false);
        }
    }

    /// <summary>
    /// Same reset for Effects2; each ClearEffectsN through 10 frees only its own list and leaves
    /// the other nine untouched.
    /// </summary>
    public void ClearEffects2()
    {
        for (int i = 0; i < Effects2.Count; i++)
        {
            Effects2[i].SetActive(false);
        }
    }
    public void ClearEffects3()
    {
        for (int i = 0; i < Effects3.Count; i++)
        {
            Effects3[i].SetActive(false);
        }
    }
    public void ClearEffects4()
    {
        for (int i = 0; i < Effects4.Count; i++)
        {
            Effects4[i].SetActive(false);
        }
    }
    public void ClearEffects5()
    {
        for (int i = 0; i < Effects5.Count; i++)
        {
            Effects5[i].SetActive(false);
        }
    }
    public void ClearEffects6()
    {
        for (int i = 0; i < Effects6.Count; i++)
        {
            Effects6[i].SetActive(false);
        }
    }
    public void ClearEffects7()
    {
        for (int i = 0; i < Effects7.Count; i++)
        {
            Effects7[i].SetActive(false);
        }
    }
    public void ClearEffects8()
    {
        for (int i = 0; i < Effects8.Count; i++)
        {
            Effects8[i].SetActive(false);
        }
    }
    public void ClearEffects9()
    {
        for (int i = 0; i < Effects9.Count; i++)
        {
            Effects9[i].SetActive(false);
        }
    }
    /// <summary>
    /// Frees all clones in Effects10, so GetEffect10_Black reuses them starting from the front of
    /// the list.
    /// </summary>
    public void ClearEffects10()
    {
        for (int i = 0; i < Effects10.Count; i++)
        {
            Effects10[i].SetActive(false);
        }
    }

    /// <summary>
    /// Hands out a clone of Effect at pos: the first inactive entry in Effects if there is one,
    /// otherwise a new clone added to the end. For example, with three clones where only index 1 is
    /// inactive, index 1 is returned; with all three active, a fourth is created and Count becomes
    /// 4. The returned object stays active until something deactivates it.
    /// </summary>
    public GameObject GetEffect1_Blue(Vector3 pos)
    {       // 리턴은 void 하고싶은거도 리턴으로 넣어줘야함
        GameObject addEffect = null;
        // Linear scan in list order, so lower indexes are reused first and the cost grows with the
        // number of clones.
        for (int i = 0; i < Effects.Count; i++)
        {
            // activeSelf reads the clone's own flag, so a clone that was switched on counts as
            // busy even if the pool object itself is inactive.
            if (Effects[i].activeSelf == false)
            {
                addEffect = Effects[i];
                break;
            }
        }  // 반복문 빠져 나온 후

        // 여기에서 addEffect 가 null 일 때 

        if (addEffect == null)
        {
            // No free clone, so the pool grows by one. The new clone is not deactivated first
            // because it is activated just below.
            GameObject _Effect = Instantiate(Effect);
            _Effect.transform.parent = transform;
            Effects.Add(_Effect);
            addEffect = _Effect;
        }

        // Activation is what marks the clone as taken; from here on, every scan skips it until it
        // is deactivated again.
        addEffect.SetActive(true);
        // pos is a world position. Rotation is left as it was, unlike in the
        // Kill_Destroy_Effect_Pool getters.
        addEffect.transform.position = pos;

        // The clone is returned so the caller can adjust or deactivate it later.
        return addEffect;
    }

    /// <summary>
    /// Same reuse-or-grow steps as GetEffect1_Blue, using Effects2 and the Effect2 prefab.
    /// </summary>
    public GameObject GetEffect2_Purple(Vector3 pos)
    {       // 리턴은 void 하고싶은거도 리턴으로 넣어줘야함
        GameObject addEffect = null;
        for (int i = 0; i < Effects2.Count; i++)
        {
            if (Effects2[i].activeSelf == false)
            {
                addEffect = Effects2[i];
                break;
            }
        }  // 반복문 빠져 나온 후

        // 여기에서 addEffect 가 null 일 때 

        if (addEffect == null)
        {
            GameObject _Effect = Instantiate(Effect2);
            _Effect.transform.parent = transform;
            Effects2.Add(_Effect);
            addEffect = _Effect;
        }

        addEffect.SetActive(true);
        addEffect.transform.position = pos;

        return addEffect;
    }
    /// <summary>
    /// Draws from Effects3, cloning Effect3 when every entry is active.
    /// </summary>
    public GameObject GetEffect3_Pink(Vector3 pos)
    {       // 리턴은 void 하고싶은거도 리턴으로 넣어줘야함
        GameObject addEffect = null;
        for (int i = 0; i < Effects3.Count; i++)
        {
            if (Effects3[i].activeSelf == false)
            {
                addEffect = Effects3[i];
                break;
            }
        }  // 반복문 빠져 나온 후

        // 여기에서 addEffect 가 null 일 때 

        if (addEffect == null)
        {
            GameObject _Effect = Instantiate(Effect3);
            _Effect.transform.parent = transform;
            Effects3.Add(_Effect);
            addEffect = _Effect;
        }

        addEffect.SetActive(true);
        addEffect.transform.position = pos;

        return addEffect;
    }
    /// <summary>
    /// Draws from Effects4, cloning Effect4 when none is free.
    /// </summary>
    public GameObject GetEffect4_Green(Vector3 pos)
    {       // 리턴은 void 하고싶은거도 리턴으로 넣어줘야함
        GameObject addEffect = null;
        for (int i = 0; i < Effects4.Count; i++)
        {
            if (Effects4[i].activeSelf == false)
            {
                addEffect = Effects4[i];
                break;
            }
        }  // 반복문 빠져 나온 후

        // 여기에서 addEffect 가 null 일 때 

        if (addEffect == null)
        {
            GameObject _Effect = Instantiate(Effect4);
            _Effect.transform.parent = transform;
            Effects4.Add(_Effect);
            addEffect = _Effect;
        }

        addEffect.SetActive(true);
        addEffect.transform.position = pos;

        return addEffect;
    }
    /// <summary>
    /// Draws from Effects5, cloning Effect5 when none is free.
    /// </summary>
    public GameObject GetEffect5_Sky(Vector3 pos)
    {       // 리턴은 void 하고싶은거도 리턴으로 넣어줘야함
        GameObject addEffect = null;
        for (int i = 0; i < Effects5.Count; i++)
        {
            if (Effects5[i].activeSelf == false)
            {
                addEffect = Effects5[i];
                break;
            }
        }  // 반복문 빠져 나온 후

        // 여기에서 addEffect 가 null 일 때 

        if (addEffect == null)
        {
            GameObject _Effect = Instantiate(Effect5);
            _Effect.transform.parent = transform;
            Effects5.Add(_Effect);
            addEffect = _Effect;
        }

        addEffect.SetActive(true);
        addEffect.transform.position = pos;

        return addEffect;
    }
    /// <summary>
    /// Draws from Effects6, cloning Effect6 when none is free.
    /// </summary>
    public GameObject GetEffect6_Red(Vector3 pos)
    {       // 리턴은 void 하고싶은거도 리턴으로 넣어줘야함
        GameObject addEffect = null;
        for (int i = 0; i < Effects6.Count; i++)
        {
            if (Effects6[i].activeSelf == false)
            {
                addEffect = Effects6[i];
                break;
            }
        }  // 반복문 빠져 나온 후

        // 여기에서 addEffect 가 null 일 때 

        if (addEffect == null)
        {
            GameObject _Effect = Instantiate(Effect6);
            _Effect.transform.parent = transform;
            Effects6.Add(_Effect);
            addEffect = _Effect;
        }

        addEffect.SetActive(true);
        addEffect.transform.position = pos;

        return addEffect;
    }
    /// <summary>
    /// Draws from Effects7, cloning Effect7 when none is free.
    /// </summary>
    public GameObject GetEffect7_Orange(Vector3 pos)
    {       // 리턴은 void 하고싶은거도 리턴으로 넣어줘야함
        GameObject addEffect = null;
        for (int i = 0; i < Effects7.Count; i++)
        {
            if (Effects7[i].activeSelf == false)
            {
                addEffect = Effects7[i];
                break;
            }
        }  // 반복문 빠져 나온 후

        // 여기에서 addEffect 가 null 일 때 

        if (addEffect == null)
        {
            GameObject _Effect = Instantiate(Effect7);
            _Effect.transform.parent = transform;
            Effects7.Add(_Effect);
            addEffect = _Effect;
        }

        addEffect.SetActive(true);
        addEffect.transform.position = pos;

        return addEffect;
    }
    /// <summary>
    /// Draws from Effects8, cloning Effect8 when none is free.
    /// </summary>
    public GameObject GetEffect8_Yellow(Vector3 pos)
    {       // 리턴은 void 하고싶은거도 리턴으로 넣어줘야함
        GameObject addEffect = null;
        for (int i = 0; i < Effects8.Count; i++)
        {
            if (Effects8[i].activeSelf == false)
            {
                addEffect = Effects8[i];
                break;
            }
        }  // 반복문 빠져 나온 후

        // 여기에서 addEffect 가 null 일 때 

        if (addEffect == null)
        {
            GameObject _Effect = Instantiate(Effect8);
            _Effect.transform.parent = transform;
            Effects8.Add(_Effect);
            addEffect = _Effect;
        }

        addEffect.SetActive(true);
        addEffect.transform.position = pos;

        return addEffect;
    }
    /// <summary>
    /// Draws from Effects9, cloning Effect9 when none is free.
    /// </summary>
    public GameObject GetEffect9_White(Vector3 pos)
    {       // 리턴은 void 하고싶은거도 리턴으로 넣어줘야함
        GameObject addEffect = null;
        for (int i = 0; i < Effects9.Count; i++)
        {
            if (Effects9[i].activeSelf == false)
            {
                addEffect = Effects9[i];
                break;
            }
        }  // 반복문 빠져 나온 후

        // 여기에서 addEffect 가 null 일 때 

        if (addEffect == null)
        {
            GameObject _Effect = Instantiate(Effect9);
            _Effect.transform.parent = transform;
            Effects9.Add(_Effect);
            addEffect = _Effect;
        }

        addEffect.SetActive(true);
        addEffect.transform.position = pos;

        return addEffect;
    }
    /// <summary>
    /// Draws from Effects10, cloning Effect10 when none is free. Like every getter here, it never
    /// returns null as long as its prefab slot is set.
    /// </summary>
    public GameObject GetEffect10_Black(Vector3 pos)
    {       // 리턴은 void 하고싶은거도 리턴으로 넣어줘야함
        GameObject addEffect = null;
        for (int i = 0; i < Effects10.Count; i++)
        {
            if (Effects10[i].activeSelf == false)
            {
                addEffect = Effects10[i];
                break;
            }
        }  // 반복문 빠져 나온 후

        // 여기에서 addEffect 가 null 일 때 

        if (addEffect == null)
        {
            GameObject _Effect = Instantiate(Effect10);
            _Effect.transform.parent = transform;
            Effects10.Add(_Effect);
            addEffect = _Effect;
        }

        addEffect.SetActive(true);
        addEffect.transform.position = pos;

        return addEffect;
    }
}
