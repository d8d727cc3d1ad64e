/*
 * Keeps ten separate pools of effect objects, one per colour prefab, each pairing a private list
 * with the prefab it is filled from. Callers reach the pool through the static instance and call a
 * GetEffects1_ method, which reuses the first inactive object in that colour's list or
 * instantiates a new one, then activates and places it. Objects go back to a pool only when
 * something deactivates them, such as a ClearEffects1_ call or a script on the effect that calls
 * SetActive(false). Lists only ever grow; nothing here destroys a pooled object.
 */
using System.Collections.Generic;
using UnityEngine;

public class Tan_Delete_Effect_Pool : MonoBehaviour
{
    /// <summary>
    /// Effect11 holds copies of Effect1_1Blue, and the pairing continues down to Effect20 with
    /// Effect1_10Black. Each list must hold only copies of its paired prefab, because the Get
    /// methods hand them out by colour.
    /// </summary>
    private List<GameObject> Effect11 = new List<GameObject>();
    public GameObject Effect1_1Blue;
    private List<GameObject> Effect12 = new List<GameObject>();
    public GameObject Effect1_2Purple;
    private List<GameObject> Effect13 = new List<GameObject>();
    public GameObject Effect1_3Pink;
    private List<GameObject> Effect14 = new List<GameObject>();
    public GameObject Effect1_4Green;
    private List<GameObject> Effect15 = new List<GameObject>();
    public GameObject Effect1_5Sky;
    private List<GameObject> Effect16 = new List<GameObject>();
    public GameObject Effect1_6Red;
    private List<GameObject> Effect17 = new List<GameObject>();
    public GameObject Effect1_7Orange;
    private List<GameObject> Effect18 = new List<GameObject>();
    public GameObject Effect1_8Yellow;
    private List<GameObject> Effect19 = new List<GameObject>();
    public GameObject Effect1_9White;
    private List<GameObject> Effect20 = new List<GameObject>();
    public GameObject Effect1_10Black;
    /// <summary>
    /// Set in Start, so it stays null until the first pool's Start has run; callers in Awake or
    /// before the first frame see null. A second pool in the scene leaves instance unchanged and
    /// cannot be reached through it.
    /// </summary>
    public static Tan_Delete_Effect_Pool instance;

    void Start()
    {
        if (instance == null)
        {
            instance = this;
        }
    }

    /// <summary>
    /// Prewarms the blue pool: each of EffectCount1_1 copies is parented under this object and
    /// deactivated before being added. A count of zero or less adds nothing, and repeated calls
    /// append more copies rather than topping up.
    /// </summary>
    void CreateEffects1_1(int EffectCount1_1)
    {
        for (int i = 0; i < EffectCount1_1; i++)
        {
            GameObject obj = Instantiate(Effect1_1Blue);
            // Setting transform.parent keeps the copy's world position, and destroying this object
            // destroys every pooled copy with it.
            obj.transform.parent = transform;
            // Inactive copies are exactly what the Get methods look for, so this step makes them
            // available.
            obj.SetActive(false);
            Effect11.Add(obj);
        }
    }

    /// <summary>
    /// Same prewarm for the purple pool, feeding Effect12.
    /// </summary>
    void CreateEffects1_2(int EffectCount1_2)
    {
        for (int i = 0; i < EffectCount1_2; i++)
        {
            GameObject obj = Instantiate(Effect1_2Purple);
            obj.transform.parent = transform;
            obj.SetActive(false);
            Effect12.Add(obj);
        }
    }

    /// <summary>
    /// Prewarm for Effect13 from Effect1_3Pink.
    /// </summary>
    void CreateEffects1_3(int EffectCount1_3)
    {
        for (int i = 0; i < EffectCount1_3; i++)
        {
            GameObject obj = Instantiate(Effect1_3Pink);
            obj.transform.parent = transform;
            obj.SetActive(false);
            Effect13.Add(obj);
        }
    }

    /// <summary>
    /// Prewarm for Effect14 from Effect1_4Green.
    /// </summary>
    void CreateEffects1_4(int EffectCount1_4)
    {
        for (int i = 0; i < EffectCount1_4; i++)
        {
            GameObject obj = Instantiate(Effect1_4Green);
            obj.transform.parent = transform;
            obj.SetActive(false);
            Effect14.Add(obj);
        }
    }

