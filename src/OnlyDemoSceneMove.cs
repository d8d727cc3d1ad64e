/*
 * Loads the "Game Result" scene 8.5 seconds after start or at the first key press, fading the fade
 * image to black from the 7-second mark.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class OnlyDemoSceneMove : MonoBehaviour
{
    public float SceneWaitTime;

    public Image fade;  //フェードに使用している変数

    private float fades;    //フェードに使用している変数(透明から不透明)
    private float time = 0.0f;  //フェードに使用している変数(フェードアウトからフェードインに続くまで待機時間)

    // Start is called before the first frame update
    void Start()
    {
        SceneWaitTime = 0.0f;
    }

    // Update is called once per frame
    void Update()
    {
        SceneWaitTime += Time.deltaTime;

        if(SceneWaitTime >= 7.0f)
        {
            FadeOut();
        }

        if(SceneWaitTime >= 8.5f)
        {
            SceneWaitTime = 0.0f;
            SceneManager.LoadScene("Game Result");
        }

        if (Input.anyKeyDown)
        {
            SceneWaitTime = 0.0f;
            SceneManager.LoadScene("Game Result");
        }
    }
    public void FadeOut()
    {
        // At 60 fps, time falls about 0.083 a frame, so the 0.9 check passes every second frame;
        // alpha then reaches 1 after 34 steps of 0.03, about 1.1 seconds.
        time -= Time.deltaTime * 5.0f;

        if (fades < 1.0f && time <= 0.9f)
        {
            fades += 0.03f;
            fade.color = new Color(0.0f, 0.0f, 0.0f, fades);
            time = 1.0f;
        }
    }
}
