using System.IO;
using System.Text;

namespace Util
{
    /// <summary>
    /// Builds a message for the game logic server, in network byte order.
    /// </summary>
    public class ByteBuffer
    {
        readonly MemoryStream stream = new MemoryStream();

        public void WriteShort(ushort value)
        {
            stream.WriteByte((byte)(value >> 8));
            stream.WriteByte((byte)value);
        }

        public void WriteInt(uint value)
        {
            WriteShort((ushort)(value >> 16));
            WriteShort((ushort)value);
        }

        /// <summary>
        /// The UTF-8 bytes, after their count as a short.
        /// </summary>
        public void WriteString(string value)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(value);
            WriteShort((ushort)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }

        public byte[] ToBytes()
        {
            return stream.ToArray();
        }
    }
}
