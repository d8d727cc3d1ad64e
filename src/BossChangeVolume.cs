/*
 * Sets this object's AudioSource to half the effect volume once, at Start.
 */
using UnityEngine;

public class BossChangeVolume : MonoBehaviour
{
    void Start()
    {
        GetComponent<AudioSource>().volume = Icon4.EffectSoundRealVolume * 0.5f;
    }
}
