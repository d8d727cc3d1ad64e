/*
 * Drives the compact heads-up display each frame from static game state. When
 * Player_UI_Minimum_Manager.MinimumOnOff is off, it sets every referenced image and text to alpha
 * 1. When it is on, it makes them opaque and fills in the life, special gauge, bomb, timer and
 * score readouts. Nothing is updated while Pause.Switch or Player_Life_State.Switch is set, so
 * widgets keep their last colours and text. Several checks in sequence can write the same widget
 * in one frame, and the last write wins.
 */
using UnityEngine;
using UnityEngine.UI;

public class Player_UI_Minimum : MonoBehaviour {

	public Slider SpecialGauge;

	public Image Life;
	public Image ST;
	public Image Bomb;
	public Image Score;
	public Image PowerItem_Red, PowerItem_Blue, PowerItem_Green;

	public Text LifeValue;
	public Text SpecialValue;
	public Text BombValue;
	public Text TimerValue;
	public Text ScoreValue,PowerCount_Na,PowerCount_Na_JPN,PowerCount_Na_ENG,PowerCount,PowerLevel_Na,PowerLevel_Na_JPN,PowerLevel_Na_ENG,PowerLevel,PowerValue_Na,PowerValue_Na_JPN,PowerValue_Na_ENG,PowerValue;

	public Image SGFull,SGFull_JPN,SGFull_ENG;

	public int StageNumber = 1;

	public bool TimeTextInvisibleOnOff = true;

	public bool PlayerPositioning = true;

	public byte MinAlphaValue = 30;
	public byte MaxAlphaValue = 245;
	/// <summary>
	/// Current fade level of TimerValue. Starting from 1 it steps 1, 5, 9 … 249, then 253 is
	/// clamped to 250, so full alpha is reached on the 63rd frame. The byte stays in range because
	/// the clamp keeps the next sum at most 254.
	/// </summary>
	public byte AlphaValue = 1;

	/// <summary>
	/// Even BlinkCount shows the gauge-full image and odd hides it; BlinkDelay is the seconds left
	/// until the next change of BlinkCount.
	/// </summary>
	public int BlinkCount;
	public float BlinkDelay = 1;

