/*
 * Spawns lamp prefabs just past the right edge of the main camera's view on a frame-counted
 * schedule, until FieldToBoss.timer reaches BossScreenChangeTime. Count runs through a 100-frame
 * cycle and Count2 counts completed cycles. Far lamps appear on a fixed beat in every cycle, while
 * near lamps switch between the off and on prefab every other cycle. FieldToBoss.timer windows
 * pick which SetPos method supplies the random height; their edges largely match the movement
 * phases in LampAnimationOnOff.
 */
using UnityEngine;

public class Stage5LampSpawn : MonoBehaviour
{

    /// <summary>
    /// For near lamps, Count2 chooses which of these two is spawned on a beat, and only one of them
    /// is.
    /// </summary>
    public GameObject MovingLamp_LightOff;     
    public GameObject MovingLamp_LightOn;

    /// <summary>
    /// Both far lamps are spawned together on every 33-frame beat, at independently chosen
    /// positions.
    /// </summary>
    public GameObject MovingLamp_LightOff_far;
    public GameObject MovingLamp_LightOn_far;

    /// <summary>
    /// A frame counter kept in the range 0 to 99. Because it counts frames and not seconds, the
    /// spawn rate follows the frame rate; at 60 fps one cycle lasts about 1.67 s.
    /// </summary>
    public int Count;
    /// <summary>
    /// Counts completed 100-frame cycles. Count2 % 4 of 0 selects the off lamp, 2 selects the on
    /// lamp, and 1 or 3 spawns no near lamp.
    /// </summary>
    public int Count2;

