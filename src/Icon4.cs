/*
 * Drives a six-row options menu with the arrow keys. Up and Down pick the row held in BtnCount,
 * and Left and Right change that row's setting: music level, effect level, a choice among the
 * Korean1, Japanese1 and English images, full screen or window, one of four window sizes, and the
 * FPSVisibleOn/Off pair. Every setting lives in a public static field, so it outlasts this
 * component and can be read elsewhere. Awake loads the fields from PlayerPrefs, Start paints the
 * saved choices onto the images, and Update saves every field each frame before it handles input
 * and repaints. The selected row's images blink through AlphaValue while the other rows sit at
 * alpha 100, and a short AudioSource cue plays at the effect level on each move.
 */
using UnityEngine;
using UnityEngine.UI;

public class Icon4 : MonoBehaviour
{
    public bool State = true;

    /// <summary>
    /// Created in Start rather than set in the Inspector. Unity calls Start before the first Update
    /// of an enabled component, so the Play calls in Update find it set.
    /// </summary>
    private AudioSource Moveaudio;
    public  AudioClip   MoveSound;

    /// <summary>
    /// Per-frame copies of BGMVolume and EffectSoundVolume written in Update. Awake passes them as
    /// GetFloat defaults, but that branch only runs when both keys exist.
    /// </summary>
    public static float BGM;
    public static float Effect;

    public Slider BGMGauge;
    public Slider EffectGauge;

    /// <summary>
    /// Written only while row 4 is selected: BtnCount5 of 1 gives true and 2 gives false. It starts
    /// false, and Start does not set it.
    /// </summary>
    public static bool FullScreenOnOff;

    public Image Menu1;
    public Image Menu1_J;
    public Image Menu1_2;

    public Image Menu2;
    public Image Menu2_J;
    public Image Menu2_2;

    public Image Menu3;
    public Image Menu3_J;
    public Image Menu3_2;

    public Image Menu4;
    public Image Menu4_J;
    public Image Menu4_2;

    public Image Menu5;
    public Image Menu5_J;
    public Image Menu5_2;

    public Image Menu6;
    public Image Menu6_J;
    public Image Menu6_2;

    public Image Korean1;
    public Image Japanese1;
    public Image English;

    public Image Window;
    public Image FullScreen;
    public Image Window_J;
    public Image FullScreen_J;
    public Image Window_2;
    public Image FullScreen_2;

    public Image WindowSize1;
    public Image WindowSize2;
    public Image WindowSize3;
    public Image WindowSize4;

    public Image WindowSizeSelectLeftArrow;
    public Image WindowSizeSelectRightArrow;

    public Image FPSVisibleOn;
    public Image FPSVisibleOff;

    /// <summary>
    /// Blink alpha shared by every highlighted image. Update moves it 5 per frame between a floor
    /// of 100 and a peak of 250, so the blink speed follows the frame rate.
    /// </summary>
    public byte AlphaValue = 255;

    /// <summary>
    /// Blink direction: true while AlphaValue rises, false while it falls.
    /// </summary>
    public bool Switch = true;
    public bool AlphaChange = true;

    /// <summary>
    /// Menu state, loaded in Awake and saved every frame. BtnCount is the selected row, clamped to
    /// 1..6 by Up and Down. BtnCount4 is the image choice 1..3, BtnCount5 is 1 or 2, BtnCount6 is
    /// the window size 1..4 (default 2, matching the 1600x900 defaults below) and BtnCount7 is 1 or
    /// 2. This file only loads, mirrors and saves BtnCount2 and BtnCount3.
    /// </summary>
    public static int BtnCount = 1;
    public static int BtnCount2 = 1;
    public static int BtnCount3 = 1;
    public static int BtnCount4 = 1;
    public static int BtnCount5 = 1;
    public static int BtnCount6 = 2;
    public static int BtnCount7 = 1;

    /// <summary>
    /// User-facing levels from 0 to 10 in whole steps; the two sliders show these values, not the
    /// scaled ones.
    /// </summary>
    public static float BGMVolume = 10;
    public static float EffectSoundVolume = 10;

    /// <summary>
    /// Levels scaled to 0..1 by multiplying by 0.1, so a level of 7 gives 0.7.
    /// EffectSoundRealVolume sets the cue volume; BGMRealVolume is only computed in this file.
    /// </summary>
    public static float BGMRealVolume = 1;
    public static float EffectSoundRealVolume = 1;

