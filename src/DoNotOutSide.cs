/*
 * Keeps this object horizontally inside the main camera's view by clamping its viewport X to the 0
 * to 1 range each frame; Y is left free.
 */
using UnityEngine;

public class DoNotOutSide : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        Vector3 viewPos = Camera.main.WorldToViewportPoint(transform.position);
        if (viewPos.x <= 0)
        {
            viewPos.x = 0;
        }
        if (viewPos.x >= 1)
        {
            viewPos.x = 1;
        }
        transform.position = Camera.main.ViewportToWorldPoint(viewPos);
    }
}
