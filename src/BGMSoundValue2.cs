/*
 * Lets the arrow keys change a 0 to 10 music level while Icon4.BtnCount is 1, and publishes it
 * every frame to Icon4.BGMRealVolume.
 */
using UnityEngine;

public class BGMSoundValue2 : MonoBehaviour
{
    // Start is called before the first frame update
    public float BGMSound = 10;
    void Start()
    {
        BGMSound = Icon4.BGMVolume;
    }

    // Update is called once per frame
    void Update()
    {
        // Scales 0 to 10 down to 0 to 1 (7 becomes 0.7); this runs before the key checks, so a
        // press takes effect the next frame.
        Icon4.BGMRealVolume = BGMSound * 0.1f;

        if (Icon4.BtnCount == 1)
        {
            if (Input.GetKeyDown(KeyCode.LeftArrow))
            {
                BGMSound--;

                if (BGMSound <= 0)
                {
                    BGMSound = 0;

                }

            }

            if (Input.GetKeyDown(KeyCode.RightArrow))
            {
                BGMSound++;

                if (BGMSound >= 10)
                {
                    BGMSound = 10;

                }

            }
        }
    }
}
