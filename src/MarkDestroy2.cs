/*
 * Hides the object when its millisecond Lifetime countdown hits 300; the first run lasts about 700
 * ms and each reuse 200 ms.
 */
using UnityEngine;

public class MarkDestroy2 : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        Lifetime -= Time.deltaTime * 1000;
        if (Lifetime <= 300.0f)
        {
            gameObject.SetActive(false);
            Lifetime = 500.0f;
        }
    }

    public float Lifetime = 1000.0f;
}
