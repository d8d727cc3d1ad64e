/*
 * Spawns a fog sprite with a random uniform scale and a random downward speed. It drifts while the
 * game is unpaused and the player is alive, and is destroyed once it is well below the camera
 * view.
 */
using UnityEngine;

public class FogScale : MonoBehaviour
{
    public float MinScale;
    public float MaxScale;
    public float ObjectScale;
    public float MinSpeed;
    public float MaxSpeed;
    public float Speed;
    public byte Alpha = 150;
    private SpriteRenderer render;

    void Awake()
    {
        render = GetComponent<SpriteRenderer>();
        // Scale is chosen in Awake and speed in Start, so both come from the Inspector ranges
        // before the first Update.
        ObjectScale = Random.Range(MinScale, MaxScale);
        gameObject.transform.localScale = new Vector3(ObjectScale, ObjectScale, 0);
    }

    private void Start()
    {
        Speed = Random.Range(MinSpeed, MaxSpeed);
    }

    void Update()
    {
        if (Pause.Switch == false && Player_Life_State.Switch == false)
        {
            // Translate uses local space here, so a rotated object drifts along its own down axis.
            transform.Translate(0,-Speed * Time.deltaTime, 0);

            render.color = new Color32(255, 0, 255, Alpha);

            Vector3 view = Camera.main.WorldToViewportPoint(transform.position);

            // A viewport y of -0.5 is half a screen height below the bottom edge, which lets the
            // sprite leave the view fully before removal.
            if (view.y <= -0.5f)
            {
                Destroy(gameObject);
            }

            transform.position = Camera.main.ViewportToWorldPoint(view);
        }
    }
}
