/*
 * Spawns an Enemy at the centre of the main camera's view on the first unpaused frame and every
 * 300 frames after, counting completed cycles in Count2.
 */
using UnityEngine;

public class SpawnTest : MonoBehaviour
{
    public GameObject Enemy;
    public GameObject Enemy2;
    public GameObject Enemy3;
    public int Count = 0;
    public int Count2 = 0;
    void Update()
    {
        if (Pause.Switch || Player_Life_State.Switch)
        {
            return;
        }
        // The reset comes before the modulo check, so a Count of 300 becomes 0 and spawns, while
        // frames 1 to 299 only count.
        if (Count >= 300) { Count = 0; Count2++; }
        if (Count % 300 == 0)
        {
            Instantiate(Enemy, SetPos(), Quaternion.identity);
        }
        Count++;
    }

    private Vector3 SetPos()
    {
        float x = 0.5f, y = 0.5f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    private Vector3 SetPos2()
    {
        float x = 0.5f, y = 1.1f;
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
    private Vector3 SetPos3()
    {
        // A random horizontal value of 0.3 to 0.7 and a vertical value of 0 to 0.1 put the point
        // near the bottom of the view.
        float x = Random.Range(0f, 0.1f), y = Random.Range(0.3f, 0.7f);
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(y, x, 0));
        pos.z = 0;
        return pos;
    }
}
