/*
 * Scrolls the boss-area background layers to the left and wraps them around. It starts two seconds
 * before FieldToBoss.FieldEndTime and runs only while Pause.Switch and Player_Life_State.Switch
 * are both false. Stage picks which objects move: stage 1 moves four Field tiles and three strip
 * pairs, stage 2 moves five strip pairs, and stage 3 moves two strip pairs. Each layer moves at
 * XSpeedValue times its own factor, so low-factor strips crawl behind faster ones. Any object
 * whose x falls to its left limit is placed back at a fixed point on the right.
 */
using UnityEngine;

public class BossBackGroundRepeat : MonoBehaviour
{

    //背景の動きを司るスクリプト
    public int Stage;

    /// <summary>
    /// Base speed in units per second; each layer multiplies it by its own factor, from 0.45 down
    /// to 0.05.
    /// </summary>
    public float XSpeedValue;


    /// <summary>
    /// The Field tiles are read only when Stage is 1, so the other stages can leave them
    /// unassigned.
    /// </summary>
    public GameObject Field;
    public GameObject Field_2;
    public GameObject Field_3;
    public GameObject Field_4;

    /// <summary>
    /// Strips come in pairs that share a speed factor and a wrap rule. Strip4 and Strip5 are read
    /// only in stage 2, and stage 3 reads only Strip1 and Strip2.
    /// </summary>
    public GameObject Strip1;
    public GameObject Strip1_2;

    public GameObject Strip2;
    public GameObject Strip2_2;

    public GameObject Strip3;
    public GameObject Strip3_2;

    public GameObject Strip4;
    public GameObject Strip4_2;

    public GameObject Strip5;
    public GameObject Strip5_2;

