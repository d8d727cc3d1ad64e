/*
 * Destroys its own object on the first frame it updates.
 */
using UnityEngine;

public class Destro_y : MonoBehaviour
{
    private void Update()
    {
        Destroy(this.gameObject);
    }
}
