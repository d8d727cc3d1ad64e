/*
 * Uses the same capped rise-and-fall as ItemDrops2. Only False Wall and Player contacts end it
 * here; shields and bomb effects do not deactivate it.
 */
using UnityEngine;

public class ItemDrops3 : MonoBehaviour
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
        // SpeedValue is subtracted once per frame, so with Speed2 at 300 and SpeedValue 10 the
        // item peaks after 30 frames.
        Speed2 -= SpeedValue;
        transform.Translate(0.0f, Speed2 * Time.deltaTime, 0.0f);
        transform.Translate(value * Time.deltaTime, 0.0f, 0.0f);
        if (Speed2 <= -300) //정해진 속도(수식)
        {
            Speed2 = -300;
        }

        }
    }
    public float SpeedValue = 10.0f;
    private void OnTriggerEnter2D(Collider2D collision)
    {
        if(collision.tag == "False Wall" || collision.tag == "Player" ) //벽 + 플레이어
        {
            // Drawn again before deactivation because Start runs only once, so a reused item
            // launches with new values.
            value = Random.Range(MinValue, MaxValue);
            Speed2 = Random.Range(Speed, PlusSpeed);            
            gameObject.SetActive(false);
        }
    }
}
