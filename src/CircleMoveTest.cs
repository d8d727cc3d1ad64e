/*
 * Moves this object along an arc from the sunrise transform to the sunset transform over
 * journeyTime seconds, timed from Start, for as long as OnOff stays true.
 */
using UnityEngine;

public class CircleMoveTest : MonoBehaviour
{
    public Transform sunrise;
    public Transform sunset;
    public float journeyTime = 1.0f;
    private float startTime;

    public bool OnOff;
    
    void Start()
    {
        OnOff = true;
        startTime = Time.time;
    }

    void Update()
    {
        if(OnOff)
        {
            Vector3 center = (sunrise.position + sunset.position) * 0.5F;
            // Lowering the center one unit below the midpoint keeps the two offsets from pointing
            // in opposite directions, so Slerp swings the object along an arc.
            center -= new Vector3(0, 1F, 0);
            Vector3 riseRelCenter = sunrise.position - center;
            Vector3 setRelCenter = sunset.position - center;
            // Slerp clamps this to 0..1. With journeyTime 2, the object is halfway at 1 s and
            // stays on sunset after 2 s.
            float fracComplete = (Time.time - startTime) / journeyTime;
            transform.position = Vector3.Slerp(riseRelCenter, setRelCenter, fracComplete);
            transform.position += center;
        }

       
    }
}
