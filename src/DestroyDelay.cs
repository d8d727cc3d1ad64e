/*
 * Counts DelayTime down on frames when neither Pause.Switch nor Player_Life_State.Switch is set,
 * and destroys this object once it reaches zero or below.
 */
using UnityEngine;

public class DestroyDelay : MonoBehaviour
{
    public float DelayTime;
    void Update()
    {
        if (!Pause.Switch && !Player_Life_State.Switch)
        {
            DelayTime -= Time.deltaTime;

            if (DelayTime <= 0)
            {
                Destroy(gameObject);
            }
        }
    }
}
