// Stand-in for the extension methods of System.Runtime.WindowsRuntime.dll that the code calls, each in
// the namespace the calling files import it from: AsTask (System), AsStreamForRead (System.IO) and
// AsBuffer (System.Runtime.InteropServices.WindowsRuntime).
using System.Threading;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Networking.Sockets;
using Windows.Storage.Streams;

namespace System
{
    public static class WindowsRuntimeSystemExtensions
    {
        /// <summary>The task ends with the operation, or as cancelled when the token is cancelled first.</summary>
        public static Task<TResult> AsTask<TResult>(this IAsyncOperation<TResult> source, CancellationToken cancellationToken)
        {
            return ((AsyncOperation<TResult>)source).Task.ContinueWith(t => t.GetAwaiter().GetResult(), cancellationToken,
                TaskContinuationOptions.ExecuteSynchronously, TaskScheduler.Default);
        }
    }
}

namespace System.IO
{
    public static class WindowsRuntimeStreamExtensions
    {
        public static Stream AsStreamForRead(this IInputStream windowsRuntimeStream)
        {
            return ((SocketStream)windowsRuntimeStream).Stream;
        }
    }
}

namespace System.Runtime.InteropServices.WindowsRuntime
{
    public static class WindowsRuntimeBufferExtensions
    {
        public static IBuffer AsBuffer(this byte[] source)
        {
            return new ByteBuffer(source);
        }
    }
}
