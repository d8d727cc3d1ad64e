/*
 * Moves a bullet along its local up axis with a fixed alpha, and deactivates it when its world x
 * reaches DestroyYPos or when it touches an "Enemy", "Enemy(Boss)", "BossShield" or "obstacle"
 * collider.
 */
using UnityEngine;

public class Player_Fire_Move_Main2 : MonoBehaviour
{
    public float MoveSpeed;
    public float DestroyYPos;

    public byte AlphaValue = 180;

    private SpriteRenderer render;

    void Start()
    {
        render = this.GetComponent<SpriteRenderer>();
    }

    void Update()
    {
        render.color = new Color32(255, 255, 255, AlphaValue);

        transform.Translate(Vector2.up * MoveSpeed * Time.deltaTime);
        if (transform.position.x >= DestroyYPos)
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

        // The object was just deactivated above, but this handler still finishes, so shield hits
        // also spawn two bubble pieces at the bullet's position.
        if (collision.CompareTag("BossShield"))
        {
            BubblePiece_Pool.instance.GetBullet(transform.position, Quaternion.identity);
            BubblePiece_Pool.instance.GetBullet(transform.position, Quaternion.identity);
        }
    }
}
