/*
 * Hides the marker object once the scene starts running.
 */
using UnityEngine;

public class SpecialZolgaeFirePointImage : MonoBehaviour
{
    void Start()
    {
        // Later reactivation won't rerun Start, so it stays visible.
        this.gameObject.SetActive(false);
    }
}
