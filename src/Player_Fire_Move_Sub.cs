/*
 * Moves a bullet along its local up axis with a speed that grows by AccelValue on every frame not
 * blocked by Pause.Switch or Player_Life_State.Switch, and deactivates it past DestroyXPos or on
 * contact with an "Enemy", "Enemy(Boss)", "BossShield" or "obstacle" collider.
 */
using UnityEngine;

public class Player_Fire_Move_Sub : MonoBehaviour
{
    public float MoveSpeed;
    public float AccelValue;
    public float DestroyXPos;

    public byte AlphaValue = 100;

    private SpriteRenderer render;

    void Start()
    {
        render = this.GetComponent<SpriteRenderer>();
    }

    void Update()
    {
        if (!Pause.Switch)
        {
            if (!Player_Life_State.Switch)
            {
                transform.Translate(Vector2.up * MoveSpeed * Time.deltaTime);
                // Acceleration is per frame, not per second; with AccelValue 10, speed rises by
                // 600 over 60 frames.
                MoveSpeed += AccelValue;
            }
        }
        // The bound check sits outside the pause test, so it runs even while the bullet is frozen.
        if (transform.position.x >= DestroyXPos)
        {
            gameObject.SetActive(false);
        }
    }

    public void OnTriggerEnter2D(Collider2D collision)
    {
        if (((collision.CompareTag("Enemy")) || (collision.CompareTag("Enemy(Boss)")) || (collision.CompareTag("BossShield")) || (collision.CompareTag("obstacle"))))
        {
            gameObject.SetActive(false);
        }

        if (collision.CompareTag("BossShield"))
        {
            // Deactivation above does not stop this handler, so a shield hit still spawns two
            // bubble pieces.
            BubblePiece_Pool.instance.GetBullet(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet(transform.position, Quaternion.identity);
        }
    }
}
