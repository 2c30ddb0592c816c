// Stand-in for the Windows SDK's Windows.Foundation async types (IAsyncInfo, IAsyncAction, IAsyncOperation`1,
// AsyncStatus and the completed handlers), their ABI (RCWs that call a native operation's vtable, vtables for
// managed operations, the helpers the projection's generic instantiations call) and the bridges to Task that C#
// code uses (await, AsTask, AsAsyncAction, AsAsyncOperation); written from the projection's callers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using WinRT;
using Windows.Foundation;

namespace Windows.Foundation
{
    public enum AsyncStatus : int
    {
        Started = 0,
        Completed = 1,
        Canceled = 2,
        Error = 3,
    }

    // ErrorCode is an HRESULT on the ABI; here, the exception it maps to (null while there is none).
    [Guid("7E288A6B-EC23-4D74-96F0-EC4B644B1C1E")] // placeholder: no file in this tree names this IID
    public interface IAsyncInfo
    {
        uint Id { get; }
        AsyncStatus Status { get; }
        Exception ErrorCode { get; }
        void Cancel();
        void Close();
    }

    [Guid("DEA14AB4-CA02-4972-9762-D5DE7398ADCB")] // placeholder: no file in this tree names this IID
    public interface IAsyncAction : IAsyncInfo
    {
        AsyncActionCompletedHandler Completed { get; set; }
        void GetResults();
    }

    // The projection's GenericTypeInstantiations call it through put_Completed (slot 6), get_Completed (7), GetResults (8).
    [Guid("5D0576DD-2B1C-407E-BCC4-1D1B1E61ADBB")] // placeholder: no file in this tree names this IID
    public interface IAsyncOperation<TResult> : IAsyncInfo
    {
        AsyncOperationCompletedHandler<TResult> Completed { get; set; }
        TResult GetResults();
    }

    [Guid("3A4EDBB2-338E-4C59-AA32-AA3C1F0A120D")] // placeholder: no file in this tree names this IID
    public delegate void AsyncActionCompletedHandler(IAsyncAction asyncInfo, AsyncStatus asyncStatus);

    // Its Do_Abi_Invoke receives (asyncInfo, asyncStatus).
    [Guid("9AFDAB43-E6FB-40E8-BDCF-E5DB9909D007")] // placeholder: no file in this tree names this IID
    public delegate void AsyncOperationCompletedHandler<TResult>(IAsyncOperation<TResult> asyncInfo, AsyncStatus asyncStatus);
}

namespace System
{
    /// <summary>Awaiting WinRT async actions and operations (`await host.LoadInstance()`), and Tasks handed out as them.</summary>
    public static class WindowsRuntimeSystemExtensions
    {
        public static TaskAwaiter GetAwaiter(this IAsyncAction source) => source.AsTask().GetAwaiter();
        public static TaskAwaiter<TResult> GetAwaiter<TResult>(this IAsyncOperation<TResult> source) => source.AsTask().GetAwaiter();

        public static Task AsTask(this IAsyncAction source)
            => AsTask<object>(h => source.Completed = (_, status) => h(status), () => { source.GetResults(); return null; });

        public static Task<TResult> AsTask<TResult>(this IAsyncOperation<TResult> source)
            => AsTask(h => source.Completed = (_, status) => h(status), source.GetResults);

        public static IAsyncAction AsAsyncAction(this Task source) => new TaskAsyncAction(source);
        public static IAsyncOperation<TResult> AsAsyncOperation<TResult>(this Task<TResult> source) => new TaskAsyncOperation<TResult>(source);

        // Completes with the results, or with what GetResults throws for a failed operation (its error).
        private static Task<T> AsTask<T>(Action<Action<AsyncStatus>> setCompleted, Func<T> getResults)
        {
            var done = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
            setCompleted(status =>
            {
                if (status == AsyncStatus.Canceled)
                {
                    done.TrySetCanceled();
                    return;
                }
                try { done.TrySetResult(getResults()); }
                catch (Exception e) { done.TrySetException(e); }
            });
            return done.Task;
        }
    }

    /// <summary>A Task as a WinRT async action or operation: the task's status, error and results, or Canceled once
    /// Cancel is called first.</summary>
    internal abstract class TaskAsyncInfo : IAsyncInfo
    {
        private static int s_lastId;
        private readonly TaskCompletionSource<object> _done = new();

