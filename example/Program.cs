// Plays the engine's part: creates the objects that the scene would hold, runs the frames, and
// takes a player's taps as typed commands, one job a line, each run until its coroutines end.
// Arguments: the device's folder (default "device"), then optionally the login and resource
// servers' addresses.
using System;
using UnityEngine;

public static class Program
{
    public static void Main(string[] args)
    {
        // ResManager saves downloaded files in a res folder under this path, so it must be set
        // before CreateScene makes the objects that start the update.
        Application.persistentDataPath = args.Length > 0 ? args[0] : "device";
        // Both addresses must be given: with only one extra argument, Config keeps its default
        // login and resource addresses.
        if (args.Length > 2)
        {
            Config.LoginServerURL = args[1];
            Config.ResServerURL = args[2];
        }
        CreateScene();
        EngineLoop.RunWhileBusy();
        Console.WriteLine("Commands: regist NAME PASSWORD, guest NAME PASSWORD, login NAME PASSWORD, sex N, area CITY DISTRICT, name NAME, reconnect, login91 ID NAME, loginlj PRODUCT TOKEN CHANNEL USER LOGICID, loginquick TOKEN UID CHANNEL, loginuc SID LOGICID");
        string line;
        // ReadLine gives null at end of input, which ends the loop; each command's coroutines get
        // their frames before the next line is read.
        while ((line = Console.ReadLine()) != null)
        {
            Run(line);
            EngineLoop.RunWhileBusy();
        }
    }

    public static void CreateScene()
    {
        new GameObject("GameManager").AddComponent<GameManager>();
        new GameObject("AccountControl").AddComponent<AccountControl>();
        ResLoading loading = new GameObject("ResLoading").AddComponent<ResLoading>();
        // ResLoading's label, bar and panel get objects of their own here; each label's name is
        // what the UILabel stub prints before its text.
        loading.titleLabel = new GameObject("DownloadTitle").AddComponent<UILabel>();
        loading.progressLabel = new GameObject("DownloadPercent").AddComponent<UILabel>();
        loading.progressSlider = new GameObject("DownloadBar").AddComponent<UIProgressBar>();
        loading.loadObj = new GameObject("DownloadPanel");
    }

    /// <summary>
    /// Starts the job that the command names; a word left out is sent empty.
    /// </summary>
    public static void Run(string line)
    {
        // RemoveEmptyEntries treats runs of spaces as one separator; a blank line gives no words,
        // so Word returns empty and the empty case does nothing.
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        AccountControl control = AccountControl.GetInstance();
        switch (Word(words, 0))
        {
            case "regist":
                control.StartCoroutine(control.Regist(Word(words, 1), Word(words, 2)));
                break;
            case "guest":
                control.StartCoroutine(control.GuestRegist(Word(words, 1), Word(words, 2)));
                break;
            case "login":
                // The server id is the one AccountControl already holds; the command cannot choose
                // it.
                control.StartCoroutine(control.Login(Word(words, 1), Word(words, 2), control.currentServerId, true, ChannelType.NULL));
                break;
            case "sex":
                // Number gives 0 for a missing or non-numeric word, and the cast keeps only the
                // low byte, so "sex 256" sends 0 and "sex 257" sends 1.
                control.StartCoroutine(control.SetPlayerSex((byte)Number(words, 1)));
                break;
            case "area":
                control.StartCoroutine(control.SetPlayerArea((ushort)Number(words, 1), (ushort)Number(words, 2)));
                break;
            case "name":
                // This job is a plain call and starts no coroutine.
                control.SetPlayerName(Word(words, 1));
                break;
            case "reconnect":
                control.StartCoroutine(control.Reconnection());
                break;
            case "login91":
                control.StartCoroutine(control.Login91(Word(words, 1), Word(words, 2)));
                break;
            case "loginlj":
                control.StartCoroutine(control.LoginLJ(Word(words, 1), Word(words, 2), Word(words, 3), Word(words, 4), Number(words, 5)));
                break;
            case "loginquick":
                control.StartCoroutine(control.LoginQuick(Word(words, 1), Word(words, 2), Number(words, 3)));
                break;
            case "loginuc":
                control.StartCoroutine(control.LoginUC(Word(words, 1), Number(words, 2)));
                break;
            case "":
                break;
            default:
                // words[0] exists here, because a line with no words matched the empty case.
                Console.WriteLine("Unknown command: " + words[0]);
                break;
        }
    }

    static string Word(string[] words, int index)
    {
        return index < words.Length ? words[index] : string.Empty;
    }

    static int Number(string[] words, int index)
    {
        int number;
        // TryParse sets number to 0 when parsing fails, so "x", "1.5" or a missing word all give
        // 0.
        Int32.TryParse(Word(words, index), out number);
        return number;
    }
}
