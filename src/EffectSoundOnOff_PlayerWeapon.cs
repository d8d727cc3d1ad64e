using UnityEngine;

public class EffectSoundOnOff_PlayerWeapon : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        GetComponent<AudioSource>().volume = Icon4.EffectSoundRealVolume * 0.25f;
    }
}
