/*
 * Holds tuning floats and a flag that defaults to true, with no methods.
 */
using UnityEngine;

public class PointRotateTest : MonoBehaviour
{
    public float RotateValue;
    public float MoveValue;

    public float AccelValue;
    public float AccelValue2;

    public bool SpeedOnOff = true;
}
