/*
 * Animates an orthographic camera zoom. While isZoom is set it shrinks orthographicSize by 8 per
 * frame down to 300 and pans toward the zoom point. It then counts ZoomInContinueTime down; once
 * that is negative it grows the size by 6 per frame back to 600 and pans toward the return point.
 * Holding C restarts the zoom-in and the 3 second hold. The static Zooming is false while zooming
 * in and becomes true when the zoom-out reaches size 600 and the return point.
 */
using UnityEngine;

public class CameraZoomInOut : MonoBehaviour
{
    public static bool Zooming = true;
    public Vector3 CameraVector;
    public float CameraVectorX;
    public float CameraVectorY;
    public float ZoomReturnPointXPosition = 800;
    public float ZoomReturnPointYPosition = 600;
    public float ZoomPointXPosition = 1500;
    public float ZoomPointYPosition = 700;
    public float ZoomInContinueTime = 3;
    public bool isZoom = true;
    public Camera ZoomIn;     // ズームインカメラ変数


    // Update is called once per frame
    void Update()
    {
        // Restarts the cycle on every frame that C is held.
        if(Input.GetKey(KeyCode.C))
        {
            isZoom = true;
            ZoomInContinueTime = 3;
        }
        if (isZoom == false)
            ZoomInContinueTime -= Time.deltaTime;

        // Caches the position before this frame's Translate calls, so the checks below compare
        // against last frame's position.
        CameraVector = transform.position;
        CameraVectorX = CameraVector.x;
        CameraVectorY = CameraVector.y;
        transform.position = CameraVector;

        if (isZoom == true)
        {
            Zooming = false;
            // Size changes per frame rather than per second. From 600 it takes 38 frames to reach
            // the 300 clamp.
            ZoomIn.orthographicSize -= 8;
            if (CameraVectorX < ZoomPointXPosition)
                transform.Translate(420f * Time.deltaTime, 0, 0);
            if (CameraVectorY < ZoomPointYPosition)
                transform.Translate(0, 60f * Time.deltaTime, 0);

            // Zoom-in ends only when the size sits at 300 and both x and y have reached the zoom
            // point.
            if (ZoomIn.orthographicSize <= 300)
            {
                ZoomIn.orthographicSize = 300;
                if (CameraVectorX >= ZoomPointXPosition)
                {
                    if(CameraVectorY >= ZoomPointYPosition)
                    {
                        isZoom = false;
                    }
                }
            }
        }

        // This runs every frame the hold time is negative. Reaching size 600 and the return point
        // resets the time to 3, and it then counts down again because isZoom stays false.
        if (ZoomInContinueTime < 0)
        {
            ZoomIn.orthographicSize += 6;
            if (CameraVectorX > ZoomReturnPointXPosition)
                transform.Translate(-420f * Time.deltaTime, 0, 0);
            if (CameraVectorY > ZoomReturnPointYPosition)
                transform.Translate(0, -60f * Time.deltaTime, 0);

            if (ZoomIn.orthographicSize >= 600)
            {
                ZoomIn.orthographicSize = 600;
                if (CameraVectorX <= ZoomReturnPointXPosition)
                {
                    if(CameraVectorY <= ZoomReturnPointYPosition)
                    {
                        ZoomInContinueTime = 3;
                        Zooming = true;
                    }
                }
            }
        }
    }
}
