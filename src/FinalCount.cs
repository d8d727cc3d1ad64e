/*
 * Writes a labelled count into the Text on this GameObject every frame. Type chooses the count: 1
 * shows Player_Bomb_State.Hitcount and 2 shows AllContinuedCount2. The text is written only while
 * Type2 equals Icon4.BtnCount4, and each of the values 1, 2 and 3 has its own Korean, Japanese or
 * English label.
 */
using UnityEngine;
using UnityEngine.UI;

public class FinalCount : MonoBehaviour
{
    //outside variable
    public int Type = 1;
    /// <summary>
    /// If Type2 never equals Icon4.BtnCount4, or lies outside 1 to 3, Update writes nothing and the
    /// Text keeps whatever it held before.
    /// </summary>
    public int Type2 = 1;

    //private variable
    private Text AllBombUseCount;
    private Text AllContinueCount;

    /// <summary>
    /// Static, so every Type 2 instance shows one shared value; nothing in this class assigns it.
    /// </summary>
    public static int AllContinuedCount2;
    /// <summary>
    /// With a Type other than 1 or 2 no Text is fetched, and Update writes nothing.
    /// </summary>
    void Start()
    {
        if (Type == 1)
        {
            AllBombUseCount = GetComponent<Text>();
        }

        if (Type == 2)
        {
            AllContinueCount = GetComponent<Text>();
        }
    }

    void Update()
    {
        if (Type == 1)
        {
            if (Type2 == 1 && Icon4.BtnCount4 == 1)
            {
                AllBombUseCount.text = "총 기력 사용 횟수 : " + Player_Bomb_State.Hitcount.ToString();
            }

            if (Type2 == 2 && Icon4.BtnCount4 == 2)
            {
                AllBombUseCount.text = "総気力使い数：" + Player_Bomb_State.Hitcount.ToString();
            }

            if (Type2 == 3 && Icon4.BtnCount4 == 3)
            {
                AllBombUseCount.text = "Bomb Use Count : " + Player_Bomb_State.Hitcount.ToString();
            }
        }

        if (Type == 2)
        {
            if (Type2 == 1 && Icon4.BtnCount4 == 1)
            {
                AllContinueCount.text = "총 이은 횟수 : " + AllContinuedCount2.ToString();
            }

            if (Type2 == 2 && Icon4.BtnCount4 == 2)
            {
                AllContinueCount.text = "総続き数：" + AllContinuedCount2.ToString();
            }

            if (Type2 == 3 && Icon4.BtnCount4 == 3)
            {
                AllContinueCount.text = "Continue Count : " + AllContinuedCount2.ToString();
            }
        }

    }
}
