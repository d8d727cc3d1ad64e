/*
 * Drops a bomb piece at a random fixed tilt between -20 and 20 degrees, under a growing downward
 * speed. YSpeed falls by 0.45 each unpaused frame and drives a local-space Translate, so after n
 * frames the piece has moved 0.45·n(n+1)/2 units. While it overlaps a BossShield, pooled bubble
 * pieces spawn every physics step.
 */
using UnityEngine;

public class Bomb1 : MonoBehaviour
{
    public float MoveSpeed;
    public float AccelValue;
    public float YSpeed;
    public byte AlphaValue;

    public float RotateValue;

    void Start()
    {
        RotateValue = Random.Range(-20f, 20f); 
    }

    void Update()
    {
        Vector3 StagePosition = Camera.main.WorldToViewportPoint(this.transform.position);

        // Going more than 0.1 of the view past either side, or 0.2 below the bottom, hides the
        // piece and zeroes YSpeed, so it falls from rest if enabled again.
        if (StagePosition.x <= -0.1f || StagePosition.x >= 1.1f || StagePosition.y <= -0.2f)
        {
            this.gameObject.SetActive(false);
            YSpeed = 0f;
        }

        this.transform.position = Camera.main.ViewportToWorldPoint(StagePosition);

        if (Pause.Switch == false && Player_Life_State.Switch == false)
        {
            YSpeed -= 0.45f;

            this.transform.Translate(0, YSpeed, 0);

            this.transform.rotation = Quaternion.Euler(0f, 0f, RotateValue);
        }
    }

    public void OnTriggerStay2D(Collider2D collision)
    {
        if (collision.CompareTag("BossShield"))
        {
            BubblePiece_Pool.instance.GetBullet(transform.position, Quaternion.identity);
        }
    }
}