    /// <summary>
    /// Resolution chosen on row 5. Update stores it here, and nothing in this file applies it to
    /// the screen.
    /// </summary>
    public static int ScreenWidth = 1600;
    public static int ScreenHeight = 900;

    /// <summary>
    /// Mirrors of the BtnCount fields, copied each frame and passed as GetInt defaults in Awake.
    /// ButtonValue7 is the only key read without a HasKey check, so BtnCount_7 is the one default
    /// that can take effect. It is 1 at first, or the last mirrored value if an earlier instance
    /// ran in the same session.
    /// </summary>
    public static int BtnCount_1;
    public static int BtnCount_2;
    public static int BtnCount_3;
    public static int BtnCount_4;
    public static int BtnCount_5;
    public static int BtnCount_6 = 2;
    public static int BtnCount_7 = 1;

    void Awake()
    {
        // Loads the saved menu only when all eight listed keys exist. If any key is missing, every
        // static keeps its current value and the sliders keep their Inspector values. That value
        // is the initializer on first use, or whatever an earlier instance left behind.
        if (PlayerPrefs.HasKey("ButtonValue1") &&
            PlayerPrefs.HasKey("ButtonValue2") &&
            PlayerPrefs.HasKey("ButtonValue3") &&
            PlayerPrefs.HasKey("ButtonValue4") &&
            PlayerPrefs.HasKey("ButtonValue5") &&
            PlayerPrefs.HasKey("ButtonValue6") &&
            PlayerPrefs.HasKey("BGMValue") &&
            PlayerPrefs.HasKey("EffectSoundValue"))
        {
            // ButtonValue1..7 hold BtnCount..BtnCount7, and BGMValue and EffectSoundValue hold the
            // 0..10 levels. Update writes the same keys, so the names must stay in step.
            BtnCount = PlayerPrefs.GetInt("ButtonValue1", BtnCount_1);
            BtnCount2 = PlayerPrefs.GetInt("ButtonValue2", BtnCount_2);
            BtnCount3 = PlayerPrefs.GetInt("ButtonValue3", BtnCount_3);
            BtnCount4 = PlayerPrefs.GetInt("ButtonValue4", BtnCount_4);
            BtnCount5 = PlayerPrefs.GetInt("ButtonValue5", BtnCount_5);
            BtnCount6 = PlayerPrefs.GetInt("ButtonValue6", BtnCount_6);
            BtnCount7 = PlayerPrefs.GetInt("ButtonValue7", BtnCount_7);

            BGMVolume = PlayerPrefs.GetFloat("BGMValue", BGM);
            EffectSoundVolume = PlayerPrefs.GetFloat("EffectSoundValue", Effect);
            // Rebuilds the 0..1 levels from the loaded values. For example, a saved effect level
            // of 4 gives the cue a volume of 0.4 when Start runs.
            BGMRealVolume = BGMVolume * 0.1f;
            EffectSoundRealVolume = EffectSoundVolume * 0.1f;
            // Awake runs before Start, so the sliders and the highlights Start draws both reflect
            // the loaded values.
            BGMGauge.value = BGMVolume;
            EffectGauge.value = EffectSoundVolume;
            PlayerPrefs.Save();
        }
    }

