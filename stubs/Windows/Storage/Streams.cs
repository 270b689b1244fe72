// Stand-in for Windows.Storage.Streams (WinRT): buffers, the input and output streams of a socket,
// and DataReader/DataWriter, which read and write those streams for real (see StreamSocket.cs).
using System;
using System.IO;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Networking.Sockets;

namespace Windows.Storage.Streams
{
    public interface IBuffer
    {
    }

    public interface IInputStream
    {
    }

    public interface IOutputStream
    {
        IAsyncOperation<uint> WriteAsync(IBuffer buffer);
    }

    public enum InputStreamOptions
    {
        None = 0,
        Partial = 1,
        ReadAhead = 2
    }

    public enum UnicodeEncoding
    {
        Utf8 = 0,
        Utf16LE = 1,
        Utf16BE = 2
    }

    internal sealed class ByteBuffer : IBuffer
    {
        internal readonly byte[] Bytes;
        internal ByteBuffer(byte[] bytes) { Bytes = bytes; }

        internal static System.Text.Encoding Encoding(UnicodeEncoding encoding)
        {
            if (encoding == UnicodeEncoding.Utf16LE) return System.Text.Encoding.Unicode;
            if (encoding == UnicodeEncoding.Utf16BE) return System.Text.Encoding.BigEndianUnicode;
            return new System.Text.UTF8Encoding(false);
        }
    }

    /// <summary>
    /// Reads bytes loaded from an input stream (or taken from a buffer). Strings are counted in code units
    /// of its encoding: bytes for UTF-8, two-byte units for UTF-16.
    /// </summary>
    public sealed class DataReader
    {
        private IInputStream input;
        private byte[] data = new byte[0];
        private int position;

        public DataReader(IInputStream inputStream)
        {
            input = inputStream;
        }

        public InputStreamOptions InputStreamOptions { get; set; }

        public UnicodeEncoding UnicodeEncoding { get; set; }

        public static DataReader FromBuffer(IBuffer buffer)
        {
            DataReader reader = new DataReader(null);
            reader.data = ((ByteBuffer)buffer).Bytes;
            return reader;
        }

        /// <summary>
        /// Loads up to count bytes; with Partial it ends after the first read that gives any. The result
        /// is the number of bytes loaded, 0 when the other side has closed the stream.
        /// </summary>
        public IAsyncOperation<uint> LoadAsync(uint count)
        {
            return AsyncOperation.From(Load(count));
        }

        private async Task<uint> Load(uint count)
        {
            if (input == null)
                throw new InvalidOperationException("The stream has been detached from the DataReader.");
            SocketStream stream = (SocketStream)input;
            byte[] loaded = new byte[count];
            int length = 0;
            while (length < count)
            {
                int read = await stream.Read(loaded, length, (int)count - length);
                if (read == 0)
                    break;
                length += read;
                if (InputStreamOptions == InputStreamOptions.Partial)
                    break;
            }
            byte[] rest = new byte[data.Length - position + length];
            Array.Copy(data, position, rest, 0, data.Length - position);
            Array.Copy(loaded, 0, rest, data.Length - position, length);
            data = rest;
            position = 0;
            return (uint)length;
        }

        public byte ReadByte()
        {
            if (position >= data.Length)
                throw new InvalidOperationException("No loaded data left to read.");
            return data[position++];
        }

        public string ReadString(uint codeUnitCount)
        {
            int count = (int)codeUnitCount * (UnicodeEncoding == UnicodeEncoding.Utf8 ? 1 : 2);
            if (count > data.Length - position)
                throw new InvalidOperationException("Not enough loaded data to read the string.");
            string text = ByteBuffer.Encoding(UnicodeEncoding).GetString(data, position, count);
            position += count;
            return text;
        }

        public IInputStream DetachStream()
        {
            IInputStream stream = input;
            input = null;
            return stream;
        }
    }

    /// <summary>
    /// Collects written values in memory (numbers big-endian, strings in its encoding) until StoreAsync
    /// sends them to the output stream, or DetachBuffer hands them over as a buffer.
    /// </summary>
    public sealed class DataWriter
    {
        private IOutputStream output;
        private MemoryStream unstored = new MemoryStream();

        public DataWriter()
        {
        }

        public DataWriter(IOutputStream outputStream)
        {
            output = outputStream;
        }

        public UnicodeEncoding UnicodeEncoding { get; set; }

        public uint UnstoredBufferLength
        {
            get { return (uint)unstored.Length; }
        }

        public void WriteByte(byte value)
        {
            unstored.WriteByte(value);
        }

        public void WriteBytes(byte[] value)
        {
            unstored.Write(value, 0, value.Length);
        }

        public void WriteUInt32(uint value)
        {
            WriteBytes(new byte[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value });
        }

        public uint WriteString(string value)
        {
            WriteBytes(ByteBuffer.Encoding(UnicodeEncoding).GetBytes(value));
            return MeasureString(value);
        }

        public uint MeasureString(string value)
        {
            return UnicodeEncoding == UnicodeEncoding.Utf8 ? (uint)ByteBuffer.Encoding(UnicodeEncoding).GetByteCount(value) : (uint)value.Length;
        }

        public IAsyncOperation<uint> StoreAsync()
        {
            if (output == null)
                throw new InvalidOperationException("The DataWriter has no output stream.");
            byte[] data = unstored.ToArray();
            unstored.SetLength(0);
            return AsyncOperation.From(((SocketStream)output).Write(data));
        }

        public IOutputStream DetachStream()
        {
            IOutputStream stream = output;
            output = null;
            return stream;
        }

        public IBuffer DetachBuffer()
        {
            IBuffer buffer = new ByteBuffer(unstored.ToArray());
            unstored.SetLength(0);
            return buffer;
        }
    }
}
