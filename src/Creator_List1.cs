/*
 * Loads the Main scene when X is pressed or Escape is released, first playing a select sound and
 * waiting one second.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Creator_List1 : MonoBehaviour
{
    AudioSource SelectSound;
    public AudioClip SelectAudio;

    // Start is called before the first frame update
    void Start()
    {
        SelectSound = gameObject.AddComponent<AudioSource>();
        SelectSound.clip = SelectAudio;
        SelectSound.loop = false;
        // The volume is read only once here, so later changes to Icon4.EffectSoundRealVolume don't
        // reach this source.
        SelectSound.volume = Icon4.EffectSoundRealVolume;
    }

    // Update is called once per frame
    void Update()
    {
        // Each frame starts a new coroutine that checks the keys immediately, so only frames with
        // a key event go on to wait and load.
        StartCoroutine("GoTo");
    }
    IEnumerator GoTo()
    {
        if (Input.GetKeyDown(KeyCode.X) || Input.GetKeyUp(KeyCode.Escape))
        {
            SelectSound.Play();
            yield return new WaitForSeconds(1f);
            SceneManager.LoadScene("Main");
        }
    }
}
