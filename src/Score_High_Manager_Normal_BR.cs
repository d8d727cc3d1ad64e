/*
 * Shows Player_HighScore_State_Normal_BR.Score3 with group separators and hides the object under
 * the same Convert12, Convert21 and Convert23 rule as the other boss-stage displays.
 */
using UnityEngine;
using UnityEngine.UI;
public class Score_High_Manager_Normal_BR : MonoBehaviour     // 1스테이지(보스전) 에서 사용 - 스코어.
{
    public static float Score = Player_HighScore_State_Normal_BR.Score3;    // static: 일정 이하로 떨어지지 않게.
    private Text ScoreValue;

    void Start()
    {
        ScoreValue = GetComponent<Text>();
        if (!Icon3.Convert12)
        {
            if (!(Icon3.Convert21 && Icon3.Convert23))
            {
                gameObject.SetActive(false);
            }
        }
    }

    void Update()
    {
        // Saves the static Score under "NormalHighScore_BR" every frame; that field is refreshed
        // from Score3 before each save.
        Score = Player_HighScore_State_Normal_BR.Score3;
        PlayerPrefs.SetFloat("NormalHighScore_BR", Score);
        ScoreValue.text = string.Format("{0:#,##0}", Player_HighScore_State_Normal_BR.Score3);
    }
}
