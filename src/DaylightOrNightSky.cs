/*
 * Picks a day or night sky for the scene, using a pity counter. A random number from 1 to 99 gives
 * night on 1; otherwise a counter saved in PlayerPrefs goes up once per scene, and reaching 100
 * forces night. When night begins, the counter is reset to 0 and saved, and the night sky then
 * stays for the rest of the scene.
 */
using UnityEngine;

public class DaylightOrNightSky : MonoBehaviour
{
    public bool fixValueIncreaseTime = true;
    public bool RandomTest = true;
    public float RandomTestTime = 0.5f;
    public int RandomNumber;

    public static int NightSkyFixValue;

    public bool resetFixValue = true;

    public GameObject Daylight;
    public GameObject NightSky;

    public static bool NightOn;

    // Start is called before the first frame update
    void Start()
    {
        NightOn = false;
        // Integer Random.Range excludes its upper bound, so this gives 1 to 99 and night has a 1
        // in 99 chance.
        RandomNumber = Random.Range(1, 100);

        if(PlayerPrefs.HasKey("FixValue"))
        {
            NightSkyFixValue = PlayerPrefs.GetInt("FixValue");
        }
    }

    // Update is called once per frame
    void Update()
    {
        if(NightOn == true)
        {
            // resetFixValue makes the reset run once per night period; staying false afterwards
            // also stops the check below from turning night off again.
            if(resetFixValue == true)
            {
                NightSkyFixValue = 0;
                PlayerPrefs.SetInt("FixValue", NightSkyFixValue);
                PlayerPrefs.Save();
                resetFixValue = false;
            }
            NightSky.gameObject.SetActive(true);
            Daylight.gameObject.SetActive(false);
        }

        if(NightOn == false)
        {
            resetFixValue = true;
            NightSky.gameObject.SetActive(false);
            Daylight.gameObject.SetActive(true);
        }


        if (RandomNumber == 1)
        {
            NightOn = true;
        }

        if (RandomNumber >= 2 && RandomNumber <= 100)
        {
            // fixValueIncreaseTime is never set back to true in this class, so the counter rises
            // by at most 1 per scene.
            if(fixValueIncreaseTime == true && NightSkyFixValue < 100)
            {
                NightSkyFixValue += 1;
                PlayerPrefs.SetInt("FixValue", NightSkyFixValue);
                PlayerPrefs.Save();
                fixValueIncreaseTime = false;
            }
            if(NightSkyFixValue < 100 && resetFixValue == true)
            {
                NightOn = false;
            }


        }

        if(NightSkyFixValue == 100)
        {
            NightOn = true;
        }

        

    }
}
