/*
 * Gives a sprite a random uniform size when it wakes, rolls random speeds in Start, then each
 * frame drifts it at XSpeed and YSpeed units per second. Nothing moves while Pause.Switch or
 * Player_Life_State.Switch is true.
 */
using UnityEngine;

public class BossExplosion : MonoBehaviour
{
    public float MinScale;
    public float MaxScale;
    public float ObjectScale;

    public float MinRotate;
    public float MaxRotate;
    public float Rotate2;

    public float MinXSpeed;
    public float MaxXSpeed;
    public float XSpeed;

    public float MinYSpeed;
    public float MaxYSpeed;
    public float YSpeed;

    public byte Alpha = 150;
    SpriteRenderer render;

    private void Awake()
    {
        render = GetComponent<SpriteRenderer>();
        ObjectScale = Random.Range(MinScale, MaxScale);
        gameObject.transform.localScale = new Vector3(ObjectScale, ObjectScale,0.0f);
    }

    // Start is called before the first frame update
    void Start()
    {
        Rotate2 = Random.Range(MinRotate, MaxRotate);
        XSpeed  = Random.Range(MinXSpeed, MaxXSpeed);
        YSpeed  = Random.Range(MinYSpeed, MaxYSpeed);
    }

    // Update is called once per frame
    void Update()
    {
        if (!Pause.Switch && !Player_Life_State.Switch)
        {
            ObjectScale -= 3.0f;
            // Translate moves in local space by default, so a rotated object drifts along its own
            // axes.
            transform.Translate(XSpeed * Time.deltaTime, 0.0f, 0.0f);
            transform.Translate(0.0f, YSpeed * Time.deltaTime, 0.0f);
        }
    }
}
