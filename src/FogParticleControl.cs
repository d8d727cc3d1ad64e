/*
 * Fades fog particle emission linearly to zero over fadeOutDuration seconds, in stage 3 only. The
 * fade starts when FieldToBoss.timer reaches 30, and the object is destroyed at timer 60.
 */
using UnityEngine;

public class FogParticleControl : MonoBehaviour
{
    public int Stage;
    public ParticleSystem ParticleEffect;
    public float fadeOutDuration = 10f; // フェードアウトの時間（秒）
    private float initialRateOverTime;
    private float timer;
    public ParticleSystem.EmissionModule emissionModule;

    private void Start()
    {
        emissionModule = ParticleEffect.emission;

        // 初期値を保存
        initialRateOverTime = emissionModule.rateOverTime.constant;
    }
    private void Update()
    {
        if (Pause.Switch == false)
        {
            if (Player_Life_State.Switch == false)
            {
                if (Stage == 3)
                {
                    if (FieldToBoss.timer >= 30f)
                    {
                        // This local timer starts counting only from the first frame at or past
                        // 30. With the default 10 s, t is 0.5 after 5 s of fading, so the rate is
                        // half its starting value.
                        timer += Time.deltaTime;

                        // フェードアウトを計算
                        float t = Mathf.Clamp01(timer / fadeOutDuration);
                        emissionModule.rateOverTime = Mathf.Lerp(initialRateOverTime, 0f, t);
                    }
                    if (FieldToBoss.timer >= 60f)
                    {
                        Destroy(gameObject);
                    }
                }
            }
        }
    }
}
