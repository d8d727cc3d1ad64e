using UnityEngine;

public class breakbubble_6field : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        GetComponent<AudioSource>().volume = Icon4.EffectSoundRealVolume * 0.5f;
    }
}
