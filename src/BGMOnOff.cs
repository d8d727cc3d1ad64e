/*
 * At start, sets this object's AudioSource from Icon4.BtnCount2: 1 unmutes it at full volume, 2
 * mutes it at zero volume, and other values change nothing.
 */
using UnityEngine;

public class BGMOnOff : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        if (Icon4.BtnCount2 == 1)
        {
            GetComponent<AudioSource>().mute = false;
            GetComponent<AudioSource>().playOnAwake = true;
            GetComponent<AudioSource>().volume = 1f;
        }

        if (Icon4.BtnCount2 == 2)
        {
            GetComponent<AudioSource>().mute = true;
            GetComponent<AudioSource>().playOnAwake = false;
            GetComponent<AudioSource>().volume = 0f;
        }
    }
}
