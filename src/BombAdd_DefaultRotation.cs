/*
 * Drives a bomb projectile in one of two styles, chosen by CharaNumber. Style 1 only holds a fixed
 * z rotation and hides the object once it is 0.3 of the view below the bottom. Style 2 fades the
 * sprite in and turns it down to 270 degrees at 10 per frame while Untagged. It then moves along
 * its local y, which at 270 degrees points toward +x, at YMoveSpeed per second, tagged
 * "BombAddAttack2".
 */
using UnityEngine;
public class BombAdd_DefaultRotation : MonoBehaviour
{
    public float FixRotation = 900f;          // 총알 각도 조정.
    public byte AlphaValue = 1;
    public float RotateSpeed;
    public float YMoveSpeed = 1000f;

    public int CharaNumber = 1;

    public float RotateValue;

    SpriteRenderer render;

    private void Awake()
    {
        // Awake forces the alpha to 1, whatever the Inspector holds, so style 2 always fades in
        // from nearly transparent.
        this.AlphaValue = 1; // 투명도.
    }

    void Start()
    {
        render = GetComponent<SpriteRenderer>();
    }

    void Update()
    {
        if(Pause.Switch == false && Player_Life_State.Switch == false)
        {
            if (CharaNumber == 1)
            {
                transform.rotation = Quaternion.Euler(0,0, FixRotation);
                Vector3 StagePosition = Camera.main.WorldToViewportPoint(this.transform.position);

                if (StagePosition.y <= -0.3f)
                {
                    this.gameObject.SetActive(false);
                }
                this.transform.position = Camera.main.ViewportToWorldPoint(StagePosition);
            }

            if (CharaNumber == 2)
            {
                render.color = new Color32(255, 255, 255, AlphaValue);

                // Alpha climbs by 3 per frame from 1 and stops at 250, reached after 83 frames,
                // since 1 + 3·83 = 250.
                if (AlphaValue >= 250)
                {
                    AlphaValue = 250;
                }
                if (AlphaValue < 250)
                {
                    AlphaValue += 3;
                }

                this.transform.rotation = Quaternion.Euler(0, 0, FixRotation);

                // The object stays Untagged until it points at 270 degrees; starting from 990,
                // that takes 72 frames of −10.
                if (FixRotation > 270)
                {
                    FixRotation -= 10f;
                    this.gameObject.tag = "Untagged";
                }

                if (FixRotation <= 270)
                {
                    FixRotation = 270f;
                    transform.Translate(0f, YMoveSpeed * Time.deltaTime, 0f);
                    this.gameObject.tag = "BombAddAttack2";
                }

                Vector3 StagePosition = Camera.main.WorldToViewportPoint(this.transform.position);

                // Past 1.5 view widths the alpha drops to 1, so the sprite is nearly invisible
                // before it is hidden at 2.
                if (StagePosition.x >= 1.5f)
                {
                    AlphaValue = 1;
                }

                if (StagePosition.x >= 2f)
                {
                    // Resetting FixRotation to 990 makes the next activation turn through the same
                    // 72-frame sweep before moving.
                    FixRotation = 990f;
                    this.gameObject.SetActive(false);
                }

                this.transform.position = Camera.main.ViewportToWorldPoint(StagePosition);
            }
        }
    }
}