        protected TaskAsyncInfo(Task task, Func<Task, object> result)
            => task.ContinueWith(t =>
            {
                if (t.IsFaulted) _done.TrySetException(t.Exception.InnerException);
                else if (t.IsCanceled) _done.TrySetCanceled();
                else _done.TrySetResult(result(t));
            }, TaskContinuationOptions.ExecuteSynchronously);

        public uint Id { get; } = (uint)Interlocked.Increment(ref s_lastId);

        public AsyncStatus Status => _done.Task.Status switch
        {
            TaskStatus.RanToCompletion => AsyncStatus.Completed,
            TaskStatus.Canceled => AsyncStatus.Canceled,
            TaskStatus.Faulted => AsyncStatus.Error,
            _ => AsyncStatus.Started,
        };

        public Exception ErrorCode => _done.Task.Exception?.InnerException;
        public void Cancel() => _done.TrySetCanceled();
        public void Close() { }

        /// <summary>Runs <paramref name="handler"/> with the final status once the operation completes (at once if it has).</summary>
        protected void OnCompleted(Action<AsyncStatus> handler) => _done.Task.ContinueWith(_ => handler(Status), TaskContinuationOptions.ExecuteSynchronously);

        protected object Results() => Status switch
        {
            AsyncStatus.Completed => _done.Task.Result,
            AsyncStatus.Error => throw ErrorCode,
            AsyncStatus.Canceled => throw new OperationCanceledException(),
            _ => throw new InvalidOperationException("The operation has not completed."),
        };
    }

    internal sealed class TaskAsyncAction : TaskAsyncInfo, IAsyncAction
    {
        private AsyncActionCompletedHandler _completed;

        public TaskAsyncAction(Task task) : base(task, _ => null) { }

        public AsyncActionCompletedHandler Completed
        {
            get => _completed;
            set
            {
                _completed = value;
                OnCompleted(status => value?.Invoke(this, status));
            }
        }

        public void GetResults() => Results();
    }

    internal sealed class TaskAsyncOperation<TResult> : TaskAsyncInfo, IAsyncOperation<TResult>
    {
        private AsyncOperationCompletedHandler<TResult> _completed;

        public TaskAsyncOperation(Task<TResult> task) : base(task, t => ((Task<TResult>)t).Result) { }

        public AsyncOperationCompletedHandler<TResult> Completed
        {
            get => _completed;
            set
            {
                _completed = value;
                OnCompleted(status => value?.Invoke(this, status));
            }
        }

        public TResult GetResults() => (TResult)Results();
    }
}

namespace ABI.Windows.Foundation
{
    using Projected = global::Windows.Foundation;

    // The ABI types of the async interfaces and handlers (found by name by the runtime): the vtable a managed
    // implementation's CCW gets, and the RCW (CreateRcw) made for a native pointer.
    // IAsyncInfo: get_Id (6), get_Status (7), get_ErrorCode (8), Cancel (9), Close (10).
    internal static unsafe class IAsyncInfo
    {
        public static IntPtr AbiToProjectionVftablePtr { get; } = GenericVtable.Create(typeof(IAsyncInfo), true, null,
            (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, uint*, int>)&Do_Abi_get_Id,
            (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, Projected.AsyncStatus*, int>)&Do_Abi_get_Status,
            (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, int*, int>)&Do_Abi_get_ErrorCode,
            (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, int>)&Do_Abi_Cancel,
            (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, int>)&Do_Abi_Close);

        private static Projected.IAsyncInfo Info(IntPtr thisPtr) => ComWrappersSupport.FindObject<Projected.IAsyncInfo>(thisPtr);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Id(IntPtr thisPtr, uint* id) => GenericVtable.Run(() => *id = Info(thisPtr).Id);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Status(IntPtr thisPtr, Projected.AsyncStatus* status) => GenericVtable.Run(() => *status = Info(thisPtr).Status);

        // The HRESULT of the operation's exception, whose error info is recorded for the caller to rebuild it from.
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_ErrorCode(IntPtr thisPtr, int* errorCode) => GenericVtable.Run(() =>
        {
            Exception e = Info(thisPtr).ErrorCode;
            if (e is not null) ExceptionHelpers.SetErrorInfo(e);
            *errorCode = e is null ? 0 : ExceptionHelpers.GetHRForException(e);
        });

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Cancel(IntPtr thisPtr) => GenericVtable.Run(() => Info(thisPtr).Cancel());

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Close(IntPtr thisPtr) => GenericVtable.Run(() => Info(thisPtr).Close());
    }

