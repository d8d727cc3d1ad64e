/*
 * Loads scene "Stage 1(BR)" two seconds after the object starts updating.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class GoTo1 : MonoBehaviour
{
    void Start()
    {

    }
    
    void Update()
    {
        // A new coroutine starts every frame, and the first one to finish its wait performs the
        // load.
        StartCoroutine(GoToStage1());
    }

    public IEnumerator GoToStage1()
    {
        yield return new WaitForSeconds(2);

        SceneManager.LoadScene("Stage 1(BR)");
    }
}
