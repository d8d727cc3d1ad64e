/*
 * Tints its sprite white with an adjustable AlphaValue every frame and switches its object off
 * when it touches a "Bomb Effect" or "Shield" collider.
 */
using UnityEngine;

public class BombTan : MonoBehaviour
{
    public byte AlphaValue = 255;

    private SpriteRenderer render;

    void Start()
    {
        render = this.GetComponent<SpriteRenderer>();
    }

    void Update()
    {
        render.color = new Color32(255, 255, 255, AlphaValue);
    }

    public void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.CompareTag("Bomb Effect") || collision.CompareTag("Shield"))
        {
            gameObject.SetActive(false);
        }
    }
}
