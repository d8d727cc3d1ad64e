/*
 * Shows and pulses key hints in the language chosen by Icon4.BtnCount4: 1 gives the plain set, 2
 * the _J set and 3 the _E set. TutoMain 1 uses the Tab and ESC hints and TutoMain 2 the Q hint.
 * Start activates the chosen variant once. Update then pulses alpha by 5 per frame and dims or
 * brightens the key art from another UI flag. In tutorial mode the pulse repeats forever.
 * Otherwise it dips deeper, spawns BlinkEffect at each low point and destroys the object after
 * five low points.
 */
using UnityEngine;

public class ToggleKeyNotice : MonoBehaviour
{
    /// <summary>
    /// 1 selects the Tab and ESC hints and 2 selects the Q hint. Start and the tutorial branch of
    /// Update ignore any other value.
    /// </summary>
    public int TutoMain = 1;
    public bool isTutorial = true;
    public byte AlphaValue = 255;
    /// <summary>
    /// Direction of the pulse: true while AlphaValue rises, false while it falls.
    /// </summary>
    public bool Switch = true;

    public SpriteRenderer TabKey;
    public SpriteRenderer TabKeyNotice;
    public SpriteRenderer TabKeyNotice_J;
    public SpriteRenderer TabKeyNotice_E;
    public SpriteRenderer ESCKey;
    public SpriteRenderer ESCKeyNotice;
    public SpriteRenderer ESCKeyNotice_J;
    public SpriteRenderer ESCKeyNotice_E;

    public SpriteRenderer QKey;
    public SpriteRenderer QKeyNotice;
    public SpriteRenderer QKeyNotice_J;
    public SpriteRenderer QKeyNotice_E;


    public byte Key_NoticeAlphaValue;
    public int BlinkCount;

    public GameObject BlinkEffect;
    public Transform EffectPoint;

   

    /// <summary>
    /// Turns on exactly one language variant of the selected hints and turns off the other two. A
    /// BtnCount4 outside 1 to 3 leaves all variants as the scene set them.
    /// </summary>
    void Start()
    {
        if (TutoMain == 1)
        {
            if (Icon4.BtnCount4 == 1)
            {
                TabKeyNotice.gameObject.SetActive(true);
                ESCKeyNotice.gameObject.SetActive(true);

                TabKeyNotice_J.gameObject.SetActive(false);
                ESCKeyNotice_J.gameObject.SetActive(false);

                TabKeyNotice_E.gameObject.SetActive(false);
                ESCKeyNotice_E.gameObject.SetActive(false);

            }
            if (Icon4.BtnCount4 == 2)
            {
                TabKeyNotice.gameObject.SetActive(false);
                ESCKeyNotice.gameObject.SetActive(false);

                TabKeyNotice_J.gameObject.SetActive(true);
                ESCKeyNotice_J.gameObject.SetActive(true);

                TabKeyNotice_E.gameObject.SetActive(false);
                ESCKeyNotice_E.gameObject.SetActive(false);

            }
            if (Icon4.BtnCount4 == 3)
            {
                TabKeyNotice.gameObject.SetActive(false);
                ESCKeyNotice.gameObject.SetActive(false);

                TabKeyNotice_J.gameObject.SetActive(false);
                ESCKeyNotice_J.gameObject.SetActive(false);

                TabKeyNotice_E.gameObject.SetActive(true);
                ESCKeyNotice_E.gameObject.SetActive(true);
            }
        }
        // Only the Q hints are toggled here. The Tab and ESC hints keep their scene state.
        if (TutoMain == 2)
        {
            if (Icon4.BtnCount4 == 1)
            {
                QKeyNotice.gameObject.SetActive(true);

                QKeyNotice_J.gameObject.SetActive(false);
                QKeyNotice_E.gameObject.SetActive(false);

            }
            if (Icon4.BtnCount4 == 2)
            {
                QKeyNotice.gameObject.SetActive(false);

                QKeyNotice_J.gameObject.SetActive(true);
                QKeyNotice_E.gameObject.SetActive(false);

            }
            if (Icon4.BtnCount4 == 3)
            {
                QKeyNotice.gameObject.SetActive(false);
                QKeyNotice_J.gameObject.SetActive(false);

                QKeyNotice_E.gameObject.SetActive(true);
            }
        }

    }


