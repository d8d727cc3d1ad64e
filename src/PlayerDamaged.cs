/*
 * Keeps this object above the player, with a height offset chosen by which Player_Move direction
 * flags are false. Each later matching check overwrites the position, so the last match sets the
 * offset.
 */
using UnityEngine;

public class PlayerDamaged : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        // Default offset of 110, used when every direction flag is true.
        transform.position = new Vector3(Player_Move.PlayerXvector, Player_Move.PlayerYvector + 110);

        if (!Player_Move.DirectionUp)
        {
            transform.position = new Vector3(Player_Move.PlayerXvector, Player_Move.PlayerYvector + 120);
        }

        if (!Player_Move.DirectionDown)
        {
            transform.position = new Vector3(Player_Move.PlayerXvector, Player_Move.PlayerYvector + 100);
        }

        if (!Player_Move.DirectionLeft)
        {
            // A false Left or Right flag on its own sets the offset back to 110, overriding the Up
            // and Down offsets above, so only Left false gives 110.
            transform.position = new Vector3(Player_Move.PlayerXvector, Player_Move.PlayerYvector + 110);
        }

        if (!Player_Move.DirectionRight)
        {
            transform.position = new Vector3(Player_Move.PlayerXvector, Player_Move.PlayerYvector + 110);
        }

        // The paired checks bring the diagonal offsets back; because the down pairs come last, Up,
        // Down and Left all false gives 100, while Up and Left false gives 120.
        if (!Player_Move.DirectionLeft && !Player_Move.DirectionUp)
        {
            transform.position = new Vector3(Player_Move.PlayerXvector, Player_Move.PlayerYvector + 120);
        }

        if (!Player_Move.DirectionRight && !Player_Move.DirectionUp)
        {
            transform.position = new Vector3(Player_Move.PlayerXvector, Player_Move.PlayerYvector + 120);
        }

        if (!Player_Move.DirectionLeft && !Player_Move.DirectionDown)
        {
            transform.position = new Vector3(Player_Move.PlayerXvector, Player_Move.PlayerYvector + 100);
        }

        if (!Player_Move.DirectionRight && !Player_Move.DirectionDown)
        {
            transform.position = new Vector3(Player_Move.PlayerXvector, Player_Move.PlayerYvector + 100);
        }
    }
}
