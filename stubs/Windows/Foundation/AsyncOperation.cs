// Stand-in for Windows.Foundation (WinRT): TypedEventHandler and the IAsyncAction/IAsyncOperation
// results of the asynchronous calls. Each one wraps a Task, so it can be awaited and turned into a Task
// with AsTask (System.WindowsRuntimeSystemExtensions).
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Windows.Foundation
{
    public delegate void TypedEventHandler<TSender, TResult>(TSender sender, TResult args);

    public interface IAsyncAction
    {
        TaskAwaiter GetAwaiter();
    }

    public interface IAsyncOperation<TResult>
    {
        TaskAwaiter<TResult> GetAwaiter();
    }

    internal sealed class AsyncAction : IAsyncAction
    {
        internal readonly Task Task;
        internal AsyncAction(Task task) { Task = task; }
        public TaskAwaiter GetAwaiter() { return Task.GetAwaiter(); }
    }

    internal sealed class AsyncOperation<TResult> : IAsyncOperation<TResult>
    {
        internal readonly Task<TResult> Task;
        internal AsyncOperation(Task<TResult> task) { Task = task; }
        public TaskAwaiter<TResult> GetAwaiter() { return Task.GetAwaiter(); }
    }

    internal static class AsyncOperation
    {
        internal static IAsyncOperation<T> From<T>(Task<T> task) { return new AsyncOperation<T>(task); }
        internal static IAsyncOperation<T> Done<T>(T result) { return new AsyncOperation<T>(System.Threading.Tasks.Task.FromResult(result)); }
    }
}
