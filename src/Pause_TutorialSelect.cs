/*
 * Drives a Yes/No prompt. It pulses the alpha of the Yes and No images in the set chosen by
 * Icon4.BtnCount4. On Z, it sets time back to normal, restores many static player and rotation
 * fields, clears Pause_Tutorial's flags and loads "Stage 1".
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Pause_TutorialSelect : MonoBehaviour
{
    public Image Yes_K;
    public Image Yes_J;
    public Image Yes_E;

    public Image No_K;
    public Image No_J;
    public Image No_E;

    public byte AlphaValue = 255;
    public bool AlphaSwitch = true;

    void Update()
    {
        // The < 250 guard keeps the byte from wrapping, since 255 + 4 would give 3. Starting at
        // 255, the value first counts down to 150, then cycles from 150 to 246.
        if (AlphaSwitch && AlphaValue < 250)
        {
            AlphaValue += 4;
        }

        if (AlphaValue >= 250)
        {
            AlphaSwitch = false;
        }
        
        if (AlphaSwitch == false)
        {
            AlphaValue -= 4;

            if (AlphaValue <= 150)
            {
                AlphaValue = 150;
                AlphaSwitch = true;
            }
        }

        // Value 1 tints the _K and _E images, and value 2 tints the _J and _E images. Any other
        // value leaves all images untouched and ignores Z.
        if (Icon4.BtnCount4 == 1)
        {
            Yes_K.color = new Color32(255, 100, 0, AlphaValue);
            No_K.color = new Color32(255, 255, 255, AlphaValue);

            Yes_E.color = new Color32(255, 100, 0, AlphaValue);
            No_E.color = new Color32(255, 255, 255, AlphaValue);
            
            if (Input.GetKey(KeyCode.Z))
            {
                // Time.timeScale and static fields keep their values across scene loads, so time
                // and the player states are restored here before the stage loads.
                Time.timeScale = 1;
                // These colors show the choice only for the final frame, because LoadScene
                // completes on the next frame.
                Yes_K.color = new Color32(255, 100, 0, 255);
                Yes_E.color = new Color32(255, 100, 0, 255);

                No_K.color = new Color32(255, 255, 255, 100);
                No_E.color = new Color32(255, 255, 255, 100);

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
                Rotation3.z = -1;
                Rotation4.z = 1;

                Pause_Tutorial.Switch = false;
                Pause_Tutorial.pauseOn = false;
                SceneManager.LoadScene("Stage 1");
            }
        }
        if (Icon4.BtnCount4 == 2)
        {
            Yes_J.color = new Color32(255, 100, 0, AlphaValue);
            No_J.color = new Color32(255, 255, 255, AlphaValue);

            Yes_E.color = new Color32(255, 100, 0, AlphaValue);
            No_E.color = new Color32(255, 255, 255, AlphaValue);
            
            if (Input.GetKey(KeyCode.Z))
            {
                // The same resume steps as the value-1 branch, with the _J images highlighted
                // instead of the _K ones.
                Time.timeScale = 1;
                Yes_J.color = new Color32(255, 100, 0, 255);
                Yes_E.color = new Color32(255, 100, 0, 255);

                No_J.color = new Color32(255, 255, 255, 100);
                No_E.color = new Color32(255, 255, 255, 100);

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
                Rotation3.z = -1;
                Rotation4.z = 1;

                Pause_Tutorial.Switch = false;
                Pause_Tutorial.pauseOn = false;
                SceneManager.LoadScene("Stage 1");
            }
        }
    }
}
