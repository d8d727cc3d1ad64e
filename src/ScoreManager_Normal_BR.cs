/*
 * Shows Player_Score_State_Normal_BR.Score2 with group separators. Start applies the hide check
 * only when Icon3.Convert12 is false; then it hides the object unless Convert21 and Convert23 are
 * both true.
 */
using UnityEngine;
using UnityEngine.UI;
public class ScoreManager_Normal_BR : MonoBehaviour
{
    public static float Score = Player_Score_State_Normal_BR.Score2;    // static: 일정 이하로 떨어지지 않게.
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
        ScoreValue.text = string.Format("{0:#,##0}", Player_Score_State_Normal_BR.Score2);
    }
}
