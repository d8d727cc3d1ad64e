/*
 * Waits after a stage ends and then loads the next scene. While the shared static GoToNextScene is
 * false, Update counts NextSceneDelay down and turns the loading effect off at three seconds left.
 * At zero it picks the target from whichever stage-clear flag is false, then starts a coroutine
 * that waits two more seconds and loads that scene asynchronously. Setting GoToNextScene back to
 * true stops the countdown and keeps the load from starting again on later frames.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class AfterClearSceneMove : MonoBehaviour
{
    public static float NextSceneDelay = 8.0f;
    public static bool GoToNextScene = true;

    public static bool _7thCommonStageClear = true;
    public static bool _8thCommonStageClear = true;
    public static bool AllBRStageClear = true;
    public static bool _7thStageClear_ResultOnly = true;
    public static bool _8thStageClear_ResultOnly = true;

    // Start is called before the first frame update
    void Start()
    {
        // Statics survive scene changes, so each scene restarts the countdown; with 8 seconds the
        // effect turns off 5 seconds in, the choice happens at 8 and the load at 10.
        NextSceneDelay = 8.0f;
    }

    // Update is called once per frame
    void Update()
    {
        if (!GoToNextScene)
        {
            // The countdown pauses while ItemFinder is set.
            if(Player_Life_State.ItemFinder == null)
            {
                NextSceneDelay -= Time.deltaTime;
            }
            
            if(NextSceneDelay <= 3f)
            {
                SceneLoadingEffect.LoadingOnOff = false;
            }

            // Nothing happens at zero while Icon3.Convert11 is true; the delay keeps falling below
            // zero until it turns false.
            if (NextSceneDelay <= 0f && !Icon3.Convert11)
            {
                //튜토리얼(로딩)
                if (!TutorialNoticeNumber.NoticeEndOnOff)
                {
                    Player_Bomb_State.Bomb = 3;               //폭탄 3개로 초기화
                    Player_Life_State.MainWeaponPowerCount = 0; //주무기 강화 카운트 초기화

                    GoToNextScene = true;
                    // The string must match one of the coroutine names below exactly.
                    StartCoroutine("Waiting_Temp");
                }

                //공통 1스테이지 클리어(다음은 공통 2)
                else if (!BossesBody_Common._1BossClearOnOff)
                {
                    GoToNextScene = true;
                    StartCoroutine("Waiting1_Common");
                }

                //공통 2스테이지 클리어(다음은 공통 3)
                if (!BossesBody_Common._2BossClearOnOff)
                {
                    GoToNextScene = true;
                    StartCoroutine("Waiting2_Common");
                }

                //공통 3스테이지 클리어(다음으로 갈 곳이 없다)
                if (!BossesBody_Common._3BossClearOnOff)
                {
                    GoToNextScene = true;
                    StartCoroutine("Waiting3_Common");
                }
            }
        }
    }

    //아군 체력(+폭탄 초기화,주무기 강화 초기화)초기화 플렌(2초의 여유를 갖는)
    public IEnumerator Waiting_Temp()
    {
        yield return new WaitForSeconds(2f);
        SceneManager.LoadSceneAsync("Stage Empty");
    }

    //다음으로 이어지는 스테이지(2초의 여유를 갖는)
    public IEnumerator Waiting0_Common()
    {
        yield return new WaitForSeconds(2f);
        SceneManager.LoadSceneAsync("Stage 1");
    }

    public IEnumerator Waiting1_Common()
    {
        yield return new WaitForSeconds(2f);
        SceneManager.LoadSceneAsync("Stage 2");
    }

    public IEnumerator Waiting2_Common()
    {
        yield return new WaitForSeconds(2f);
        SceneManager.LoadSceneAsync("Stage 3");
    }

    public IEnumerator Waiting3_Common()
    {
        yield return new WaitForSeconds(2f);
        SceneManager.LoadSceneAsync("Only Demo Ending");
    }
}
