/*
 * Moves a projectile along its local y axis at YSpeed units per second, grows it up to a scale of
 * 150, fades it out once it leaves the left, right or top of the main camera's view, and on
 * contact with an "Enemy" or "Enemy(Boss)" collider leaves a BombingSmoke instance and destroys
 * itself. AlphaSwitch is the latch between leaving the view and fading.
 */
using UnityEngine;

public class Player_ChargeShot2_Bomb : MonoBehaviour
{
    public byte AlphaValue = 255;
    public int HitCount = 0;
    public bool AlphaSwitch = true;
    public bool HitSwitch = true;
    public float ScaleValue = 1f;

    private SpriteRenderer render;
    public float YSpeed;
    public GameObject BombingSmoke;
    public float ScaleAddValue;

    void Start()
    {
        render = this.GetComponent<SpriteRenderer>();
    }

    void Update()
    {
        render.color = new Color32(255, 255, 255, AlphaValue);

        transform.Translate(0, YSpeed * Time.deltaTime, 0);
        if (AlphaSwitch == false)
        {
            HitCount += 1;
            // Byte steps of 9 from 255 reach 12 after 27 frames and 3 after 28, so the fade lasts
            // 28 frames before destruction.
            AlphaValue -= 9;

            if (AlphaValue <= 10)
            {
                Destroy(this.gameObject);
            }
        }

        Vector3 MoveValue = Camera.main.WorldToViewportPoint(this.transform.position);


        // The bottom edge is not tested, so leaving downward never starts the fade.
        if (MoveValue.x <= 0.0f || MoveValue.x >= 1.0f || MoveValue.y >= 1.0f)
        {
            AlphaSwitch = false;
        }

        this.transform.position = Camera.main.ViewportToWorldPoint(MoveValue);

        // Grows by ScaleAddValue per frame; the second check caps it at exactly 150 in the frame
        // it would pass, and z scale is always 0.
        if (ScaleValue<=150)
        {
            ScaleValue += ScaleAddValue;

            this.transform.localScale = new Vector3(ScaleValue, ScaleValue, 0);
        }
        if (ScaleValue > 150)
        {
            ScaleValue = 150;

            this.transform.localScale = new Vector3(ScaleValue, ScaleValue, 0);
        }
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (((collision.CompareTag("Enemy"))|| (collision.CompareTag("Enemy(Boss)"))))
        {
            Instantiate(BombingSmoke, this.transform.position, Quaternion.identity);
            Destroy(this.gameObject);
            // Destroy takes effect at the end of the frame, so this assignment still runs.
            HitSwitch = false;
        }
    }
}
