/*
 * Eases a boss back toward the ReturningPoint transform once a stage's dialogue has advanced far
 * enough. Each frame, Update copies the current position into XPosition and YPosition. It then
 * moves the boss only while three global flags are false and the shared boss HP is at least 1.
 * Only StageNumber 1, 2 and 3 are handled, so any other value leaves the boss in place.
 */
using UnityEngine;
public class BossesAppearMove : MonoBehaviour
{    
    public float ReturningXPosition = 800;    //戻る場所X座標
    public float ReturningYPosition = 1150;    //戻る場所Y座標
    public float XPosition;       //いまのX座標
    public float YPosition;       //いまのY座標
    private Vector3 vector;     //自分の場所
    public Transform ReturningPoint;    //戻る座標
    public int StageNumber;
    public int OnlyStage8Number;
    public GameObject OnlyStage8RangeOnOff_Horizon;
    public GameObject OnlyStage8RangeOnOff_Vertical;
    void Start()
    {
        vector = transform.position;
        XPosition = vector.x;
        YPosition = vector.y;
        transform.position = vector;
        // Overwrites the inspector defaults of 800 and 1150 with the point's coordinates. An
        // unassigned ReturningPoint throws here.
        ReturningXPosition = ReturningPoint.position.x;
        ReturningYPosition = ReturningPoint.position.y;
    }
    void Update()
    {
        vector = transform.position;
        XPosition = vector.x;
        YPosition = vector.y;

        if(Pause.Switch == false && Player_Life_State.Switch == false && Icon3.Convert11 == false) {     //一時停止状態でも、プレイヤーがやられてもない場合           

            if(StageNumber == 1) {      //1ステージ目基準

                if(BossesBody_Common.NowHP >= 1 && TextBoxMgr1.currentLine >= 3 && TextBoxMgr1.OnOffDelay >= 1) {     //倒されていない場合
                    // Moves 2% of the remaining distance per frame, so a boss 100 units away steps
                    // 2, then 1.96, and nears the point without ever exactly reaching it.
                    transform.position = Vector3.Lerp(vector, ReturningPoint.position, 0.02f);            //定位置に戻る
                }
            }
            if(StageNumber == 2) {      //2ステージ目基準

                if(BossesBody_Common.NowHP >= 1 && TextBoxManager2.currentLine >= 5 && TextBoxManager2.OnOffDelay >= 1) {     //倒されていない場合
                    transform.position = Vector3.Lerp(vector, ReturningPoint.position, 0.02f);            //定位置に戻る
                }
            }

            if(StageNumber == 3) {      //3ステージ目基準

                if(BossesBody_Common.NowHP >= 1 && TextBoxManager3.currentLine >= 7 && TextBoxManager3.OnOffDelay >= 1) {     //倒されていない場合
                    transform.position = Vector3.Lerp(vector, ReturningPoint.position, 0.02f);            //定位置に戻る
                }
            }
        }     
    }
}
