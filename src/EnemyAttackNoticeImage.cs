/*
 * Keeps this image 200 units above the enemy position that EnemyChasingPoint publishes. While any
 * Enemy-tagged object exists it blinks on and off every half second, and with no enemy it stays
 * transparent and its timers reset.
 */
using UnityEngine;
using UnityEngine.UI;

public class EnemyAttackNoticeImage : MonoBehaviour
{
    public Image AttackNoticeImage;
    public Vector3 Point;

    public float XPoint;
    public float YPoint;

    public float KeyImageAnimationCount;
    public int KeyImageAnimationCount2;

    public byte AlphaValue;

    // Start is called before the first frame update
    void Start()
    {
        AttackNoticeImage.color = new Color32(255, 255, 255, 0);
    }

    // Update is called once per frame
    void Update()
    {
        Point = transform.position;
        XPoint = EnemyChasingPoint.EnemyXVector;
        YPoint = EnemyChasingPoint.EnemyYVector+200;
        
        transform.position = new Vector3(XPoint, YPoint, 0f);

        if(GameObject.FindWithTag("Enemy"))
        {
            KeyImageAnimationCount += Time.deltaTime;

            // KeyImageAnimationCount2 counts elapsed half-seconds: even counts show the image and
            // odd counts hide it, so it starts visible and is hidden at 0.6 s, when the count is
            // 1.
            if(KeyImageAnimationCount >= 0.5f)
            {
                KeyImageAnimationCount = 0f;
                KeyImageAnimationCount2++;
            }

            if(KeyImageAnimationCount2 % 2 == 0)
            {
                AttackNoticeImage.color = new Color32(255, 255, 255, 255);
            }

            if(KeyImageAnimationCount2 % 2 == 1)
            {
                AttackNoticeImage.color = new Color32(255, 255, 255, 0);
            }
        }
        if(GameObject.FindWithTag("Enemy") == null)
        {
            KeyImageAnimationCount = 0f;
            KeyImageAnimationCount2 = 0;

            AttackNoticeImage.color = new Color32(255, 255, 255, 0);
        } 
    }
}
