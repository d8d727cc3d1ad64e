/*
 * With the default start values, pulses a white UI Image's alpha between 100 and 250 in steps of 5
 * per frame, but only while Pause.Switch and Player_Life_State.Switch are both false.
 */
using UnityEngine;
using UnityEngine.UI;
public class Notice_Color_Alpha : MonoBehaviour
{
	Image Notice;
	public byte AlphaValue = 255;
	public bool Switch = true;
	
	void Start()
	{
		Notice = GetComponent<Image>();
	}

	void Update()
	{
		if(!Pause.Switch && !Player_Life_State.Switch)
		{
			if (Switch && AlphaValue <= 250)
			{
				AlphaValue += 5;
			}
			if (AlphaValue >= 250)
			{
				Switch = false;
			}
			if (!Switch)
			{
				AlphaValue -= 5;
				if (AlphaValue <= 100)
				{
					AlphaValue = 100;
					Switch = true;
				}
			}
			Notice.color = new Color32(255, 255, 255, AlphaValue);
		}
	}
}
