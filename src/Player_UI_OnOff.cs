/*
 * Fades and switches heads-up display widgets each frame according to player state and where the
 * player stands. Update does nothing while Pause.Switch or Player_Life_State.Switch is set;
 * otherwise it branches on Type: 1 drives the life and bomb icons, the life gauge, the special
 * gauge with its blink, and the power readouts; 2 tints the difficulty labels; 3 tints the score
 * panel. The two trigger callbacks flip the static PlayerPositioning flags when a collider tagged
 * as the player stays in or leaves this object's 2D trigger. Update turns those flags into the
 * alpha bytes AlphaValue and AlphaValue2: 30 while the player overlaps the region, 245 otherwise.
 * Because the flags are static, every instance shares them, so an overlap with a Type 1 region
 * also fades the Type 2 labels.
 */
using UnityEngine;
using UnityEngine.UI;

public class Player_UI_OnOff : MonoBehaviour
{
    /// <summary>
    /// Slot n of the life row is drawn either by LifeRemain n when Life is at least n or by
    /// LifeEmpty n otherwise. While Convert41 is false, Update keeps exactly one image of each pair
    /// active.
    /// </summary>
    public UnityEngine.UI.Image LifeRemain1, LifeRemain2, LifeRemain3, LifeRemain4, LifeRemain5;
    public UnityEngine.UI.Image LifeEmpty1, LifeEmpty2, LifeEmpty3, LifeEmpty4, LifeEmpty5;
    /// <summary>
    /// The bomb row pairs images the same way, keyed on Player_Bomb_State.Bomb: BombUseAble n
    /// stands for a held bomb and BombUseDisAble n for each missing one.
    /// </summary>
    public UnityEngine.UI.Image BombUseAble1, BombUseAble2, BombUseAble3, BombUseAble4, BombUseAble5;
    public UnityEngine.UI.Image BombUseDisAble1, BombUseDisAble2, BombUseDisAble3, BombUseDisAble4, BombUseDisAble5;
    /// <summary>
    /// Only the colour alpha of these images changes here; nothing in this class activates or
    /// deactivates them.
    /// </summary>
    public UnityEngine.UI.Image BombValue_KOR, BombValue_JPN, BombValue_ENG, UITab, ScorePanel;
    public UnityEngine.UI.Image LifeGaugeText, LifeGaugeText_JPN, LifeGaugeText_ENG;
    /// <summary>
    /// These three readouts are shown and hidden together with LifeGaugeBar, its background and
    /// LifeGaugePoint, as one life gauge.
    /// </summary>
    public Text LifeGaugeValue, LifeGaugeValue2, LifeGaugeValue3;
    public UnityEngine.UI.Image LifeGaugeBar;
    public UnityEngine.UI.Image LifeGaugeBarBackGround;
    public UnityEngine.UI.Image LifeGaugePoint;
    public UnityEngine.UI.Image SpecialGaugeText, SpecialGaugeText_JPN, SpecialGaugeText_ENG;
    public Text SpecialGaugeValue;
    public UnityEngine.UI.Image SpecialGaugeBar;
    public UnityEngine.UI.Image SpecialGaugeBarBackGround;
    public UnityEngine.UI.Image SpecialGaugePoint;
    public Text PowerCount_Name, PowerCount_Name_JPN, PowerCount_Name_ENG;
    public Text PowerCount;
    public Text PowerLevel_Name, PowerLevel_Name_JPN, PowerLevel_Name_ENG;
    public Text PowerLevel;
    public Text PowerValue_Name, PowerValue_Name_JPN, PowerValue_Name_ENG;
    public Text PowerValue;
    /// <summary>
    /// BlinkImage flashes while the special gauge is full. BlinkTime gathers seconds toward the
    /// next 0.5 s step, and BlinkCount counts steps; its parity picks the phase.
    /// </summary>
    public UnityEngine.UI.Image BlinkImage;
    public float BlinkTime;
    public int BlinkCount;
    /// <summary>
    /// Recomputed from SpecialGauge on every Type 1 frame, so any value set in the inspector is
    /// overwritten.
    /// </summary>
    public bool BlinkOnOff;
    /// <summary>
    /// Only the slider's value is read here, compared against 100 to decide whether the gauge
    /// counts as full.
    /// </summary>
    public UnityEngine.UI.Slider SpecialGauge;
    public Text MoneyValue, MoneyTwicePoint;
    public UnityEngine.UI.Image MoneyImage;
    /// <summary>
    /// Alpha byte for Type 1 and Type 2 widgets, set from PlayerPositioning. As a Color32
    /// component, 30 gives about 12% opacity (30/255) and 245 about 96% (245/255).
    /// </summary>
    public byte AlphaValue;
    /// <summary>
    /// Alpha byte for the Type 3 score widgets, driven by PlayerPositioning2 in the same way.
    /// </summary>
    public byte AlphaValue2;
    public Text Difficulty_Easy, Difficulty_Normal, Difficulty_Hard;
    public UnityEngine.UI.Image Score_KOR, Score_JPN;
    public Text ScoreValue_Easy, ScoreValue_Normal, ScoreValue_Hard;
    /// <summary>
    /// Chooses the widget group this instance drives: 1 player status, 2 difficulty labels, 3 score
    /// panel. With any other value, Update only recomputes the alpha bytes and the triggers change
    /// nothing.
    /// </summary>
    public int Type = 1;
    /// <summary>
    /// Static, so shared by every instance. The trigger of any Type 1 instance writes it, and every
    /// instance reads it into AlphaValue. True means the player is clear of the region and the
    /// widgets are nearly opaque.
    /// </summary>
    public static bool PlayerPositioning = true;
    /// <summary>
    /// Same role as PlayerPositioning, but only Type 3 instances write it, and it feeds
    /// AlphaValue2.
    /// </summary>
    public static bool PlayerPositioning2 = true;
    public byte MinAlphaValue = 30, MaxAlphaValue = 245;
    public byte MinAlphaValue2 = 30, MaxAlphaValue2 = 245;

