/*
 * Each frame, multiplies the remaining boss time, the stage score and the difficulty multiplier
 * read from other components' static fields, and shows the product with thousands separators on
 * this object's Text.
 */
using UnityEngine;
using UnityEngine.UI;

public class BossClearScore : MonoBehaviour
{
    private Text AllAddText;

    public static float AllAddScore;

    private void Start()
    {
        AllAddText = GetComponent<Text>();
    }

    private void Update()
    {
        if(!Icon3.Convert11){
            int DecimalPoint = (int)AllAddScore;

            AllAddText.text = DecimalPoint.ToString();

            AllAddScore = BossTimer_Common.timerResult * BossScoreing.StageScore * BossDifficultyScore.DifficultyScore;

            // Example: 12.5 × 30000 × 1.5 = 562500, shown as 562,500; the format rounds away any
            // fraction.
            AllAddText.text = string.Format("{0:#,##0}",AllAddScore);
        }

        if(!Icon3.Convert12){
            int DecimalPoint = (int)AllAddScore;

            AllAddText.text = DecimalPoint.ToString();

            AllAddScore = BossTimer.timerResult * BossScoreing.StageScore * BossDifficultyScore.DifficultyScore;

            AllAddText.text = string.Format("{0:#,##0}",AllAddScore);
        }
        
    }
}
