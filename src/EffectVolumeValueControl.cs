using UnityEngine;

public class EffectVolumeValueControl : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        GetComponent<AudioSource>().volume = Icon4.EffectSoundRealVolume;
    }
}