    // IAsyncAction: put_Completed (6), get_Completed (7), GetResults (8).
    internal static unsafe class IAsyncAction
    {
        public static IntPtr AbiToProjectionVftablePtr { get; } = GenericVtable.Create(typeof(IAsyncAction), true, null,
            (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>)&Do_Abi_put_Completed,
            (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_Completed,
            (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, int>)&Do_Abi_GetResults);

        public static object CreateRcw(IObjectReference obj) => new AsyncActionRcw(obj);

        private static Projected.IAsyncAction Action(IntPtr thisPtr) => ComWrappersSupport.FindObject<Projected.IAsyncAction>(thisPtr);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_put_Completed(IntPtr thisPtr, IntPtr handler)
            => GenericVtable.Run(() => Action(thisPtr).Completed = MarshalDelegate.FromAbi<Projected.AsyncActionCompletedHandler>(handler));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Completed(IntPtr thisPtr, IntPtr* handler)
            => GenericVtable.Run(() => MarshalElement<Projected.AsyncActionCompletedHandler>.Write(Action(thisPtr).Completed, handler));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_GetResults(IntPtr thisPtr) => GenericVtable.Run(() => Action(thisPtr).GetResults());
    }

    // IAsyncOperation`1: put_Completed (6), get_Completed (7), GetResults (8); its entry points hand the managed
    // operation to the vtable's OperationCcw<TResult>.
    internal static unsafe class IAsyncOperation<TResult>
    {
        public static IntPtr AbiToProjectionVftablePtr { get; } = GenericVtable.Create(typeof(IAsyncOperation<TResult>), true, OperationCcw<TResult>.Instance,
            (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>)&OperationCcw.Do_Abi_put_Completed,
            (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&OperationCcw.Do_Abi_get_Completed,
            (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, void*, int>)&OperationCcw.Do_Abi_GetResults);

        public static object CreateRcw(IObjectReference obj) => new AsyncOperationRcw<TResult>(obj);
    }

    // AsyncActionCompletedHandler: Invoke (3).
    internal static unsafe class AsyncActionCompletedHandler
    {
        public static IntPtr AbiToProjectionVftablePtr { get; } = GenericVtable.Create(typeof(AsyncActionCompletedHandler), false, null,
            (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, Projected.AsyncStatus, int>)&Do_Abi_Invoke);

        public static Delegate CreateRcw(IntPtr ptr) => new Projected.AsyncActionCompletedHandler(new NativeCompletedHandler(ptr).Invoke);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Invoke(IntPtr thisPtr, IntPtr asyncInfo, Projected.AsyncStatus asyncStatus)
            => GenericVtable.Run(() => ComWrappersSupport.FindObject<Projected.AsyncActionCompletedHandler>(thisPtr)
                .Invoke(MarshalInterface<Projected.IAsyncAction>.FromAbi(asyncInfo), asyncStatus));
    }

    // AsyncOperationCompletedHandler`1: Invoke (3), the projection's Do_Abi_Invoke for TResult if it registered one.
    internal static unsafe class AsyncOperationCompletedHandler<TResult>
    {
        internal static IntPtr Registered;
        private static readonly Lazy<IntPtr> s_generic = new(() => GenericVtable.Create(typeof(AsyncOperationCompletedHandler<TResult>), false, OperationCcw<TResult>.Instance,
            (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, Projected.AsyncStatus, int>)&OperationCcw.Do_Abi_Invoke));

        public static IntPtr AbiToProjectionVftablePtr => Registered != IntPtr.Zero ? Registered : s_generic.Value;

        public static Delegate CreateRcw(IntPtr ptr) => new Projected.AsyncOperationCompletedHandler<TResult>(new NativeCompletedHandler(ptr).Invoke);
    }

