/*
 * Fading particle that drifts along its local x axis, losing 2 alpha and 3% of its speed each
 * frame, then deactivates itself. Everything halts while Pause.Switch or Player_Life_State.Switch
 * is true.
 */
using UnityEngine;

public class KillEffect_Scale2 : MonoBehaviour
{
    public byte Alpha = 150;
    public float MinScale;
    public float MaxScale;
    public float ObjectScale;
    public float MinRotate;
    public float MaxRotate;
    public float Rotate2;
    public float MinSpeed;
    public float MaxSpeed;
    public float Speed;
    SpriteRenderer render;


    private void Awake()
    {
        render = GetComponent<SpriteRenderer>();
        ObjectScale = Random.Range(MinScale, MaxScale);
        gameObject.transform.localScale = new Vector3(ObjectScale, ObjectScale, 0);
    }

    // Start is called before the first frame update
    void Start()
    {
        Rotate2 = Random.Range(MinRotate, MaxRotate);
        Speed = Random.Range(MinSpeed, MaxSpeed);
    }

    // Update is called once per frame
    void Update()
    {
        if (Pause.Switch == false && Player_Life_State.Switch == false)
        {
            ObjectScale += 3f;
            transform.Translate(Speed * Time.deltaTime, 0, 0);
            transform.rotation = Quaternion.Euler(0, 0, Rotate2);
            render.color = new Color32(255, 255, 255, Alpha);

            // Counting down from 150 in steps of 2, alpha reaches 4 after 73 frames, and the next
            // frame takes the reset branch. The ≥5 guard keeps the byte from wrapping.
            if (Alpha >= 5)
            {
                Alpha -= 2;
                Speed -= Speed * 0.03f;
            }
            else if (Alpha < 5)
            {
                // Start runs only once per object, so values for a later reactivation are restored
                // here before disabling.
                Alpha = 150;
                Speed = Random.Range(MinSpeed, MaxSpeed);
                gameObject.SetActive(false);
            }
        }
    }
}
