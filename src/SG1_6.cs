/*
 * Shifts this object upward at Speed2 and sideways at value per second, drawing new random values
 * on Start and on each "False Wall" trigger entry.
 */
using UnityEngine;

public class SG1_6 : MonoBehaviour
{
    float value;
    public float MinValue;
    public float MaxValue;
    public float PlusSpeed;
    float Speed2;
    public float Speed = 300f;

    // Start is called before the first frame update
    void Start()
    {
        value = Random.Range(MinValue, MaxValue);
        Speed2 = Random.Range(Speed, PlusSpeed);
    }

    // Update is called once per frame
    void Update()
    {
        // Speed falls by 5 per frame and is only used as the minimum of the re-roll range. For
        // example, 300 becomes 0 after 60 frames.
        Speed -= 5f;
        transform.Translate(0, Speed2 * Time.deltaTime, 0);
        transform.Translate(value * Time.deltaTime, 0, 0);
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.CompareTag("False Wall"))
        {
            value = Random.Range(MinValue, MaxValue);
            Speed2 = Random.Range(Speed, PlusSpeed);
        }
    }
}
