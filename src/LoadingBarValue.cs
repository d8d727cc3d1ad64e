/*
 * Grows the object's x scale by random steps as a loading bar, and loads "Stage 1" once the scale
 * reaches 100.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadingBarValue : MonoBehaviour
{
    public float ScaleValue;
    public float MinIncreaseValue;
    public float MaxIncreaseValue = 5f;
    public float IncreaseValue;
    public float IncreaseDelay = 0.5f;

    void Update()
    {
        transform.localScale = new Vector3(ScaleValue, 1, 0);

        IncreaseDelay -= Time.deltaTime;

        // The first step comes after 0.5 s, then one every 0.1 s. With the defaults each step adds
        // 0 to 5, so about 40 steps (roughly 4 s) on average.
        if (IncreaseDelay <= 0)
        {
            IncreaseValue = Random.Range(MinIncreaseValue, MaxIncreaseValue);
            ScaleValue += IncreaseValue;

            IncreaseDelay = 0.1f;
        }

        if (ScaleValue >= 100)
        {
            SceneManager.LoadScene("Stage 1");
        }
    }
}
