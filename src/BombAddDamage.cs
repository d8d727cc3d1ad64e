/*
 * Never moves itself. Each unpaused frame it takes an object from Bomb_Pool at its position, and
 * it deactivates itself at the bottom of the view, past its right edge, or on touching an Enemy or
 * Enemy(Boss) collider, with an impact effect except at the right edge.
 */
using UnityEngine;
public class BombAddDamage : MonoBehaviour
{
    public GameObject ImpactEffect;
    public GameObject MoveEffect;

    public int EffectAddTime;

    void Update()
    {
        if (Pause.Switch == false && Player_Life_State.Switch == false)
        {
            // EffectAddTime % 1 is always 0, so GetBullet2_2 is called on every frame this block
            // runs.
            EffectAddTime += 1;

            if (EffectAddTime % 1 == 0)
            {
                Bomb_Pool.instance.GetBullet2_2(transform.position, Quaternion.identity);
            }

            Vector3 StagePosition = Camera.main.WorldToViewportPoint(this.transform.position);

            // Reaching the bottom edge plays the impact effect, while leaving past x 1.05 hides
            // the object without one.
            if (StagePosition.y <= 0f)
            {
                this.gameObject.SetActive(false);
                Instantiate(ImpactEffect, this.transform.position, Quaternion.identity);
            }

            if (StagePosition.x >= 1.05f)
            {
                this.gameObject.SetActive(false);
            }

            this.transform.position = Camera.main.ViewportToWorldPoint(StagePosition);
        }        
    }

    
    public void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.CompareTag("Enemy") || collision.CompareTag("Enemy(Boss)"))
        {
            this.gameObject.SetActive(false);
            Instantiate(ImpactEffect, this.transform.position, Quaternion.identity);   
        }
    }
}
