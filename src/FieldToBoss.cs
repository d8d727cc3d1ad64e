/*
 * Shows the elapsed field time as white text, fades it over the last five seconds and holds it at
 * a stage-dependent end time. Start sets the public static FieldEndTime, and Update derives
 * BossScreenChangeTime from it.
 */
using UnityEngine;
using UnityEngine.UI;

public class FieldToBoss : MonoBehaviour
{
    private Text _text;

    //フィールドの経過時間
    public static float timer;
    private int min;

    //フィールドの終了時間
    public static float FieldEndTime;

    public static float BossScreenChangeTime;


    //ステージの分岐
    public int StageNumber;

    public byte AlphaValue = 255;

    void Start()
    {
        timer = 0;
        _text = GetComponent<Text>();

        // These checks are independent, so the last one that holds wins; if none holds,
        // FieldEndTime keeps its earlier static value.
        if(BossesBody_Common._1BossClearOnOff == false && BossesAttack_Common._1BossMainAttackState == true)
        {
            FieldEndTime = 100f;
            AlphaValue = 255;
        }

        if (BossesBody_Common._2BossClearOnOff == false && BossesAttack_Common._2BossMainAttackState == true)
        {
            FieldEndTime = 130f;
            AlphaValue = 255;
        }

        if (BossesBody_Common._3BossClearOnOff == false && BossesAttack_Common._3BossMainAttackState == true)
        {
            FieldEndTime = 160f;
            AlphaValue = 255;
        }

        if (BossesBody_Common._4BossClearOnOff == false && BossesAttack_Common._4BossMainAttackState == true)
        {
            FieldEndTime = 190f;
            AlphaValue = 255;
        }

        if(BossesBody_Common._5BossClearOnOff == false && BossesAttack_Common._5BossMainAttackState == true)
        {
            FieldEndTime = 220f;
            AlphaValue = 255;
        }

        if (BossesBody_Common._6BossClearOnOff == false && BossesAttack_Common._6BossMainAttackState == true)
        {
            FieldEndTime = 250f;
            AlphaValue = 255;
        }

        if (BossesBody_Common._7BossClearOnOff == false && BossesAttack_Common._7BossMainAttackState == true)
        {
            FieldEndTime = 280f;
            AlphaValue = 255;
        }
    }


    // Update is called once per frame
    void Update()
    {
        // Example: a FieldEndTime of 100 gives 95, so the fade starts five seconds before the end.
        BossScreenChangeTime = FieldEndTime - 5;

        timer += Time.deltaTime;

        _text.color = new Color32(255, 255, 255, AlphaValue);
        // Format index 1 selects timer with two decimals, so 12.345 shows as "12.35".
        _text.text = string.Format("{1:F2}", min, timer);

        if (Pause.Switch == false && Player_Life_State.Switch == false)
        {
            
            if (timer >= BossScreenChangeTime)
            {
                // Alpha drops one step per unpaused frame, so the fade from 255 to 1 spans about
                // 254 frames.
                AlphaValue-= 1;

                // Without this, the byte would wrap. From 1 the decrement gives 0, which is reset
                // to 1 here, so alpha holds at 1.
                if(AlphaValue <= 2)
                {
                    AlphaValue = 1;
                }

            }
        }

        if (timer >= FieldEndTime)
        {
            // The shown time stops at the end value, for example 100.00.
            timer = FieldEndTime;
        }
    }
}
