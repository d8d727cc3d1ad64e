/*
 * Holding X fades the attached AudioSource's volume down by 0.01 per frame to 0. Otherwise the
 * volume rises back to 1, so a full swing takes 100 frames.
 */
using UnityEngine;

public class SoundValueTest : MonoBehaviour
{
    void Update()
    {
        if (Input.GetKey(KeyCode.X))
        {
            GetComponent<AudioSource>().volume -= 0.01f;

            if (GetComponent<AudioSource>().volume <= 0)
            {
                GetComponent<AudioSource>().volume = 0;
            }
        }
        else
        {
            GetComponent<AudioSource>().volume += 0.01f;

            if (GetComponent<AudioSource>().volume >= 1f)
            {
                GetComponent<AudioSource>().volume = 1f;
            }
        }
    }
}
