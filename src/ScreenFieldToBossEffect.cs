/*
 * Runs one of three effects chosen by TypeNumber. Types 0 and 2 slide left or right at 800 units
 * per second, dropping a blockPanel every 60 frames until leaving the view. Type 1 grows, holds,
 * shrinks and spins before destroying itself.
 */
using UnityEngine;

public class ScreenFieldToBossEffect : MonoBehaviour
{
    public int TypeNumber;
    public GameObject blockPanel;
    public float XMoveSpeed;
    public int PanelSummonDelay;
    public Transform SummonPoint;
    public float blockScale;
    public bool ScaleOnOff = true;
    public float RotateSpeed = 3;
    public float ScaleStopTime = 1;

    void Start()
    {
        // This overrides any inspector value, so type 1 holds for 2 seconds of unpaused play
        // unless the value is changed after Start.
        ScaleStopTime = 2;
    }
    void Update()
    {
        if (Pause.Switch || Player_Life_State.Switch)
        {
            return;
        }
        if (TypeNumber == 0)
        {
            PanelSummonDelay++;
            // Translate works in local space by default, so a rotated object moves along its own x
            // axis.
            transform.Translate(-800 * Time.deltaTime, 0, 0);
            if (PanelSummonDelay % 60 == 0)
            {
                Instantiate(blockPanel, SummonPoint.position, SummonPoint.rotation);
            }
            Vector3 Viewpoint = Camera.main.WorldToViewportPoint(transform.position);
            if (Viewpoint.x <= -0.2f) { Destroy(gameObject); }
            transform.position = Camera.main.ViewportToWorldPoint(Viewpoint);
        }
        if (TypeNumber == 2)
        {
            PanelSummonDelay++;
            transform.Translate(800 * Time.deltaTime, 0, 0);
            if (PanelSummonDelay % 60 == 0)
            {
                Instantiate(blockPanel, SummonPoint.position, SummonPoint.rotation);
            }
            Vector3 Viewpoint = Camera.main.WorldToViewportPoint(transform.position);
            if (Viewpoint.x >= 1.2f) { Destroy(gameObject); }
            transform.position = Camera.main.ViewportToWorldPoint(Viewpoint);
        }
        if (TypeNumber == 1)
        {
            if (ScaleOnOff == true)
            {
                // Growth and shrinkage are per frame, not time-based. Starting from 0, it takes
                // 100 frames to reach 600, and shrinking from 600 destroys the object at 6 after
                // 99 frames.
                blockScale += 6;
                if (blockScale >= 600)
                {
                    blockScale = 600;
                    ScaleOnOff = false;
                }
            }
            if (ScaleOnOff == false)
            {
                ScaleStopTime -= Time.deltaTime;
                if (ScaleStopTime <= 0)
                {
                    blockScale -= 6;
                    if (blockScale <= 7) { Destroy(gameObject); }
                }
            }
            transform.localScale = new Vector3(blockScale, blockScale, 0);
            transform.Rotate(0, 0, RotateSpeed);
        }
    }
}