    /// <summary>
    /// Prewarm for Effect15 from Effect1_5Sky.
    /// </summary>
    void CreateEffects1_5(int EffectCount1_5)
    {
        for (int i = 0; i < EffectCount1_5; i++)
        {
            GameObject obj = Instantiate(Effect1_5Sky);
            obj.transform.parent = transform;
            obj.SetActive(false);
            Effect15.Add(obj);
        }
    }

    /// <summary>
    /// Prewarm for Effect16 from Effect1_6Red.
    /// </summary>
    void CreateEffects1_6(int EffectCount1_6)
    {
        for (int i = 0; i < EffectCount1_6; i++)
        {
            GameObject obj = Instantiate(Effect1_6Red);
            obj.transform.parent = transform;
            obj.SetActive(false);
            Effect16.Add(obj);
        }
    }

    /// <summary>
    /// Prewarm for Effect17 from Effect1_7Orange.
    /// </summary>
    void CreateEffects1_7(int EffectCount1_7)
    {
        for (int i = 0; i < EffectCount1_7; i++)
        {
            GameObject obj = Instantiate(Effect1_7Orange);
            obj.transform.parent = transform;
            obj.SetActive(false);
            Effect17.Add(obj);
        }
    }

    /// <summary>
    /// Prewarm for Effect18 from Effect1_8Yellow.
    /// </summary>
    void CreateEffects1_8(int EffectCount1_8)
    {
        for (int i = 0; i < EffectCount1_8; i++)
        {
            GameObject obj = Instantiate(Effect1_8Yellow);
            obj.transform.parent = transform;
            obj.SetActive(false);
            Effect18.Add(obj);
        }
    }

    /// <summary>
    /// Prewarm for Effect19 from Effect1_9White.
    /// </summary>
    void CreateEffects1_9(int EffectCount1_9)
    {
        for (int i = 0; i < EffectCount1_9; i++)
        {
            GameObject obj = Instantiate(Effect1_9White);
            obj.transform.parent = transform;
            obj.SetActive(false);
            Effect19.Add(obj);
        }
    }

    /// <summary>
    /// Prewarm for the last pool; the list Effect20 goes with Effect1_10Black.
    /// </summary>
    void CreateEffects1_10(int EffectCount1_10)
    {
        for (int i = 0; i < EffectCount1_10; i++)
        {
            GameObject obj = Instantiate(Effect1_10Black);
            obj.transform.parent = transform;
            obj.SetActive(false);
            Effect20.Add(obj);
        }
    }

    /// <summary>
    /// Returns every blue effect to the pool at once by deactivating it. Objects stay in the list
    /// and keep their last position and rotation until reused, and an empty list does nothing.
    /// </summary>
    public void ClearEffects1_1()
    {
        for (int i = 0; i < Effect11.Count; i++)
        {
            Effect11[i].SetActive(false);
        }
    }

    /// <summary>
    /// Deactivates all purple effects held in Effect12.
    /// </summary>
    public void ClearEffects1_2()
    {
        for (int i = 0; i < Effect12.Count; i++)
        {
            Effect12[i].SetActive(false);
        }
    }

    /// <summary>
    /// Deactivates all pink effects held in Effect13.
    /// </summary>
    public void ClearEffects1_3()
    {
        for (int i = 0; i < Effect13.Count; i++)
        {
            Effect13[i].SetActive(false);
        }
    }

    /// <summary>
    /// Deactivates all green effects held in Effect14.
    /// </summary>
    public void ClearEffects1_4()
    {
        for (int i = 0; i < Effect14.Count; i++)
        {
            Effect14[i].SetActive(false);
        }
    }

    /// <summary>
    /// Deactivates all sky effects held in Effect15.
    /// </summary>
    public void ClearEffects1_5()
    {
        for (int i = 0; i < Effect15.Count; i++)
        {
            Effect15[i].SetActive(false);
        }
    }

    /// <summary>
    /// Deactivates all red effects held in Effect16.
    /// </summary>
    public void ClearEffects1_6()
    {
        for (int i = 0; i < Effect16.Count; i++)
        {
            Effect16[i].SetActive(false);
        }
    }

    /// <summary>
    /// Deactivates all orange effects held in Effect17.
    /// </summary>
    public void ClearEffects1_7()
    {
        for (int i = 0; i < Effect17.Count; i++)
        {
            Effect17[i].SetActive(false);
        }
    }

