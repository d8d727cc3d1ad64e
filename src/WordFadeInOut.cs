/*
 * Raises a black Image's alpha by 0.01 about every 0.1 s. Each raise schedules a 0.03 drop 3 s
 * later, applied only if the shared time is then at least 0.1.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class WordFadeInOut : MonoBehaviour
{
    public Image fade;
    float fades = 0;
    float time = 0;

    // Update is called once per frame
    void Update()
    {
        // A new coroutine starts every frame, and all of them share fades and time, so fade-in
        // steps and delayed fade-out steps interleave.
        StartCoroutine("FadeInOut");
    }
    public IEnumerator FadeInOut()
    {
        time -= Time.deltaTime;
        if (fades < 1 && time <= 0.9f)
        {
            fades += 0.01f;
            fade.color = new Color(0f, 0f, 0f, fades);
            time = 1.0f;

            yield return new WaitForSeconds(3.0f);

            time += Time.deltaTime;
            if (fades > 0 && time >= 0.1f)
            {
                fades -= 0.03f;
                fade.color = new Color(0f, 0f, 0f, fades);
                time = 0.0f;
            }
        }
    }
}