    // Update is called once per frame
    void Update()
    {
        
        // While either switch is true nothing is translated, so every layer stays exactly where it
        // is.
        if (Pause.Switch == false && Player_Life_State.Switch == false)
        {

            // The scroll begins two seconds before FieldEndTime and keeps running while the timer
            // stays at or past that point; for example, with FieldEndTime 100 it begins at timer
            // 98.
            if (FieldToBoss.timer >= FieldToBoss.FieldEndTime - 2f)
            {
                // The three Stage checks are separate ifs rather than else-ifs, but Stage holds a
                // single value, so at most one of them runs per frame.
                if (Stage == 1)
                {
                    // Translate moves in the object's local space. With XSpeedValue 100 and a 0.02
                    // s frame, factor 0.45 moves a layer 0.9 units left per frame, while the 0.05
                    // layer moves 0.1.
                    Field.transform.Translate(-XSpeedValue * Time.deltaTime * 0.45f, 0, 0);
                    Field_2.transform.Translate(-XSpeedValue * Time.deltaTime * 0.45f, 0, 0);
                    Field_3.transform.Translate(-XSpeedValue * Time.deltaTime * 0.45f, 0, 0);
                    Field_4.transform.Translate(-XSpeedValue * Time.deltaTime * 0.45f, 0, 0);

                    Strip1.transform.Translate(-XSpeedValue * Time.deltaTime * 0.45f, 0, 0);
                    Strip1_2.transform.Translate(-XSpeedValue * Time.deltaTime * 0.45f, 0, 0);

                    Strip2.transform.Translate(-XSpeedValue * Time.deltaTime * 0.1f, 0, 0);
                    Strip2_2.transform.Translate(-XSpeedValue * Time.deltaTime * 0.1f, 0, 0);

                    Strip3.transform.Translate(-XSpeedValue * Time.deltaTime * 0.05f, 0, 0);
                    Strip3_2.transform.Translate(-XSpeedValue * Time.deltaTime * 0.05f, 0, 0);

                    // A Field tile that reaches x -2580 is set to exactly (5560, 0, 1), a jump of
                    // 8140 units. Its y and z are overwritten too, so the tile's row comes from
                    // this line, not from its scene placement.
                    if (Field.transform.position.x <= -2580.0f)
                    {
                        Field.transform.position = new Vector3(5560.0f, 0.0f, 1.0f);
                    }

                    if (Field_2.transform.position.x <= -2580.0f)
                    {
                        Field_2.transform.position = new Vector3(5560.0f, 0.0f, 1.0f);
                    }

                    if (Field_3.transform.position.x <= -2580.0f)
                    {
                        Field_3.transform.position = new Vector3(5560.0f, 0.0f, 1.0f);
                    }

                    if (Field_4.transform.position.x <= -2580.0f)
                    {
                        Field_4.transform.position = new Vector3(5560.0f, 0.0f, 1.0f);
                    }


                    // Strips wrap from x -5100 to 6500, an 11600-unit jump. In stage 1 the Strip1
                    // pair is placed back at y 600 and the other strips at y 450.
                    if (Strip1.transform.position.x <= -5100.0f)
                    {
                        Strip1.transform.position = new Vector3(6500.0f, 600.0f, 1.0f);
                    }

                    if (Strip1_2.transform.position.x <= -5100.0f)
                    {
                        Strip1_2.transform.position = new Vector3(6500.0f, 600.0f, 1.0f);
                    }


                    if (Strip2.transform.position.x <= -5100.0f)
                    {


                        Strip2.transform.position = new Vector3(6500.0f, 450.0f, 1.0f);
                    }

                    if (Strip2_2.transform.position.x <= -5100.0f)
                    {
                        Strip2_2.transform.position = new Vector3(6500.0f, 450.0f, 1.0f);
                    }

                    if (Strip3.transform.position.x <= -5100.0f)
                    {
                        Strip3.transform.position = new Vector3(6500.0f, 450.0f, 1.0f);
                    }

                    if (Strip3_2.transform.position.x <= -5100.0f)
                    {
                        Strip3_2.transform.position = new Vector3(6500.0f, 450.0f, 1.0f);
                    }

                }

                // Stage 2 has five parallax layers at 0.45, 0.4, 0.3, 0.1 and 0.05 of XSpeedValue,
                // and every strip is placed back at y 450.
                if (Stage == 2)
                {
                    Strip1.transform.Translate(-XSpeedValue * Time.deltaTime * 0.45f, 0, 0);
                    Strip1_2.transform.Translate(-XSpeedValue * Time.deltaTime * 0.45f, 0, 0);

                    Strip2.transform.Translate(-XSpeedValue * Time.deltaTime * 0.4f, 0, 0);
                    Strip2_2.transform.Translate(-XSpeedValue * Time.deltaTime * 0.4f, 0, 0);

                    Strip3.transform.Translate(-XSpeedValue * Time.deltaTime * 0.3f, 0, 0);
                    Strip3_2.transform.Translate(-XSpeedValue * Time.deltaTime * 0.3f, 0, 0);

                    Strip4.transform.Translate(-XSpeedValue * Time.deltaTime * 0.1f, 0, 0);
                    Strip4_2.transform.Translate(-XSpeedValue * Time.deltaTime * 0.1f, 0, 0);

                    Strip5.transform.Translate(-XSpeedValue * Time.deltaTime * 0.05f, 0, 0);
                    Strip5_2.transform.Translate(-XSpeedValue * Time.deltaTime * 0.05f, 0, 0);


                    if (Strip1.transform.position.x <= -5100.0f)
                    {
                        Strip1.transform.position = new Vector3(6500.0f, 450.0f, 1.0f);
                    }

                    if (Strip1_2.transform.position.x <= -5100.0f)
                    {
                        Strip1_2.transform.position = new Vector3(6500.0f, 450.0f, 1.0f);
                    }

                    if (Strip2.transform.position.x <= -5100.0f)
                    {
                        Strip2.transform.position = new Vector3(6500.0f, 450.0f, 1.0f);
                    }

                    if (Strip2_2.transform.position.x <= -5100.0f)
                    {
                        Strip2_2.transform.position = new Vector3(6500.0f, 450.0f, 1.0f);
                    }

                    if (Strip3.transform.position.x <= -5100.0f)
                    {
                        Strip3.transform.position = new Vector3(6500.0f, 450.0f, 1.0f);
                    }

                    if (Strip3_2.transform.position.x <= -5100.0f)
                    {
                        Strip3_2.transform.position = new Vector3(6500.0f, 450.0f, 1.0f);
                    }

                    if (Strip4.transform.position.x <= -5100.0f)
                    {
                        Strip4.transform.position = new Vector3(6500.0f, 450.0f, 1.0f);
                    }

                    if (Strip4_2.transform.position.x <= -5100.0f)
                    {
                        Strip4_2.transform.position = new Vector3(6500.0f, 450.0f, 1.0f);
                    }

                    if (Strip5.transform.position.x <= -5100.0f)
                    {
                        Strip5.transform.position = new Vector3(6500.0f, 450.0f, 1.0f);
                    }

                    if (Strip5_2.transform.position.x <= -5100.0f)
                    {
                        Strip5_2.transform.position = new Vector3(6500.0f, 450.0f, 1.0f);
                    }

                }

                // Stage 3 moves only two slow layers, at 0.1 and 0.05, with the same wrap from
                // -5100 to 6500 at y 450.
                if (Stage == 3)
                {
                    Strip1.transform.Translate(-XSpeedValue * Time.deltaTime * 0.1f, 0, 0);
                    Strip1_2.transform.Translate(-XSpeedValue * Time.deltaTime * 0.1f, 0, 0);
                    Strip2.transform.Translate(-XSpeedValue * Time.deltaTime * 0.05f, 0, 0);
                    Strip2_2.transform.Translate(-XSpeedValue * Time.deltaTime * 0.05f, 0, 0);

                    if (Strip1.transform.position.x <= -5100.0f)
                    {
                        Strip1.transform.position = new Vector3(6500.0f, 450.0f, 1.0f);
                    }

                    if (Strip1_2.transform.position.x <= -5100.0f)
                    {
                        Strip1_2.transform.position = new Vector3(6500.0f, 450.0f, 1.0f);
                    }

                    if (Strip2.transform.position.x <= -5100.0f)
                    {
                        Strip2.transform.position = new Vector3(6500.0f, 450.0f, 1.0f);
                    }

                    if (Strip2_2.transform.position.x <= -5100.0f)
                    {
                        Strip2_2.transform.position = new Vector3(6500.0f, 450.0f, 1.0f);
                    }

                }
            }



        }

    }

   
}
