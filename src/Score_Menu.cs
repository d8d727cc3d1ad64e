/*
 * Each frame sets the attached Text to a score label: Korean when Number is 1, Japanese when 2,
 * otherwise left as is.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Score_Menu : MonoBehaviour
{
    Text Score;
    public int Number = 1;

    void Start()
    {
        Score = GetComponent<Text>();
    }

    void Update()
    {
        if(Number == 1)
            Score.text = "점수".ToString();

        if(Number == 2)
            Score.text = "点数".ToString();
    }
}