    // Per-instantiation half of IAsyncOperation`1: the projection's GenericTypeInstantiations hand it their
    // put_Completed, get_Completed and GetResults, which the IAsyncOperation`1 RCW of TResult then calls.
    public static unsafe class IAsyncOperationMethods<TResult, TAbi>
    {
        public static bool InitRcwHelper(
            delegate*<IObjectReference, Projected.AsyncOperationCompletedHandler<TResult>, void> putCompleted,
            delegate*<IObjectReference, Projected.AsyncOperationCompletedHandler<TResult>> getCompleted,
            delegate*<IObjectReference, TResult> getResults)
        {
            AsyncOperationRcw<TResult>.RegisteredPutCompleted = putCompleted;
            AsyncOperationRcw<TResult>.RegisteredGetCompleted = getCompleted;
            AsyncOperationRcw<TResult>.RegisteredGetResults = getResults;
            return true;
        }
    }

    // Per-instantiation half of AsyncOperationCompletedHandler`1: the projection's GenericTypeInstantiations hand it
    // their Do_Abi_Invoke (which calls Abi_Invoke); CCWs of the handler made from then on use it.
    public static unsafe class AsyncOperationCompletedHandlerMethods<TResult, TAbi>
    {
        public static bool InitCcw(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, Projected.AsyncStatus, int> invoke)
        {
            AsyncOperationCompletedHandler<TResult>.Registered = GenericVtable.Create(typeof(AsyncOperationCompletedHandlerMethods<TResult, TAbi>), false, null, (IntPtr)invoke);
            return true;
        }

        // Runs the managed handler behind the CCW thisPtr.
        public static void Abi_Invoke(IntPtr thisPtr, Projected.IAsyncOperation<TResult> asyncInfo, Projected.AsyncStatus asyncStatus)
            => ComWrappersSupport.FindObject<Projected.AsyncOperationCompletedHandler<TResult>>(thisPtr).Invoke(asyncInfo, asyncStatus);
    }

    /// <summary>The CCW side of IAsyncOperation`1 and its handler: entry points shared by every result type, which
    /// hand the managed object to the vtable's <see cref="OperationCcw{TResult}"/>.</summary>
    internal abstract unsafe class OperationCcw
    {
        protected abstract void PutCompleted(object operation, IntPtr handler);
        protected abstract void GetCompleted(object operation, IntPtr* handler);
        protected abstract void GetResults(object operation, void* results);
        protected abstract void Invoke(object handler, IntPtr asyncInfo, Projected.AsyncStatus asyncStatus);

        private static int Run(IntPtr thisPtr, Action<OperationCcw, object> work)
            => GenericVtable.Run(() => work(GenericVtable.State<OperationCcw>(thisPtr), ComWrappersSupport.FindObject<object>(thisPtr)));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        internal static int Do_Abi_put_Completed(IntPtr thisPtr, IntPtr handler) => Run(thisPtr, (s, o) => s.PutCompleted(o, handler));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        internal static int Do_Abi_get_Completed(IntPtr thisPtr, IntPtr* handler) => Run(thisPtr, (s, o) => s.GetCompleted(o, handler));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        internal static int Do_Abi_GetResults(IntPtr thisPtr, void* results) => Run(thisPtr, (s, o) => s.GetResults(o, results));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        internal static int Do_Abi_Invoke(IntPtr thisPtr, IntPtr asyncInfo, Projected.AsyncStatus asyncStatus) => Run(thisPtr, (s, o) => s.Invoke(o, asyncInfo, asyncStatus));
    }

    internal sealed unsafe class OperationCcw<TResult> : OperationCcw
    {
        public static readonly OperationCcw<TResult> Instance = new();

        private static Projected.IAsyncOperation<TResult> Op(object o) => (Projected.IAsyncOperation<TResult>)o;

        protected override void PutCompleted(object operation, IntPtr handler)
            => Op(operation).Completed = MarshalDelegate.FromAbi<Projected.AsyncOperationCompletedHandler<TResult>>(handler);

        protected override void GetCompleted(object operation, IntPtr* handler)
            => MarshalElement<Projected.AsyncOperationCompletedHandler<TResult>>.Write(Op(operation).Completed, handler);

        protected override void GetResults(object operation, void* results) => MarshalElement<TResult>.Write(Op(operation).GetResults(), results);

        protected override void Invoke(object handler, IntPtr asyncInfo, Projected.AsyncStatus asyncStatus)
            => ((Projected.AsyncOperationCompletedHandler<TResult>)handler).Invoke(MarshalInterface<Projected.IAsyncOperation<TResult>>.FromAbi(asyncInfo), asyncStatus);
    }

