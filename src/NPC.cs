/*
 * Shows the Dialog object under Canvas when something tagged Player enters this trigger.
 */
using UnityEngine;

public class NPC : MonoBehaviour
{
    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.CompareTag("Player"))
        {
            GameObject.Find("Canvas").transform.Find("Dialog").gameObject.SetActive(true);
        }
    }
}
