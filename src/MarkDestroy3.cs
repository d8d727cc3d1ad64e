/*
 * Hides the object about 200 ms after each activation: Lifetime counts milliseconds down from 500
 * to 300, then resets.
 */
using UnityEngine;

public class MarkDestroy3 : MonoBehaviour
{
    public float Lifetime = 500.0f;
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


}
