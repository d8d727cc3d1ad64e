using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Toggles a pause state with Escape, in the same way as the main pause script. Unlike that script,
/// it has no player death or continue check. It uses its own static pauseOn and Switch, so code
/// that reads Pause.Switch is not affected by this toggle.
/// </summary>
public class Pause_Tutorial : MonoBehaviour
{
    public GameObject PauseMenu;
    public GameObject PauseMenu_J;
    public GameObject PauseMenu_E;
    public static bool pauseOn = false;
    public static bool Switch = false;
    public bool SelectOnOff = true;
    public Image PausePanel;
    AudioSource ClickSound;
    public AudioClip ClickAudio;
    void Start()
    {
        ClickSound = gameObject.AddComponent<AudioSource>();
        ClickSound.clip = ClickAudio;
        ClickSound.loop = false;
        PauseMenu.SetActive(false);
        PauseMenu_J.SetActive(false);
        PauseMenu_E.SetActive(false);
        
        // The click volume is taken once at Start from Icon4.EffectSoundRealVolume.
        ClickSound.volume = Icon4.EffectSoundRealVolume;
        PausePanel.color = new Color32(0, 0, 0, 0);
    }

    void Update()
    {
        // Every Escape press is handled, because no game state blocks pausing here.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            if (pauseOn == false)
            {
                // BtnCount4 values of 1, 2 and 3 choose the menu. Any other value pauses with no
                // menu visible.
                if (Icon4.BtnCount4 == 1)
                {
                    PauseMenu.SetActive(true);
                }

                if (Icon4.BtnCount4 == 2)
                {
                    PauseMenu_J.SetActive(true);
                }

                if (Icon4.BtnCount4 == 3)
                {
                    PauseMenu_E.SetActive(true);
                }

                // Time is frozen after the menu is shown. Both steps happen within this frame.
                Time.timeScale = 0;
                ClickSound.Play();

                // The panel is dimmed to alpha 100 of 255, about 39% darkening.
                PausePanel.color = new Color32(0, 0, 0, 100);

                Player_Fire.isLive = false;
                Player_Fire2.isLive = false;
                Player_Move.isLive = false;
                Player_Move2.isLive = false;
                Player_SubWeapon_State.isLive = false;
                Player_Bomb_State.BombState = false;
                Player_Bomb_State2.BombState = false;
                Player_Weapon_State.IsFirePossible = false;
                // Zeroing the Rotation z values stops those rotations while paused. The resume
                // branch restores them to 3, -3, -1 and 1.
                Rotation.z = 0;
                Rotation2.z = 0;
                Rotation3.z = 0;
                Rotation4.z = 0;

                Switch = true;
            }
            else
            {
                Time.timeScale = 1;
                ClickSound.Play();

                // On resume, only the menu for the current BtnCount4 is hidden.
                if (Icon4.BtnCount4 == 1)
                {
                    PauseMenu.SetActive(false);
                }

                if (Icon4.BtnCount4 == 2)
                {
                    PauseMenu_J.SetActive(false);
                }

                if (Icon4.BtnCount4 == 3)
                {
                    PauseMenu_E.SetActive(false);
                }

                PausePanel.color = new Color32(0, 0, 0, 0);

                Player_Fire.isLive = true;
                Player_Fire2.isLive = true;
                Player_Move.isLive = true;
                Player_Move2.isLive = true;
                Player_SubWeapon_State.isLive = true;
                Player_Bomb_State.BombState = true;
                Player_Bomb_State2.BombState = true;
                Player_Weapon_State.IsFirePossible = true;
                Rotation.z = 3;
                Rotation2.z = -3;
                Rotation3.z = -1f;
                Rotation4.z = 1f;

                Switch = false;
            }

            // This alternates the state after either branch, so the next press does the opposite.
            pauseOn = !pauseOn;
        }
    }
}
