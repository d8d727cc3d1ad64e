/*
 * Drifts a sprite right at a speed tied to a random size, and destroys it once it is well past the
 * screen's right edge.
 */
using UnityEngine;

public class BackGroundTest_Random : MonoBehaviour
{
    public float MaxScale;
    public float MinScale;
    public float ScaleValue;

    public float MaxSpeed;
    public float MinSpeed;
    public float SpeedValue;
    SpriteRenderer render;

    private void Start()
    {
        ScaleValue = Random.Range(MinScale, MaxScale);
        // Bigger pieces move faster: a scale of 0.4 gives a speed of 2 units per second.
        SpeedValue = ScaleValue *5;
        render = GetComponent<SpriteRenderer>();
    }

    private void Update()
    {
        transform.Translate(SpeedValue * Time.deltaTime, 0, 0);
        transform.localScale = new Vector3(ScaleValue, ScaleValue, 0);

        Vector3 viewPos = Camera.main.WorldToViewportPoint(this.transform.position);

        // A viewport x of 1.5 is half a screen width past the right edge.
        if(viewPos.x >= 1.5f)
        {
            Destroy(gameObject);
        }
        transform.position = Camera.main.ViewportToWorldPoint(viewPos);
    }
}
