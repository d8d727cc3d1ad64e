/*
 * Uses the same rise-and-fall motion as ItemDrops, but caps the fall speed. SpeedValue is
 * subtracted once per frame, not per second, so the height of the arc depends on the frame rate.
 */
using UnityEngine;

public class ItemDrops2 : MonoBehaviour
{
    float value;
    public float MinValue, MaxValue, PlusSpeed;
    public float Speed = 300;

    float Speed2;
    // Start is called before the first frame update
    void Start()
    {
        value = Random.Range(MinValue, MaxValue);
        Speed2 = Random.Range(Speed, PlusSpeed);    
    }

    // Update is called once per frame
    void Update()
    {
        if (!Pause.Switch && !Player_Life_State.Switch)
        {
        Speed2 -= SpeedValue;
        transform.Translate(0.0f, Speed2 * Time.deltaTime, 0.0f);
        transform.Translate(value * Time.deltaTime, 0.0f, 0.0f);
        // Caps the downward speed at 300 units per second, so after the arc the item falls at a
        // steady rate.
        if (Speed2 <= -300) //정해진 속도(수식)
        {
            Speed2 = -300;
        }

        }
    }
    public float SpeedValue = 10.0f;
    private void OnTriggerEnter2D(Collider2D collision)
    {
        if(collision.tag == "False Wall" || collision.tag == "Shield" || collision.tag == "Player" || collision.tag == "Bomb Effect" || collision.tag == "Bomb Effect2") //벽 + 플레이어 쉴드
        {
            // Drawn again before deactivation because Start runs only once, so a reused item gets
            // a new drift and launch speed.
            value = Random.Range(MinValue, MaxValue);
            Speed2 = Random.Range(Speed, PlusSpeed);            
            gameObject.SetActive(false);
        }
    }
}