    void Update()
    {
        // While paused or while Player_Life_State.Switch is true, the counters stop as well, so
        // the cycle picks up where it left off. From BossScreenChangeTime on, nothing here runs.
        if (Pause.Switch == false && Player_Life_State.Switch == false && FieldToBoss.timer < FieldToBoss.BossScreenChangeTime)
        {
            // Count is incremented before the wrap test, so the reset frame sees Count 0 together
            // with the new Count2. Starting from 0 and 0, the first frame sees Count 1, and frame
            // 100 is the first to see 0.
            Count++;

            //Count++すると、100以上で０に戻り、Count2++
            if (Count >= 100f)
            {
                Count = 0;
                Count2++;
            }

            //Count2に応じて、生成するオブジェクトが変わる

            if (FieldToBoss.timer >= 38.0f && FieldToBoss.timer <= 242.5f && Count % 33 == 0)
            {
                // Count % 33 is 0 at Count 0, 33, 66 and 99, so four pairs of far lamps appear per
                // 100-frame cycle from timer 38 to 242.5.
                Instantiate(MovingLamp_LightOff_far, SetPos2(), Quaternion.identity);
                Instantiate(MovingLamp_LightOn_far, SetPos2(), Quaternion.identity);
            }

            if (FieldToBoss.timer >= 0.0f && FieldToBoss.timer <= 38.0f)
            {
                // Count % 50 is 0 at Count 0 and 50, so a cycle with Count2 % 4 of 0 spawns two
                // off lamps: one on its first frame and one 50 frames later. The very first cycle
                // gets only the one at 50.
                if (Count2 % 4 == 0 && Count % 50 == 0)
                {
                    Instantiate(MovingLamp_LightOff, SetPos(), Quaternion.identity);
                }

                if (Count2 % 4 == 2 && Count % 50 == 0)
                {
                    Instantiate(MovingLamp_LightOn, SetPos(), Quaternion.identity);
                }

            }
            
            // From timer 38 to 65, near lamps use SetPos2, whose range reaches below the bottom
            // edge.
            if (FieldToBoss.timer > 38.0f && FieldToBoss.timer <= 65.0f)
            {
                if (Count2 % 4 == 0 && Count % 50 == 0)
                {
                    Instantiate(MovingLamp_LightOff, SetPos2(), Quaternion.identity);
                }

                if (Count2 % 4 == 2 && Count % 50 == 0)
                {
                    Instantiate(MovingLamp_LightOn, SetPos2(), Quaternion.identity);
                }

            }
            
            // Later windows switch the height range: SetPos2_2 until 92, SetPos1 until 107,
            // SetPos3 until 126.5, SetPos1 again until 139, and SetPos3_2 until 158.
            if (FieldToBoss.timer > 65.0f && FieldToBoss.timer <= 92.0f)
            {
                if (Count2 % 4 == 0 && Count % 50 == 0)
                {
                    Instantiate(MovingLamp_LightOff, SetPos2_2(), Quaternion.identity);
                }

                if (Count2 % 4 == 2 && Count % 50 == 0)
                {
                    Instantiate(MovingLamp_LightOn, SetPos2_2(), Quaternion.identity);
                }

            }

            if (FieldToBoss.timer > 92.0f && FieldToBoss.timer <= 107.0f)
            {
                if (Count2 % 4 == 0 && Count % 50 == 0)
                {
                    Instantiate(MovingLamp_LightOff, SetPos1(), Quaternion.identity);
                }

                if (Count2 % 4 == 2 && Count % 50 == 0)
                {
                    Instantiate(MovingLamp_LightOn, SetPos1(), Quaternion.identity);
                }

            }

            if (FieldToBoss.timer > 107.0f && FieldToBoss.timer <= 126.5f)
            {
                if (Count2 % 4 == 0 && Count % 50 == 0)
                {
                    Instantiate(MovingLamp_LightOff, SetPos3(), Quaternion.identity);
                }

                if (Count2 % 4 == 2 && Count % 50 == 0)
                {
                    Instantiate(MovingLamp_LightOn, SetPos3(), Quaternion.identity);
                }

            }

            if (FieldToBoss.timer > 126.5f && FieldToBoss.timer <= 139.0f)
            {
                if (Count2 % 4 == 0 && Count % 50 == 0)
                {
                    Instantiate(MovingLamp_LightOff, SetPos1(), Quaternion.identity);
                }

                if (Count2 % 4 == 2 && Count % 50 == 0)
                {
                    Instantiate(MovingLamp_LightOn, SetPos1(), Quaternion.identity);
                }

            }

            if (FieldToBoss.timer > 139.0f && FieldToBoss.timer <= 158.0f)
            {
                if (Count2 % 4 == 0 && Count % 50 == 0)
                {
                    Instantiate(MovingLamp_LightOff, SetPos3_2(), Quaternion.identity);
                }

                if (Count2 % 4 == 2 && Count % 50 == 0)
                {
                    Instantiate(MovingLamp_LightOn, SetPos3_2(), Quaternion.identity);
                }

            }

            // From here, SetPos1 runs until 183, SetPos4 until 208, SetPos3_2 until 228.5 and
            // SetPos4_2 until 242.5, after which no near lamps spawn.
            if (FieldToBoss.timer >= 158.0f && FieldToBoss.timer <= 183.0f)
            {
                if (Count2 % 4 == 0 && Count % 50 == 0)
                {
                    Instantiate(MovingLamp_LightOff, SetPos1(), Quaternion.identity);
                }

                if (Count2 % 4 == 2 && Count % 50 == 0)
                {
                    Instantiate(MovingLamp_LightOn, SetPos1(), Quaternion.identity);
                }
            }

            if (FieldToBoss.timer > 183.0f && FieldToBoss.timer <= 208.0f)
            {
                if (Count2 % 4 == 0 && Count % 50 == 0)
                {
                    Instantiate(MovingLamp_LightOff, SetPos4(), Quaternion.identity);
                }

                if (Count2 % 4 == 2 && Count % 50 == 0)
                {
                    Instantiate(MovingLamp_LightOn, SetPos4(), Quaternion.identity);
                }
            }

            if (FieldToBoss.timer > 208.0f && FieldToBoss.timer <= 228.5f)
            {
                if (Count2 % 4 == 0 && Count % 50 == 0)
                {
                    Instantiate(MovingLamp_LightOff, SetPos3_2(), Quaternion.identity);
                }

                if (Count2 % 4 == 2 && Count % 50 == 0)
                {
                    Instantiate(MovingLamp_LightOn, SetPos3_2(), Quaternion.identity);
                }

            }

            if (FieldToBoss.timer > 228.5f && FieldToBoss.timer <= 242.5f)
            {
                if (Count2 % 4 == 0 && Count % 50 == 0)
                {
                    Instantiate(MovingLamp_LightOff, SetPos4_2(), Quaternion.identity);
                }

                if (Count2 % 4 == 2 && Count % 50 == 0)
                {
                    Instantiate(MovingLamp_LightOn, SetPos4_2(), Quaternion.identity);
                }

            }
        }

    }