    void Start()
    {
        // One source is added at runtime and reused for every cue. Its volume is set again on each
        // handled arrow press, except Left and Right on row 1.
        Moveaudio = gameObject.AddComponent<AudioSource>();
        Moveaudio.clip = MoveSound;
        Moveaudio.loop = false;
        Moveaudio.volume = EffectSoundRealVolume;


        // Paints the saved choices once so they show before their rows are visited, because Update
        // only repaints a choice while its own row is selected. The chosen image gets alpha 255
        // and the others get 120. A value outside 1..3 leaves the Inspector colors unchanged.
        if (BtnCount4 == 1)
        {
            Korean1.color   = new Color32(255, 255, 255, 255);
            Japanese1.color = new Color32(255, 255, 255, 120);
            English.color   = new Color32(255, 255, 255, 120);
        }
        if (BtnCount4 == 2)
        {
            Korean1.color   = new Color32(255, 255, 255, 120);
            Japanese1.color = new Color32(255, 255, 255, 255);
            English.color   = new Color32(255, 255, 255, 120);
        }
        if (BtnCount4 == 3)
        {
            Korean1.color   = new Color32(255, 255, 255, 120);
            Japanese1.color = new Color32(255, 255, 255, 120);
            English.color   = new Color32(255, 255, 255, 255);
        }


        // A BtnCount5 of 1 lights the three FullScreen images and 2 lights the three Window
        // images.
        if (BtnCount5 == 1)
        {
            FullScreen.color    = new Color32(255, 255, 255, 255);
            Window.color        = new Color32(255, 255, 255, 120);
            FullScreen_J.color  = new Color32(255, 255, 255, 255);
            Window_J.color      = new Color32(255, 255, 255, 120);
            FullScreen_2.color  = new Color32(255, 255, 255, 255);
            Window_2.color      = new Color32(255, 255, 255, 120);
        }
        if (BtnCount5 == 2)
        {
            FullScreen.color    = new Color32(255, 255, 255, 120);
            Window.color        = new Color32(255, 255, 255, 255);
            FullScreen_J.color  = new Color32(255, 255, 255, 120);
            Window_J.color      = new Color32(255, 255, 255, 255);
            FullScreen_2.color  = new Color32(255, 255, 255, 120);
            Window_2.color      = new Color32(255, 255, 255, 255);
        }


        // Only the chosen size image shows; the others get alpha 0. The left arrow hides at size 1
        // and the right arrow at size 4, the two ends of the 1..4 range.
        if (BtnCount6 == 1)
        {
            WindowSize1.color = new Color32(255, 255, 255, 255);
            WindowSize2.color = new Color32(255, 255, 255, 0);
            WindowSize3.color = new Color32(255, 255, 255, 0);
            WindowSize4.color = new Color32(255, 255, 255, 0);

            WindowSizeSelectLeftArrow.gameObject.SetActive(false);
            WindowSizeSelectRightArrow.gameObject.SetActive(true);
        }
        if (BtnCount6 == 2)
        {
            WindowSize1.color = new Color32(255, 255, 255, 0);
            WindowSize2.color = new Color32(255, 255, 255, 255);
            WindowSize3.color = new Color32(255, 255, 255, 0);
            WindowSize4.color = new Color32(255, 255, 255, 0);

            WindowSizeSelectLeftArrow.gameObject.SetActive(true);
            WindowSizeSelectRightArrow.gameObject.SetActive(true);
        }
        if (BtnCount6 == 3)
        {
            WindowSize1.color = new Color32(255, 255, 255, 0);
            WindowSize2.color = new Color32(255, 255, 255, 0);
            WindowSize3.color = new Color32(255, 255, 255, 255);
            WindowSize4.color = new Color32(255, 255, 255, 0);

            WindowSizeSelectLeftArrow.gameObject.SetActive(true);
            WindowSizeSelectRightArrow.gameObject.SetActive(true);
        }
        if (BtnCount6 == 4)
        {
            WindowSize1.color = new Color32(255, 255, 255, 0);
            WindowSize2.color = new Color32(255, 255, 255, 0);
            WindowSize3.color = new Color32(255, 255, 255, 0);
            WindowSize4.color = new Color32(255, 255, 255, 255);

            WindowSizeSelectLeftArrow.gameObject.SetActive(true);
            WindowSizeSelectRightArrow.gameObject.SetActive(false);
        }


        // A BtnCount7 of 1 lights FPSVisibleOn, and 2 lights FPSVisibleOff.
        if (BtnCount7 == 1)
        {
            FPSVisibleOn.color = new Color32(255, 255, 255, 255);
            FPSVisibleOff.color = new Color32(255, 255, 255, 120);
        }
        if (BtnCount7 == 2)
        {
            FPSVisibleOn.color = new Color32(255, 255, 255, 120);
            FPSVisibleOff.color = new Color32(255, 255, 255, 255);
        }
    }

