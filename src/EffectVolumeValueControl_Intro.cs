using UnityEngine;

public class EffectVolumeValueControl_Intro : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        GetComponent<AudioSource>().volume = Icon4.EffectSoundRealVolume;
    }
}
