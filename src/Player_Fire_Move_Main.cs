/*
 * Moves a pooled bullet along its local up axis and, after it hits an "Enemy", "Enemy(Boss)",
 * "BossShield" or "obstacle" collider, plays a one-time hit effect, then fades and slows it over
 * several frames before deactivating and resetting it for reuse. OnTriggerEnter2D only clears
 * EnemyHit and spawns shield pieces; the effect, fade and reset all happen in Update, with
 * EffectOnOff limiting the effect to a single spawn.
 */
using UnityEngine;

public class Player_Fire_Move_Main : MonoBehaviour
{
    public int TypeNumber = 1;

    public float MoveSpeed;
    public float DestroyXPos;

    public byte AlphaValue = 180;
    public bool EffectOnOff = true;

    public bool EnemyHit = true;

    private SpriteRenderer render;

    void Start()
    {
        render = this.GetComponent<SpriteRenderer>();
    }

    void Update()
    {
        render.color = new Color32(255, 255, 255, AlphaValue);
        transform.Translate(Vector2.up * MoveSpeed * Time.deltaTime);

        // This bound compares world x, so the bullet is switched off once it passes DestroyXPos to
        // the right.
        if (transform.position.x >= DestroyXPos)
        {
            gameObject.SetActive(false);
        }

        if (EnemyHit == false)
        {
            if (EffectOnOff == true)
            {
                // TypeNumber 1 spawns the red pair and 2 the blue pair; any other value spawns
                // nothing and leaves EffectOnOff true.
                if (TypeNumber == 1)
                {
                    MainWeaponHitEffectPool.instance.GetEffect_Red(this.transform.position);
                    MainWeaponHitEffectPool.instance.GetEffect_RedLight(this.transform.position);

                    EffectOnOff = false;
                }
                if (TypeNumber == 2)
                {
                    MainWeaponHitEffectPool.instance.GetEffect_Blue(this.transform.position);
                    MainWeaponHitEffectPool.instance.GetEffect_BlueLight(this.transform.position);

                    EffectOnOff = false;
                }
            }

            // From 180 the alpha reaches 10 after 17 frames; after a reuse it starts at 200 and
            // takes 19. Speed keeps 60 percent of its value each frame.
            AlphaValue -= 10;
            MoveSpeed -= MoveSpeed * 0.4f;

            if (AlphaValue <= 11)
            {
                gameObject.SetActive(false);

                EnemyHit = true;
                EffectOnOff = true;
                // The reset values 200 and 1500 replace the inspector values, so a reused bullet
                // starts with these.
                AlphaValue = 200;
                MoveSpeed = 1500;
            }
        }
    }

    public void OnTriggerEnter2D(Collider2D collision)
    {
        if (((collision.CompareTag("Enemy")) || (collision.CompareTag("Enemy(Boss)")) || (collision.CompareTag("BossShield")) || (collision.CompareTag("obstacle"))))
        {
            EnemyHit = false;
        }

        if (collision.CompareTag("BossShield"))
        {
            // Shield hits also spawn two bubble pieces at once, besides the flag set above.
            BubblePiece_Pool.instance.GetBullet(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet(transform.position, Quaternion.identity);
        }
    }
}
