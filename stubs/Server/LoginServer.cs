// Stand-in for the game's login server: keeps accounts in memory while it runs, registers and
// logs them in, and hands out the game logic server's address with a new session key.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text;

public class LoginServer : HttpServer
{
    const string NewUser = "0";
    const string ExistActor = "1";
    const string AccountNotExist = "2";
    const string PasswordNotCorrect = "4";
    const string AccountExist = "5";
    const string Empty = "6";

    class Account
    {
        public uint udid;
        public string password;
        public HashSet<string> servers = new HashSet<string>();
    }

    /// <summary>
    /// Each session key that a login server issued, with its account's udid
    /// </summary>
    public static readonly ConcurrentDictionary<string, uint> IssuedKeys = new ConcurrentDictionary<string, uint>();

    readonly Dictionary<string, Account> accounts = new Dictionary<string, Account>();
    readonly Dictionary<string, string> stored = new Dictionary<string, string>();
    readonly string gameAddress;

    public LoginServer(int port, string gameAddress) : base(port)
    {
        this.gameAddress = gameAddress;
    }

    protected override byte[] Answer(string path, NameValueCollection form)
    {
        string reply;
        switch (path)
        {
            case "regist":
                reply = Regist(form["username"], form["password"]);
                break;
            case "login":
                reply = Login(form["username"], form["password"], form["server"]);
                break;
            case "login91":
                reply = SdkLogin("91:" + form["spid"], string.Empty);
                break;
            case "loginLJ":
                reply = SdkLogin("LJ:" + form["userId"], form["logicid"]);
                break;
            case "loginQuick":
                reply = SdkLogin("Quick:" + form["uid"], form["logicid"]);
                break;
            case "loginUC":
                reply = SdkLogin("UC:" + form["sid"], form["logicid"]);
                reply += reply.StartsWith(NewUser) || reply.StartsWith(ExistActor) ? ",uc" + reply.Split(',')[1] : string.Empty;
                break;
            case "setSex":
                reply = Store(form["udid"], "sex " + form["sex"]);
                break;
            case "setArea":
                reply = Store(form["udid"], "city " + form["city"] + ", district " + form["district"]);
                break;
            default:
                return null;
        }
        Console.WriteLine("LoginServer: answered " + reply);
        return Encoding.UTF8.GetBytes(reply);
    }

    string Regist(string name, string password)
    {
        if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(password))
        {
            return Empty;
        }
        if (accounts.ContainsKey(name))
        {
            return AccountExist;
        }
        Account account = Create(name, password);
        return NewUser + "," + account.udid + "," + gameAddress + "," + NewKey(account);
    }

    string Login(string name, string password, string server)
    {
        Account account;
        if (name == null || !accounts.TryGetValue(name, out account))
        {
            return AccountNotExist;
        }
        if (account.password != password)
        {
            return PasswordNotCorrect;
        }
        string code = account.servers.Add(server ?? string.Empty) ? NewUser : ExistActor;
        return code + "," + account.udid + "," + gameAddress + "," + NewKey(account) + ",0";
    }

    /// <summary>
    /// The SDK's identity stands for an account, made on its first use.
    /// </summary>
    string SdkLogin(string identity, string server)
    {
        if (!accounts.ContainsKey(identity))
        {
            Create(identity, string.Empty);
        }
        return Login(identity, string.Empty, server);
    }

    Account Create(string name, string password)
    {
        Account account = new Account();
        account.udid = (uint)accounts.Count + 1;
        account.password = password;
        accounts[name] = account;
        return account;
    }

    static string NewKey(Account account)
    {
        string key = Guid.NewGuid().ToString("N");
        IssuedKeys[key] = account.udid;
        return key;
    }

    string Store(string udid, string value)
    {
        stored[udid] = value;
        return "udid " + udid + ": " + value;
    }
}
