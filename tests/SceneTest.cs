using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test is a new device with the example's scene, started against the server program's
/// servers, which run on free ports for the whole run.
/// </summary>
public abstract class SceneTest
{
    protected static readonly string LoginURL;
    protected static readonly string NoGameLoginURL;
    protected static readonly string ResURL;

    readonly StringWriter output = new StringWriter();

    static SceneTest()
    {
        int gamePort = FreePort();
        new GameServer(gamePort).Start();
        LoginURL = StartHttp(port => new LoginServer(port, "127.0.0.1:" + gamePort));
        // No server is started on this second free port, so this login server names a game address
        // where nothing listens.
        NoGameLoginURL = StartHttp(port => new LoginServer(port, "127.0.0.1:" + FreePort()));
        // 1.0.1 is newer than the shipped Config.ClientVersion 1.0.0, so UpdateRes downloads res/
        // whenever PlayerPrefs keep no clientVersion.
        ResURL = StartHttp(port => new ResServer(port, Path.Combine(AppContext.BaseDirectory, "res"), "1.0.1"));
    }

    protected SceneTest()
    {
        // The console is captured before StartGame, so Output also holds what the scene printed
        // while starting.
        Console.SetOut(output);
        Config.LoginServerURL = LoginURL;
        Config.ResServerURL = ResURL;
        NewDevice();
        StartGame();
    }

    protected static string StartHttp(Func<int, HttpServer> create)
    {
        int port = FreePort();
        create(port).Start();
        return "http://127.0.0.1:" + port + "/";
    }

    protected static int FreePort()
    {
        // Port 0 lets the system pick a free port, and stopping the listener leaves that port for
        // the server.
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    protected static string NewName()
    {
        // "p" and ten hex digits make an 11-character name.
        return "p" + Guid.NewGuid().ToString("N").Substring(0, 10);
    }

    protected static void NewDevice()
    {
        Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "device-" + Guid.NewGuid().ToString("N"));
    }

    protected void StartGame()
    {
        Program.CreateScene();
        EngineLoop.RunWhileBusy();
    }

    /// <summary>
    /// Types the commands and returns what they printed.
    /// </summary>
    protected string Run(params string[] commands)
    {
        // If 120 characters were printed before and 180 after, Substring(120) returns just the 60
        // that the commands printed.
        int start = Output().Length;
        foreach (string command in commands)
        {
            Program.Run(command);
            // Frames run after each command, so coroutines it started end before the next command
            // is typed.
            EngineLoop.RunWhileBusy();
        }
        return Output().Substring(start);
    }

    protected string Output()
    {
        // Servers print from their own threads, and the lock keeps this read from overlapping
        // their writes.
        lock (Console.Out)
        {
            return output.ToString();
        }
    }

    /// <summary>
    /// Waits for a line that a server prints from its own thread.
    /// </summary>
    protected void AssertPrinted(string text)
    {
        // Polls up to 100 times, 20 ms apart (about two seconds), before the assert fails.
        for (int i = 0; i < 100 && !Output().Contains(text); i++)
        {
            Thread.Sleep(20);
        }
        Assert.Contains(text, Output());
    }

    protected static string Tip(int id)
    {
        return "Tip: " + Config.ConfigString[id];
    }

    protected static string Joined(uint udid)
    {
        return "GameServer: init udid " + udid + ", key issued by the login server";
    }
}

/// <summary>
/// A login server that answers every request with one code.
/// </summary>
public class FixedReplyServer : HttpServer
{
    readonly string reply;

    public FixedReplyServer(int port, string reply) : base(port)
    {
        this.reply = reply;
    }

    protected override byte[] Answer(string path, NameValueCollection form)
    {
        return Encoding.UTF8.GetBytes(reply);
    }
}
