/*
 * Moves this object down its local y axis every frame, adding AccelValue to Speed each frame until
 * it reaches MaxSpeed, and hides it on touching a wall, enemy or obstacle trigger.
 */
using UnityEngine;

public class Accel : MonoBehaviour
{
    public float Speed, AccelValue, MaxSpeed = 1200f;

    void Update()
    {
        transform.Translate(0, -Speed*Time.deltaTime, 0);

        // Speed can pass MaxSpeed for one frame, then gets clamped.
        if(Speed < MaxSpeed)
        {
            Speed += AccelValue;
        }
        else if(Speed > MaxSpeed)
        {
            Speed = MaxSpeed;
        }
    }

    public void OnTriggerEnter2D(Collider2D collision)
    {
        if(collision.CompareTag("False Wall") || collision.CompareTag("Enemy") || collision.CompareTag("Enemy(Boss)") || collision.CompareTag("obstacle"))
        {
            Speed = 0f;
            this.gameObject.SetActive(false);
        }
    }
}
