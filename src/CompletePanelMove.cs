/*
 * Once TutorialNoticeNumber.TutorialNoticeStep is 8 and AppearDelayTime has counted down, this
 * object eases toward PanelPoint, covering 20% of the remaining gap each frame, while Xvector and
 * Yvector mirror its position.
 */
using UnityEngine;

public class CompletePanelMove : MonoBehaviour
{
    public float AppearDelayTime = 3f;
    public Transform PanelPoint;
    private Vector3 vector;
    public float Xvector;
    public float Yvector;

    void Update()
    {
         vector = transform.position;
         Xvector = vector.x;
         Yvector = vector.y;
         
         transform.position = vector;

         if(TutorialNoticeNumber.TutorialNoticeStep == 8)
         {
            AppearDelayTime -= Time.deltaTime;

            if(AppearDelayTime <= 0f)
            transform.position = Vector3.Lerp(vector, PanelPoint.position, 0.2f);
         }
    }
}
