// Stand-in for the game logic server: accepts TCP connections on 127.0.0.1 and prints each
// message that it decodes. A message is its length as an int, then its id as a short and its
// fields, in network byte order.
using System;
using System.Buffers.Binary;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

public class GameServer
{
    const ushort InitPlayer = 1;
    const ushort SetPlayerName = 2;

    readonly TcpListener listener;

    public GameServer(int port)
    {
        listener = new TcpListener(IPAddress.Loopback, port);
    }

    public void Start()
    {
        listener.Start();
        Task.Run(async () =>
        {
            while (true)
            {
                TcpClient client = await listener.AcceptTcpClientAsync();
                _ = Task.Run(() => Serve(client));
            }
        });
    }

    static void Serve(TcpClient client)
    {
        uint udid = 0;
        using (client)
        {
            Stream stream = client.GetStream();
            byte[] length = new byte[4];
            while (stream.ReadAtLeast(length, 4, false) == 4)
            {
                byte[] message = new byte[BinaryPrimitives.ReadUInt32BigEndian(length)];
                stream.ReadExactly(message);
                int offset = 2;
                switch (BinaryPrimitives.ReadUInt16BigEndian(message))
                {
                    case InitPlayer:
                        udid = BinaryPrimitives.ReadUInt32BigEndian(message.AsSpan(2));
                        offset += 4;
                        string key = ReadString(message, ref offset);
                        uint keyUdid;
                        bool issued = LoginServer.IssuedKeys.TryGetValue(key, out keyUdid) && keyUdid == udid;
                        Console.WriteLine("GameServer: init udid " + udid + ", " + (issued ? "key issued by the login server" : "key unknown"));
                        break;
                    case SetPlayerName:
                        Console.WriteLine("GameServer: udid " + udid + " named " + ReadString(message, ref offset));
                        break;
                }
            }
        }
    }

    static string ReadString(byte[] message, ref int offset)
    {
        int count = BinaryPrimitives.ReadUInt16BigEndian(message.AsSpan(offset));
        offset += 2 + count;
        return Encoding.UTF8.GetString(message, offset - count, count);
    }
}
