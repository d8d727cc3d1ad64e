using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Pulses two Images between clear and half-opaque grey. A coroutine fades them in, holds for two
/// seconds, fades them out, and then clears running so that Update starts the next cycle.
/// </summary>
public class HalfFade : MonoBehaviour
{
    public Image fade;
    public Image fade1;
    private float fades = 0f;
    private float time = 0f;
    private bool running = false;
    void Update()
    {
        // Starting the coroutine sets running to true at once, so only one fade cycle runs at a
        // time.
        if (!running)
        {
            StartCoroutine("fadeinout");
        }
    }

    void OnEnable()
    {
        // Deactivating the GameObject stops its coroutines and can leave running set to true, so
        // it is cleared here to let a new cycle start. The fade level is kept.
        running = false;
    }

    IEnumerator fadeinout()
    {
        running = true;
        time += Time.deltaTime;

        // Time is near zero on the first pass and 0.5 plus one frame on later ones, so it stays
        // within 0.9 and each cycle proceeds.
        if (fades < 1f && time <= 0.9f)
        {
            while (fades < 1f)
            {
                // A step of 0.02 takes about 50 frames to reach 1. Dividing by 2 caps the alpha at
                // 0.5.
                fades += 0.02f;
                fade.color = new Color(50 / 255f, 50 / 255f, 50 / 255f, fades / 2);
                fade1.color = new Color(50 / 255f, 50 / 255f, 50 / 255f, fades / 2);
                yield return null;
            }
            time = 0.5f;
            yield return new WaitForSeconds(2);

            // Time was just set to 0.5, so after subtracting one frame it is still at least 0.1
            // and the fade-out runs.
            time -= Time.deltaTime;

            if (fades > 0f && time >= 0.1f)
            {
                while (fades > 0f)
                {
                    fades -= 0.02f;
                    fade.color = new Color(50 / 255f, 50 / 255f, 50 / 255f, fades / 2);
                    fade1.color = new Color(50 / 255f, 50 / 255f, 50 / 255f, fades / 2);
                    yield return null;
                }
                time = 0.5f;
            }
        }
        running = false;

    }
}
