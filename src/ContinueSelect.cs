/*
 * Runs a two-button continue prompt. Update pulses the highlighted button's colour, moves the
 * shared BtnCount selection with the arrow keys, and on Z or Return freezes the selection and
 * starts one of two coroutines. Waiting2 continues play: it hides the menu for the language in
 * Icon4.BtnCount4, refills the player's static lives, bombs and weapon state, zeroes the scores
 * and restores Time.timeScale. Waiting3 restores timeScale, copies stored high scores chosen by
 * the Icon3 flags and loads the result scene. Both wait in real time, so they finish even when
 * timeScale is 0.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ContinueSelect : MonoBehaviour
{
    /// <summary>
    /// False from the moment a choice is confirmed until Waiting2 finishes; while false the arrows
    /// do nothing and the chosen button is drawn red instead of tinted.
    /// </summary>
    public bool Movable = true;

    private AudioSource Moveaudio;
    public AudioClip MoveSound;
    private AudioSource Selectaudio;
    public AudioClip SelectSound;
    /// <summary>
    /// Blink value used as both the blue and the alpha channel of the highlighted button; Update
    /// keeps it between 80 and 200 in steps of 4, so as a byte it never wraps.
    /// </summary>
    public byte AlphaValue = 255;
    /// <summary>
    /// True while AlphaValue is rising, false while it is falling.
    /// </summary>
    public bool Switch = true;


    public Image Button1;
    public Image Button2;

    public GameObject ContinueMenu;

    public GameObject ContinueMenu_J;

    public GameObject ContinueMenu_E;

    public Image ContinuePanel;
    /// <summary>
    /// Static, so the selection is shared by every ContinueSelect and kept across scene loads; 1 is
    /// the top button and 2 the bottom one.
    /// </summary>
    public static int BtnCount = 1;

    // Start is called before the first frame update
    void Start()
    {
        ///°¢¼Ò¸®¿¡ Ãß°¡ 
        Moveaudio = gameObject.AddComponent<AudioSource>();
        Moveaudio.clip = MoveSound;
        Moveaudio.playOnAwake = false;
        Moveaudio.loop = false;

        Selectaudio = gameObject.AddComponent<AudioSource>();
        Selectaudio.clip = SelectSound;
        Selectaudio.playOnAwake = false;
        Selectaudio.loop = false;

        // Starting colours only; from the first Update on, the branch for the current BtnCount
        // repaints both buttons every frame.
        Button1.color = new Color32(255, 255, 255, 90);
        Button2.color = new Color32(255, 255, 255, 255);

        // Volume is read once here, so later changes to Icon4.EffectSoundRealVolume do not reach
        // these sources.
        Moveaudio.volume = Icon4.EffectSoundRealVolume;
        Selectaudio.volume = Icon4.EffectSoundRealVolume;
    }

    // Update is called once per frame
    void Update()
    {
        // Worked cycle from the default 255: the first frame flips Switch to false, and the value
        // falls 251, 247, ... 83, then 79 is clamped to 80 and Switch turns true. It climbs 84,
        // 88, ... 196; the step to 200 flips Switch and subtracts 4 in the same frame, so it falls
        // again from 196.
        if (Switch && AlphaValue < 200)
        {
            AlphaValue += 4;
        }

        if (AlphaValue >= 200)
        {
            Switch = false;
        }

        if (!Switch)
        {
            AlphaValue -= 4;

            if (AlphaValue <= 80)
            {
                AlphaValue = 80;
                Switch = true;
            }
        }
        
        if (Movable)
        {
            if (Input.GetKeyDown(KeyCode.UpArrow))
            {
                Moveaudio.Play();

                // The clamp keeps BtnCount at 1 after repeated presses; the move sound plays even
                // when the selection cannot move.
                BtnCount--;

                if (BtnCount <= 1)
                {
                    BtnCount = 1;
                }
            }

            if (Input.GetKeyDown(KeyCode.DownArrow))
            {
                Moveaudio.Play();

                BtnCount++;

                if (BtnCount >= 2)
                {
                    BtnCount = 2;
                }
            }

            if (BtnCount == 1)
            {
                // Red and green stay at 255 while blue and alpha follow AlphaValue, so the
                // selected button pulses toward yellow and fades; the other button is reset to
                // opaque white.
                Button1.color = new Color32(255, 255, AlphaValue, AlphaValue);
                Button2.color = new Color32(255, 255, 255, 255);
            }


            if (BtnCount == 2)
            {
                Button1.color = new Color32(255, 255, 255, 255);
                Button2.color = new Color32(255, 255, AlphaValue, AlphaValue);
            }
        }

        if(!Movable)
        {
            if (BtnCount == 1)
            {
                // After confirming, the chosen button pulses red instead.
                Button1.color = new Color32(255, 0, 0, AlphaValue);
                Button2.color = new Color32(255, 255, 255, 255);
            }


            if (BtnCount == 2)
            {
                Button1.color = new Color32(255, 255, 255, 255);
                Button2.color = new Color32(255, 0, 0, AlphaValue);
            }
        }

        // Accepted on Z's key-down or Return's key-up, whatever the value of Movable.
        if (Input.GetKeyDown(KeyCode.Z) || Input.GetKeyUp(KeyCode.Return))
        {
            Selectaudio.Play();

            Movable = false;

            if (BtnCount == 1)
            {
                // Button 1 continues the game; button 2 ends it.
                StartCoroutine("Waiting2");
        
            }

            if (BtnCount == 2)
            {
                StartCoroutine("Waiting3");
            }
        }
    }

    public IEnumerator Waiting2()
    {
        // This is a real-time wait, so the delay still elapses when Time.timeScale is 0; timeScale
        // goes back to 1 only after every reset below.
        yield return new WaitForSecondsRealtime(1f);


        // Icon4.BtnCount4 holds the language picked in LanguageSelectControl: 1 uses ContinueMenu,
        // 2 the _J menu and 3 the _E menu.
        if (Icon4.BtnCount4 == 1)
        {
            ContinueMenu.SetActive(false);
        }

        if(Icon4.BtnCount4 == 2)
        {
            ContinueMenu_J.SetActive(false);
        }

        if(Icon4.BtnCount4 == 3)
        {
            ContinueMenu_E.SetActive(false);
        }
        // Counts one more continue, then unlocks the selection for the next time this prompt
        // appears and makes its panel fully transparent.
        FinalCount.AllContinuedCount2 += 1;
        Movable = true;
        ContinuePanel.color = new Color32(0, 0, 0, 0);

        // Scripts such as HomingBombShadow animate only while Pause.Switch and
        // Player_Life_State.Switch are both false, so clearing them resumes that per-frame work.
        Player_Life_State.Switch = false;
        Player_Life_State.ContinueSwitch = false;
        Pause.Switch = false;
        Pause.pauseOn = false;


        Player_Move.isLive = true;
        Player_Move2.isLive = true;
        Player_Fire.isLive = true;
        Player_Fire2.isLive = true;
        Player_SubWeapon_State.isLive = true;
        Player_Bomb_State.BombState = true;
        Player_Bomb_State2.BombState = true;
        Player_Weapon_State.IsFirePossible = true;
        Player_Life_State.MainWeaponNumber = 1;
        Player_Life_State.MainWeaponPowerCount = 0;
        Player_Life_State.ContinueOnOff = true;
        Player_Life_State.DefeatDelay = 1f;
        Player_Life_State.PlayerDefeatEffectOnOff = true;

        // Restarts the player at 5 lives, a life value of 100 and 3 bombs, and zeroes the current
        // score on all three difficulty tables.
        Player_Life_State.Life = 5;
        Player_Life_State.PlayerLifeValue = 100;
        Player_Bomb_State.Bomb = 3;
        Player_Bomb_State2.Bomb = 3;
        Player_Score_State_Easy.Score2 = 0;
        Player_Score_State_Normal.Score2 = 0;
        Player_Score_State_Hard.Score2 = 0;
        Player_Weapon_State.FireReadyEffectOnOff = true;
        Player_Weapon_State.FireCompleteEffectOnOff = true;
        Rotation.z = 3;
        Rotation2.z = -3;
        Rotation3.z = -1;
        Rotation4.z = 1;

        Time.timeScale = 1;
    }

    public IEnumerator Waiting3()
    {
        // Time.timeScale persists across scene loads, so it is restored here before the result
        // scene starts.
        yield return new WaitForSecondsRealtime(1f);
        Time.timeScale = 1;

        // Each inner check whose Icon3 flag is false copies that difficulty's saved high score
        // into the matching state, if the key exists, and then requests the Game Result scene.
        if(!Icon3.Convert11)
        {
            if (!Icon3.Convert21)
            {
                if(PlayerPrefs.HasKey("EasyHighScore"))
                {
                    Player_HighScore_State_Easy.Score3 = PlayerPrefs.GetFloat("EasyHighScore");
                }
                SceneManager.LoadScene("Game Result");
            }
            if (!Icon3.Convert22)
            {
                if (PlayerPrefs.HasKey("NormalHighScore"))
                {
                    Player_HighScore_State_Normal.Score3 = PlayerPrefs.GetFloat("NormalHighScore");
                }
                SceneManager.LoadScene("Game Result");
            }
            if (!Icon3.Convert23)
            {
                if (PlayerPrefs.HasKey("HardHighScore"))
                {
                    Player_HighScore_State_Hard.Score3 = PlayerPrefs.GetFloat("HardHighScore");
                }
                SceneManager.LoadScene("Game Result");
            }
        }

    }
}
