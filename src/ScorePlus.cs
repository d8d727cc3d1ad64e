/*
 * Prepares a non-looping AudioSource for the score clip and hides the TimeScorePlus image at
 * start. After that, every frame starts a coroutine by the name "TimeScore".
 */
using UnityEngine;
using UnityEngine.UI;
public class ScorePlus : MonoBehaviour
{
    private AudioSource ScoreGetSound;  // 점수획득 [ 1 - 오디오 소스. ]
    public AudioClip ScoreGetAudio;     // 점수획득 [ 2 - 오디오 클립. ] [ 인스펙터 창에서 설정. ]

    public Image TimeScorePlus;

    void Start()
    {
        ScoreGetSound = gameObject.AddComponent<AudioSource>();     // AudioSource 컴포넌트를 런타임중 추가.
        ScoreGetSound.clip = ScoreGetAudio;                         // 인스펙터 창에서 설정한 클립을 ScoreGetSound에 저장.
        ScoreGetSound.loop = false;                                 // 오디오 반복/비활성화. [ true - 반복 / false - 비활성화. ]

        TimeScorePlus.gameObject.SetActive(false);
    }

    void Update()
    {
        // Started by name, so a new run is requested on every frame.
        StartCoroutine("TimeScore");
    }
}
