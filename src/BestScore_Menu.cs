/*
 * Each frame sets the attached Text to a best-score label: Korean when Number is 1, Japanese when
 * 2, otherwise left as is.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class BestScore_Menu : MonoBehaviour
{
    Text BestScore;
    public int Number = 1;

    void Start()
    {
        BestScore = GetComponent<Text>();
    }

    void Update()
    {
        if(Number == 1)
            BestScore.text = "최고점수".ToString();

        if(Number == 2)
            BestScore.text = "最高点数".ToString();
    }
}
