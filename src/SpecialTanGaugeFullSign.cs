/*
 * Shows a blinking full sign while SpecialGauge is at 100 or more and hides it below that, doing
 * nothing while paused. The image used is picked by Icon4.BtnCount4: 1 gives BlinkImage, 2
 * BlinkImage_JPN and 3 BlinkImage_ENG.
 */
using UnityEngine;
using UnityEngine.UI;

public class SpecialTanGaugeFullSign : MonoBehaviour
{
	private void Update()
	{
		if (!Pause.Switch && !Player_Life_State.Switch)
		{
			if (this.SpecialGauge.value < 100f)
			{
				this.BlinkOnOff = false;
			}
			if (this.SpecialGauge.value >= 100f)
			{
				this.BlinkOnOff = true;
			}
			// Below full, only the image for the current language is hidden; the other two keep
			// whatever state they had.
			if (!this.BlinkOnOff)
			{
				if (Icon4.BtnCount4 == 1)
				{
					this.BlinkImage.gameObject.SetActive(false);
				}
				if (Icon4.BtnCount4 == 2)
				{
					this.BlinkImage_JPN.gameObject.SetActive(false);
				}
				if (Icon4.BtnCount4 == 3)
				{
					this.BlinkImage_ENG.gameObject.SetActive(false);
				}
			}
			if (this.BlinkOnOff)
			{
				if (Icon4.BtnCount4 == 1)
				{
					this.BlinkImage.gameObject.SetActive(true);
				}
				if (Icon4.BtnCount4 == 2)
				{
					this.BlinkImage_JPN.gameObject.SetActive(true);
				}
				if (Icon4.BtnCount4 == 3)
				{
					this.BlinkImage_ENG.gameObject.SetActive(true);
				}
				// BlinkCount steps for every 0.5 seconds of full gauge, and its parity picks the
				// alpha: even is transparent and odd is opaque, so the sign switches every half
				// second.
				this.BlinkTime += Time.deltaTime;
				if (this.BlinkTime >= 0.5f)
				{
					this.BlinkTime = 0f;
					// BlinkTime and BlinkCount are not reset when the gauge drops, so a refilled
					// gauge resumes the blink where it stopped.
					this.BlinkCount++;
				}
				if (Icon4.BtnCount4 == 1)
				{
					if (this.BlinkCount % 2 == 0)
					{
						this.BlinkImage.GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 0);
					}
					if (this.BlinkCount % 2 == 1)
					{
						this.BlinkImage.GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
					}
				}
				if (Icon4.BtnCount4 == 2)
				{
					if (this.BlinkCount % 2 == 0)
					{
						this.BlinkImage_JPN.GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 0);
					}
					if (this.BlinkCount % 2 == 1)
					{
						this.BlinkImage_JPN.GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
					}
				}
				if (Icon4.BtnCount4 == 3)
				{
					if (this.BlinkCount % 2 == 0)
					{
						this.BlinkImage_ENG.GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 0);
					}
					if (this.BlinkCount % 2 == 1)
					{
						this.BlinkImage_ENG.GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
					}
				}
			}
		}
	}

	public Image BlinkImage;

	public Image BlinkImage_JPN;

	public Image BlinkImage_ENG;

	public float BlinkTime;

	public int BlinkCount;

	public bool BlinkOnOff;

	public Slider SpecialGauge;
}
