/*
 * Each frame, sets the shared difficulty multiplier from the Icon3 flags and labels it on this
 * Text; when several flags are false, the last matching check wins.
 */
using UnityEngine;
using UnityEngine.UI;

public class BossDifficultyScore : MonoBehaviour
{
    private Text DifficultyScoreText;

    public static float DifficultyScore;

    void Start()
    {
        DifficultyScoreText = GetComponent<Text>();
    }

    void Update()
    {
        if(!Icon3.Convert21){
            DifficultyScore = 1f;

            // A float of 1 prints as "1", so ".0" is appended to show "1.0".
            DifficultyScoreText.text = "(E)" + DifficultyScore.ToString() + ".0";
        }

        if(!Icon3.Convert22){
            DifficultyScore = 1.5f;

            DifficultyScoreText.text = "(N)" + DifficultyScore.ToString();
        }
        
        if(!Icon3.Convert23){
            DifficultyScore = 2f;

            DifficultyScoreText.text = "(H)" + DifficultyScore.ToString() + ".0";
        }
        
    }
    
}
