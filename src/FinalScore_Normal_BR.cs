/*
 * Copies Player_Score_State_Normal_BR.Score2 into this object's Text every frame using #,##0
 * formatting; the static Score field holds only its value from class initialization.
 */
using UnityEngine;
using UnityEngine.UI;

public class FinalScore_Normal_BR : MonoBehaviour
{
    public static float Score = Player_Score_State_Normal_BR.Score2;
    private Text ScoreValue;

    void Start()
    {
        ScoreValue = GetComponent<Text>();
    }

    void Update()
    {
        ScoreValue.text = string.Format("{0:#,##0}",Player_Score_State_Normal_BR.Score2);
    }
}
