/*
 * Sets this AudioSource's volume once, at Start, to Icon4.EffectSoundRealVolume ×
 * DetailVolumeControl.
 */
using UnityEngine;

public class EffectSoundOnOff : MonoBehaviour
{
    public float DetailVolumeControl = 1;

    void Start()
    {
        GetComponent<AudioSource>().volume = (Icon4.EffectSoundRealVolume * DetailVolumeControl);
    }
}
