/*
 * Shows a notice panel once TextBoxMgr1_2.currentLine reaches 11 while boss 1 is not marked clear,
 * freezing while paused. The panel grows from scale 1 to 1.5 at 0.03 per frame, then shows the
 * Korean or Japanese text set chosen by Icon4.BtnCount4 (1 or 2). After a 2 second wait, any key
 * hides the text and shrinks the panel. At 0.1 or smaller the panel is deactivated and the static
 * GoToDelayTime counts down to 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class Stage2BeforeNotice : MonoBehaviour
{
	private void Start()
	{
		// Everything starts hidden and the panel fully transparent; the black colour with alpha
		// 170 is only set once growth begins.
		this.NoticeWordTitle_KOR.gameObject.SetActive(false);
		this.NoticeWord_KOR.gameObject.SetActive(false);
		this.NextStageNotice_KOR.gameObject.SetActive(false);
		this.NoticeWordTitle_JPN.gameObject.SetActive(false);
		this.NoticeWord_JPN.gameObject.SetActive(false);
		this.NextStageNotice_JPN.gameObject.SetActive(false);
		this.NoticePanel.GetComponent<Image>().color = new Color32(0, 0, 0, 0);
	}

	private void Update()
	{
		if (!Pause.Switch && !Player_Life_State.Switch && TextBoxMgr1_2.currentLine >= 11 && !BossesBody_Common._1BossClearOnOff)
		{
			this.NoticePanel.transform.localScale = new Vector3(this.ScaleValue, this.ScaleValue, 0f);
			if (this.NoticeOnOff)
			{
				if (this.ScaleValue < 1.5f)
				{
					this.ScaleValue += 0.03f;
					this.NoticePanel.GetComponent<Image>().color = new Color32(0, 0, 0, 170);
				}
				if (this.ScaleValue >= 1.5f)
				{
					this.ScaleValue = 1.5f;
					this.NoticeOnOff = false;
				}
			}
			if (!this.NoticeOnOff)
			{
				this.GoToWaitingTime -= Time.deltaTime;
				// In this class NoticeTime is only ever set to 0, by the key press below, so the
				// text stays up until a key is pressed after GoToWaitingTime runs out.
				if (this.NoticeTime > 0f)
				{
					if (Icon4.BtnCount4 == 1)
					{
						this.NoticeWordTitle_KOR.gameObject.SetActive(true);
						this.NoticeWord_KOR.gameObject.SetActive(true);
						this.NextStageNotice_KOR.gameObject.SetActive(true);
					}
					if (Icon4.BtnCount4 == 2)
					{
						this.NoticeWordTitle_JPN.gameObject.SetActive(true);
						this.NoticeWord_JPN.gameObject.SetActive(true);
						this.NextStageNotice_JPN.gameObject.SetActive(true);
					}
				}
				if (this.GoToWaitingTime <= 0f && Input.anyKeyDown)
				{
					this.NoticeTime = 0f;
				}
				if (this.NoticeTime <= 0f)
				{
					this.ScaleValue -= 0.03f;
					if (Icon4.BtnCount4 == 1)
					{
						this.NoticeWordTitle_KOR.gameObject.SetActive(false);
						this.NoticeWord_KOR.gameObject.SetActive(false);
						this.NextStageNotice_KOR.gameObject.SetActive(false);
					}
					if (Icon4.BtnCount4 == 2)
					{
						this.NoticeWordTitle_JPN.gameObject.SetActive(false);
						this.NoticeWord_JPN.gameObject.SetActive(false);
						this.NextStageNotice_JPN.gameObject.SetActive(false);
					}
				}
				// Shrinking from 1.5 at 0.03 per frame reaches 0.1 after about 47 frames.
				if (this.ScaleValue <= 0.1f)
				{
					this.NoticePanel.gameObject.SetActive(false);
					// These statics keep their values across scene loads, so GoToNextStage stays
					// false and GoToDelayTime stays at 0 unless other code sets them.
					Stage2BeforeNotice.GoToNextStage = false;
					if (!Stage2BeforeNotice.GoToNextStage)
					{
						Stage2BeforeNotice.GoToDelayTime -= Time.deltaTime;
						if (Stage2BeforeNotice.GoToDelayTime <= 0f)
						{
							Stage2BeforeNotice.GoToDelayTime = 0f;
						}
					}
				}
			}
		}
	}

	public Image NoticePanel;

	public Image NoticeWordTitle_KOR;

	public Image NoticeWord_KOR;

	public Image NextStageNotice_KOR;

	public Image NoticeWordTitle_JPN;

	public Image NoticeWord_JPN;

	public Image NextStageNotice_JPN;

	public float NoticeTime = 10f;

	public bool NoticeOnOff = true;

	public float ScaleValue = 1f;

	public byte AlphaValue = 1;

	public float GoToWaitingTime = 2f;

	public static bool GoToNextStage = true;

	public static float GoToDelayTime = 3f;
}
