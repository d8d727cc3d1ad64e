/*
 * Shows Player_HighScore_State_Normal.Score3 with group separators, so 1234567 shows as
 * "1,234,567". Start hides the object unless Icon3.Convert21 and Convert23 are both true.
 */
using UnityEngine;
using UnityEngine.UI;
public class Score_High_Manager_Normal : MonoBehaviour
{
    public static float Score = Player_HighScore_State_Normal.Score3;    // static: 일정 이하로 떨어지지 않게.
    private Text ScoreValue;

    void Start()
    {
        ScoreValue = GetComponent<Text>();
        if (!(Icon3.Convert21 && Icon3.Convert23))
        {
            gameObject.SetActive(false);
        }
    }

    void Update()
    {
        ScoreValue.text = string.Format("{0:#,##0}", Player_HighScore_State_Normal.Score3);
    }
}
