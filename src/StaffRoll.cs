using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Scrolls this object up by Speed each frame until PauseTime.timer reaches 0, toggles a 7×
/// speed-up on LeftControl, and returns to Main when Z is released.
/// </summary>
public class StaffRoll : MonoBehaviour
{
    public float Speed = 0;
    public Image fade, fade2;
    float fades = 0;
    float time = 0;
    bool PressKey = true;

    void Start()
    {
        
    }

    void Update()
    {
        // Speed is a distance per frame, not scaled by deltaTime, so the scroll rate follows the
        // frame rate.
        transform.Translate(0, Speed, 0);
        StopTime();
        ReturnMain();
        // This runs after StopTime, so once Speed is 0 it stays 0. Otherwise, for example, 0.5
        // becomes 3.5 and then 0.5 again.
        if (Input.GetKeyDown(KeyCode.LeftControl))
        {
            if (PressKey == true)
            {
                Speed *= 7;
            }
            else
            {
                Speed /= 7;
            }
            PressKey = !PressKey;
        }
    }
    public void StopTime()
    {
        if (PauseTime.timer <= 0)
        {
            Speed = 0;
        }
    }
    public void FadeOut()
    {
        time -= Time.deltaTime;
        if (fades < 1 && time <= 0.9f)
        {
            fades += 0.005f;
            fade.color = new Color(0f, 0f, 0f, fades);
            fade2.color = new Color(0f, 0f, 0f, fades);
            time = 1.0f;
        }
    }
    public void ReturnMain()
    {
        if (Input.GetKeyUp(KeyCode.Z))
        {
            SceneManager.LoadScene("Main");
        }
    }
}
