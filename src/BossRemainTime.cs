/*
 * Each frame, shows a boss timer's result to two decimals, such as 12.346 as 12.35, reading
 * BossTimer_Common or BossTimer depending on which Icon3 flag is false.
 */
using UnityEngine;
using UnityEngine.UI;

public class BossRemainTime : MonoBehaviour
{
    private Text RemainTime;

    void Start()
    {
        RemainTime = GetComponent<Text>();
    }

    private void Update()
    {
        if(!Icon3.Convert11)
        {
            RemainTime.text = string.Format("{0:n2}",BossTimer_Common.timerResult);
        }
        
        if(!Icon3.Convert12)
        {
            RemainTime.text = string.Format("{0:n2}",BossTimer.timerResult);
        }
    }

    

}
