/*
 * Adds an AudioSource to its object at start, holding QuakeSound with looping off, replacing any
 * Inspector-assigned source; Update has an empty body.
 */
using UnityEngine;

public class _QuakeSound : MonoBehaviour
{
    [SerializeField] AudioSource QuakeAudio;
    public AudioClip QuakeSound;

    void Start()
    {
        QuakeAudio = gameObject.AddComponent<AudioSource>();
        QuakeAudio.clip = QuakeSound;
        QuakeAudio.loop = false;
    }

    void Update()
    {
        
    }
}
