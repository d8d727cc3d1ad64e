/*
 * Same bubble behaviour as the plain version but with a wider burst. Horizontal speed goes up to
 * 700 either way, upward start speed up to 600, and the scale is larger. It deactivates and
 * rerolls once faded or shrunk.
 */
using UnityEngine;

public class BubblePiece_Bomb : MonoBehaviour
{
    SpriteRenderer render;

    public float AccelValue;
    public float XValue;
    public float YValue;
    public float ScaleValue;
    public float ScaleValueDecel;
    public byte AlphaValue = 200;

    void Start()
    {
        render = GetComponent<SpriteRenderer>();
        XValue = Random.Range(-700f, 700f);
        // Starts moving upward at up to 600 units per second; subtracting AccelValue each frame
        // bends the path back down.
        YValue = Random.Range(600f, 0f);
        ScaleValue = Random.Range(8f, 40f);
        ScaleValueDecel = ScaleValue * 0.01f;
    }

    void Update()
    {
        if (Pause.Switch == false && Player_Life_State.Switch == false)
        {
            transform.Translate(XValue * Time.deltaTime, YValue * Time.deltaTime, 0);
            YValue -= AccelValue;
            ScaleValue -= ScaleValueDecel;

            render.color = new Color32(255, 255, 255, AlphaValue);
            AlphaValue--;
            gameObject.transform.localScale = new Vector3(ScaleValue, ScaleValue, 0);
            if (AlphaValue <= 1 || ScaleValue <= 0)
            {
                // Deactivation and reroll happen in the same frame, so a pooled object that is
                // switched on again starts from fresh values.
                gameObject.SetActive(false);
                AlphaValue = 200;
                XValue = Random.Range(-700f, 700f);
                YValue = Random.Range(600f, 0f);
                ScaleValue = Random.Range(8f, 40f);
                ScaleValueDecel = ScaleValue * 0.01f;
            }
        }
    }
}