    void Update()
    {

        // While paused, or while Player_Life_State.Switch is true, the pulse and colors freeze at
        // their current values.
        if (!Pause.Switch && !Player_Life_State.Switch)
        {
            if (isTutorial)
            {
                // From the initial 255, the first frame flips Switch and steps down to 250. After
                // that the value falls by 5 per frame to 150, turns, and climbs back. A full pulse
                // takes about 38 frames, so its speed follows the frame rate.
                if (Switch && AlphaValue < 250) { AlphaValue += 5; }
                if (AlphaValue >= 250) { Switch = false; }

                // Steps of 5 from 250 land on 150 exactly. The clamp therefore matters only when
                // AlphaValue starts off that grid, for example 253 reaching 148.
                if (!Switch) { AlphaValue -= 5; if (AlphaValue <= 150) { AlphaValue = 150; Switch = true; } }


                if (TutoMain == 1)
                {
                    // The key art is fully bright while the minimum UI mode is off and drops to
                    // 100 when it is on. ESC has a zero red channel, so it reads cyan at both
                    // levels.
                    if (!Player_UI_Minimum_Manager.MinimumOnOff)
                    {
                        TabKey.color = new Color32(255, 255, 255, AlphaValue);
                        ESCKey.color = new Color32(0, 255, 255, AlphaValue);

                        // Only the active language variant is recolored. The hidden variants keep
                        // whatever color they last had.
                        if (Icon4.BtnCount4 == 1)
                        {
                            TabKeyNotice.color = new Color32(255, 255, 255, AlphaValue);
                            ESCKeyNotice.color = new Color32(0, 255, 255, AlphaValue);
                        }
                        if (Icon4.BtnCount4 == 2)
                        {
                            TabKeyNotice_J.color = new Color32(255, 255, 255, AlphaValue);
                            ESCKeyNotice_J.color = new Color32(0, 255, 255, AlphaValue);
                        }
                        if (Icon4.BtnCount4 == 3)
                        {
                            TabKeyNotice_E.color = new Color32(255, 255, 255, AlphaValue);
                            ESCKeyNotice_E.color = new Color32(0, 255, 255, AlphaValue);
                        }
                    }

                    if (Player_UI_Minimum_Manager.MinimumOnOff)
                    {
                        TabKey.color = new Color32(100, 100, 100, AlphaValue);
                        ESCKey.color = new Color32(0, 100, 100, AlphaValue);

                        if (Icon4.BtnCount4 == 1)
                        {
                            TabKeyNotice.color = new Color32(100, 100, 100, AlphaValue);
                            ESCKeyNotice.color = new Color32(0, 100, 100, AlphaValue);
                        }
                        if (Icon4.BtnCount4 == 2)
                        {
                            TabKeyNotice_J.color = new Color32(100, 100, 100, AlphaValue);
                            ESCKeyNotice_J.color = new Color32(0, 100, 100, AlphaValue);
                        }
                        if (Icon4.BtnCount4 == 3)
                        {
                            TabKeyNotice_E.color = new Color32(100, 100, 100, AlphaValue);
                            ESCKeyNotice_E.color = new Color32(0, 100, 100, AlphaValue);
                        }

                    }


                }
                if (TutoMain == 2)
                {
                    // For Q the test is inverted: the key is bright while
                    // MainScreenUiOnOff.AppearOnOff is true and dimmed while it is false.
                    if (MainScreenUiOnOff.AppearOnOff) 
                    {
                        QKey.color = new Color32(255, 255, 255, AlphaValue);

                        if (Icon4.BtnCount4 == 1)
                        {
                            QKeyNotice.color = new Color32(255, 255, 255, AlphaValue);
                        }
                        if (Icon4.BtnCount4 == 2)
                        {
                            QKeyNotice_J.color = new Color32(255, 255, 255, AlphaValue);
                        }
                        if (Icon4.BtnCount4 == 3)
                        {
                            QKeyNotice_E.color = new Color32(255, 255, 255, AlphaValue);
                        }
                    }

                    if (!MainScreenUiOnOff.AppearOnOff)
                    {
                        QKey.color = new Color32(100, 100, 100, AlphaValue);

                        if (Icon4.BtnCount4 == 1)
                        {
                            QKeyNotice.color = new Color32(100, 100, 100, AlphaValue);
                        }
                        if (Icon4.BtnCount4 == 2)
                        {
                            QKeyNotice_J.color = new Color32(100, 100, 100, AlphaValue);
                        }
                        if (Icon4.BtnCount4 == 3)
                        {
                            QKeyNotice_E.color = new Color32(100, 100, 100, AlphaValue);
                        }

                    }
                }



                

            }

            // Outside the tutorial TutoMain is ignored. Only the Tab and ESC renderers are
            // colored, so they need to be assigned even on a Q hint object.
            if (!isTutorial)
            {
                if (Switch && AlphaValue < 250) { AlphaValue += 5; }
                if (AlphaValue >= 250) { Switch = false; }

                if (!Switch) 
                { 
                    AlphaValue -= 5; 
                    // Here the floor is 50, so each swing takes about 40 frames down and 40 up.
                    // Each time the floor is hit, BlinkCount rises and one BlinkEffect is spawned
                    // at EffectPoint.
                    if (AlphaValue <= 50) 
                    {
                        AlphaValue = 50; 
                        Switch = true;
                        BlinkCount++;
                        Instantiate(BlinkEffect, EffectPoint.position, EffectPoint.rotation);

                    } 
                }

                if (!Player_UI_Minimum_Manager.MinimumOnOff)
                {
                    TabKey.color = new Color32(255, 255, 255, AlphaValue);
                    ESCKey.color = new Color32(0, 255, 255, AlphaValue);

                    if (Icon4.BtnCount4 == 1)
                    {
                        TabKeyNotice.color = new Color32(255, 255, 255, AlphaValue);
                        ESCKeyNotice.color = new Color32(0, 255, 255, AlphaValue);
                    }
                    if (Icon4.BtnCount4 == 2)
                    {
                        TabKeyNotice_J.color = new Color32(255, 255, 255, AlphaValue);
                        ESCKeyNotice_J.color = new Color32(0, 255, 255, AlphaValue);
                    }
                    if (Icon4.BtnCount4 == 3)
                    {
                        TabKeyNotice_E.color = new Color32(255, 255, 255, AlphaValue);
                        ESCKeyNotice_E.color = new Color32(0, 255, 255, AlphaValue);
                    }
                }

                if (Player_UI_Minimum_Manager.MinimumOnOff)
                {
                    TabKey.color = new Color32(100, 100, 100, AlphaValue);
                    ESCKey.color = new Color32(0, 100, 100, AlphaValue);

                    if (Icon4.BtnCount4 == 1)
                    {
                        TabKeyNotice.color = new Color32(100, 100, 100, AlphaValue);
                        ESCKeyNotice.color = new Color32(0, 100, 100, AlphaValue);
                    }
                    if (Icon4.BtnCount4 == 2)
                    {
                        TabKeyNotice_J.color = new Color32(100, 100, 100, AlphaValue);
                        ESCKeyNotice_J.color = new Color32(0, 100, 100, AlphaValue);
                    }
                    if (Icon4.BtnCount4 == 3)
                    {
                        TabKeyNotice_E.color = new Color32(100, 100, 100, AlphaValue);
                        ESCKeyNotice_E.color = new Color32(0, 100, 100, AlphaValue);
                    }

                }


                // This is checked after the count rises. With BlinkCount starting at 0, the object
                // is destroyed in the frame of the fifth floor hit, after five effects have been
                // spawned.
                if (BlinkCount >= 5)
                {
                    Destroy(this.gameObject);
                }

            }
        }


    }
}
