/*
 * Returns to the Main scene through ChangeToScene and resets static player, score, bomb,
 * time-scale and rotation state.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Back : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void ChangeToScene()
    {
        // LoadScene completes only after this frame, so every static reset below still runs first.
        SceneManager.LoadScene("Main");
        Player_Fire.isLive = true;
        Player_Fire2.isLive = true;
        Player_Move.isLive = true;

        Player_SubWeapon_State.isLive = true;
        Player_Bomb_State.BombState = true;

        Player_Life_State.isHitTime = true;


        // Each difficulty's Score2 is cleared only when its Icon3 flag is false, so each of the
        // three scores is kept or cleared on its own.
        if (Icon3.Convert21 == false)
        {
            Player_Score_State_Easy.Score2 = 0;
        }


        if (Icon3.Convert22 == false)
        {
            Player_Score_State_Normal.Score2 = 0;
        }

        if (Icon3.Convert23 == false)
        {
            Player_Score_State_Hard.Score2 = 0;
        }
        Player_Bomb_State.Bomb = 3;

        // Sets timeScale to 1 so time-based motion runs at normal speed in the loaded scene.
        Time.timeScale = 1.0f;



        Rotation.z = 3;

        Rotation2.z = -3;

        Rotation3.z = -1;

        Rotation4.z = 1;
    }
}
