/*
 * Spawns an impact prefab, chosen by Type, when this object touches an Enemy or Enemy(Boss)
 * collider while the game is running.
 */
using UnityEngine;

public class SpecialTanImpactEffect : MonoBehaviour
{
    public int Type = 1;
    public GameObject StraightImpact, WideImpact, HomingImpact;

    public bool EffectOnOff = true;

    void OnTriggerEnter2D(Collider2D collision)
    {
        if (!Pause.Switch && !Player_Life_State.Switch)
        {
            if (collision.CompareTag("Enemy") || collision.CompareTag("Enemy(Boss)"))
            {
                if (Type == 1)
                {
                    Instantiate(StraightImpact, transform.position, transform.rotation);
                }

                // Type 3 is the else branch of the Type 2 check. Types 1 and 2 leave this object
                // in place and can spawn again on later contacts.
                if (Type == 2)
                {
                    Instantiate(WideImpact, transform.position, transform.rotation);
                }

                else if (Type == 3 && EffectOnOff == true)
                {
                    Instantiate(HomingImpact, transform.position, transform.rotation);
                    EffectOnOff = false;
                    Destroy(gameObject);
                }
            }
        }
    }
}