    /// <summary>
    /// While paused or while Player_Life_State.Switch is set, nothing below runs, so every widget
    /// keeps the visibility and alpha it last had.
    /// </summary>
    void Update()
    {
        if (Pause.Switch == false && Player_Life_State.Switch == false)
        {
            if (Type == 1)
            {
                // With Convert42 false, the life icons are hidden and the gauge is shown. This
                // runs before the Convert41 checks below, so when both flags are false the later
                // steps win: icons are re-shown by Life and the gauge is hidden again, leaving
                // icons on screen at the end of the frame. When both flags are true, neither block
                // runs and the last visibility stays.
                if (Icon3.Convert42 == false)
                {
                    LifeRemain1.gameObject.SetActive(false);
                    LifeRemain2.gameObject.SetActive(false);
                    LifeRemain3.gameObject.SetActive(false);
                    LifeRemain4.gameObject.SetActive(false);
                    LifeRemain5.gameObject.SetActive(false);
                    LifeEmpty1.gameObject.SetActive(false);
                    LifeEmpty2.gameObject.SetActive(false);
                    LifeEmpty3.gameObject.SetActive(false);
                    LifeEmpty4.gameObject.SetActive(false);
                    LifeEmpty5.gameObject.SetActive(false);
                    LifeGaugeValue.gameObject.SetActive(true);
                    LifeGaugeValue2.gameObject.SetActive(true);
                    LifeGaugeValue3.gameObject.SetActive(true);
                    LifeGaugeBar.gameObject.SetActive(true);
                    LifeGaugeBarBackGround.gameObject.SetActive(true);
                    LifeGaugePoint.gameObject.SetActive(true);
                }

                // Marks the first Life slots as remaining and the rest as empty, then tints only
                // the images it activated. For example, Life 2 activates LifeRemain1-2 and
                // LifeEmpty3-5. A Life value outside 0 to 5 matches no branch and leaves the row
                // as it was.
                if (Icon3.Convert41 == false)
                {
                    if (Player_Life_State.Life == 0)
                    {
                        LifeRemain1.gameObject.SetActive(false);
                        LifeRemain2.gameObject.SetActive(false);
                        LifeRemain3.gameObject.SetActive(false);
                        LifeRemain4.gameObject.SetActive(false);
                        LifeRemain5.gameObject.SetActive(false);
                        LifeEmpty1.gameObject.SetActive(true);
                        LifeEmpty2.gameObject.SetActive(true);
                        LifeEmpty3.gameObject.SetActive(true);
                        LifeEmpty4.gameObject.SetActive(true);
                        LifeEmpty5.gameObject.SetActive(true);
                        LifeEmpty1.color = new Color32(255, 255, 255, AlphaValue);
                        LifeEmpty2.color = new Color32(255, 255, 255, AlphaValue);
                        LifeEmpty3.color = new Color32(255, 255, 255, AlphaValue);
                        LifeEmpty4.color = new Color32(255, 255, 255, AlphaValue);
                        LifeEmpty5.color = new Color32(255, 255, 255, AlphaValue);
                    }
                    if (Player_Life_State.Life == 1)
                    {
                        LifeRemain1.gameObject.SetActive(true);
                        LifeRemain2.gameObject.SetActive(false);
                        LifeRemain3.gameObject.SetActive(false);
                        LifeRemain4.gameObject.SetActive(false);
                        LifeRemain5.gameObject.SetActive(false);
                        LifeEmpty1.gameObject.SetActive(false);
                        LifeEmpty2.gameObject.SetActive(true);
                        LifeEmpty3.gameObject.SetActive(true);
                        LifeEmpty4.gameObject.SetActive(true);
                        LifeEmpty5.gameObject.SetActive(true);
                        LifeRemain1.color = new Color32(255, 255, 255, AlphaValue);
                        LifeEmpty2.color = new Color32(255, 255, 255, AlphaValue);
                        LifeEmpty3.color = new Color32(255, 255, 255, AlphaValue);
                        LifeEmpty4.color = new Color32(255, 255, 255, AlphaValue);
                        LifeEmpty5.color = new Color32(255, 255, 255, AlphaValue);
                    }
                    if (Player_Life_State.Life == 2)
                    {
                        LifeRemain1.gameObject.SetActive(true);
                        LifeRemain2.gameObject.SetActive(true);
                        LifeRemain3.gameObject.SetActive(false);
                        LifeRemain4.gameObject.SetActive(false);
                        LifeRemain5.gameObject.SetActive(false);
                        LifeEmpty1.gameObject.SetActive(false);
                        LifeEmpty2.gameObject.SetActive(false);
                        LifeEmpty3.gameObject.SetActive(true);
                        LifeEmpty4.gameObject.SetActive(true);
                        LifeEmpty5.gameObject.SetActive(true);
                        LifeRemain1.color = new Color32(255, 255, 255, AlphaValue);
                        LifeRemain2.color = new Color32(255, 255, 255, AlphaValue);
                        LifeEmpty3.color = new Color32(255, 255, 255, AlphaValue);
                        LifeEmpty4.color = new Color32(255, 255, 255, AlphaValue);
                        LifeEmpty5.color = new Color32(255, 255, 255, AlphaValue);
                    }
                    if (Player_Life_State.Life == 3)
                    {
                        LifeRemain1.gameObject.SetActive(true);
                        LifeRemain2.gameObject.SetActive(true);
                        LifeRemain3.gameObject.SetActive(true);
                        LifeRemain4.gameObject.SetActive(false);
                        LifeRemain5.gameObject.SetActive(false);
                        LifeEmpty1.gameObject.SetActive(false);
                        LifeEmpty2.gameObject.SetActive(false);
                        LifeEmpty3.gameObject.SetActive(false);
                        LifeEmpty4.gameObject.SetActive(true);
                        LifeEmpty5.gameObject.SetActive(true);
                        LifeRemain1.color = new Color32(255, 255, 255, AlphaValue);
                        LifeRemain2.color = new Color32(255, 255, 255, AlphaValue);
                        LifeRemain3.color = new Color32(255, 255, 255, AlphaValue);
                        LifeEmpty4.color = new Color32(255, 255, 255, AlphaValue);
                        LifeEmpty5.color = new Color32(255, 255, 255, AlphaValue);
                    }
                    if (Player_Life_State.Life == 4)
                    {
                        LifeRemain1.gameObject.SetActive(true);
                        LifeRemain2.gameObject.SetActive(true);
                        LifeRemain3.gameObject.SetActive(true);
                        LifeRemain4.gameObject.SetActive(true);
                        LifeRemain5.gameObject.SetActive(false);
                        LifeEmpty1.gameObject.SetActive(false);
                        LifeEmpty2.gameObject.SetActive(false);
                        LifeEmpty3.gameObject.SetActive(false);
                        LifeEmpty4.gameObject.SetActive(false);
                        LifeEmpty5.gameObject.SetActive(true);
                        LifeRemain1.color = new Color32(255, 255, 255, AlphaValue);
                        LifeRemain2.color = new Color32(255, 255, 255, AlphaValue);
                        LifeRemain3.color = new Color32(255, 255, 255, AlphaValue);
                        LifeRemain4.color = new Color32(255, 255, 255, AlphaValue);
                        LifeEmpty5.color = new Color32(255, 255, 255, AlphaValue);
                    }
                    if (Player_Life_State.Life == 5)
                    {
                        LifeRemain1.gameObject.SetActive(true);
                        LifeRemain2.gameObject.SetActive(true);
                        LifeRemain3.gameObject.SetActive(true);
                        LifeRemain4.gameObject.SetActive(true);
                        LifeRemain5.gameObject.SetActive(true);
                        LifeEmpty1.gameObject.SetActive(false);
                        LifeEmpty2.gameObject.SetActive(false);
                        LifeEmpty3.gameObject.SetActive(false);
                        LifeEmpty4.gameObject.SetActive(false);
                        LifeEmpty5.gameObject.SetActive(false);
                        LifeRemain1.color = new Color32(255, 255, 255, AlphaValue);
                        LifeRemain2.color = new Color32(255, 255, 255, AlphaValue);
                        LifeRemain3.color = new Color32(255, 255, 255, AlphaValue);
                        LifeRemain4.color = new Color32(255, 255, 255, AlphaValue);
                        LifeRemain5.color = new Color32(255, 255, 255, AlphaValue);
                    }
                }
                // Same scheme as the life row, but gated by no Convert flag, so the bomb row is
                // refreshed on every Type 1 frame. A Bomb value outside 0 to 5 leaves the row
                // unchanged.
                if (Player_Bomb_State.Bomb == 0)
                {
                    BombUseAble1.gameObject.SetActive(false);
                    BombUseAble2.gameObject.SetActive(false);
                    BombUseAble3.gameObject.SetActive(false);
                    BombUseAble4.gameObject.SetActive(false);
                    BombUseAble5.gameObject.SetActive(false);
                    BombUseDisAble1.gameObject.SetActive(true);
                    BombUseDisAble2.gameObject.SetActive(true);
                    BombUseDisAble3.gameObject.SetActive(true);
                    BombUseDisAble4.gameObject.SetActive(true);
                    BombUseDisAble5.gameObject.SetActive(true);
                    BombUseDisAble1.color = new Color32(255, 255, 255, AlphaValue);
                    BombUseDisAble2.color = new Color32(255, 255, 255, AlphaValue);
                    BombUseDisAble3.color = new Color32(255, 255, 255, AlphaValue);
                    BombUseDisAble4.color = new Color32(255, 255, 255, AlphaValue);
                    BombUseDisAble5.color = new Color32(255, 255, 255, AlphaValue);
                }
                if (Player_Bomb_State.Bomb == 1)
                {
                    BombUseAble1.gameObject.SetActive(true);
                    BombUseAble2.gameObject.SetActive(false);
                    BombUseAble3.gameObject.SetActive(false);
                    BombUseAble4.gameObject.SetActive(false);
                    BombUseAble5.gameObject.SetActive(false);
                    BombUseDisAble1.gameObject.SetActive(false);
                    BombUseDisAble2.gameObject.SetActive(true);
                    BombUseDisAble3.gameObject.SetActive(true);
                    BombUseDisAble4.gameObject.SetActive(true);
                    BombUseDisAble5.gameObject.SetActive(true);
                    BombUseAble1.color = new Color32(255, 255, 255, AlphaValue);
                    BombUseDisAble2.color = new Color32(255, 255, 255, AlphaValue);
                    BombUseDisAble3.color = new Color32(255, 255, 255, AlphaValue);
                    BombUseDisAble4.color = new Color32(255, 255, 255, AlphaValue);
                    BombUseDisAble5.color = new Color32(255, 255, 255, AlphaValue);
                }
                if (Player_Bomb_State.Bomb == 2)
                {
                    BombUseAble1.gameObject.SetActive(true);
                    BombUseAble2.gameObject.SetActive(true);
                    BombUseAble3.gameObject.SetActive(false);
                    BombUseAble4.gameObject.SetActive(false);
                    BombUseAble5.gameObject.SetActive(false);
                    BombUseDisAble1.gameObject.SetActive(false);
                    BombUseDisAble2.gameObject.SetActive(false);
                    BombUseDisAble3.gameObject.SetActive(true);
                    BombUseDisAble4.gameObject.SetActive(true);
                    BombUseDisAble5.gameObject.SetActive(true);
                    BombUseAble1.color = new Color32(255, 255, 255, AlphaValue);
                    BombUseAble2.color = new Color32(255, 255, 255, AlphaValue);
                    BombUseDisAble3.color = new Color32(255, 255, 255, AlphaValue);
                    BombUseDisAble4.color = new Color32(255, 255, 255, AlphaValue);
                    BombUseDisAble5.color = new Color32(255, 255, 255, AlphaValue);
                }
                if (Player_Bomb_State.Bomb == 3)
                {
                    BombUseAble1.gameObject.SetActive(true);
                    BombUseAble2.gameObject.SetActive(true);
                    BombUseAble3.gameObject.SetActive(true);
                    BombUseAble4.gameObject.SetActive(false);
                    BombUseAble5.gameObject.SetActive(false);
                    BombUseDisAble1.gameObject.SetActive(false);
                    BombUseDisAble2.gameObject.SetActive(false);
                    BombUseDisAble3.gameObject.SetActive(false);
                    BombUseDisAble4.gameObject.SetActive(true);
                    BombUseDisAble5.gameObject.SetActive(true);
                    BombUseAble1.color = new Color32(255, 255, 255, AlphaValue);
                    BombUseAble2.color = new Color32(255, 255, 255, AlphaValue);
                    BombUseAble3.color = new Color32(255, 255, 255, AlphaValue);
                    BombUseDisAble4.color = new Color32(255, 255, 255, AlphaValue);
                    BombUseDisAble5.color = new Color32(255, 255, 255, AlphaValue);
                }
                if (Player_Bomb_State.Bomb == 4)
                {
                    BombUseAble1.gameObject.SetActive(true);
                    BombUseAble2.gameObject.SetActive(true);
                    BombUseAble3.gameObject.SetActive(true);
                    BombUseAble4.gameObject.SetActive(true);
                    BombUseAble5.gameObject.SetActive(false);
                    BombUseDisAble1.gameObject.SetActive(false);
                    BombUseDisAble2.gameObject.SetActive(false);
                    BombUseDisAble3.gameObject.SetActive(false);
                    BombUseDisAble4.gameObject.SetActive(false);
                    BombUseDisAble5.gameObject.SetActive(true);
                    BombUseAble1.color = new Color32(255, 255, 255, AlphaValue);
                    BombUseAble2.color = new Color32(255, 255, 255, AlphaValue);
                    BombUseAble3.color = new Color32(255, 255, 255, AlphaValue);
                    BombUseAble4.color = new Color32(255, 255, 255, AlphaValue);
                    BombUseDisAble5.color = new Color32(255, 255, 255, AlphaValue);
                }
                if (Player_Bomb_State.Bomb == 5)
                {
                    BombUseAble1.gameObject.SetActive(true);
                    BombUseAble2.gameObject.SetActive(true);
                    BombUseAble3.gameObject.SetActive(true);
                    BombUseAble4.gameObject.SetActive(true);
                    BombUseAble5.gameObject.SetActive(true);
                    BombUseDisAble1.gameObject.SetActive(false);
                    BombUseDisAble2.gameObject.SetActive(false);
                    BombUseDisAble3.gameObject.SetActive(false);
                    BombUseDisAble4.gameObject.SetActive(false);
                    BombUseDisAble5.gameObject.SetActive(false);
                    BombUseAble1.color = new Color32(255, 255, 255, AlphaValue);
                    BombUseAble2.color = new Color32(255, 255, 255, AlphaValue);
                    BombUseAble3.color = new Color32(255, 255, 255, AlphaValue);
                    BombUseAble4.color = new Color32(255, 255, 255, AlphaValue);
                    BombUseAble5.color = new Color32(255, 255, 255, AlphaValue);
                }
                // All three language variants of the bomb caption are tinted; nothing here chooses
                // which one is visible.
                UITab.color = new Color32(255, 255, 255, AlphaValue);
                BombValue_KOR.color = new Color32(255, 255, 255, AlphaValue);
                BombValue_JPN.color = new Color32(255, 255, 255, AlphaValue);
                BombValue_ENG.color = new Color32(255, 255, 255, AlphaValue);

                // With Convert41 false, the gauge is hidden, the counterpart of the icon block
                // above. Together the two Convert flags decide whether life appears as icons or as
                // a gauge.
                if (Icon3.Convert41 == false)
                {
                    LifeGaugeValue.gameObject.SetActive(false);
                    LifeGaugeValue2.gameObject.SetActive(false);
                    LifeGaugeValue3.gameObject.SetActive(false);
                    LifeGaugeBar.gameObject.SetActive(false);
                    LifeGaugeBarBackGround.gameObject.SetActive(false);
                    LifeGaugePoint.gameObject.SetActive(false);
                }
                LifeGaugeText.color = new Color32(255, 255, 255, AlphaValue);

                // Tints the gauge pieces only when Convert42 is false. The unconditional block
                // near the end of the Type 1 branch sets the same colours again in either case.
                if (Icon3.Convert42 == false)
                {
                    LifeGaugeValue.color = new Color32(255, 255, 255, AlphaValue);
                    LifeGaugeValue2.color = new Color32(255, 255, 255, AlphaValue);
                    LifeGaugeValue3.color = new Color32(255, 255, 255, AlphaValue);
                    LifeGaugeBar.color = new Color32(255, 255, 255, AlphaValue);
                    LifeGaugeBarBackGround.color = new Color32(255, 255, 255, AlphaValue);
                    LifeGaugePoint.color = new Color32(255, 255, 255, AlphaValue);
                }

                // SpecialGaugeText_ENG is tinted in the closing block. SpecialGaugeBar is not
                // tinted here because its colour comes from the blink logic below.
                SpecialGaugeText.color = new Color32(255, 255, 255, AlphaValue);
                SpecialGaugeText_JPN.color = new Color32(255, 255, 255, AlphaValue);
                // Each widget keeps fixed colour channels and only the alpha follows the player.
                // For example, the special value text stays pure green at whatever opacity
                // AlphaValue gives.
                SpecialGaugeValue.color = new Color32(0, 255, 0, AlphaValue);
                SpecialGaugeBarBackGround.color = new Color32(120, 120, 120, AlphaValue);
                SpecialGaugePoint.color = new Color32(255, 255, 255, AlphaValue);

                // Each power label keeps its own fixed hue in all three languages, while its value
                // text stays white.
                PowerCount_Name.color = new Color32(255, 130, 130, AlphaValue);
                PowerCount_Name_JPN.color = new Color32(255, 130, 130, AlphaValue);
                PowerCount_Name_ENG.color = new Color32(255, 130, 130, AlphaValue);
                PowerCount.color = new Color32(255, 255, 255, AlphaValue);

                PowerLevel_Name.color = new Color32(0, 255, 255, AlphaValue);
                PowerLevel_Name_JPN.color = new Color32(0, 255, 255, AlphaValue);
                PowerLevel_Name_ENG.color = new Color32(0, 255, 255, AlphaValue);
                PowerLevel.color = new Color32(255, 255, 255, AlphaValue);

                PowerValue_Name.color = new Color32(150, 255, 150, AlphaValue);
                PowerValue_Name_JPN.color = new Color32(150, 255, 150, AlphaValue);
                PowerValue_Name_ENG.color = new Color32(150, 255, 150, AlphaValue);
                PowerValue.color = new Color32(255, 255, 255, AlphaValue);

                // A value of 100 or more counts as full. A NaN value fails both tests and leaves
                // BlinkOnOff as it was.
                if (SpecialGauge.value < 100.0f)
                {
                    BlinkOnOff = false;
                }
                if (SpecialGauge.value >= 100.0f)
                {
                    BlinkOnOff = true;
                }
                // When the gauge is not full, the blink image is hidden and the bar is drawn
                // white. BlinkTime and BlinkCount are not reset, so the next time the gauge fills
                // the flashing resumes from the phase where it stopped.
                if (BlinkOnOff == false)
                {
                    BlinkImage.gameObject.SetActive(false);
                    SpecialGaugeBar.color = new Color32(255, 255, 255, AlphaValue);
                }
                if (BlinkOnOff == true)
                {
                    BlinkImage.color = new Color32(255, 255, 255, AlphaValue);

                    //궁극기제 게이지가 차올랐을 때 게이지를 깜박깜박 거리게함
                    BlinkTime += Time.deltaTime;
                    // Every 0.5 s of accumulated frame time advances BlinkCount once. Because the
                    // timer is reset to zero, any overshoot is dropped, so each phase lasts at
                    // least 0.5 s and can stretch by up to one frame.
                    if (BlinkTime >= 0.5f)
                    {
                        BlinkTime = 0.0f;
                        BlinkCount++;
                    }

                    // An even count gives a red bar with the image hidden, and an odd count a
                    // green bar with the image shown. One full flash therefore takes two steps,
                    // about one second. The first phase depends on the parity of the inspector
                    // value of BlinkCount.
                    if (BlinkCount % 2 == 0)
                    {
                        BlinkImage.gameObject.SetActive(false);
                        SpecialGaugeBar.color = new Color32(255, 0, 0, AlphaValue);
                    }
                    if (BlinkCount % 2 == 1)
                    {
                        BlinkImage.gameObject.SetActive(true);
                        SpecialGaugeBar.color = new Color32(0, 255, 0, AlphaValue);
                    }
                }

                // Runs on every Type 1 frame whatever the Convert flags are, so the gauge pieces
                // and every language caption end the frame at the current AlphaValue.
                // SpecialGaugeBar is left out so the blink colour set above survives.
                UITab.color = new Color32(255, 255, 255, AlphaValue);
                LifeGaugeText.color = new Color32(255, 255, 255, AlphaValue);
                LifeGaugeText_JPN.color = new Color32(255, 255, 255, AlphaValue);
                LifeGaugeText_ENG.color = new Color32(255, 255, 255, AlphaValue);
                LifeGaugeValue.color = new Color32(255, 255, 255, AlphaValue);
                LifeGaugeValue2.color = new Color32(255, 255, 255, AlphaValue);
                LifeGaugeValue3.color = new Color32(255, 255, 255, AlphaValue);
                LifeGaugeBar.color = new Color32(255, 255, 255, AlphaValue);
                LifeGaugeBarBackGround.color = new Color32(255, 255, 255, AlphaValue);
                LifeGaugePoint.color = new Color32(255, 255, 255, AlphaValue);
                SpecialGaugeText.color = new Color32(255, 255, 255, AlphaValue);
                SpecialGaugeText_JPN.color = new Color32(255, 255, 255, AlphaValue);
                SpecialGaugeText_ENG.color = new Color32(255, 255, 255, AlphaValue);
                SpecialGaugeValue.color = new Color32(0, 255, 0, AlphaValue);
                SpecialGaugeBarBackGround.color = new Color32(120, 120, 120, AlphaValue);
                SpecialGaugePoint.color = new Color32(255, 255, 255, AlphaValue);
            }

            // Turns the shared flags into alpha bytes. This runs after the Type 1 block, so Type 1
            // widgets show a changed alpha one frame later, while the Type 2 and Type 3 widgets
            // below use it in the same frame.
            if (PlayerPositioning == false)
            {
                AlphaValue = 30;
            }
            if (PlayerPositioning == true)
            {
                AlphaValue = 245;
            }
            if (PlayerPositioning2 == false)
            {
                AlphaValue2 = 30;
            }
            if (PlayerPositioning2 == true)
            {
                AlphaValue2 = 245;
            }

            // These labels fade only through AlphaValue. Since Type 2 instances write no flag, the
            // labels follow the player's overlap with Type 1 regions.
            if (Type == 2)
            {
                Difficulty_Easy.color = new Color32(0, 180, 255, AlphaValue);
                Difficulty_Normal.color = new Color32(160, 0, 255, AlphaValue);
                Difficulty_Hard.color = new Color32(255, 0, 255, AlphaValue);
            }

            // Score widgets fade from AlphaValue2, which only Type 3 triggers drive, so the score
            // panel fades independently of the status display.
            if (Type == 3)
            {
                ScorePanel.color = new Color32(255, 255, 255, AlphaValue2);
                Score_KOR.color = new Color32(255, 255, 255, AlphaValue2);
                Score_JPN.color = new Color32(255, 255, 255, AlphaValue2);
                ScoreValue_Easy.color = new Color32(255, 255, 255, AlphaValue2);
                ScoreValue_Normal.color = new Color32(255, 255, 255, AlphaValue2);
                ScoreValue_Hard.color = new Color32(255, 255, 255, AlphaValue2);
            }
        }
    }

