/*
 * Sets a lamp's size once at start. On each unpaused frame it then moves the lamp vertically
 * according to the active FieldToBoss.timer window, scaling BottomObjectScale.MapYMoveSpeed by
 * MultiplyValue and a factor for that window. The lamp is destroyed once it lies 30% of a screen
 * width past the left edge of the main camera's view.
 */
using UnityEngine;

public class LampAnimationOnOff : MonoBehaviour
{
    /// <summary>
    /// A value of 1 gives a full-size lamp that follows the vertical motion at full rate. A value
    /// of 2 gives a random smaller lamp that moves less. Any other value keeps the inspector's
    /// LampScale and MultiplyValue.
    /// </summary>
    public int DistanceNumber = 1;

    public float LampScale;
    public float MultiplyValue;

    void Start()
    {
        //近くのランプなら
        if (DistanceNumber == 1)
        {
            LampScale = 40.0f;
            MultiplyValue = 1.0f;
        }

        //遠くのランプならサイズをランダムに変更
        if (DistanceNumber == 2)
        {
            // The int overload of Random.Range excludes its maximum, so the scale is a whole
            // number from 8 to 29. The float overload gives MultiplyValue a value from 0.3 to 0.8.
            LampScale = Random.Range(8, 30);
            MultiplyValue = Random.Range(0.3f, 0.8f);
        }

        transform.localScale = new Vector3(LampScale, LampScale, 0);
    }

    void Update()
    {
        if (Pause.Switch == false && Player_Life_State.Switch == false)
        {

            if (FieldToBoss.timer >= 0 && FieldToBoss.timer <= 38.0f)
            {
                transform.Translate(0, 0, 0);
            }

            if (FieldToBoss.timer > 38.0f && FieldToBoss.timer <= 65.0f)
            {
                // For example, a lamp with MultiplyValue 0.5 and MapYMoveSpeed 100 moves 100 × 0.5
                // × 0.35 = 17.5 units per second in this window.
                transform.Translate(0, (BottomObjectScale.MapYMoveSpeed * MultiplyValue) * Time.deltaTime * 0.35f, 0);
            }

            if (FieldToBoss.timer > 65.0f && FieldToBoss.timer <= 91.0f)
            {
                transform.Translate(0, -(BottomObjectScale.MapYMoveSpeed * MultiplyValue) * Time.deltaTime * 0.35f, 0);
            }

            if (FieldToBoss.timer > 91.0f && FieldToBoss.timer <= 107.0f)
            {
                transform.Translate(0, 0, 0);
            }

            if (FieldToBoss.timer > 107.0f && FieldToBoss.timer <= 127.5f)
            {
                transform.Translate(0, (BottomObjectScale.MapYMoveSpeed * MultiplyValue) * Time.deltaTime * 0.85f, 0);
            }

            if (FieldToBoss.timer > 127.5f && FieldToBoss.timer <= 139.0f)
            {
                transform.Translate(0, 0, 0);
            }

            if (FieldToBoss.timer > 139.0f && FieldToBoss.timer <= 158.0f)
            {
                transform.Translate(0, -(BottomObjectScale.MapYMoveSpeed * MultiplyValue) * Time.deltaTime * 0.85f, 0);
            }

            if (FieldToBoss.timer >= 158.0f && FieldToBoss.timer <= 183.0f)
            {
                transform.Translate(0, 0, 0);
            }

            if (FieldToBoss.timer > 183.0f && FieldToBoss.timer <= 209.0f)
            {
                transform.Translate(0, (BottomObjectScale.MapYMoveSpeed * MultiplyValue) * Time.deltaTime * 0.175f, 0);
            }

            if (FieldToBoss.timer > 209.0f && FieldToBoss.timer <= 228.5f)
            {
                transform.Translate(0, -(BottomObjectScale.MapYMoveSpeed * MultiplyValue) * Time.deltaTime*0.85f, 0);
            }

            if (FieldToBoss.timer > 228.5f && FieldToBoss.timer <= 242.5f)
            {
                transform.Translate(0, -(BottomObjectScale.MapYMoveSpeed * MultiplyValue) * Time.deltaTime * 0.175f, 0);
            }

            // Between timer 242.5 and 245 no window matches. Like the other Translate(0, 0, 0)
            // branches, this leaves the lamp where it is.
            if (FieldToBoss.timer >= 245.0f)
            {
                transform.Translate(0, 0, 0);
            }


            // ゲームオブジェクトのワールド座標をいったんビューポートに変換して値を取得します。
            Vector3 pos = Camera.main.WorldToViewportPoint(transform.position);

            // Viewport x 0 is the left edge of the view, so -0.3 is 30% of a screen width past it.
            // Otherwise pos is converted back unchanged, apart from float rounding.
            if (pos.x <= -0.3f)
            {
                Destroy(gameObject);
            }

            // ビューポートから値を取得して、ワールド座標に戻しています。
            transform.position = Camera.main.ViewportToWorldPoint(pos);

        }

    }

}
