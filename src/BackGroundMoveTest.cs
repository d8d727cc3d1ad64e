/*
 * Spawns one copy each of five prefabs at five marker points on a fixed frame count; Start only
 * sets AddCount2 from Number (1 gives 3000, 2 gives 300).
 */
using UnityEngine;

public class BackGroundMoveTest : MonoBehaviour
{
    public GameObject Add1;
    public GameObject Add2;
    public GameObject Add3;
    public GameObject Add4;
    public GameObject Add5;

    public Transform Point1;
    public Transform Point2;
    public Transform Point3;
    public Transform Point4;
    public Transform Point5;

    public int AddCount;
    public int AddCount2;
    public int Number;

    private void Start()
    {
        if(Number == 1)
        {
            AddCount2 = 3000;
        }
        if(Number == 2)
        {
            AddCount2 = 300;
        }
    }

    private void Update()
    {
        // Counts frames, not seconds, so the spawn interval follows the frame rate: every 250th
        // frame is about every 4.2 s at 60 fps.
        AddCount += 1;
        if(AddCount %250 == 0)
        {
            Instantiate(Add1, Point1.position, Quaternion.identity);
            Instantiate(Add2, Point2.position, Quaternion.identity);
            Instantiate(Add3, Point3.position, Quaternion.identity);
            Instantiate(Add4, Point4.position, Quaternion.identity);
            Instantiate(Add5, Point5.position, Quaternion.identity);
        }
    }
}
