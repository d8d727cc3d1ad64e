/*
 * Moves an ash effect sideways while shrinking it, slowing both by per-instance amounts drawn once
 * in Start, and destroys it when its size reaches zero; nothing changes while Pause.Switch or
 * Player_Life_State.Switch is true.
 */
using UnityEngine;

public class BeforeBattleScreenShakingAshMoving : MonoBehaviour
{
    public float EffectScale;
    public float EffectScaleDecel;
    public float EffectScaleMinDecel;
    public float EffectScaleMaxDecel;

    public float XMoveSpeed;
    public float XMoveSpeedDecel;
    public float XMoveSpeedMinDecel;
    public float XMoveSpeedMaxDecel;

    // Start is called before the first frame update
    void Start()
    {
        EffectScaleDecel = Random.Range(EffectScaleMinDecel, EffectScaleMaxDecel);
        XMoveSpeedDecel = Random.Range(XMoveSpeedMinDecel, XMoveSpeedMaxDecel);
    }

    // Update is called once per frame
    void Update()
    {
        if (Pause.Switch == false && Player_Life_State.Switch == false)
        {
            transform.Translate(XMoveSpeed * Time.deltaTime, 0, 0);
            // Both decelerations are taken per frame rather than scaled by Time.deltaTime, so the
            // object slows faster at higher frame rates.
            XMoveSpeed -= XMoveSpeedDecel;

            gameObject.transform.localScale = new Vector3(EffectScale, EffectScale, 0);
            EffectScale -= EffectScaleDecel;
            if (EffectScale <= 0)
            {
                Destroy(gameObject);
            }
        }
    }
}
