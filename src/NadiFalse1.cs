using UnityEngine;

public class NadiFalse1 : MonoBehaviour
{
    void Update()
    {
        if (TextBoxMgr1.currentLine > 12)
        {
            gameObject.SetActive(false);
        }
    }
}
