/*
 * The second character's mover: Player_Move's movement, gated by its own isLive.
 */
public class Player_Move2 : Player_Move
{
    public static new bool isLive = true;

    protected override bool IsLive()
    {
        return isLive;
    }
}