	void Update () {
		if (!Pause.Switch && !Player_Life_State.Switch) {
			if (!Player_UI_Minimum_Manager.MinimumOnOff) {
				// Alpha 1 out of 255 leaves the widgets almost invisible while keeping them
				// active.
				Life.color = new Color32(255, 255, 255, 1);
				ST.color = new Color32(255, 255, 255, 1);
				Bomb.color = new Color32(255, 255, 255, 1);
				Score.color = new Color32(255, 255, 255, 1);

				PowerItem_Red.color = new Color32(255, 255, 255, 1);
				PowerItem_Blue.color = new Color32(255, 255, 255, 1);
				PowerItem_Green.color = new Color32(255, 255, 255, 1);
				PowerCount.color = new Color32(255, 255, 255, 1);
				PowerLevel.color = new Color32(255, 255, 255, 1);
				PowerValue.color = new Color32(255, 255, 255, 1);
					
					
				LifeValue.color = new Color32(255, 255, 255, 1);
				SpecialValue.color = new Color32(255, 255, 255, 1);
				BombValue.color = new Color32(255, 255, 255, 1);
				TimerValue.color = new Color32(255, 255, 255, 1);
				ScoreValue.color = new Color32(255, 255, 255, 1);

				SGFull.color = new Color32(255, 255, 255, 1);

				PowerCount_Na.color = new Color32(255, 255, 255, 1);
				PowerLevel_Na.color = new Color32(255, 255, 255, 1);
				PowerValue_Na.color = new Color32(255, 255, 255, 1);

				SGFull_JPN.color = new Color32(255, 255, 255, 1);

				PowerCount_Na_JPN.color = new Color32(255, 255, 255, 1);
				PowerLevel_Na_JPN.color = new Color32(255, 255, 255, 1);
				PowerValue_Na_JPN.color = new Color32(255, 255, 255, 1);

				SGFull_ENG.color = new Color32(255, 255, 255, 1);

				PowerCount_Na_ENG.color = new Color32(255, 255, 255, 1);
				PowerLevel_Na_ENG.color = new Color32(255, 255, 255, 1);
				PowerValue_Na_ENG.color = new Color32(255, 255, 255, 1);
			}



			if (Player_UI_Minimum_Manager.MinimumOnOff) {
				Life.color = new Color32(255, 255, 255, 255);
				ST.color = new Color32(255, 255, 255, 255);
				Bomb.color = new Color32(255, 255, 255, 255);
				Score.color = new Color32(255, 255, 255, 255);

				ScoreValue.color = new Color32(255, 255, 255, 255);

				// Only the power icon matching MainWeaponNumber 1, 2 or 3 becomes opaque; any
				// other number leaves all three with their previous colours.
				if (Player_Life_State.MainWeaponNumber == 1) {
					PowerItem_Red.color = new Color32(255, 255, 255, 255);
					PowerItem_Blue.color = new Color32(255, 255, 255, 1);
					PowerItem_Green.color = new Color32(255, 255, 255, 1);
				}
				if (Player_Life_State.MainWeaponNumber == 2) {
					PowerItem_Red.color = new Color32(255, 255, 255, 1);
					PowerItem_Blue.color = new Color32(255, 255, 255, 255);
					PowerItem_Green.color = new Color32(255, 255, 255, 1);
				}
				if (Player_Life_State.MainWeaponNumber == 3) {
					PowerItem_Red.color = new Color32(255, 255, 255, 1);
					PowerItem_Blue.color = new Color32(255, 255, 255, 1);
					PowerItem_Green.color = new Color32(255, 255, 255, 255);
				}
				// BtnCount4 picks which label set (plain, _JPN or _ENG) is tinted; the other two
				// sets are not written here and keep earlier colours, such as the alpha 1 given
				// while the minimum view was off.
				if (Icon4.BtnCount4 == 1) {
					PowerCount_Na.color = new Color32(255, 130, 130, 255);
					PowerLevel_Na.color = new Color32(0, 255, 255, 255);
					PowerValue_Na.color = new Color32(150, 255, 150, 255);
				}
				if (Icon4.BtnCount4 == 2) {
					PowerCount_Na_JPN.color = new Color32(255, 130, 130, 255);
					PowerLevel_Na_JPN.color = new Color32(0, 255, 255, 255);
					PowerValue_Na_JPN.color = new Color32(150, 255, 150, 255);
				}
				if (Icon4.BtnCount4 == 3) {
					PowerCount_Na_ENG.color = new Color32(255, 130, 130, 255);
					PowerLevel_Na_ENG.color = new Color32(0, 255, 255, 255);
					PowerValue_Na_ENG.color = new Color32(150, 255, 150, 255);
				}

				PowerCount.color = new Color32(255, 255, 255, 255);
				PowerLevel.color = new Color32(255, 255, 255, 255);
				PowerValue.color = new Color32(255, 255, 255, 255);


				// If both Convert41 and Convert42 are false, the second write runs later, so the
				// text shows PlayerLifeValue out of 100.
				if (Icon3.Convert41 == false) {
					LifeValue.text = Player_Life_State.Life.ToString() + "/" + "5";
					LifeValue.color = new Color32(255, 100, 100, 255);
				}
				if (Icon3.Convert42 == false) {
					LifeValue.text = Player_Life_State.PlayerLifeValue.ToString() + "/" + "100";
					LifeValue.color = new Color32(255, 100, 100, 255);
				}

				// Below 100 all three gauge-full images are hidden. BlinkDelay and BlinkCount are
				// left as they are, so the blink resumes from those values the next time the gauge
				// fills.
				if (SpecialGauge.value < 100) {
					SGFull.color = new Color32(255, 255, 255, 1);
					SGFull_JPN.color = new Color32(255, 255, 255, 1);
					SGFull_ENG.color = new Color32(255, 255, 255, 1);
				}

				if (SpecialGauge.value >= 100) {
					// With the default BlinkDelay of 1 and BlinkCount 0, the image shows for about
					// one second, then the count changes every 0.5 seconds, giving half-second on
					// and off phases.
					BlinkDelay -= Time.deltaTime;
					if (BlinkDelay <= 0)
					{
						BlinkDelay = 0.5f;
						BlinkCount++;
					}

					if (Icon4.BtnCount4 == 1) {
						if (BlinkCount % 2 == 0) {
							SGFull.color = new Color32(255, 255, 255, 255);
						}
						if (BlinkCount % 2 == 1) {
							SGFull.color = new Color32(255, 255, 255, 1);
						}
					}

					if (Icon4.BtnCount4 == 2) {
						if (BlinkCount % 2 == 0) {
							SGFull_JPN.color = new Color32(255, 255, 255, 255);
						}
						if (BlinkCount % 2 == 1) {
							SGFull_JPN.color = new Color32(255, 255, 255, 1);
						}
					}

					if (Icon4.BtnCount4 == 3) {
						if (BlinkCount % 2 == 0) {
							SGFull_ENG.color = new Color32(255, 255, 255, 255);
						}
						if (BlinkCount % 2 == 1) {
							SGFull_ENG.color = new Color32(255, 255, 255, 1);
						}
					}
				}

				SpecialValue.text = SpecialGauge.value.ToString() + "/" + "100";
				SpecialValue.color = new Color32(255, 200, 0, 255);

				BombValue.text = Player_Bomb_State.Bomb.ToString() + "/" + "5";
				BombValue.color = new Color32(100, 100, 255, 255);






				// Convert11 false selects the regular timer and scores, and Convert12 false below
				// selects the bonus ones. Both branches raise AlphaValue, so with both false it
				// climbs by 8 per frame and the bonus text and score are written last.
				if (Icon3.Convert11 == false) {
					// Stage 0 always fades the timer in. Stages 1 to 3 wait until their text box
					// manager's currentLine passes 12, 10 or 17 respectively.
					if (StageNumber == 0 || (StageNumber == 1 && (TextBoxMgr1.currentLine > 12)) || (StageNumber == 2 && (TextBoxManager2.currentLine > 10)) || (StageNumber == 3 && (TextBoxManager3.currentLine > 17))) {
						AlphaValue += 4;

						if (AlphaValue >= 250)
						{
							AlphaValue = 250;
							// TimeTextInvisibleOnOff turns false once the fade completes and is
							// not set back to true in this class.
							TimeTextInvisibleOnOff = false;
						}
						TimerValue.color = new Color32(255, 255, 255, (byte)AlphaValue);
						// F2 rounds to two decimals, for example 12.3456 shows as 12.35.
						TimerValue.text = string.Format("{0:F2}", BossTimer_Common.timer);
					}

					// This comes after the fade so it overrides it: until FieldToBoss.timer
					// reaches BossScreenChangeTime the text stays at alpha 1, even though
					// AlphaValue may keep climbing behind it.
					if (FieldToBoss.timer < FieldToBoss.BossScreenChangeTime)
					{
						TimerValue.color = new Color32(255, 255, 255, 1);
					}

					if (Icon3.Convert21 == false)//Easy
					{
						// The #,##0 pattern adds group separators and keeps at least one digit, so
						// 1234567 shows as 1,234,567 under an English culture and 0 shows as 0.
						ScoreValue.text = string.Format("{0:#,##0}", Player_Score_State_Easy.Score2);
					}
					if (Icon3.Convert22 == false)//Normal
					{
						ScoreValue.text = string.Format("{0:#,##0}", Player_Score_State_Normal.Score2);
					}
					if (Icon3.Convert23 == false)//Hard
					{
						ScoreValue.text = string.Format("{0:#,##0}", Player_Score_State_Hard.Score2);
					}
				}

				if (Icon3.Convert12 == false) {
					AlphaValue += 4;
					if (AlphaValue >= 250)
					{
						AlphaValue = 250;
					}
					TimerValue.color = new Color32(255, 255, 255, (byte)AlphaValue);
					// The newline puts the label above the timer value.
					TimerValue.text = "Bonus Time" + "\n" + string.Format("{0:F2}", BossTimer.timer);

					if (Icon3.Convert21 == false)//Easy
					{
						ScoreValue.text = string.Format("{0:#,##0}", Player_Score_State_Easy_BR.Score2);
					}
					if (Icon3.Convert22 == false)//Normal
					{
						ScoreValue.text = string.Format("{0:#,##0}", Player_Score_State_Normal_BR.Score2);
					}
					if (Icon3.Convert23 == false)//Hard
					{
						ScoreValue.text = string.Format("{0:#,##0}", Player_Score_State_Hard_BR.Score2);
					}
				}
			}
		}
	}
}
