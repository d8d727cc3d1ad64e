/*
 * Drives the lead-up to a boss from FieldToBoss.timer. At FieldEndTime - 11 it clears the shared
 * PlayerControlOnOff flag. At FieldEndTime - 8 it spawns both symbol prefabs, a word prefab chosen
 * by Icon4.BtnCount4 and a TanDeleter, each once per instance. Nothing runs while Pause.Switch or
 * Player_Life_State.Switch is set.
 */
using UnityEngine;

public class BossAppearImpendingNotice : MonoBehaviour
{
    /// <summary>
    /// This flag is static, so clearing it affects every reader, and the shown code never sets it
    /// back to true.
    /// </summary>
    public static bool PlayerControlOnOff = true;
    public bool TanDeleterOnOff = true;
    public bool AppearOnOff = true;
    public GameObject AppearWord_Kor;
    public GameObject AppearWord_Jpn;
    public GameObject AppearSymbol;
    public GameObject AppearSymbol2;
    public GameObject TanDeleter;
    public Transform Word_KorJpn_Point;
    public Transform Symbol_Point;
    void Awake()
    {
        // Only AppearOnOff is reset here; TanDeleterOnOff keeps whatever value the instance
        // already has.
        AppearOnOff = true;
    }
    void Update()
    {
        if (Pause.Switch || Player_Life_State.Switch)
        {
            return;
        }
        if (FieldToBoss.timer >= FieldToBoss.FieldEndTime - 11)
        {
            if (PlayerControlOnOff == true) { PlayerControlOnOff = false; }
        }
        if(FieldToBoss.timer >= FieldToBoss.FieldEndTime - 8)
        {
            if (AppearOnOff == true)
            {
                Instantiate(AppearSymbol, Symbol_Point.position, Symbol_Point.rotation);
                Instantiate(AppearSymbol2, Symbol_Point.position, Symbol_Point.rotation);
                // Values other than 1 and 2 spawn no word, only the two symbols.
                if (Icon4.BtnCount4 == 1) { Instantiate(AppearWord_Kor, Word_KorJpn_Point.position, Word_KorJpn_Point.rotation); }
                if (Icon4.BtnCount4 == 2) { Instantiate(AppearWord_Jpn, Word_KorJpn_Point.position, Word_KorJpn_Point.rotation); }
                AppearOnOff = false;
            }
            if (TanDeleterOnOff == true)
            {
                Instantiate(TanDeleter, transform.position, transform.rotation);
                TanDeleterOnOff = false;
            }
        }
    }
}