    /// <summary>
    /// Unity calls this on each physics step while another 2D collider remains inside this object's
    /// trigger. An overlapping collider tagged as the player clears the flag that matches this
    /// instance's Type, and the next Update fades the matching widgets to alpha 30. Type 2
    /// instances write nothing here.
    /// </summary>
    void OnTriggerStay2D(Collider2D collision)
    {
        if (collision.CompareTag("Player") || collision.CompareTag("Player(NoDamage)") && Player_Life_State.isHitTime == false)
        {
            if (Type == 1)
            {
                PlayerPositioning = false;
            }
            if (Type == 3)
            {
                PlayerPositioning2 = false;
            }
        }
        
    }

    /// <summary>
    /// When a collider tagged as the player leaves, the flag is restored, so the widgets go back to
    /// alpha 245. Because the flag is shared, if the player is inside two Type 1 regions and exits
    /// one, full opacity returns until the remaining region's next OnTriggerStay2D clears the flag
    /// again.
    /// </summary>
    void OnTriggerExit2D(Collider2D collision)
    {
        if (collision.CompareTag("Player") || collision.CompareTag("Player(NoDamage)"))
        {
            if (Type == 1)
            {
                PlayerPositioning = true;
            }
            if (Type == 3)
            {
                PlayerPositioning2 = true;
            }
        }
    }
}
