/*
 * Spawns stage images just off the right edge of the view while FieldToBoss.timer is at or below
 * FieldEndTime minus 5. It runs only while unpaused with the player state switch off. Every 300
 * counted frames it cycles through Image2, Image3 and Image1. Each image gets a lower random band,
 * Image1 highest and Image3 lowest, and takes this object's rotation.
 */
using UnityEngine;

public class StageImageSummon : MonoBehaviour
{
    public int StageNumber;
    public GameObject Image1;
    public GameObject Image2;
    public GameObject Image3;
    public int SummonCount;
    public int SummonCount2;
    
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (Pause.Switch == false)
        {
            if (Player_Life_State.Switch == false)
            {
                if (FieldToBoss.timer <= FieldToBoss.FieldEndTime - 5)
                {
                    SummonCount += 1;
                    if (SummonCount >= 300)
                    {
                        SummonCount = 0;
                        SummonCount2 += 1;
                    }
                    // SummonCount is 0 only right after the reset above, so this fires once per
                    // 300 frames. Starting from zero, frame 300 sets SummonCount2 to 1 and spawns
                    // Image2, frame 600 spawns Image3, and frame 900 spawns Image1.
                    if(SummonCount % 300 == 0)
                    {
                        if (SummonCount2 % 3 == 0)
                        {
                            Instantiate(Image1, SetPos1_1(), transform.rotation);
                        }

                        if (SummonCount2 % 3 == 1)
                        {
                            Instantiate(Image2, SetPos1_2(), transform.rotation);
                        }

                        if (SummonCount2 % 3 == 2)
                        {
                            Instantiate(Image3, SetPos1_3(), transform.rotation);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// As in the other setters, y holds a viewport x of 1.2 (past the right edge) and x a random
    /// viewport height. The bands are 0.4 to 0.45 here, 0.3 to 0.35 for Image2 and 0.2 to 0.25 for
    /// Image3.
    /// </summary>
    Vector3 SetPos1_1()
    {
        float y = 1.2f;
        float x = UnityEngine.Random.Range(0.4f, 0.45f);
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    Vector3 SetPos1_2()
    {
        float y = 1.2f;
        float x = UnityEngine.Random.Range(0.3f, 0.35f);
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }

    Vector3 SetPos1_3()
    {
        float y = 1.2f;
        float x = UnityEngine.Random.Range(0.2f, 0.25f);
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }

}
