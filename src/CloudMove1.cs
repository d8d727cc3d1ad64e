/*
 * Moves a cloud along its local downward axis at a random speed and holds a random uniform scale.
 * Both values are picked once at start from the min and max fields. From BossScreenChangeTime on
 * it fades, and it is destroyed once it is well past the left of the view.
 */
using UnityEngine;

public class CloudMove1 : MonoBehaviour
{
    public float VerticalSpeed = 70f;
    public float MaxScale;
    public float MinScale;
    public float ScaleValue;
    public float MaxSpeed;
    public float MinSpeed;
    public float SpeedValue;
    public byte AlphaValue = 255;
    private SpriteRenderer render;

    private void Start()
    {
        ScaleValue = UnityEngine.Random.Range(MinScale, MaxScale);
        SpeedValue = UnityEngine.Random.Range(MinSpeed, MaxSpeed);

        render = GetComponent<SpriteRenderer>();
    }

    // Update is called once per frame
    void Update()
    {
        if (Pause.Switch == false)
        {
            if (Player_Life_State.Switch == false)
            {
                if (FieldToBoss.timer >= FieldToBoss.BossScreenChangeTime)
                {
                    render.color = new Color32(255, 255, 255, AlphaValue);
                    // AlphaValue is a byte and is set to 1 once it drops to 2 or below, so it
                    // never wraps past zero. The colour applied this frame uses the value from
                    // before the decrement.
                    AlphaValue -= 1;
                    if (AlphaValue <= 2)
                    {
                        AlphaValue = 1;
                    }
                }
                transform.Translate(0f, -SpeedValue * Time.deltaTime, 0);
                transform.localScale = new Vector3(ScaleValue, ScaleValue, 0);
                Vector3 objectPoint = Camera.main.WorldToViewportPoint(this.transform.position);
                // A viewport x of -0.5 is half a screen width beyond the left edge.
                if (objectPoint.x <= -0.5)
                {
                    Destroy(this.gameObject);
                }
                transform.position = Camera.main.ViewportToWorldPoint(objectPoint);
            }
        }
    }
}