    /// <summary>
    /// Deactivates all yellow effects held in Effect18.
    /// </summary>
    public void ClearEffects1_8()
    {
        for (int i = 0; i < Effect18.Count; i++)
        {
            Effect18[i].SetActive(false);
        }
    }

    /// <summary>
    /// Deactivates all white effects held in Effect19.
    /// </summary>
    public void ClearEffects1_9()
    {
        for (int i = 0; i < Effect19.Count; i++)
        {
            Effect19[i].SetActive(false);
        }
    }

    /// <summary>
    /// Deactivates all black effects held in Effect20.
    /// </summary>
    public void ClearEffects1_10()
    {
        for (int i = 0; i < Effect20.Count; i++)
        {
            Effect20[i].SetActive(false);
        }
    }

    /// <summary>
    /// Hands out a blue effect at pos with rotation pos2. The scan takes the lowest-index inactive
    /// entry: with three copies where the first two are active, it returns index 2. If all three
    /// are active, it instantiates a fourth, making Count 4. Every call costs a linear scan of the
    /// list.
    /// </summary>
    public GameObject GetEffects1_Blue(Vector3 pos, Quaternion pos2)
    {
        GameObject returnObj = null;
        for (int i = 0; i < Effect11.Count; i++)
        {
            // activeSelf is the object's own flag, so a copy hidden only because this pool's
            // GameObject is inactive still counts as in use.
            if (Effect11[i].activeSelf == false)
            {
                returnObj = Effect11[i];
                break;
            }
        }
        if (returnObj == null)
        {
            // A new copy is not deactivated first; it is added to the list and activated below
            // like a reused one.
            GameObject obj = Instantiate(Effect1_1Blue);
            obj.transform.parent = transform;
            Effect11.Add(obj);
            returnObj = obj;
        }
        // Activation comes before the move, so scripts on the effect that react to being enabled
        // still see its previous position and rotation.
        returnObj.SetActive(true);
        returnObj.transform.position = pos;
        returnObj.transform.rotation = pos2;
        return returnObj;
    }

    /// <summary>
    /// Same reuse-or-grow lookup over Effect12, growing from Effect1_2Purple.
    /// </summary>
    public GameObject GetEffects1_Purple(Vector3 pos, Quaternion pos2)
    {
        GameObject returnObj = null;
        for (int i = 0; i < Effect12.Count; i++)
        {
            if (Effect12[i].activeSelf == false)
            {
                returnObj = Effect12[i];
                break;
            }
        }
        if (returnObj == null)
        {
            GameObject obj = Instantiate(Effect1_2Purple);
            obj.transform.parent = transform;
            Effect12.Add(obj);
            returnObj = obj;
        }
        returnObj.SetActive(true);
        returnObj.transform.position = pos;
        returnObj.transform.rotation = pos2;
        return returnObj;
    }

    /// <summary>
    /// Same lookup over Effect13, growing from Effect1_3Pink.
    /// </summary>
    public GameObject GetEffects1_Pink(Vector3 pos, Quaternion pos2)
    {
        GameObject returnObj = null;
        for (int i = 0; i < Effect13.Count; i++)
        {
            if (Effect13[i].activeSelf == false)
            {
                returnObj = Effect13[i];
                break;
            }
        }
        if (returnObj == null)
        {
            GameObject obj = Instantiate(Effect1_3Pink);
            obj.transform.parent = transform;
            Effect13.Add(obj);
            returnObj = obj;
        }
        returnObj.SetActive(true);
        returnObj.transform.position = pos;
        returnObj.transform.rotation = pos2;
        return returnObj;
    }

    /// <summary>
    /// Same lookup over Effect14, growing from Effect1_4Green.
    /// </summary>
    public GameObject GetEffects1_Green(Vector3 pos, Quaternion pos2)
    {
        GameObject returnObj = null;
        for (int i = 0; i < Effect14.Count; i++)
        {
            if (Effect14[i].activeSelf == false)
            {
                returnObj = Effect14[i];
                break;
            }
        }
        if (returnObj == null)
        {
            GameObject obj = Instantiate(Effect1_4Green);
            obj.transform.parent = transform;
            Effect14.Add(obj);
            returnObj = obj;
        }
        returnObj.SetActive(true);
        returnObj.transform.position = pos;
        returnObj.transform.rotation = pos2;
        return returnObj;
    }

