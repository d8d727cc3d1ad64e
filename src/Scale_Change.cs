/*
 * Pulses the object's x and y scale between 100 and 500 by ChangeValue per frame, and plays a
 * sound at each turn. On every fifth return to 100 it plays Sound2 instead of Sound.
 */
using UnityEngine;

public class Scale_Change : MonoBehaviour
{
    public float ChangeValue;
    public int ChangeCountValue;
    public float Changer = 100;
    public bool Switch = true;

    [SerializeField] AudioSource Audio;
    public AudioClip Sound;
    [SerializeField] AudioSource Audio2;
    public AudioClip Sound2;

    void Start()
    {
        // Start replaces any Inspector-assigned sources with new ones added to this object.
        Audio = gameObject.AddComponent<AudioSource>();
        Audio.clip = Sound;
        Audio.loop = false;

        Audio2 = gameObject.AddComponent<AudioSource>();
        Audio2.clip = Sound2;
        Audio2.loop = false;
    }

    void Update()
    {
        gameObject.transform.localScale = new Vector3(Changer, Changer, 0);

        if (Switch)
        {
            Changer += ChangeValue;

            if(Changer >= 500)
            {
                Switch = false;
                Audio.Play();
            }
        }

        if (Switch == false)
        {
            Changer -= ChangeValue;

            if (Changer <= 100)
            {
                Switch = true;

                // ChangeCountValue counts completed cycles, so counts 4, 9, 14 and so on play
                // Sound2.
                if (ChangeCountValue % 5 != 4)
                {
                    Audio.Play();
                }
                else if (ChangeCountValue % 5 == 4)
                {
                    Audio2.Play();
                }

                ChangeCountValue += 1;
            }
        }
    }
}
