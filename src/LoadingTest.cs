/*
 * Copies the static SceneLoadingEffect.LoadingOnOff flag into this object's Text every frame,
 * showing one of two fixed labels depending on whether the flag is true or false.
 */
using UnityEngine;
using UnityEngine.UI;


public class LoadingTest : MonoBehaviour
{
    Text Value;

    public int Number;

    void Start()
    {
         // Value must find a Text component on this same object, because Update writes to it every
         // frame.
         Value = GetComponent<Text>();
    }

    void Update()
    {

        if (SceneLoadingEffect.LoadingOnOff == true)
        {
            Value.text = "로딩 중 아님";
        }

        if (SceneLoadingEffect.LoadingOnOff == false)
        {
            Value.text = "로딩 중";
        }
    }
}
