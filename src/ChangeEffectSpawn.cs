/*
 * Once FieldToBoss.timer reaches FieldEndTime - 10, counts unpaused frames. Every 20 frames from
 * frame 5 to frame 105 it spawns a ChangeEffect just past the right edge of the main camera's view
 * and a ChangeEffect2 just past the left edge. The six pairs step from the top of the view down to
 * the bottom. Each SetPos method turns one fixed viewport point into a world position on the z = 0
 * plane, and Update picks the pair for each step. The frame count then stops at 107, so the
 * sequence plays once per instance.
 */
using UnityEngine;

public class ChangeEffectSpawn : MonoBehaviour
{
    /// <summary>
    /// Spawned at viewport horizontal 1.1, on the right, once per step.
    /// </summary>
    public GameObject ChangeEffect;
    /// <summary>
    /// Spawned at viewport horizontal -0.1, on the left, at the same height as ChangeEffect.
    /// </summary>
    public GameObject ChangeEffect2;
    /// <summary>
    /// Counts unpaused frames since the threshold was reached. Because it is frame-based, the
    /// spacing between steps in seconds depends on frame rate.
    /// </summary>
    public int Count;
    /// <summary>
    /// Update does nothing while this is false.
    /// </summary>
    public bool SpawnOnOff = true;
    void Update()
    {
        // Count only advances past this guard, so pausing or the player-life switch freezes the
        // sequence where it is.
        if (Pause.Switch || Player_Life_State.Switch || FieldToBoss.timer < FieldToBoss.FieldEndTime - 10 || SpawnOnOff == false)
        {
            return;
        }
        // This is always true once the guard above has passed.
        if (FieldToBoss.timer >= FieldToBoss.FieldEndTime - 10 && SpawnOnOff == true)
        {
            Count++;
            // Each step uses SetPosN and SetPosN_L with N = Count / 5. Count 5 uses N 1 (top), 25
            // uses N 5 (height 0.8), and so on up to 105 with N 21 (bottom).
            if (Count == 5)
            {
                Instantiate(ChangeEffect, SetPos1(), Quaternion.identity);
                Instantiate(ChangeEffect2, SetPos1_L(), Quaternion.identity);
            }
            if (Count == 25)
            {
                Instantiate(ChangeEffect, SetPos5(), Quaternion.identity);
                Instantiate(ChangeEffect2, SetPos5_L(), Quaternion.identity);
            }
            if (Count == 45)
            {
                Instantiate(ChangeEffect, SetPos9(), Quaternion.identity);
                Instantiate(ChangeEffect2, SetPos9_L(), Quaternion.identity);
            }
            if (Count == 65)
            {
                Instantiate(ChangeEffect, SetPos13(), Quaternion.identity);
                Instantiate(ChangeEffect2, SetPos13_L(), Quaternion.identity);
            }
            if (Count == 85)
            {
                Instantiate(ChangeEffect, SetPos17(), Quaternion.identity);
                Instantiate(ChangeEffect2, SetPos17_L(), Quaternion.identity);
            }
            if (Count == 105)
            {
                Instantiate(ChangeEffect, SetPos21(), Quaternion.identity);
                Instantiate(ChangeEffect2, SetPos21_L(), Quaternion.identity);
            }
            // Holding Count at 107 keeps it past the last trigger at 105, so no step repeats and
            // the value stops growing.
            if (Count >= 107)
            {
                Count = 107;
            }
        }
    }

