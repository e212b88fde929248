using System.IO;
using System.Text;

namespace LuaFramework
{
    /// <summary>
    /// A message being built or read: shorts, ints and strings (a short length, then UTF-8 bytes).
    /// </summary>
    public class ByteBuffer
    {
        MemoryStream stream = null;
        BinaryWriter writer = null;
        BinaryReader reader = null;

        public ByteBuffer()
        {
            stream = new MemoryStream();
            writer = new BinaryWriter(stream);
        }

        public ByteBuffer(byte[] data)
        {
            stream = new MemoryStream(data);
            reader = new BinaryReader(stream);
        }

        public void Close()
        {
            if (writer != null) writer.Close();
            if (reader != null) reader.Close();
            stream.Close();
            writer = null;
            reader = null;
            stream = null;
        }

        public void WriteShort(short v)
        {
            writer.Write(v);
        }

        public void WriteInt(int v)
        {
            writer.Write(v);
        }

        public void WriteString(string v)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(v);
            writer.Write((short)bytes.Length);
            writer.Write(bytes);
        }

        public short ReadShort()
        {
            return reader.ReadInt16();
        }

        public int ReadInt()
        {
            return reader.ReadInt32();
        }

        public string ReadString()
        {
            int len = ReadShort();
            return Encoding.UTF8.GetString(reader.ReadBytes(len));
        }

        public byte[] ToBytes()
        {
            if (writer != null) writer.Flush();
            return stream.ToArray();
        }
    }
}
