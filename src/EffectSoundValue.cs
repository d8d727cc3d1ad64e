using UnityEngine;
using UnityEngine.UI;

public class EffectSoundValue : MonoBehaviour
{
    Text Value;
    public Slider SoundValueGauge;

    // Start is called before the first frame update
    void Start()
    {
        Value = GetComponent<Text>();
        SoundValueGauge.value = Icon4.EffectSoundVolume;
    }

    // Update is called once per frame
    void Update()
    {
        if (SoundValueGauge.value == 10)
        {
            Value.text = "Max";
        }
        if (SoundValueGauge.value >= 1 && SoundValueGauge.value <= 9)
        {
            Value.text = SoundValueGauge.value.ToString() + "0";
        }
        if (SoundValueGauge.value == 0)
        {
            Value.text = "Off";
        }
    }
}
