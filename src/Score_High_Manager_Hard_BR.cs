/*
 * Shows Player_HighScore_State_Hard_BR.Score3 with group separators. Start applies the hide check
 * only when Icon3.Convert12 is false; then it hides the object unless Convert21 and Convert22 are
 * both true.
 */
using UnityEngine;
using UnityEngine.UI;
public class Score_High_Manager_Hard_BR : MonoBehaviour     // 1스테이지(보스전) 에서 사용 - 스코어.
{
    public static float Score = Player_HighScore_State_Hard_BR.Score3;    // static: 일정 이하로 떨어지지 않게.
    private Text ScoreValue;

    void Start()
    {
        ScoreValue = GetComponent<Text>();
        if (!Icon3.Convert12)
        {
            if (!(Icon3.Convert21 && Icon3.Convert22))
            {
                gameObject.SetActive(false);
            }
        }
    }

    void Update()
    {
        ScoreValue.text = string.Format("{0:#,##0}", Player_HighScore_State_Hard_BR.Score3);
    }
}
