/*
 * Shows the final score as grouped integer text; for example, 1234567 becomes "1,234,567".
 * Icon3.Convert11 false selects the plain score classes and Convert12 false the _BR ones, and
 * within each, Convert21, 22 or 23 false picks easy, normal or hard. When several flags are false,
 * the last matching assignment wins.
 */
using UnityEngine;
using UnityEngine.UI;

public class FinalScore : MonoBehaviour
{
    /// <summary>
    /// These statics copy each score once, when the class is first initialized; Update reads the
    /// live values instead.
    /// </summary>
    public static float Score1 = Player_Score_State_Easy.Score2;
    public static float Score2 = Player_Score_State_Normal.Score2;
    public static float Score3 = Player_Score_State_Hard.Score2;

    public static float Score4 = Player_Score_State_Easy_BR.Score2;
    public static float Score5 = Player_Score_State_Normal_BR.Score2;
    public static float Score6 = Player_Score_State_Hard_BR.Score2;

    private Text ScoreValue;

    // Start is called before the first frame update
    void Start()
    {
        // Needs a Text component on the same GameObject.
        ScoreValue = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        if (!Icon3.Convert11)
        {
            if (!Icon3.Convert21) { ScoreValue.text = string.Format("{0:#,##0}", Player_Score_State_Easy.Score2); }
            if (!Icon3.Convert22) { ScoreValue.text = string.Format("{0:#,##0}", Player_Score_State_Normal.Score2); }
            if (!Icon3.Convert23) { ScoreValue.text = string.Format("{0:#,##0}", Player_Score_State_Hard.Score2); }
        }

        if (!Icon3.Convert12)
        {
            if (!Icon3.Convert21) { ScoreValue.text = string.Format("{0:#,##0}", Player_Score_State_Easy_BR.Score2); }
            if (!Icon3.Convert22) { ScoreValue.text = string.Format("{0:#,##0}", Player_Score_State_Normal_BR.Score2); }
            if (!Icon3.Convert23) { ScoreValue.text = string.Format("{0:#,##0}", Player_Score_State_Hard_BR.Score2); }
        }
    }
}
