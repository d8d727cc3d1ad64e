/*
 * Deactivates the object, rather than destroying it, once its viewport position is more than 0.1
 * past any screen edge.
 */
using UnityEngine;

public class TanDelete : MonoBehaviour
{
    void Update()
    {
        Vector3 Viewpos = Camera.main.WorldToViewportPoint(transform.position);

        if (Viewpos.x <= -0.1f)
        {
            gameObject.SetActive(false);
        }

        if (Viewpos.x >= 1.1f)
        {
            gameObject.SetActive(false);
        }

        if (Viewpos.y <= -0.1f)
        {
            gameObject.SetActive(false);
        }

        if (Viewpos.y >= 1.1f)
        {
            gameObject.SetActive(false);
        }

        // This writes back the position obtained by converting the same viewport point back to
        // world space, so the position does not change.
        transform.position = Camera.main.ViewportToWorldPoint(Viewpos);
    }
}
