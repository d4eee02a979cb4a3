/*
 * Writes every tip to one label, created with the singleton, so each new tip replaces the one
 * before it.
 */
using UnityEngine;

public class TipManager
{
    readonly UILabel tipLabel = new GameObject("Tip").AddComponent<UILabel>();

    static TipManager instance;
    public static TipManager GetInstance()
    {
        if (instance == null)
        {
            instance = new TipManager();
        }
        return instance;
    }

    /// <summary>
    /// Shows ConfigString's text for the id.
    /// </summary>
    public void ShowTip(int id)
    {
        // An id that ConfigString.txt does not contain makes the dictionary throw
        // KeyNotFoundException.
        tipLabel.text = Config.ConfigString[id];
    }

    public void ShowVersionErrorTip(string text)
    {
        tipLabel.text = text;
    }

    public void ShowReconnectionTip()
    {
        tipLabel.text = "Reconnect to the game server?";
    }
}
