/*
 * Once the shared Clear_Screen_Timer.timer reaches 9, darkens the fade image step by step each
 * frame. At 10 it loads the Creator List scene.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Clear_Screen_FadeOut : MonoBehaviour
{
    public Image fade;

    float fades;
    float time;


    void Update()
    {
        if (Clear_Screen_Timer.timer >= 9)
        {
            FadeOut();
        }

        if (Clear_Screen_Timer.timer >= 10)
        {
            SceneManager.LoadScene("Creator List");
        }
    }

    public void FadeOut()
    {
        // time starts at 0 and falls by 5 per second. When it is at or below 0.9, alpha rises by
        // 0.03 and time resets to 1. This gives at most one step per frame, and 34 steps to reach
        // full opacity.
        time = time - Time.deltaTime * 5;

        if (fades < 1 && time <= 0.9f)
        {
            fades += 0.03f;
            fade.color = new Color(0f, 0f, 0f, fades);
            time = 1f;
        }
    }
}
