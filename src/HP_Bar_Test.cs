/*
 * Drains the static HPValue, which HP_Bar_Text also displays, by a fixed amount per frame. On
 * reaching zero it refills at 500 per frame and advances BarNumber, then resumes draining two
 * seconds after the refill ends. Bar width follows HPValue and the tint follows BarNumber.
 */
using UnityEngine;
using UnityEngine.UI;

public class HP_Bar_Test : MonoBehaviour
{
    public Image Bar1;


    public bool HPOnOff = true;
    public float MaxHPValue = 50000.0f;
    public static float HPValue =50000.0f;
    public float ScaleValue;

    public float DecelDelay = 0.0f;

    public byte ColorValue = 255;
    public int BarNumber;

    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        if (HPOnOff == true && DecelDelay <= 0.0f)
        {
            // This drain is not scaled by frame time: at 150 per frame, a full 50000 empties in
            // 334 frames.
            HPValue -=150.0f;
        }
        if  (ColorValue <= 30)
        {
            ColorValue = 30;
        }

        if (HPOnOff == false)
        {
            HPValue += 500.0f;
            DecelDelay = 2.0f;
            ColorValue -= 3;
        }

        if (HPValue >= MaxHPValue)
        {
            HPValue = MaxHPValue;
            HPOnOff = true;
        }
        DecelDelay -= 1.0f * Time.deltaTime;
        Bar1.transform.localScale = new Vector3(ScaleValue, 10.0f, 0.0f);

        // Width is HPValue / 100, so 50000 gives an x scale of 500.
        ScaleValue = HPValue / 100;
        if (HPValue <= 0.0f)
        {
            HPOnOff = false;
            BarNumber++;
            ColorValue = 255;
        }

        // BarNumber % 4 picks which channels ColorValue lowers; for example, 0 dims green for a
        // magenta tint.
        if (BarNumber % 4 == 0)
        {
            Bar1.color = new Color32(255, ColorValue, 255, 255);
        }
        if (BarNumber % 4 == 1)
        {
            Bar1.color = new Color32(ColorValue, 255, 255, 255);
        }
        if( BarNumber % 4 == 2) 
        {
            Bar1.color = new Color32(ColorValue, 255, ColorValue, 255);
        }
        if( BarNumber % 4 == 3)
        {
            Bar1.color = new Color32(255, 255 ,ColorValue, 255);
        }
    }
}
