/*
 * Shows only the first image by hiding Image2 through Image8 at Start. A countdown of WaitTime
 * seconds then loads the scene named "Waiting Movie".
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Demo_Screen_Change : MonoBehaviour
{
    public Image Image1;
    public Image Image2;
    public Image Image3;
    public Image Image4;
    public Image Image5;
    public Image Image6;
    public Image Image7;
    public Image Image8;
    public int SwitchCount = 1;
    public bool Switch = true;
    public float DelayTime = 3;
    public float WaitTime = 75f;
    public byte AlphaValue;
    AudioSource BGMFadeOut;
    void Start()
    {
        Image2.gameObject.SetActive(false);
        Image3.gameObject.SetActive(false);
        Image4.gameObject.SetActive(false);
        Image5.gameObject.SetActive(false);
        Image6.gameObject.SetActive(false);
        Image7.gameObject.SetActive(false);
        Image8.gameObject.SetActive(false);
        BGMFadeOut = GetComponent<AudioSource>();

       

    }

    // Update is called once per frame
    void Update()
    {
        // Time.deltaTime follows Time.timeScale, so a timeScale of 0 halts this countdown.
        WaitTime -= Time.deltaTime;

        if(WaitTime <= 0f)
        {
            SceneManager.LoadScene("Waiting Movie");
            // The reset stops LoadScene from being requested again on every frame before the new
            // scene replaces this one. The reset uses 75 regardless of the WaitTime set in the
            // Inspector.
            WaitTime = 75f;
        }
    }
}