    /// <summary>
    /// y is passed as the viewport horizontal coordinate and x as the vertical, so (1.1, 1) is the
    /// top-right corner pushed a tenth of the view width past the right edge. The input z of 0 is a
    /// distance from the camera; the result's z is then forced to 0 so the effect sits on the 2D
    /// plane.
    /// </summary>
    private Vector3 SetPos1()
    {
        float x = 1f, y = 1.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    /// <summary>
    /// SetPos2 to SetPos21 repeat SetPos1 with the vertical coordinate lowered by 0.05 each.
    /// SetPosN uses 1 - 0.05 × (N - 1), so N 2 gives 0.95.
    /// </summary>
    private Vector3 SetPos2()
    {
        float x = 0.95f, y = 1.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    private Vector3 SetPos3()
    {
        float x = 0.9f, y = 1.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    private Vector3 SetPos4()
    {
        float x = 0.85f, y = 1.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    /// <summary>
    /// Vertical 0.8, the second step of the sequence, at Count 25.
    /// </summary>
    private Vector3 SetPos5()
    {
        float x = 0.8f, y = 1.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    private Vector3 SetPos6()
    {
        float x = 0.75f, y = 1.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    private Vector3 SetPos7()
    {
        float x = 0.7f, y = 1.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    private Vector3 SetPos8()
    {
        float x = 0.65f, y = 1.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    /// <summary>
    /// Vertical 0.6, used at Count 45.
    /// </summary>
    private Vector3 SetPos9()
    {
        float x = 0.6f, y = 1.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    private Vector3 SetPos10()
    {
        float x = 0.55f, y = 1.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    private Vector3 SetPos11()
    {
        float x = 0.5f, y = 1.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    private Vector3 SetPos12()
    {
        float x = 0.45f, y = 1.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    /// <summary>
    /// Vertical 0.4, used at Count 65.
    /// </summary>
    private Vector3 SetPos13()
    {
        float x = 0.4f, y = 1.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    private Vector3 SetPos14()
    {
        float x = 0.35f, y = 1.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    private Vector3 SetPos15()
    {
        float x = 0.3f, y = 1.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    private Vector3 SetPos16()
    {
        float x = 0.25f, y = 1.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    /// <summary>
    /// Vertical 0.2, used at Count 85.
    /// </summary>
    private Vector3 SetPos17()
    {
        float x = 0.2f, y = 1.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    private Vector3 SetPos18()
    {
        float x = 0.15f, y = 1.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    private Vector3 SetPos19()
    {
        float x = 0.1f, y = 1.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    private Vector3 SetPos20()
    {
        float x = 0.05f, y = 1.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    /// <summary>
    /// Vertical 0 is the bottom edge of the view, used at Count 105 for the last step.
    /// </summary>
    private Vector3 SetPos21()
    {
        float x = 0f, y = 1.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    /// <summary>
    /// This is the left-edge counterpart of SetPos1. Horizontal -0.1 puts the point a tenth of the
    /// view width past the left edge at the same height, so each pair is mirrored across the view.
    /// </summary>
    private Vector3 SetPos1_L()
    {
        float x = 1f, y = -0.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    /// <summary>
    /// The _L series follows the same 0.05 vertical step as SetPos2 to SetPos21, so SetPosN_L and
    /// SetPosN share a height.
    /// </summary>
    private Vector3 SetPos2_L()
    {
        float x = 0.95f, y = -0.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    private Vector3 SetPos3_L()
    {
        float x = 0.9f, y = -0.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    private Vector3 SetPos4_L()
    {
        float x = 0.85f, y = -0.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    /// <summary>
    /// Paired with SetPos5 at Count 25.
    /// </summary>
    private Vector3 SetPos5_L()
    {
        float x = 0.8f, y = -0.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    private Vector3 SetPos6_L()
    {
        float x = 0.75f, y = -0.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    private Vector3 SetPos7_L()
    {
        float x = 0.7f, y = -0.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    private Vector3 SetPos8_L()
    {
        float x = 0.65f, y = -0.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    /// <summary>
    /// Paired with SetPos9 at Count 45.
    /// </summary>
    private Vector3 SetPos9_L()
    {
        float x = 0.6f, y = -0.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    private Vector3 SetPos10_L()
    {
        float x = 0.55f, y = -0.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    private Vector3 SetPos11_L()
    {
        float x = 0.5f, y = -0.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    private Vector3 SetPos12_L()
    {
        float x = 0.45f, y = -0.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    /// <summary>
    /// Paired with SetPos13 at Count 65.
    /// </summary>
    private Vector3 SetPos13_L()
    {
        float x = 0.4f, y = -0.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    private Vector3 SetPos14_L()
    {
        float x = 0.35f, y = -0.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    private Vector3 SetPos15_L()
    {
        float x = 0.3f, y = -0.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    private Vector3 SetPos16_L()
    {
        float x = 0.25f, y = -0.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    /// <summary>
    /// Paired with SetPos17 at Count 85.
    /// </summary>
    private Vector3 SetPos17_L()
    {
        float x = 0.2f, y = -0.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    private Vector3 SetPos18_L()
    {
        float x = 0.15f, y = -0.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    private Vector3 SetPos19_L()
    {
        float x = 0.1f, y = -0.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    private Vector3 SetPos20_L()
    {
        float x = 0.05f, y = -0.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    /// <summary>
    /// The bottom-left point, paired with SetPos21 for the final step at Count 105.
    /// </summary>
    private Vector3 SetPos21_L()
    {
        float x = 0f, y = -0.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
}
