using System;
using System.Collections.Generic;
using System.IO;

public class Config
{
    /// <summary>
    /// Address of the login server
    /// </summary>
    public static string LoginServerURL = "http://127.0.0.1:8701/";

    /// <summary>
    /// Address of the resource server
    /// </summary>
    public static string ResServerURL = "http://127.0.0.1:8702/";

    /// <summary>
    /// The client's version as shipped; after an update the one kept in PlayerPrefs counts
    /// </summary>
    public static string ClientVersion = "1.0.0";

    public static string Platform = "0";

    public const string RegistInterface = "regist";
    public const string LoginInterface = "login";
    public const string SetPlayerSexInterface = "setSex";
    public const string SetPlayerAreaInterface = "setArea";
    public const string LoginInterface91 = "login91";
    public const string LoginInterfaceLJ = "loginLJ";
    public const string LoginInterfaceQuickSDK = "loginQuick";
    public const string LoginInterfaceUC = "loginUC";

    public const string StartPanel = "StartPanel";
    public const string ServersPanel = "ServersPanel";

    /// <summary>
    /// The string table: ConfigString.txt, a line an id, as id=text
    /// </summary>
    public static Dictionary<int, string> ConfigString = LoadConfigString();

    public static string GetPlatform()
    {
        return Platform;
    }

    static Dictionary<int, string> LoadConfigString()
    {
        Dictionary<int, string> table = new Dictionary<int, string>();
        foreach (string line in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "ConfigString.txt")))
        {
            int split = line.IndexOf('=');
            table[Int32.Parse(line.Substring(0, split))] = line.Substring(split + 1);
        }
        return table;
    }
}
