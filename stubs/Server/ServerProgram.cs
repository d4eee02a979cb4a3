// Stand-in for the servers that the game talks to, in one program: the login server, the
// resource server and the game logic server, on 127.0.0.1 at the ports below. Its arguments
// name the servers to start (login, res, game); with none it starts all three.
using System;
using System.IO;
using System.Linq;
using System.Threading;

public static class ServerProgram
{
    public const int LoginPort = 8701;
    public const int ResPort = 8702;
    public const int GamePort = 8703;

    /// <summary>
    /// The version of the files in res/, newer than the client's as shipped
    /// </summary>
    public const string ResVersion = "1.0.1";

    public static void Main(string[] args)
    {
        if (args.Length == 0)
        {
            args = new string[] { "login", "res", "game" };
        }
        if (args.Contains("login"))
        {
            new LoginServer(LoginPort, "127.0.0.1:" + GamePort).Start();
            Console.WriteLine("Login server on 127.0.0.1:" + LoginPort);
        }
        if (args.Contains("res"))
        {
            new ResServer(ResPort, Path.Combine(AppContext.BaseDirectory, "res"), ResVersion).Start();
            Console.WriteLine("Resource server on 127.0.0.1:" + ResPort);
        }
        if (args.Contains("game"))
        {
            new GameServer(GamePort).Start();
            Console.WriteLine("Game logic server on 127.0.0.1:" + GamePort);
        }
        Thread.Sleep(Timeout.Infinite);
    }
}
