/*
 * Each frame, maps StageNumber to a shared base stage score, which BossClearScore multiplies, and
 * shows that score on this Text.
 */
using UnityEngine;
using UnityEngine.UI;

public class BossScoreing : MonoBehaviour
{
    private Text StageScoreText;

    public static float StageScore;

    public int StageNumber = 0;

    void Start()
    {
        StageScoreText = GetComponent<Text>();
    }

    void Update()
    {
        // Stages 1 to 8 give 30000 plus 10000 for each stage after the first, so stage 3 gives
        // 50000; any other number, including the default 0, leaves the static value as it was.
        if(StageNumber == 1){
            StageScore = 30000f;
        }
        
        if(StageNumber == 2){
            StageScore = 40000f;
        }

        if(StageNumber == 3){
            StageScore = 50000f;
        }

        if(StageNumber == 4){
            StageScore = 60000f;
        }

        if(StageNumber == 5){
            StageScore = 70000f;
        }

        if(StageNumber == 6){
            StageScore = 80000f;
        }

        if(StageNumber == 7){
            StageScore = 90000f;
        }

        if(StageNumber == 8){
            StageScore = 100000f;
        }
        
        StageScoreText.text = StageScore.ToString();
    }
}