    /// <summary>
    /// Same lookup over Effect15, growing from Effect1_5Sky.
    /// </summary>
    public GameObject GetEffects1_Sky(Vector3 pos, Quaternion pos2)
    {
        GameObject returnObj = null;
        for (int i = 0; i < Effect15.Count; i++)
        {
            if (Effect15[i].activeSelf == false)
            {
                returnObj = Effect15[i];
                break;
            }
        }
        if (returnObj == null)
        {
            GameObject obj = Instantiate(Effect1_5Sky);
            obj.transform.parent = transform;
            Effect15.Add(obj);
            returnObj = obj;
        }
        returnObj.SetActive(true);
        returnObj.transform.position = pos;
        returnObj.transform.rotation = pos2;
        return returnObj;
    }

    /// <summary>
    /// Same lookup over Effect16, growing from Effect1_6Red.
    /// </summary>
    public GameObject GetEffects1_Red(Vector3 pos, Quaternion pos2)
    {
        GameObject returnObj = null;
        for (int i = 0; i < Effect16.Count; i++)
        {
            if (Effect16[i].activeSelf == false)
            {
                returnObj = Effect16[i];
                break;
            }
        }
        if (returnObj == null)
        {
            GameObject obj = Instantiate(Effect1_6Red);
            obj.transform.parent = transform;
            Effect16.Add(obj);
            returnObj = obj;
        }
        returnObj.SetActive(true);
        returnObj.transform.position = pos;
        returnObj.transform.rotation = pos2;
        return returnObj;
    }

    /// <summary>
    /// Same lookup over Effect17, growing from Effect1_7Orange.
    /// </summary>
    public GameObject GetEffects1_Orange(Vector3 pos, Quaternion pos2)
    {
        GameObject returnObj = null;
        for (int i = 0; i < Effect17.Count; i++)
        {
            if (Effect17[i].activeSelf == false)
            {
                returnObj = Effect17[i];
                break;
            }
        }
        if (returnObj == null)
        {
            GameObject obj = Instantiate(Effect1_7Orange);
            obj.transform.parent = transform;
            Effect17.Add(obj);
            returnObj = obj;
        }
        returnObj.SetActive(true);
        returnObj.transform.position = pos;
        returnObj.transform.rotation = pos2;
        return returnObj;
    }

    /// <summary>
    /// Same lookup over Effect18, growing from Effect1_8Yellow.
    /// </summary>
    public GameObject GetEffects1_Yellow(Vector3 pos, Quaternion pos2)
    {
        GameObject returnObj = null;
        for (int i = 0; i < Effect18.Count; i++)
        {
            if (Effect18[i].activeSelf == false)
            {
                returnObj = Effect18[i];
                break;
            }
        }
        if (returnObj == null)
        {
            GameObject obj = Instantiate(Effect1_8Yellow);
            obj.transform.parent = transform;
            Effect18.Add(obj);
            returnObj = obj;
        }
        returnObj.SetActive(true);
        returnObj.transform.position = pos;
        returnObj.transform.rotation = pos2;
        return returnObj;
    }

    /// <summary>
    /// Same lookup over Effect19, growing from Effect1_9White.
    /// </summary>
    public GameObject GetEffects1_White(Vector3 pos, Quaternion pos2)
    {
        GameObject returnObj = null;
        for (int i = 0; i < Effect19.Count; i++)
        {
            if (Effect19[i].activeSelf == false)
            {
                returnObj = Effect19[i];
                break;
            }
        }
        if (returnObj == null)
        {
            GameObject obj = Instantiate(Effect1_9White);
            obj.transform.parent = transform;
            Effect19.Add(obj);
            returnObj = obj;
        }
        returnObj.SetActive(true);
        returnObj.transform.position = pos;
        returnObj.transform.rotation = pos2;
        return returnObj;
    }

    /// <summary>
    /// Same lookup over Effect20, which grows from Effect1_10Black.
    /// </summary>
    public GameObject GetEffects1_Black(Vector3 pos, Quaternion pos2)
    {
        GameObject returnObj = null;
        for (int i = 0; i < Effect20.Count; i++)
        {
            if (Effect20[i].activeSelf == false)
            {
                returnObj = Effect20[i];
                break;
            }
        }
        if (returnObj == null)
        {
            GameObject obj = Instantiate(Effect1_10Black);
            obj.transform.parent = transform;
            Effect20.Add(obj);
            returnObj = obj;
        }
        returnObj.SetActive(true);
        returnObj.transform.position = pos;
        returnObj.transform.rotation = pos2;
        return returnObj;
    }
}
