/*
 * Flashes the player sprite red on a three-frame cycle while static flags from other classes hold.
 * One block handles normal stages and one handles trial stages, and each is skipped when its Icon3
 * flag is set. Both blocks share InvisibleBlinkingCount and the same renderer. Whenever
 * Player_Life_State.isHitTime is true, they reset the count and show the sprite plain white.
 */
using UnityEngine;

public class Player_Attacked_State : MonoBehaviour
{
    /// <summary>
    /// Cached in Start, so the object needs a SpriteRenderer, and Start must run before any branch
    /// below writes to it.
    /// </summary>
    SpriteRenderer render;
    public int InvisibleBlinkingCount;

    private void Start()
    {
        //プレイヤーのスプライトレンダラーを取得する
        render = this.GetComponent<SpriteRenderer>();
    }

    private void Update()
    {
        //通常ステージの点滅処理
        if (Icon3.Convert11 == false)//Item11が設定されていないとき
        {
            if (ScaleControl.WaitinginNotBlink || (FieldToBoss.timer < FieldToBoss.FieldEndTime))
             //ScaleControlのWaitinginNotBlinkがtrueのとき||FieldToBossのtimerがFieldEndTimeより小さいとき
            {
                if (Player_Life_State.isHitTime == false)//Player_Life_StateのisHitTimeがfalseのとき（被ダメージ時は点滅しない）
                {
                    // The count goes up before it is tested, so after a reset the frames run 1
                    // faint, 2 faint, 3 solid, 4 faint, and so on.
                    InvisibleBlinkingCount++;//無敵の時のカウントを1つ足す

                    if (InvisibleBlinkingCount % 3 == 0)//InvisibleBlinkingCountが３で割り切れるとき
                    {
                        //プレイヤーの色（明るい赤色で不透明）
                        render.color = new Color32(255, 0, 0, 255);
                    }

                    if (InvisibleBlinkingCount % 3 == 1 || InvisibleBlinkingCount % 3 == 2)//InvisibleBlinkingCountが３で割ると１か２余るとき
                    {
                        //プレイヤーの色（薄い赤色で透明）
                        render.color = new Color32(255, 0, 0, 50);
                    }
                }

                if (Player_Life_State.isHitTime == true)//Player_Life_StateのisHitTimeがtrueのとき
                {
                    // This reset makes blinking restart on a faint frame once isHitTime clears.
                    InvisibleBlinkingCount = 0;//無敵の時のカウントをリセット

                    //プレイヤーの色（白色で不透明）
                    render.color = new Color32(255, 255, 255, 255);
                }
            }
        }

        //試練ステージの点滅処理
        if (Icon3.Convert12 == false)//Item12が設定されていないとき
        {
            if (Waiting.WaitinginNotBlink == true)//Waitingの点滅しない設定がtrueのとき
            {
                if (Player_Life_State.isHitTime == false)//Player_Life_StateのisHitTimeがfalseのとき（被ダメージ時は点滅しない）
                {
                    // If both blocks run in the same frame, the count goes up twice in that frame.
                    InvisibleBlinkingCount++;//無敵の時のカウントを1つ足す

                    if (InvisibleBlinkingCount % 3 == 0)//InvisibleBlinkingCountが３で割り切れるとき
                    {
                        //プレイヤーの色（明るい赤色で不透明）
                        render.color = new Color32(255, 0, 0, 255);
                    }

                    // Remainder 2 writes nothing here, so the faint colour from remainder 1 stays.
                    // The result is the same faint, faint, solid pattern as in the normal-stage
                    // block.
                    if (InvisibleBlinkingCount % 3 == 1)//InvisibleBlinkingCountが３で割ると１余るとき
                    {
                        //プレイヤーの色（薄い赤色で透明）
                        render.color = new Color32(255, 0, 0, 50);
                    }
                }

                if (Player_Life_State.isHitTime == true)//Player_Life_StateのisHitTimeがtrueのとき
                {
                    InvisibleBlinkingCount = 0;//無敵の時のカウントをリセット

                    //プレイヤーの色（白色で不透明）
                    render.color = new Color32(255, 255, 255, 255);
                }
            }
        }
    }
}
