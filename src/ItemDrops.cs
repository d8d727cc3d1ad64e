/*
 * Throws an item up and lets it fall. Start picks a random sideways drift and a random upward
 * speed, and each unpaused frame subtracts SpeedValue from the vertical speed. With Speed 300 and
 * SpeedValue 10, the item rises for 30 frames and then falls faster every frame.
 */
using UnityEngine;

public class ItemDrops : MonoBehaviour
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

        }
    }
    public float SpeedValue = 10.0f;
    private void OnTriggerEnter2D(Collider2D collision)
    {
        // New random values are drawn before deactivating because Start runs only once, so a
        // pooled item reused later starts with fresh motion.
        if(collision.tag == "False Wall" || collision.tag == "Shield" || collision.tag == "Player" || collision.tag == "Bomb Effect" || collision.tag == "Bomb Effect2") //벽 + 플레이어 쉴드
        {
            value = Random.Range(MinValue, MaxValue);
            Speed2 = Random.Range(Speed, PlusSpeed);            
            gameObject.SetActive(false);
        }
    }
}
