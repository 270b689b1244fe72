// Stand-in for Windows.Networking and Windows.Networking.Sockets (WinRT). The sockets run over TCP on
// this machine: a host name is an IP address or a name of this network, a service name is a TCP port.
// A StreamSocketListener listens on 127.0.0.1 only. Socket errors carry the HResult WinRT gives them
// (0x8007 and the Winsock code, e.g. 0x8007274D when refused, 0x80072745 when the other side drops the link).
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Storage.Streams;

namespace Windows.Networking
{
    public sealed class HostName
    {
        public HostName(string hostName)
        {
            CanonicalName = hostName;
        }

        public string CanonicalName { get; private set; }

        public override string ToString()
        {
            return CanonicalName;
        }
    }
}

namespace Windows.Networking.Sockets
{
    public sealed class StreamSocket : IDisposable
    {
        private TcpClient client;
        private SocketStream stream;
        internal HostName connectedTo;

        public StreamSocket()
        {
            Information = new StreamSocketInformation(this);
        }

        internal StreamSocket(TcpClient accepted) : this()
        {
            client = accepted;
            stream = new SocketStream(accepted.GetStream());
        }

        public StreamSocketInformation Information { get; private set; }

        public IInputStream InputStream
        {
            get { return stream; }
        }

        public IOutputStream OutputStream
        {
            get { return stream; }
        }

        internal IPEndPoint RemoteEndPoint
        {
            get { return client == null || client.Client == null || !client.Connected ? null : (IPEndPoint)client.Client.RemoteEndPoint; }
        }

        public IAsyncAction ConnectAsync(HostName remoteHostName, string remoteServiceName)
        {
            return new AsyncAction(Connect(remoteHostName, remoteServiceName));
        }

        private async Task Connect(HostName remoteHostName, string remoteServiceName)
        {
            client = new TcpClient();
            try
            {
                // A service name that is not a whole number makes int.Parse throw FormatException
                // here, while WinRT also accepts a named service such as "http" and resolves it to
                // its port.
                await client.ConnectAsync(remoteHostName.CanonicalName, int.Parse(remoteServiceName)).ConfigureAwait(false);
            }
            catch (SocketException e)
            {
                throw new SocketFault(e);
            }
            connectedTo = remoteHostName;
            stream = new SocketStream(client.GetStream());
        }

        public void Dispose()
        {
            if (client != null)
                client.Close();
        }
    }

    public sealed class StreamSocketInformation
    {
        private readonly StreamSocket socket;

        internal StreamSocketInformation(StreamSocket owner)
        {
            socket = owner;
        }

        public HostName RemoteAddress
        {
            get { return socket.RemoteEndPoint == null ? null : new HostName(socket.RemoteEndPoint.Address.ToString()); }
        }

        /// <summary>The name the socket was connected to, or the remote address of an accepted socket.</summary>
        public HostName RemoteHostName
        {
            get { return socket.connectedTo ?? RemoteAddress; }
        }
    }

    public sealed class StreamSocketListener : IDisposable
    {
        private TcpListener listener;

        public event TypedEventHandler<StreamSocketListener, StreamSocketListenerConnectionReceivedEventArgs> ConnectionReceived;

        /// <summary>Listens on 127.0.0.1 at the port the service name gives (any free port when empty).</summary>
        public IAsyncAction BindServiceNameAsync(string localServiceName)
        {
            // As at 605, only a numeric port is taken: a named service throws FormatException,
            // where WinRT also resolves a service name.
            listener = new TcpListener(IPAddress.Loopback, string.IsNullOrEmpty(localServiceName) ? 0 : int.Parse(localServiceName));
            listener.Start();
            Task.Run(() => Accept(listener));
            return new AsyncAction(Task.FromResult(0));
        }

        private async Task Accept(TcpListener bound)
        {
            try
            {
                while (true)
                {
                    TcpClient accepted = await bound.AcceptTcpClientAsync().ConfigureAwait(false);
                    var args = new StreamSocketListenerConnectionReceivedEventArgs(new StreamSocket(accepted));
                    var handler = ConnectionReceived;
                    if (handler != null)
                        ThreadPool.QueueUserWorkItem(state => handler(this, args));
                }
            }
            catch (Exception)
            {
                // the listener was stopped
            }
        }

        public void Dispose()
        {
            if (listener != null)
                listener.Stop();
        }
    }

    public sealed class StreamSocketListenerConnectionReceivedEventArgs
    {
        internal StreamSocketListenerConnectionReceivedEventArgs(StreamSocket socket)
        {
            Socket = socket;
        }

        public StreamSocket Socket { get; private set; }
    }

    /// <summary>The input and output stream of a connected socket. Writes go out in the order they were stored.</summary>
    internal sealed class SocketStream : IInputStream, IOutputStream
    {
        internal readonly Stream Stream;
        private Task pending = Task.FromResult(0);

        internal SocketStream(Stream stream)
        {
            Stream = stream;
        }

        public IAsyncOperation<uint> WriteAsync(IBuffer buffer)
        {
            return AsyncOperation.From(Write(((ByteBuffer)buffer).Bytes));
        }

        internal Task<uint> Write(byte[] data)
        {
            lock (this)
            {
                Task<uint> write = pending.ContinueWith(previous =>
                {
                    try
                    {
                        Stream.Write(data, 0, data.Length);
                        return (uint)data.Length;
                    }
                    catch (IOException e) when (e.InnerException is SocketException)
                    {
                        throw new SocketFault((SocketException)e.InnerException);
                    }
                }, TaskScheduler.Default);
                pending = write;
                return write;
            }
        }

        internal async Task<int> Read(byte[] buffer, int offset, int count)
        {
            try
            {
                return await Stream.ReadAsync(buffer, offset, count).ConfigureAwait(false);
            }
            catch (IOException e) when (e.InnerException is SocketException)
            {
                throw new SocketFault((SocketException)e.InnerException);
            }
        }
    }

    internal sealed class SocketFault : Exception
    {
        /// <summary>A link the other side has dropped (reset, aborted, shut down) reads as 0x80072745, as on WinRT.</summary>
        internal SocketFault(SocketException e) : base(e.Message, e)
        {
            bool dropped = e.SocketErrorCode == SocketError.ConnectionReset || e.SocketErrorCode == SocketError.ConnectionAborted
                || e.SocketErrorCode == SocketError.Shutdown;
            HResult = unchecked((int)0x80070000) | (dropped ? (int)SocketError.ConnectionAborted : e.ErrorCode & 0xFFFF);
        }
    }
}
