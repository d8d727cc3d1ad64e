using UnityEngine;

public class Effect_Sound_Play : MonoBehaviour
{
    AudioSource EffectAudio;
    bool played;
    public AudioClip EffectSound;

    // Start is called before the first frame update
    void Start()
    {
        EffectAudio = gameObject.AddComponent<AudioSource>();
        EffectAudio.clip = EffectSound;
        EffectAudio.loop = false;
        EffectAudio.volume = 1;
    }

    // Update is called once per frame
    void Update()
    {
        if(Icon4.BtnCount3 == 1 && !played)
        {
            EffectAudio.Play();
            played = true;
        }

        if (Icon4.BtnCount3 == 2)
        {
            EffectAudio.volume = 0;
        }
    }
}
