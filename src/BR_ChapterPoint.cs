/*
 * Each unpaused, living frame, this fades the Chapter image by one alpha step and eases the object
 * toward ReturningPoint. It destroys itself when the alpha falls to 3 or lower.
 */
using UnityEngine;
using UnityEngine.UI;

public class BR_ChapterPoint : MonoBehaviour
{
    public float ReturningXPosition = 800;
    public float ReturningYPosition = 650;
    public float XPosition;
    public float YPosition;
    private Vector3 vector;
    public Transform ReturningPoint;
    public Image Chapter;
    public byte AlphaValue = 255;
    void Start()
    {
        vector = transform.position;
        XPosition = vector.x;
        YPosition = vector.y;

        transform.position = vector;

        // These fields mirror ReturningPoint's position for display; nothing below reads them
        // back.
        ReturningXPosition = ReturningPoint.position.x;
        ReturningYPosition = ReturningPoint.position.y;
  
    }

    void Update()
    {
        vector = transform.position;
        XPosition = transform.position.x;
        YPosition = transform.position.y;

        

        if (Pause.Switch == false && Player_Life_State.Switch == false)
        {
            Chapter.color = new Color32(255, 255, 255, AlphaValue);

            // With a byte starting at 255, this takes 252 unpaused frames to reach the threshold.
            // Pausing freezes both the fade and the motion.
            AlphaValue--;

            if (AlphaValue <= 3)
            {
                Destroy(this.gameObject);
            }

            // The Lerp starts from the current position, so progress is geometric: after 100
            // frames about 13% of the original gap (0.98^100) remains.
            transform.position = Vector3.Lerp(vector, ReturningPoint.position, 0.02f);
        }
    }
}
