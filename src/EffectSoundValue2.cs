using UnityEngine;
using UnityEngine.UI;

public class EffectSoundValue2 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        EffectSound = Icon4.EffectSoundVolume;
    }

    // Update is called once per frame
    void Update()
    {
        Icon4.EffectSoundRealVolume = EffectSound * 0.1f;

        if (Icon4.BtnCount == 2)         //해당 옵션에 커서가 위치해 있을 때만 조정 가능
        {
            if (Input.GetKeyDown(KeyCode.LeftArrow))
            {
                EffectSound--;
                if (EffectSound <= 0)
                {
                    EffectSound = 0;
                }
            }
            if (Input.GetKeyDown(KeyCode.RightArrow))
            {
                EffectSound++;
                if (EffectSound >= 10)
                {
                    EffectSound = 10;
                }
            }
        }
    }

    public float EffectSound = 10;
}
