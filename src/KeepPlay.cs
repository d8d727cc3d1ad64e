/*
 * Resumes play from a pause-menu button by restoring normal time scale, playing a click, setting
 * the four Rotation z values and turning Player_Life_State.isHitTime on.
 */
using UnityEngine;

public class KeepPlay : MonoBehaviour
{
    public GameObject PauseMenu;
    public GameObject PausePanel;
    AudioSource ClickSound;
    public AudioClip ClickAudio;

    void Start()
    {
        // The click AudioSource is added at Start, so KeepGo must not run before Start.
        ClickSound = gameObject.AddComponent<AudioSource>();
        ClickSound.clip = ClickAudio;
        ClickSound.loop = false;
    }

    void Update()
    {

    }

    public void KeepGo()
    {
        Time.timeScale = 1;
        ClickSound.Play();

        // These are the same fixed running values that Pause restores when it unpauses.
        Rotation.z = 3;
        Rotation2.z = -3;
        Rotation3.z = -1f;
        Rotation4.z = 1f;

        Player_Life_State.isHitTime = true;
    }
}
