/*
 * Slides this object left at XSpeed for MoveTime seconds, then waits for Z to load "Game Result".
 * MoveTime is 55 after _8thCommonStageClear and 103 otherwise.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ScreenMove : MonoBehaviour
{
    public float MoveTime = 50f;
    public float XSpeed = 0;

    private void Start()
    {
        if (AfterClearSceneMove._8thCommonStageClear)
        {
            MoveTime = 55f;
        }
        if (!AfterClearSceneMove._8thCommonStageClear)
        {
            MoveTime = 103f;
        }
    }
    void Update()
    {
        if (MoveTime > 0)
        {
            // Holding Z multiplies both the step and the countdown by 5, so the total distance
            // stays XSpeed × MoveTime and only the duration shortens.
            if (Input.GetKey(KeyCode.Z))
            {
                transform.Translate(-XSpeed * Time.deltaTime * 5, 0, 0);
                MoveTime -= Time.deltaTime * 5;
            }
            else
            {
                transform.Translate(-XSpeed * Time.deltaTime, 0, 0);
                MoveTime -= Time.deltaTime;
            }
        }
        if (MoveTime <= 0)
        {
            transform.Translate(0, 0, 0);

            if (Input.GetKeyDown(KeyCode.Z))
            {
                SceneManager.LoadScene("Game Result");
            }
        }
    }
}
