using System.IO;
using System.Text;

namespace MisaVio.socket.net
{
    /// <summary>
    /// One message, little-endian: a request is written into an empty stream, a received message
    /// is read from its bytes. A read past the end throws EndOfStreamException.
    /// </summary>
    public class DataStream
    {
        private MemoryStream mStream;
        private BinaryReader mReader;
        private BinaryWriter mWriter;

        public DataStream()
        {
            mStream = new MemoryStream();
            mWriter = new BinaryWriter(mStream);
        }

        public DataStream(byte[] buffer)
        {
            mStream = new MemoryStream(buffer, false);
            mReader = new BinaryReader(mStream);
        }

        /// <summary>
        /// True once every byte of the message has been read.
        /// </summary>
        public bool IsEnd
        {
            get { return mStream.Position >= mStream.Length; }
        }

        public byte[] ToArray()
        {
            return mStream.ToArray();
        }

        public uint ReadInt32()
        {
            return mReader.ReadUInt32();
        }

        public int ReadSInt32()
        {
            return mReader.ReadInt32();
        }

        public ushort ReadInt16()
        {
            return mReader.ReadUInt16();
        }

        public short ReadSInt16()
        {
            return mReader.ReadInt16();
        }

        /// <summary>
        /// A signed 32-bit byte count, then that many UTF-8 bytes.
        /// </summary>
        public string ReadString32()
        {
            int count = mReader.ReadInt32();
            if (count < 0 || count > mStream.Length - mStream.Position)
                throw new EndOfStreamException("string of " + count + " bytes runs past the message");
            return Encoding.UTF8.GetString(mReader.ReadBytes(count));
        }

        public void WriteInt32(uint value)
        {
            mWriter.Write(value);
        }

        public void WriteSInt32(int value)
        {
            mWriter.Write(value);
        }

        public void WriteInt16(ushort value)
        {
            mWriter.Write(value);
        }

        public void WriteSInt16(short value)
        {
            mWriter.Write(value);
        }

        public void WriteString32(string value)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(value);
            mWriter.Write(bytes.Length);
            mWriter.Write(bytes);
        }
    }
}
