// Stand-in for the Windows SDK's Windows.Foundation, Windows.Foundation.Metadata and
// Windows.Foundation.Collections types named by the projection, and the ABI.Windows.Foundation
// helpers its generic instantiations of them call; written from its callers.

namespace Windows.Foundation
{
    // Passed by value across the ABI (signature struct(Windows.Foundation.Point;f4;f4)).
    public struct Point
    {
        public float X;
        public float Y;
    }

#pragma warning disable 0660, 0661 // == is what the projection's structs call; Equals/GetHashCode stay ValueType's
    // Passed by value across the ABI (signature struct(Windows.Foundation.Size;f4;f4)); compared by LayoutConstraints.
    public struct Size
    {
        public float Width;
        public float Height;

        public static bool operator ==(Size x, Size y) => x.Width == y.Width && x.Height == y.Height;
        public static bool operator !=(Size x, Size y) => !(x == y);
    }

    // Passed by value across the ABI (signature struct(Windows.Foundation.Rect;f4;f4;f4;f4)); compared by LayoutMetrics.
    public struct Rect
    {
        public float X;
        public float Y;
        public float Width;
        public float Height;

        public static bool operator ==(Rect x, Rect y) => x.X == y.X && x.Y == y.Y && x.Width == y.Width && x.Height == y.Height;
        public static bool operator !=(Rect x, Rect y) => !(x == y);
    }
#pragma warning restore 0660, 0661

    // Passed by value to AsyncOperationCompletedHandler's Do_Abi_Invoke.
    public enum AsyncStatus : int
    {
    }

    public interface IAsyncAction
    {
    }

    // The projection's GenericTypeInstantiations call it through put_Completed (slot 6), get_Completed (7), GetResults (8).
    public interface IAsyncOperation<TResult>
    {
    }

    // Its Do_Abi_Invoke receives (asyncInfo, asyncStatus).
    public delegate void AsyncOperationCompletedHandler<TResult>(IAsyncOperation<TResult> asyncInfo, AsyncStatus asyncStatus);
}

namespace ABI.Windows.Foundation
{
    // Per-instantiation half of IAsyncOperation`1: the projection's GenericTypeInstantiations hand it their
    // put_Completed, get_Completed and GetResults. The stand-in runtime has no IAsyncOperation`1 RCW to call
    // them, so they are not kept.
    public static unsafe class IAsyncOperationMethods<TResult, TAbi>
    {
        public static bool InitRcwHelper(
            delegate*<global::WinRT.IObjectReference, global::Windows.Foundation.AsyncOperationCompletedHandler<TResult>, void> putCompleted,
            delegate*<global::WinRT.IObjectReference, global::Windows.Foundation.AsyncOperationCompletedHandler<TResult>> getCompleted,
            delegate*<global::WinRT.IObjectReference, TResult> getResults)
            => true;
    }

    // Per-instantiation half of AsyncOperationCompletedHandler`1: the projection's GenericTypeInstantiations hand it
    // their Do_Abi_Invoke, which calls Abi_Invoke. No CCW of the delegate is made here (put_Completed, which would
    // make one, is never called), so InitCcw keeps no vtable.
    public static unsafe class AsyncOperationCompletedHandlerMethods<TResult, TAbi>
    {
        public static bool InitCcw(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::Windows.Foundation.AsyncStatus, int> invoke)
            => true;

        // Runs the managed handler behind the CCW thisPtr.
        public static void Abi_Invoke(global::System.IntPtr thisPtr, global::Windows.Foundation.IAsyncOperation<TResult> asyncInfo, global::Windows.Foundation.AsyncStatus asyncStatus)
            => global::WinRT.ComWrappersSupport.FindObject<global::Windows.Foundation.AsyncOperationCompletedHandler<TResult>>(thisPtr).Invoke(asyncInfo, asyncStatus);
    }
}

namespace Windows.Foundation.Metadata
{
    // [Experimental] / [ExperimentalAttribute()] on projected types.
    public sealed class ExperimentalAttribute : global::System.Attribute
    {
    }
}

// Named only by `using` directives in the projection; nothing in it is called.
namespace Windows.Foundation.Collections { internal static class NamespaceMarker { } }
