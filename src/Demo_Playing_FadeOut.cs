/*
 * Darkens a black overlay from 15 s on Demo_Playing_Timer.timer, then returns to Main at 16 s, or
 * at once while Z is held.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Demo_Playing_FadeOut : MonoBehaviour
{
    public Image fade;
    float fades = 0;
    float time = 0;

    // Update is called once per frame
    void Update()
    {
        if (Demo_Playing_Timer.timer >= 15f)
        {
            FadeOut();
        }

        if (Demo_Playing_Timer.timer >= 16f)
        {
            SceneManager.LoadScene("Main");
            // timer is static and persists across the scene load, so it is set back to 0 here.
            Demo_Playing_Timer.timer = 0;
        }

        if (Input.GetKey(KeyCode.Z))
        {
            SceneManager.LoadScene("Main");
            Demo_Playing_Timer.timer = 0;
        }
    }
    public void FadeOut()
    {
        time -= Time.deltaTime * 5f;
        if (fades < 1 && time <= 0.9f)
        {
            fades += 0.03f;
            fade.color = new Color(0f, 0f, 0f, fades);
            time = 1.0f;
        }
    }
}
