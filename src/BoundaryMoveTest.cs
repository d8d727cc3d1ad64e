/*
 * Moves this object with the arrow keys by writing stored X and Y values into its position each
 * frame.
 */
using UnityEngine;

public class BoundaryMoveTest : MonoBehaviour
{
    public float YBoundary = 900f;
    public float XBoundary = 1200f;
    public float YValue = 500;
    public float XValue = 600;
    public float Speed = 5f;
    
    void Update()
    {
        // The position is written before input is read, so this frame's key presses show up one
        // frame later.
        gameObject.transform.position = new Vector3(XValue, YValue);

        if (Input.GetKey(KeyCode.UpArrow))
        {
            YValue += Speed * Time.deltaTime;
        }

        if (Input.GetKey(KeyCode.DownArrow))
        {
            YValue -= Speed * Time.deltaTime;
        }

        if (Input.GetKey(KeyCode.RightArrow))
        {
            XValue += Speed * Time.deltaTime;
        }

        if (Input.GetKey(KeyCode.LeftArrow))
        {
            XValue -= Speed * Time.deltaTime;
        }

        // Only the upper limits are enforced, so X and Y are capped at XBoundary and YBoundary
        // from above. At Speed 5 and 60 fps, a held key moves about 0.083 units per frame.
        if (XValue >= XBoundary)
        {
            XValue = XBoundary;
        }

        if (YValue >= YBoundary)
        {
            YValue = YBoundary;
        }
    }
}
