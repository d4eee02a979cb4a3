using System;
using System.Net.Sockets;
using System.Threading.Tasks;
using UnityEngine;
using Util;

namespace GameClientNet
{
    /// <summary>
    /// The TCP connection to the game logic server.
    /// </summary>
    public class NetManager
    {
        TcpClient client;

        Task connecting;

        static NetManager instance;
        public static NetManager GetInstance()
        {
            if (instance == null)
            {
                instance = new NetManager();
            }
            return instance;
        }

        public bool Connected
        {
            get { return client != null && client.Connected; }
        }

        /// <summary>
        /// True until the connection is made or has failed.
        /// </summary>
        public bool IsConnecting
        {
            get { return connecting != null && !connecting.IsCompleted; }
        }

        /// <summary>
        /// Starts connecting; it fails after timeout milliseconds.
        /// </summary>
        public void Connect(string host, int port, int timeout)
        {
            CloseNet();
            client = new TcpClient();
            connecting = client.ConnectAsync(host, port).WaitAsync(TimeSpan.FromMilliseconds(timeout));
        }

        /// <summary>
        /// Sends the message after its length as an int.
        /// </summary>
        public void Send(ByteBuffer buffer)
        {
            if (!Connected)
            {
                Debug.LogError("Not connected to the game server.");
                return;
            }
            ByteBuffer message = new ByteBuffer();
            byte[] body = buffer.ToBytes();
            message.WriteInt((uint)body.Length);
            client.GetStream().Write(message.ToBytes(), 0, 4);
            client.GetStream().Write(body, 0, body.Length);
        }

        public void CloseNet()
        {
            if (client != null)
            {
                client.Close();
                client = null;
            }
        }
    }
}
