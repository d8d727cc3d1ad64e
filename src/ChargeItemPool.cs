/*
 * Keeps two pools of gauge items, small and big, each filled from its own prefab. GetGauge and
 * GetGauge2 return the first inactive item in their pool, or add a new one when all are busy, so
 * the pools only grow. Items go back to a pool by being deactivated, as HitPlayer or ClearGauges
 * do. The static instance is set in Start, so it is null to callers before then.
 */
using System.Collections.Generic;
using UnityEngine;

public class ChargeItemPool : MonoBehaviour
{
    List<GameObject> Gauges = new List<GameObject>();
    List<GameObject> Gauges_Big = new List<GameObject>();

    public GameObject SpecialGauge;
    public GameObject SpecialGauge_Big;

    public static ChargeItemPool instance;

    // Start is called before the first frame update
    void Start()
    {
        if (instance == null)
        {
            instance = this;
        }
    }

    /// <summary>
    /// Pre-warm helpers that create inactive items at the scene root, not under the pool.
    /// </summary>
    void CreateGauges(int GaugeCount)
    {
        for (int i = 0; i < GaugeCount; i++)
        {
            GameObject Gauge = Instantiate(SpecialGauge);
            Gauge.SetActive(false);
            Gauges.Add(Gauge);
        }
    }

    void CreateGauges2(int GaugeCount2)
    {
        for (int i = 0; i < GaugeCount2; i++)
        {
            GameObject Gauge = Instantiate(SpecialGauge_Big);
            Gauge.SetActive(false);
            Gauges_Big.Add(Gauge);
        }
    }

    /// <summary>
    /// Frees every small gauge at once; the list keeps its size.
    /// </summary>
    public void ClearGauges()
    {
        for (int i = 0; i < Gauges.Count; i++)
        {
            Gauges[i].SetActive(false);
        }
    }

    public void ClearGauges2()
    {
        for (int i = 0; i < Gauges_Big.Count; i++)
        {
            Gauges_Big[i].SetActive(false);
        }
    }

    /// <summary>
    /// Does a linear scan for the first inactive gauge. An empty or fully active list leads to a
    /// new instance.
    /// </summary>
    public GameObject GetGauge(Vector3 pos, Quaternion pos2)
    {
        GameObject itm = null;
        for (int i = 0; i < Gauges.Count; i++)
        {
            if (Gauges[i].activeSelf == false)
            {
                itm = Gauges[i];
                break;
            }
        }

        if (itm == null)
        {
            GameObject newItem = Instantiate(SpecialGauge);

            Gauges.Add(newItem);
            itm = newItem;
        }

        // The item is activated before its transform is set, so any OnEnable on it runs at its old
        // position.
        itm.SetActive(true);
        itm.transform.position = pos;
        itm.transform.rotation = pos2;
        return itm;
    }

    /// <summary>
    /// Uses the same scan-or-grow logic for the big gauge list.
    /// </summary>
    public GameObject GetGauge2(Vector3 pos, Quaternion pos2)
    {
        GameObject itm = null;
        for (int i = 0; i < Gauges_Big.Count; i++)
        {
            if (Gauges_Big[i].activeSelf == false)
            {
                itm = Gauges_Big[i];
                break;
            }
        }

        if (itm == null)
        {
            GameObject newItem = Instantiate(SpecialGauge_Big);

            Gauges_Big.Add(newItem);
            itm = newItem;
        }

        itm.SetActive(true);
        itm.transform.position = pos;
        itm.transform.rotation = pos2;
        return itm;
    }
}
