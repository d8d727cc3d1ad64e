/*
 * Configures this AudioSource once, at Start, from Icon4.BtnCount3. A value of 1 unmutes it with
 * play-on-awake at volume 0.35, 2 mutes it at volume 0, and any other value leaves it as set.
 */
using UnityEngine;

public class EffectSoundOnOff_Bomb : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        if (Icon4.BtnCount3 == 1)
        {
            GetComponent<AudioSource>().mute = false;
            GetComponent<AudioSource>().playOnAwake = true;
            GetComponent<AudioSource>().volume = 0.35f;
        }

        if (Icon4.BtnCount3 == 2)
        {
            GetComponent<AudioSource>().mute = true;
            GetComponent<AudioSource>().playOnAwake = false;
            GetComponent<AudioSource>().volume = 0;
        }
    }
}
