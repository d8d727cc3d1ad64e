/*
 * Deactivates any object tagged BombAddAttack1 or BombAddAttack2 that enters this object's 2D
 * trigger.
 */
using UnityEngine;

public class BombAddDelete : MonoBehaviour
{
    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "BombAddAttack1")
        {
            col.gameObject.SetActive(false);
        }

        if (col.gameObject.tag == "BombAddAttack2")
        {
            col.gameObject.SetActive(false);
        }
    }
}
