/*
 * Adds 6000 to the static Score2 and plays a pickup sound whenever this object's trigger meets one
 * tagged "Score"; Player_Life_State also adds boss-clear bonuses to Score2.
 */
using UnityEngine;

public class Player_Score_State_Easy : MonoBehaviour
{
    public static float Score2;
    private AudioSource ScoreGetAudio;
    public AudioClip ScoreGetSound;

    void Start()
    {
        ScoreGetAudio = gameObject.AddComponent<AudioSource>(); ScoreGetAudio.clip = ScoreGetSound; ScoreGetAudio.loop = false;
        ScoreGetAudio.volume = Icon4.EffectSoundRealVolume;
    }

    void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.CompareTag("Score"))
        {
            Score2 += 6000;
            ScoreGetAudio.Play();
        }
    }
}
