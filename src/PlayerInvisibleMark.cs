using UnityEngine;

public class PlayerInvisibleMark : MonoBehaviour
{
    public float RotateSpeed = 3;
    public byte AlphaValue = 150;
    public bool Switch = true;
    public int Type = 1; // 1=탱, 2=딜, 3=힐/스펀지

    public float DestroyDelayTime1 = 2f;
    public float DestroyDelayTime2 = 5f;
    public float DestroyDelayTime3 = 7f;

    private SpriteRenderer render;

    private void Start()
    {
        render = GetComponent<SpriteRenderer>();
    }

    private void Update()
    {
        if (Pause.Switch) { return; }
        if (Player_Life_State.Switch) { return; }

        // 원형 표시기 회전 & 투명도 조정
        transform.Rotate(0, 0, RotateSpeed);
        render.color = new Color32(255, 255, 255, AlphaValue); // 255면 불투명해지며 값이 작을수록 투명해짐

        // 스위치가 true면 투명도를 3씩 증가시키고 250에 도달하면 감소로 전환
        if (Switch)
        {
            AlphaValue += 3;
            if (AlphaValue >= 250) { AlphaValue = 250; Switch = false; }
        }

        // 스위치가 false면 투명도를 3씩 감소시키고 100에 도달하면 증가로 전환
        if (!Switch)
        {
            AlphaValue -= 3;
            if (AlphaValue <= 100) { AlphaValue = 100; Switch = true; }
        }

        // 종류에 따라 제거 시간 조정
        if (Type == 1) { Destroy(gameObject, DestroyDelayTime1); }
        if (Type == 2) { Destroy(gameObject, DestroyDelayTime2); }
        if ((Type == 3 && Player_Bomb_State.BombState) || (Type == 3 && Player_Bomb_State2.BombState))
        {
            Destroy(gameObject, DestroyDelayTime3);
        }
    }
}