    ///上部に1列目の座標
    Vector3 SetPos()
    {
        // Each SetPos method builds the viewport point (1.1, r). The fixed 1.1 becomes x, 10% of a
        // screen width past the right edge. The random r becomes y, where 0 is the bottom and 1
        // the top; here r runs from 0.1 to 0.5.
        float pos_x = Random.Range(0.1f, 0.5f);
        float pos_y = 1.1f;

        // z is then forced to 0, placing every lamp on the z = 0 plane.
        Vector3 worldPoint = Camera.main.ViewportToWorldPoint(new Vector3(pos_y, pos_x, 0f));

        // z 座標（必要なら0など）
        worldPoint.z = 0f;

        return worldPoint;
    }

    ///上部に2列目の座標
    Vector3 SetPos1()
    {
        // Here r runs from 0 to 0.6, from the bottom edge to just above mid-height.
        float pos_x = Random.Range(0f, 0.6f);
        float pos_y = 1.1f;

        Vector3 worldPoint = Camera.main.ViewportToWorldPoint(new Vector3(pos_y, pos_x, 0f));

        // z 座標（必要なら0など）
        worldPoint.z = 0f;

        return worldPoint;
    }


    ///中央に1列目の位置
    Vector3 SetPos2()
    {
        // Here r runs from -0.2 to 0.4, so a lamp can start up to 20% of the screen height below
        // the bottom edge.
        float pos_x = Random.Range(-0.2f, 0.4f);
        float pos_y = 1.1f;

        Vector3 worldPoint = Camera.main.ViewportToWorldPoint(new Vector3(pos_y, pos_x, 0f));

        // z 座標（必要なら0など）
        worldPoint.z = 0f;

        return worldPoint;
    }


    ///中央に2列目の位置
    Vector3 SetPos2_2()
    {
        // Here r runs from 0.5 to 0.9, the upper half of the view.
        float pos_x = Random.Range(0.5f, 0.9f);
        float pos_y = 1.1f;

        Vector3 worldPoint = Camera.main.ViewportToWorldPoint(new Vector3(pos_y, pos_x, 0f));

        // z 座標（必要なら0など）
        worldPoint.z = 0f;

        return worldPoint;
    }

    ///下に1列目の位置
    Vector3 SetPos3()
    {
        // Here r runs from -0.4 to 0.4, and half of this range lies below the bottom edge.
        float pos_x = Random.Range(-0.4f, 0.4f);
        float pos_y = 1.1f;

        Vector3 worldPoint = Camera.main.ViewportToWorldPoint(new Vector3(pos_y, pos_x, 0f));

        // z 座標（必要なら0など）
        worldPoint.z = 0f;

        return worldPoint;
    }

    ///下に2列目の位置
    Vector3 SetPos3_2()
    {
        // Here r runs from 0.7 to 1.2; a value of 1.2 puts the lamp 20% of the screen height above
        // the top edge.
        float pos_x = Random.Range(0.7f, 1.2f);
        float pos_y = 1.1f;

        Vector3 worldPoint = Camera.main.ViewportToWorldPoint(new Vector3(pos_y, pos_x, 0f));

        // z 座標（必要なら0など）
        worldPoint.z = 0f;

        return worldPoint;
    }

    ///最下部に1列目の座標
    Vector3 SetPos4()
    {
        // Here r runs from -0.1 to 0.5, from slightly below the bottom edge up to mid-height.
        float pos_x = Random.Range(-0.1f, 0.5f);
        float pos_y = 1.1f;

        Vector3 worldPoint = Camera.main.ViewportToWorldPoint(new Vector3(pos_y, pos_x, 0f));

        // z 座標（必要なら0など）
        worldPoint.z = 0f;

        return worldPoint;
    }

    ///最下部に2列目の座標
    Vector3 SetPos4_2()
    {
        // Here r runs from 0.1 to 0.7.
        float pos_x = Random.Range(0.1f, 0.7f);
        float pos_y = 1.1f;

        Vector3 worldPoint = Camera.main.ViewportToWorldPoint(new Vector3(pos_y, pos_x, 0f));

        // z 座標（必要なら0など）
        worldPoint.z = 0f;

        return worldPoint;
    }

}
