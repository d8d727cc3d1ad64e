using UnityEngine;

public class EffectSound_EnemyFire : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        GetComponent<AudioSource>().volume = Icon4.EffectSoundRealVolume * 0.4f;
    }
}
