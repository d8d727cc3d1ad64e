/*
 * Pushes a projectile along its local up axis and grows its x and y scale by an accelerating
 * amount up to 250, while Pause.Switch and Player_Life_State.Switch are both clear. Overlapping an
 * "Enemy" or "Enemy(Boss)" collider slows it to 200 units per second until it leaves.
 */
using UnityEngine;

public class Player_ChargeShot_Scale : MonoBehaviour
{
    public float MoveSpeed = 500;
    public float DScaleValue = 1f;
    public float ScaleValue = 5f;

    void Update()
    {
        if (!Pause.Switch)
        {

            if (!Player_Life_State.Switch)
            {
                transform.Translate(Vector2.up * MoveSpeed * Time.deltaTime);

                if (DScaleValue <= 250)
                {
                    // Growth compounds: from 1 and 5, the first frame gives 3 with rate 5.04, the
                    // next about 5.02 with rate about 5.08.
                    DScaleValue += ScaleValue * 0.4f;
                    ScaleValue += ScaleValue * 0.008f;

                    this.transform.localScale = new Vector3(DScaleValue, DScaleValue, 0);
                }
                if (DScaleValue > 250)
                {
                    DScaleValue = 250;

                    this.transform.localScale = new Vector3(DScaleValue, DScaleValue, 0);
                }
            }
        }
    }

    public void OnTriggerStay2D(Collider2D collision)
    {
        if (((collision.CompareTag("Enemy")) || (collision.CompareTag("Enemy(Boss)"))))
        {
            MoveSpeed = 200f;
        }
    }

    public void OnTriggerExit2D(Collider2D collision)
    {
        if (((collision.CompareTag("Enemy")) || (collision.CompareTag("Enemy(Boss)"))))
        {
            // Restores the literal 500, not whatever MoveSpeed was given in the inspector.
            MoveSpeed = 500f;
        }
    }
}
