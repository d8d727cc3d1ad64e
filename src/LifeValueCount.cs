/*
 * Copies Player_Life_State life values into a slider and a text label, but not while Pause.Switch
 * or Player_Life_State.Switch is set. Number 1 shows current life and 2 shows the maximum, so 1500
 * displays as "1,500".
 */
using UnityEngine;
using UnityEngine.UI;

public class LifeValueCount : MonoBehaviour
{
    private Text Value;

    public Slider LifeGauge;

    public int Number;

    // Start is called before the first frame update
    void Start()
    {
        Value = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        if (!Pause.Switch && !Player_Life_State.Switch)
        {
            LifeGauge.value = Player_Life_State.PlayerLifeValue;
            LifeGauge.maxValue = Player_Life_State.MaxPlayerLifeValue;

            // Any Number other than 1 or 2 updates only the slider and leaves the text untouched.
            if (Number == 1)
            {
                Value.text = string.Format("{0:#,##0}", Player_Life_State.PlayerLifeValue);
            }

            if (Number == 2)
            {
                Value.text = string.Format("{0:#,##0}", Player_Life_State.MaxPlayerLifeValue);
            }
        }
    }
}
