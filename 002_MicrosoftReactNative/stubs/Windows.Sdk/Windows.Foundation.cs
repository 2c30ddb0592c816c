// Stand-in for the Windows SDK's Windows.Foundation, Windows.Foundation.Metadata and
// Windows.Foundation.Collections types named by the projection; written from its callers.

namespace Windows.Foundation
{
    // Passed by value across the ABI (signature struct(Windows.Foundation.Point;f4;f4)).
    public struct Point
    {
        public float X;
        public float Y;
    }

    // Passed by value across the ABI (signature struct(Windows.Foundation.Size;f4;f4)).
    public struct Size
    {
        public float Width;
        public float Height;
    }

    // Passed by value across the ABI (signature struct(Windows.Foundation.Rect;f4;f4;f4;f4)).
    public struct Rect
    {
        public float X;
        public float Y;
        public float Width;
        public float Height;
    }

    // Passed by value to AsyncOperationCompletedHandler's Do_Abi_Invoke.
    public enum AsyncStatus : int
    {
    }

    public interface IAsyncAction
    {
    }

    public interface IAsyncOperation<TResult>
    {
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
