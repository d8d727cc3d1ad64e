/*
 * Switches the particle system between playing and stopped every 100 frames, counted in frames
 * rather than time: an even EffectCyclingCount plays and an odd one stops.
 */
using UnityEngine;

public class ParticleControlTest : MonoBehaviour
{

    public bool playerEffect;
    public ParticleSystem particleObject;

    public int EffectCyclingTime;
    public int EffectCyclingCount;

    void Update()
    {
        EffectCyclingTime++;
        if (EffectCyclingTime >= 100)
        {
            EffectCyclingTime = 0;
            EffectCyclingCount++;
        }
        if (EffectCyclingCount % 2 == 0)
        {
            playerEffect = true;
        }
        if (EffectCyclingCount % 2 == 1)
        {
            playerEffect = false;
        }

        if (playerEffect)
        {
            // Play is called on every frame of the even phase, not just once.
            particleObject.Play();
        }

        else if (!playerEffect)
        {
            particleObject.Stop();
        }
    }
}
