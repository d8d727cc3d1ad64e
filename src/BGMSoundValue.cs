/*
 * Shows the slider's 0 to 10 music level as text; the slider starts at Icon4.BGMVolume.
 */
using UnityEngine;
using UnityEngine.UI;

public class BGMSoundValue : MonoBehaviour
{
    Text Value;

    public Slider SoundValueGauge;


    // Start is called before the first frame update
    void Start()
    {
        Value = GetComponent<Text>();
        SoundValueGauge.value = Icon4.BGMVolume;
    }

    // Update is called once per frame
    void Update()
    {
        if (SoundValueGauge.value == 10)
        {
            Value.text = "Max";
        }

        // Values 1 to 9 get a zero appended, so 7 shows as 70; a value between the cases, such as
        // 9.5, matches no branch and keeps the old text.
        if(SoundValueGauge.value >= 1 && SoundValueGauge.value <= 9)
        {
            Value.text = SoundValueGauge.value.ToString() + "0";
        }
      
        if (SoundValueGauge.value == 0)
        {
            Value.text = "Off";
        }
    }
}
