/*
 * Places a notice sprite 100 units above the last published BonusImageItem position while an
 * object tagged BonusImageItem exists, and hides it otherwise. A counter that advances every 0.5 s
 * keeps the sprite hidden until count 5, then blinks it: visible on even counts, hidden on odd
 * ones.
 */
using UnityEngine;

public class Stage1OnlyNotice : MonoBehaviour
{
    public int NoticeImageAnimationCount;
    public float NoticeImageAnimationTime = 0.5f;
    public Vector3 Point;
    public float XPoint;
    public float YPoint;
    public bool ItemFind = true;

    public SpriteRenderer NoticeImage;

    void Start ()
    {
        NoticeImage.color = new Color32(255, 255, 255, 0);
    }
	
	void Update ()
    {
        if (Pause.Switch == false)
        {
            if (Player_Life_State.Switch == false)
            {
                if (GameObject.FindWithTag("BonusImageItem") == null)
                {
                    ItemFind = true;
                    NoticeImageAnimationCount = 0;
                }

                if (GameObject.FindWithTag("BonusImageItem") != null)
                {
                    ItemFind = false;
                    Point = transform.position;
                    // These statics change only once an item's StopDelay has run out, so during
                    // the flight phase the notice sits over the previously published position.
                    XPoint = BonusImageItem.Xvector;
                    YPoint = BonusImageItem.Yvector + 100f;
                    transform.position = new Vector3(XPoint, YPoint, 0f);

                    // The timer starts at 0.5, so the first increment comes on the first frame an
                    // item is found. Count 5 arrives about two seconds later and hides the sprite,
                    // and count 6 shows it.
                    NoticeImageAnimationTime += Time.deltaTime;
                    if (NoticeImageAnimationTime >= 0.5f)
                    {
                        NoticeImageAnimationTime = 0f;
                        NoticeImageAnimationCount++;
                    }
                }

                if (ItemFind == true)
                {
                    NoticeImage.color = new Color32(255, 255, 255, 0);
                }

                if (ItemFind == false && NoticeImageAnimationCount >= 5)
                {
                    if (NoticeImageAnimationCount % 2 == 0)
                    {
                        NoticeImage.color = new Color32(255, 255, 255, 255);
                    }
                    if (NoticeImageAnimationCount % 2 == 1)
                    {
                        NoticeImage.color = new Color32(255, 255, 255, 0);
                    }
                }
            }
        }
    }
}