    void Update()
    {
        // Trace from the initial 255. The first frame skips the rise, flips Switch and drops to
        // 250. The value then falls 5 per frame to 100, clamps there and turns. When it climbs
        // back to 250, the flag flips and the block below drops it to 245 in the same frame. After
        // the first frame, end-of-frame values cycle between 100 and 245.
        if (Switch == true && AlphaValue < 250) // Alpha softly blinking
        {
            AlphaValue += 5;
        }
        if (AlphaValue >= 250)
        {
            Switch = false;
        }

        if (Switch == false)
        {
            AlphaValue -= 5;
            // The clamp pins the floor at exactly 100, the same alpha the unselected rows use,
            // before the direction turns.
            if (AlphaValue <= 100)
            {
                AlphaValue = 100;
                Switch = true;
            }
        }


        // Mirrors the live values every frame, so Awake in a later instance of this session falls
        // back to the current state.
        BtnCount_1 = BtnCount;
        BtnCount_2 = BtnCount2;
        BtnCount_3 = BtnCount3;
        BtnCount_4 = BtnCount4;
        BtnCount_5 = BtnCount5;
        BtnCount_6 = BtnCount6;
        BtnCount_7 = BtnCount7;

        BGM = BGMVolume;
        Effect = EffectSoundVolume;

        // Every setting is written and saved each frame before this frame's input is handled. A
        // change made below therefore reaches PlayerPrefs on the next frame.
        PlayerPrefs.SetInt("ButtonValue1", BtnCount);
        PlayerPrefs.SetInt("ButtonValue2", BtnCount2);
        PlayerPrefs.SetInt("ButtonValue3", BtnCount3);
        PlayerPrefs.SetInt("ButtonValue4", BtnCount4);
        PlayerPrefs.SetInt("ButtonValue5", BtnCount5);
        PlayerPrefs.SetInt("ButtonValue6", BtnCount6);
        PlayerPrefs.SetInt("ButtonValue7", BtnCount7);

        PlayerPrefs.SetFloat("BGMValue", BGMVolume);
        PlayerPrefs.SetFloat("EffectSoundValue", EffectSoundVolume);

        PlayerPrefs.Save();


        //////////////////////////////////////////// SelectButton ////////////////////////////////////////////

        if (Input.GetKeyUp(KeyCode.UpArrow))
        {
            // Up moves the selection one row up, clamped at row 1, and Down clamps at row 6. The
            // row branches run after this in the same frame, so the highlight moves at once.
            Moveaudio.Play();
            Moveaudio.volume = EffectSoundRealVolume;
            BtnCount -= 1;
            if (BtnCount <= 1)
            {
                BtnCount = 1;
            }
        }

        if (Input.GetKeyUp(KeyCode.DownArrow))
        {
            Moveaudio.Play();
            Moveaudio.volume = EffectSoundRealVolume;
            BtnCount += 1;
            if (BtnCount >= 6)
            {
                BtnCount = 6;
            }
        }

        // Each row branch repaints the whole menu. Its own three images (plain, _J and _2) take
        // the blinking AlphaValue and the other rows sit at 100. A BtnCount outside 1..6 runs no
        // branch.
        if (BtnCount == 1)
        {
            // These lines run before the key checks, so a change reaches BGMRealVolume and the
            // slider one frame later. For example, at level 5 a Right press sets the level to 6
            // now and the scaled value to 0.6 next frame. If the row changes on that next frame,
            // the scaled value waits until row 1 is selected again or a later Awake runs.
            BGMRealVolume = BGMVolume * 0.1f;
            BGMGauge.value = BGMVolume;

            if (Input.GetKeyUp(KeyCode.LeftArrow))
            {

                // Left lowers the level by 1, clamped at 0, and Right raises it, clamped at 10.
                // The cue plays at its current volume, which this row does not change.
                BGMVolume -= 1;
                Moveaudio.Play();
                if (BGMVolume <= 0.0f)
                {
                    BGMVolume = 0.0f;
                }
            }

            if (Input.GetKeyUp(KeyCode.RightArrow))
            {
                BGMVolume += 1;
                Moveaudio.Play();
                if (BGMVolume >= 10.0f)
                {
                    BGMVolume = 10.0f;
                }
            }

            // Row 1 blinks; every other row, including the size arrows, is dimmed to 100.
            Menu1.color = new Color32(255, 255, 255, AlphaValue);
            Menu1_J.color = new Color32(255, 255, 255, AlphaValue);
            Menu1_2.color = new Color32(255, 255, 255, AlphaValue);

            Menu2.color = new Color32(255, 255, 255, 100);
            Menu2_J.color = new Color32(255, 255, 255, 100);
            Menu2_2.color = new Color32(255, 255, 255, 100);

            Menu3.color = new Color32(255, 255, 255, 100);
            Menu3_J.color = new Color32(255, 255, 255, 100);
            Menu3_2.color = new Color32(255, 255, 255, 100);

            Menu4.color = new Color32(255, 255, 255, 100);
            Menu4_J.color = new Color32(255, 255, 255, 100);
            Menu4_2.color = new Color32(255, 255, 255, 100);

            Menu5.color = new Color32(255, 255, 255, 100);
            Menu5_J.color = new Color32(255, 255, 255, 100);
            Menu5_2.color = new Color32(255, 255, 255, 100);

            WindowSizeSelectLeftArrow.color = new Color32(255, 255, 255, 100);
            WindowSizeSelectRightArrow.color = new Color32(255, 255, 255, 100);

            Menu6.color = new Color32(255, 255, 255, 100);
            Menu6_J.color = new Color32(255, 255, 255, 100);
            Menu6_2.color = new Color32(255, 255, 255, 100);

        }

        if (BtnCount == 2)
        {
            // Same one-frame lag as row 1: the scaled level comes from the value before this
            // frame's key press.
            EffectSoundRealVolume = EffectSoundVolume * 0.1f;
            EffectGauge.value = EffectSoundVolume;

            if (Input.GetKeyUp(KeyCode.LeftArrow))
            {

                EffectSoundVolume -= 1;
                Moveaudio.Play();
                // EffectSoundRealVolume still holds the old level, so subtracting 0.1 sets the
                // source to the new one. At level 7 (0.7), Left makes the level 6 and the source
                // volume 0.6. Right does the same with +0.1.
                Moveaudio.volume = EffectSoundRealVolume - 0.1f;
                if (EffectSoundVolume <= 0.0f)
                {
                    EffectSoundVolume = 0.0f;
                }
            }

            if (Input.GetKeyUp(KeyCode.RightArrow))
            {
                EffectSoundVolume += 1;
                Moveaudio.Play();
                Moveaudio.volume = EffectSoundRealVolume + 0.1f;
                if (EffectSoundVolume >= 10.0f)
                {
                    EffectSoundVolume = 10.0f;
                }
            }


            Menu1.color = new Color32(255, 255, 255, 100);
            Menu1_J.color = new Color32(255, 255, 255, 100);
            Menu1_2.color = new Color32(255, 255, 255, 100);

            Menu2.color = new Color32(255, 255, 255, AlphaValue);
            Menu2_J.color = new Color32(255, 255, 255, AlphaValue);
            Menu2_2.color = new Color32(255, 255, 255, AlphaValue);

            Menu3.color = new Color32(255, 255, 255, 100);
            Menu3_J.color = new Color32(255, 255, 255, 100);
            Menu3_2.color = new Color32(255, 255, 255, 100);

            Menu4.color = new Color32(255, 255, 255, 100);
            Menu4_J.color = new Color32(255, 255, 255, 100);
            Menu4_2.color = new Color32(255, 255, 255, 100);

            Menu5.color = new Color32(255, 255, 255, 100);
            Menu5_J.color = new Color32(255, 255, 255, 100);
            Menu5_2.color = new Color32(255, 255, 255, 100);

            WindowSizeSelectLeftArrow.color = new Color32(255, 255, 255, 100);
            WindowSizeSelectRightArrow.color = new Color32(255, 255, 255, 100);

            Menu6.color = new Color32(255, 255, 255, 100);
            Menu6_J.color = new Color32(255, 255, 255, 100);
            Menu6_2.color = new Color32(255, 255, 255, 100);

        }

        if (BtnCount == 3)
        {
            // Left and Right step the image choice BtnCount4 through 1..3, clamped at both ends.
            // The highlight below follows in the same frame.
            if (Input.GetKeyUp(KeyCode.LeftArrow))
            {
                Moveaudio.Play();
                Moveaudio.volume = EffectSoundRealVolume;
                BtnCount4 -= 1;
                if (BtnCount4 <= 1)
                {
                    BtnCount4 = 1;
                }
            }

            if (Input.GetKeyUp(KeyCode.RightArrow))
            {
                Moveaudio.Play();
                Moveaudio.volume = EffectSoundRealVolume;
                BtnCount4 += 1;
                if (BtnCount4 >= 3)
                {
                    BtnCount4 = 3;
                }
            }

            // Same 255/120 scheme as Start, repeated here so the choice updates while the row is
            // open.
            if (BtnCount4 == 1)
            {
                Korean1.color = new Color32(255, 255, 255, 255);
                Japanese1.color = new Color32(255, 255, 255, 120);
                English.color = new Color32(255, 255, 255, 120);
            }
            if (BtnCount4 == 2)
            {
                Korean1.color = new Color32(255, 255, 255, 120);
                Japanese1.color = new Color32(255, 255, 255, 255);
                English.color = new Color32(255, 255, 255, 120);
            }
            if (BtnCount4 == 3)
            {
                Korean1.color = new Color32(255, 255, 255, 120);
                Japanese1.color = new Color32(255, 255, 255, 120);
                English.color = new Color32(255, 255, 255, 255);
            }

            Menu1.color = new Color32(255, 255, 255, 100);
            Menu1_J.color = new Color32(255, 255, 255, 100);
            Menu1_2.color = new Color32(255, 255, 255, 100);

            Menu2.color = new Color32(255, 255, 255, 100);
            Menu2_J.color = new Color32(255, 255, 255, 100);
            Menu2_2.color = new Color32(255, 255, 255, 100);

            Menu3.color = new Color32(255, 255, 255, AlphaValue);
            Menu3_J.color = new Color32(255, 255, 255, AlphaValue);
            Menu3_2.color = new Color32(255, 255, 255, AlphaValue);

            Menu4.color = new Color32(255, 255, 255, 100);
            Menu4_J.color = new Color32(255, 255, 255, 100);
            Menu4_2.color = new Color32(255, 255, 255, 100);

            Menu5.color = new Color32(255, 255, 255, 100);
            Menu5_J.color = new Color32(255, 255, 255, 100);
            Menu5_2.color = new Color32(255, 255, 255, 100);

            WindowSizeSelectLeftArrow.color = new Color32(255, 255, 255, 100);
            WindowSizeSelectRightArrow.color = new Color32(255, 255, 255, 100);

            Menu6.color = new Color32(255, 255, 255, 100);
            Menu6_J.color = new Color32(255, 255, 255, 100);
            Menu6_2.color = new Color32(255, 255, 255, 100);

        }

        if (BtnCount == 4)
        {
            // Left always sets BtnCount5 to 1 and Right always sets it to 2, so a repeated press
            // only replays the cue.
            if (Input.GetKeyUp(KeyCode.LeftArrow))
            {
                Moveaudio.Play();
                Moveaudio.volume = EffectSoundRealVolume;

                BtnCount5 = 1;

            }

            if (Input.GetKeyUp(KeyCode.RightArrow))
            {
                Moveaudio.Play();
                Moveaudio.volume = EffectSoundRealVolume;

                BtnCount5 = 2;

            }

            if (BtnCount5 == 1)
            {
                FullScreen.color   = new Color32(255, 255, 255, 255);
                Window.color       = new Color32(255, 255, 255, 120);
                FullScreen_J.color = new Color32(255, 255, 255, 255);
                Window_J.color     = new Color32(255, 255, 255, 120);
                FullScreen_2.color = new Color32(255, 255, 255, 255);
                Window_2.color     = new Color32(255, 255, 255, 120);

                // Rewritten on every frame this row is selected, so the flag follows BtnCount5
                // only once the row has been visited.
                FullScreenOnOff = true;
            }
            if (BtnCount5 == 2)
            {
                FullScreen.color   = new Color32(255, 255, 255, 120);
                Window.color       = new Color32(255, 255, 255, 255);
                FullScreen_J.color = new Color32(255, 255, 255, 120);
                Window_J.color     = new Color32(255, 255, 255, 255);
                FullScreen_2.color = new Color32(255, 255, 255, 120);
                Window_2.color     = new Color32(255, 255, 255, 255);

                FullScreenOnOff = false;
            }

            Menu1.color = new Color32(255, 255, 255, 100);
            Menu1_J.color = new Color32(255, 255, 255, 100);
            Menu1_2.color = new Color32(255, 255, 255, 100);

            Menu2.color = new Color32(255, 255, 255, 100);
            Menu2_J.color = new Color32(255, 255, 255, 100);
            Menu2_2.color = new Color32(255, 255, 255, 100);

            Menu3.color = new Color32(255, 255, 255, 100);
            Menu3_J.color = new Color32(255, 255, 255, 100);
            Menu3_2.color = new Color32(255, 255, 255, 100);

            Menu4.color = new Color32(255, 255, 255, AlphaValue);
            Menu4_J.color = new Color32(255, 255, 255, AlphaValue);
            Menu4_2.color = new Color32(255, 255, 255, AlphaValue);

            Menu5.color = new Color32(255, 255, 255, 100);
            Menu5_J.color = new Color32(255, 255, 255, 100);
            Menu5_2.color = new Color32(255, 255, 255, 100);

            WindowSizeSelectLeftArrow.color = new Color32(255, 255, 255, 100);
            WindowSizeSelectRightArrow.color = new Color32(255, 255, 255, 100);

            Menu6.color = new Color32(255, 255, 255, 100);
            Menu6_J.color = new Color32(255, 255, 255, 100);
            Menu6_2.color = new Color32(255, 255, 255, 100);

        }

        if (BtnCount == 5)
        {
            if (Input.GetKeyUp(KeyCode.LeftArrow))
            {
                // Left steps the size index down. At the low end it clamps to 1, hides the left
                // arrow and shows the right one. The cue plays whether or not the index moved.
                BtnCount6 -= 1;
                if (BtnCount6 <= 1)
                {
                    BtnCount6 = 1;

                    WindowSizeSelectLeftArrow.gameObject.SetActive(false);
                    WindowSizeSelectRightArrow.gameObject.SetActive(true);
                }
                Moveaudio.Play();
                Moveaudio.volume = EffectSoundRealVolume;
            }
            // This check runs after the Left handler but before the Right one. A Left step into 3
            // or 2 shows both arrows in the same frame, but a Right step from 1 to 2 shows them
            // only on the next frame.
            if(BtnCount6 == 2 || BtnCount6 == 3)
            {
                WindowSizeSelectLeftArrow.gameObject.SetActive(true);
                WindowSizeSelectRightArrow.gameObject.SetActive(true);
            }

            if (Input.GetKeyUp(KeyCode.RightArrow))
            {
                BtnCount6 += 1;
                if (BtnCount6 >= 4)
                {
                    BtnCount6 = 4;

                    // Reaching 4 hides the right arrow. End-of-range arrows are set only on the
                    // press that hits the bound, or by Start for the loaded value.
                    WindowSizeSelectLeftArrow.gameObject.SetActive(true);
                    WindowSizeSelectRightArrow.gameObject.SetActive(false);
                }
                Moveaudio.Play();
                Moveaudio.volume = EffectSoundRealVolume;
            }

            // Maps the index to a stored resolution and shows only its image, blinking: 1 =
            // 1920x1080, 2 = 1600x900, 3 = 1280x720, 4 = 960x540. This runs after both handlers,
            // so the new size shows in the same frame.
            if (BtnCount6 == 1)
            {
                WindowSize1.color = new Color32(255, 255, 255, AlphaValue);
                WindowSize2.color = new Color32(255, 255, 255, 0);
                WindowSize3.color = new Color32(255, 255, 255, 0);
                WindowSize4.color = new Color32(255, 255, 255, 0);
 
                ScreenWidth  = 1920;
                ScreenHeight = 1080;
            }
            if(BtnCount6 == 2)
            {
                WindowSize1.color = new Color32(255, 255, 255, 0);
                WindowSize2.color = new Color32(255, 255, 255, AlphaValue);
                WindowSize3.color = new Color32(255, 255, 255, 0);
                WindowSize4.color = new Color32(255, 255, 255, 0);

                ScreenWidth  = 1600;
                ScreenHeight =  900;
            }
            if (BtnCount6 == 3)
            {
                WindowSize1.color = new Color32(255, 255, 255, 0);
                WindowSize2.color = new Color32(255, 255, 255, 0);
                WindowSize3.color = new Color32(255, 255, 255, AlphaValue);
                WindowSize4.color = new Color32(255, 255, 255, 0);

                ScreenWidth  = 1280;
                ScreenHeight =  720;
            }
            if (BtnCount6 == 4)
            {
                WindowSize1.color = new Color32(255, 255, 255, 0);
                WindowSize2.color = new Color32(255, 255, 255, 0);
                WindowSize3.color = new Color32(255, 255, 255, 0);
                WindowSize4.color = new Color32(255, 255, 255, AlphaValue);

                ScreenWidth  =  960;
                ScreenHeight =  540;
            }

            Menu1.color   = new Color32(255, 255, 255, 100);
            Menu1_J.color = new Color32(255, 255, 255, 100);
            Menu1_2.color = new Color32(255, 255, 255, 100);

            Menu2.color   = new Color32(255, 255, 255, 100);
            Menu2_J.color = new Color32(255, 255, 255, 100);
            Menu2_2.color = new Color32(255, 255, 255, 100);

            Menu3.color   = new Color32(255, 255, 255, 100);
            Menu3_J.color = new Color32(255, 255, 255, 100);
            Menu3_2.color = new Color32(255, 255, 255, 100);

            Menu4.color   = new Color32(255, 255, 255, 100);
            Menu4_J.color = new Color32(255, 255, 255, 100);
            Menu4_2.color = new Color32(255, 255, 255, 100);

            Menu5.color   = new Color32(255, 255, 255, AlphaValue);
            Menu5_J.color = new Color32(255, 255, 255, AlphaValue);
            Menu5_2.color = new Color32(255, 255, 255, AlphaValue);

            // On this row the two size arrows blink with the row instead of sitting at 100.
            WindowSizeSelectLeftArrow.color  = new Color32(255, 255, 255, AlphaValue);
            WindowSizeSelectRightArrow.color = new Color32(255, 255, 255, AlphaValue);

            Menu6.color   = new Color32(255, 255, 255, 100);
            Menu6_J.color = new Color32(255, 255, 255, 100);
            Menu6_2.color = new Color32(255, 255, 255, 100);

        }

        if (BtnCount == 6)
        {
            // As on row 4, Left sets BtnCount7 to 1 and Right sets it to 2. The On/Off highlight
            // below updates in the same frame.
            if (Input.GetKeyUp(KeyCode.LeftArrow))
            {
                Moveaudio.Play();
                Moveaudio.volume = EffectSoundRealVolume;

                BtnCount7 = 1;

            }

            if (Input.GetKeyUp(KeyCode.RightArrow))
            {
                Moveaudio.Play();
                Moveaudio.volume = EffectSoundRealVolume;

                BtnCount7 = 2;

            }

            if (BtnCount7 == 1)
            {
                FPSVisibleOn.color = new Color32(255, 255, 255, 255);
                FPSVisibleOff.color = new Color32(255, 255, 255, 120);
            }
            if (BtnCount7 == 2)
            {
                FPSVisibleOn.color = new Color32(255, 255, 255, 120);
                FPSVisibleOff.color = new Color32(255, 255, 255, 255);
            }



            Menu1.color   = new Color32(255, 255, 255, 100);
            Menu1_J.color = new Color32(255, 255, 255, 100);
            Menu1_2.color = new Color32(255, 255, 255, 100);

            Menu2.color   = new Color32(255, 255, 255, 100);
            Menu2_J.color = new Color32(255, 255, 255, 100);
            Menu2_2.color = new Color32(255, 255, 255, 100);

            Menu3.color   = new Color32(255, 255, 255, 100);
            Menu3_J.color = new Color32(255, 255, 255, 100);
            Menu3_2.color = new Color32(255, 255, 255, 100);

            Menu4.color   = new Color32(255, 255, 255, 100);
            Menu4_J.color = new Color32(255, 255, 255, 100);
            Menu4_2.color = new Color32(255, 255, 255, 100);

            Menu5.color   = new Color32(255, 255, 255, 100);
            Menu5_J.color = new Color32(255, 255, 255, 100);
            Menu5_2.color = new Color32(255, 255, 255, 100);

            WindowSizeSelectLeftArrow.color = new Color32(255, 255, 255, 100);
            WindowSizeSelectRightArrow.color = new Color32(255, 255, 255, 100);

            // Row 6 is the last row; Down clamps here, so this branch and row 1's mark the two
            // ends of the menu.
            Menu6.color = new Color32(255, 255, 255, AlphaValue);
            Menu6_J.color = new Color32(255, 255, 255, AlphaValue);
            Menu6_2.color = new Color32(255, 255, 255, AlphaValue);

        }
    }
}
