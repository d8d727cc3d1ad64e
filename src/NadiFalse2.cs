/*
 * Deactivates its own GameObject once TextBoxManager2.currentLine goes above 10. After that,
 * Update stops running.
 */
using UnityEngine;

public class NadiFalse2 : MonoBehaviour
{
    void Update()
    {
        if (TextBoxManager2.currentLine > 10)
        {
            gameObject.SetActive(false);
        }
    }
}
