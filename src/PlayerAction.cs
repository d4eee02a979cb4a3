using GameClientNet;
using Util;

/// <summary>
/// The player's messages to the game logic server.
/// </summary>
public class PlayerAction
{
    public const ushort INIT_PLAYER = 1;

    public const ushort SET_PLAYER_NAME = 2;

    static PlayerAction instance;
    public static PlayerAction GetInstance()
    {
        if (instance == null)
        {
            instance = new PlayerAction();
        }
        return instance;
    }

    /// <summary>
    /// Joins the game with the account's udid and the key that the login server gave.
    /// </summary>
    public void InitPlayer(uint udid, string mess)
    {
        ByteBuffer buffer = new ByteBuffer();
        buffer.WriteShort(INIT_PLAYER);
        buffer.WriteInt(udid);
        buffer.WriteString(mess);
        NetManager.GetInstance().Send(buffer);
    }

    public void SetPlayerName(string name)
    {
        ByteBuffer buffer = new ByteBuffer();
        buffer.WriteShort(SET_PLAYER_NAME);
        buffer.WriteString(name);
        NetManager.GetInstance().Send(buffer);
    }
}
