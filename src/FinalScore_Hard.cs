/*
 * Each frame formats Player_Score_State_Hard.Score2 with the pattern #,##0 into this object's
 * Text, so fractions are rounded away and thousands get separators.
 */
using UnityEngine;
using UnityEngine.UI;

public class FinalScore_Hard : MonoBehaviour
{
    public static float Score = Player_Score_State_Hard.Score2;
    private Text ScoreValue;

    void Start()
    {
        ScoreValue = GetComponent<Text>();
    }

    void Update()
    {
        ScoreValue.text = string.Format("{0:#,##0}", Player_Score_State_Hard.Score2);
    }
}
