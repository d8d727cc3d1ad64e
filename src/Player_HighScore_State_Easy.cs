using UnityEngine;
using UnityEngine.UI;

public class Player_HighScore_State_Easy : MonoBehaviour
{
    public static float Score3 = 5000000f; // 최고 점수(기본 5000000점)

    private void Awake()
    {
        //PlayerPrefs값 확인 후 최고 점수를 가져옴
        if (PlayerPrefs.HasKey("EasyHighScore")) { Score3 = PlayerPrefs.GetFloat("EasyHighScore"); }
    }

    private void Start()
    {
        //최고 점수 보드 잠금 여부 결정
        if (!Icon3.Convert22 || !Icon3.Convert23) { gameObject.SetActive(false); } // 비활성화
    }

    private void Update()
    {
        //최고기록 갱신
        PlayerPrefs.SetFloat("EasyHighScore", Score3);

        if (Score3 <= Player_Score_State_Easy.Score2)
        {
            Score3 = Player_Score_State_Easy.Score2;
            PlayerPrefs.Save();
        }
    }
}
