using UnityEngine;
using UnityEngine.UI;

public class Player_HighScore_State_Hard_BR : MonoBehaviour
{
    public static float Score3 = 5000000f; // 최고 점수(기본 5000000점)

    private void Awake()
    {
        //PlayerPrefs값 확인 후 최고 점수를 가져옴
        if (PlayerPrefs.HasKey("HighScore3_BR")) { Score3 = PlayerPrefs.GetFloat("HighScore3_BR"); }
    }

    private void Start()
    {
        // BR 패치 사용시 최고 점수 보드 잠금 여부 결정
        if (Icon3.Convert12) { return; }
        if (!Icon3.Convert21 || !Icon3.Convert22) { gameObject.SetActive(false); } // 비활성화
    }

    private void Update()
    {
        //최고기록 갱신
        PlayerPrefs.SetFloat("HighScore3_BR", Score3);

        if (Score3 <= Player_Score_State_Hard_BR.Score2)
        {
            Score3 = Player_Score_State_Hard_BR.Score2;
            PlayerPrefs.Save();
        }
    }
}
