/*
 * Hides this label once at startup when Icon4.BtnCount4 is 2. AttackedCount_JPN hides on 1, so the
 * two labels split that setting.
 */
using UnityEngine;
using UnityEngine.UI;

public class AttackedCount : MonoBehaviour
{
    Text AllAttackedCount;

    void Start()
    {
        AllAttackedCount = GetComponent<Text>();
        if (Icon4.BtnCount4 == 2)
        {
            gameObject.SetActive(false);
        }
    }

    void Update()
    {

    }
}
