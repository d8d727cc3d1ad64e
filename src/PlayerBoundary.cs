/*
 * Keeps the object inside a band of the main camera's view each frame. It converts the position to
 * viewport space, clamps x to 0.17–0.83 and y to 0–2, and converts back; since y of 1 is the top
 * edge, the upper limit lies above the visible screen.
 */
using UnityEngine;
public class PlayerBoundary : MonoBehaviour
{
    void Start()
    {
    }

    void Update()
    {
        Vector3 StagePosition = Camera.main.WorldToViewportPoint(this.transform.position);      // 월드->뷰포트

        if (StagePosition.x <= 0.17f)
        {
            StagePosition.x = 0.17f;  
        }

        if (StagePosition.x >= 0.83f)  
        {
            StagePosition.x = 0.83f;
        }

        if (StagePosition.y <= 0)
        {
            StagePosition.y = 0f;
        }

        if (StagePosition.y >= 2f)
        {
            StagePosition.y = 2f;
        }
        this.transform.position = Camera.main.ViewportToWorldPoint(StagePosition);              // 뷰포트->월드
    }
}
