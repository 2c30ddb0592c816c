// Stand-in for the Windows SDK's Windows.Foundation, Windows.Foundation.Metadata and
// Windows.Foundation.Collections types named by the projection (the async ones are in
// Windows.Foundation.Async.cs); written from its callers.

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
