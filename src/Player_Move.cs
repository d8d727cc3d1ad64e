/*
 * The player's mover. The arrow keys move the player in world space and LeftShift slows it down
 * (Slow_Mark shows the slow mode). PlayerBoundary keeps the position inside the field, so no
 * limits are applied here. The player stands still while isLive is false, while paused or on
 * the continue screen, while Player_Life_State seals it after a hit (MoveSeal) or holds it at the
 * respawn point (FieldYResetOnOff), and during the boss's entrance once
 * BossAppearImpendingNotice has taken control away (PlayerControlOnOff), until the fight starts.
 * Each frame it publishes the position and which way the player is moving.
 */
using UnityEngine;

public class Player_Move : MonoBehaviour
{
    public static bool isLive = true;

    public static float PlayerXvector;
    public static float PlayerYvector;

    // false while the player is moving that way
    public static bool DirectionUp = true;
    public static bool DirectionDown = true;
    public static bool DirectionLeft = true;
    public static bool DirectionRight = true;

    public float Speed = 500f;      //기본 속도
    public float SlowSpeed = 200f;  //감속 속도 (LeftShift)

    private Vector3 vector;

    // Player_Move2 answers with its own isLive
    protected virtual bool IsLive()
    {
        return isLive;
    }

    protected void Update()
    {
        vector = transform.position;

        DirectionUp = true;
        DirectionDown = true;
        DirectionLeft = true;
        DirectionRight = true;

        if (!Pause.Switch && !Player_Life_State.Switch && IsLive() && Player_Life_State.MoveSeal && !RespawnHold() && !BossEntranceSeal())
        {
            float speed = Speed;
            if (Input.GetKey(KeyCode.LeftShift))
            {
                speed = SlowSpeed;
            }

            if (Input.GetKey(KeyCode.UpArrow))
            {
                vector.y += speed * Time.deltaTime;
                DirectionUp = false;
            }
            if (Input.GetKey(KeyCode.DownArrow))
            {
                vector.y -= speed * Time.deltaTime;
                DirectionDown = false;
            }
            if (Input.GetKey(KeyCode.LeftArrow))
            {
                vector.x -= speed * Time.deltaTime;
                DirectionLeft = false;
            }
            if (Input.GetKey(KeyCode.RightArrow))
            {
                vector.x += speed * Time.deltaTime;
                DirectionRight = false;
            }

            transform.position = vector;
        }

        PlayerXvector = vector.x;
        PlayerYvector = vector.y;
    }

    // After a hit in the life-count mode, Player_Life_State puts the player back at the start
    // point and keeps FieldYResetOnOff false for a second (the freezing shield). isHitTime is
    // false for that whole hit, so a flag left false by a scene change does not hold the player.
    bool RespawnHold()
    {
        return !Player_Life_State.FieldYResetOnOff && !Player_Life_State.isHitTime;
    }

    // ボス演出時のプレイヤーの指を封じる: from FieldEndTime - 11 until ScaleControl starts the fight.
    bool BossEntranceSeal()
    {
        return !BossAppearImpendingNotice.PlayerControlOnOff && !Icon3.Convert11
            && FieldToBoss.timer >= FieldToBoss.FieldEndTime - 11 && !ScaleControl.WaitinginNotBlink;
    }
}
