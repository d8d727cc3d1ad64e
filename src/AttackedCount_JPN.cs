/*
 * Hides this label once at startup when Icon4.BtnCount4 is 1. AttackedCount hides on 2, so only
 * one of the pair stays visible.
 */
using UnityEngine;
using UnityEngine.UI;

public class AttackedCount_JPN : MonoBehaviour
{
    Text AllAttackedCount;

    void Start()
    {
        AllAttackedCount = GetComponent<Text>();
        if (Icon4.BtnCount4 == 1)
        {
            gameObject.SetActive(false);
        }
    }

    void Update()
    {
        
    }
}