    /// <summary>IAsyncInfo RCW, the base of the action and operation RCWs.</summary>
    internal abstract class AsyncInfoRcw : Projected.IAsyncInfo, IWinRTObject
    {
        private readonly IObjectReference _obj;

        protected AsyncInfoRcw(IObjectReference obj) => _obj = obj;
        IObjectReference IWinRTObject.NativeObject => _obj;

        /// <summary>The native object QueryInterface'd for <typeparamref name="I"/>.</summary>
        protected IObjectReference As<I>() => ((IWinRTObject)this).GetObjectReferenceForType(typeof(I).TypeHandle);

        public uint Id => NativeCalls.Get<uint>(As<Projected.IAsyncInfo>(), 6);
        public Projected.AsyncStatus Status => NativeCalls.Get<Projected.AsyncStatus>(As<Projected.IAsyncInfo>(), 7);
        public Exception ErrorCode => ExceptionHelpers.GetExceptionForHR(NativeCalls.Get<int>(As<Projected.IAsyncInfo>(), 8));
        public void Cancel() => NativeCalls.Call(As<Projected.IAsyncInfo>(), 9);
        public void Close() => NativeCalls.Call(As<Projected.IAsyncInfo>(), 10);
    }

    internal sealed class AsyncActionRcw : AsyncInfoRcw, Projected.IAsyncAction
    {
        public AsyncActionRcw(IObjectReference obj) : base(obj) { }

        public Projected.AsyncActionCompletedHandler Completed
        {
            get => NativeCalls.Get<Projected.AsyncActionCompletedHandler>(As<Projected.IAsyncAction>(), 7);
            set => NativeCalls.Put(As<Projected.IAsyncAction>(), 6, null, value);
        }

        public void GetResults() => NativeCalls.Call(As<Projected.IAsyncAction>(), 8);
    }

    /// <summary>IAsyncOperation`1 RCW: calls the projection's put_Completed / get_Completed / GetResults for TResult
    /// when it registered them, else the same slots itself.</summary>
    internal sealed unsafe class AsyncOperationRcw<TResult> : AsyncInfoRcw, Projected.IAsyncOperation<TResult>
    {
        internal static delegate*<IObjectReference, Projected.AsyncOperationCompletedHandler<TResult>, void> RegisteredPutCompleted;
        internal static delegate*<IObjectReference, Projected.AsyncOperationCompletedHandler<TResult>> RegisteredGetCompleted;
        internal static delegate*<IObjectReference, TResult> RegisteredGetResults;

        public AsyncOperationRcw(IObjectReference obj) : base(obj) { }
        private IObjectReference Operation => As<Projected.IAsyncOperation<TResult>>();

        public Projected.AsyncOperationCompletedHandler<TResult> Completed
        {
            get => RegisteredGetCompleted != null ? RegisteredGetCompleted(Operation) : NativeCalls.Get<Projected.AsyncOperationCompletedHandler<TResult>>(Operation, 7);
            set
            {
                if (RegisteredPutCompleted != null) RegisteredPutCompleted(Operation, value);
                else NativeCalls.Put(Operation, 6, null, value);
            }
        }

        public TResult GetResults() => RegisteredGetResults != null ? RegisteredGetResults(Operation) : NativeCalls.Get<TResult>(Operation, 8);
    }

    /// <summary>A native completed handler: Invoke (slot 3) with the async action or operation and its status.</summary>
    internal sealed unsafe class NativeCompletedHandler : IWinRTObject
    {
        private readonly IObjectReference _obj;

        public NativeCompletedHandler(IntPtr ptr) => _obj = ObjectReference<global::WinRT.Interop.IUnknownVftbl>.FromAbi(ptr);
        IObjectReference IWinRTObject.NativeObject => _obj;

        public void Invoke<TInfo>(TInfo asyncInfo, Projected.AsyncStatus asyncStatus)
        {
            long info = MarshalElement<TInfo>.ToBits(asyncInfo);
            try
            {
                IntPtr thisPtr = _obj.ThisPtr;
                int hr = ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, Projected.AsyncStatus, int>)(*(void***)thisPtr)[3])(thisPtr, (IntPtr)info, asyncStatus);
                GC.KeepAlive(_obj);
                ExceptionHelpers.ThrowExceptionForHR(hr);
            }
            finally { MarshalElement<TInfo>.DisposeAbi(&info); }
        }
    }
}
