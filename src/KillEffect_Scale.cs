/*
 * Randomises this object once, at Start. It gets a uniform x/y scale between MinScale and MaxScale
 * (z scale 0) and picks SpeedX and SpeedY in their ranges. This class only stores the speeds and
 * never moves the object.
 */
using UnityEngine;

public class KillEffect_Scale : MonoBehaviour
{
    public float MinScale;
    public float MaxScale;
    public float ObjectScale;
    public float MinSpeedY;
    public float MaxSpeedY;
    public float SpeedY;
    public float MinSpeedX;
    public float MaxSpeedX;
    public float SpeedX;

    // Start is called before the first frame update
    void Start()
    {
        ObjectScale = Random.Range(MinScale, MaxScale);
        gameObject.transform.localScale = new Vector3(ObjectScale, ObjectScale, 0);
        SpeedY = Random.Range(MinSpeedY, MaxSpeedY);
        SpeedX = Random.Range(MinSpeedX, MaxSpeedX);
    }
}
