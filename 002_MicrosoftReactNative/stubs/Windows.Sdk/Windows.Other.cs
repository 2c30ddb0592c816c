// Stand-in for the Windows SDK's Windows.System, Windows.Graphics.DirectX, Windows.Storage.Streams
// and Windows.Web.Http types named by the projection, and the .NET bridges between streams and
// IRandomAccessStream (System.IO.WindowsRuntimeStreamExtensions); written from its callers.

namespace Windows.System
{
    // Passed by value across the ABI (KeyRoutedEventArgs' Do_Abi_get_Key_3, KeyboardSource's Do_Abi_GetKeyState_0).
    public enum VirtualKey : int
    {
    }

    // Read from a pointer event's modifier keys (the engine's PointerRoutedEventArgs KeyModifiers).
    [global::System.Flags]
    public enum VirtualKeyModifiers : uint
    {
        Control = 1,
        Menu = 2,
        Shift = 4,
        Windows = 8,
    }
}

namespace Windows.Graphics.DirectX
{
    public enum DirectXPixelFormat : int
    {
    }

    public enum DirectXAlphaMode : int
    {
    }
}

namespace Windows.Storage.Streams
{
    // Crosses the ABI as a host object (its ABI type below) and comes back as itself; its bytes are read through AsStream.
    [global::System.Runtime.InteropServices.Guid("A849284F-FAC4-5B94-B620-06804CA28BA4")] // placeholder: no file in this tree names this IID
    public interface IRandomAccessStream
    {
    }

    internal sealed class StreamRandomAccessStream : IRandomAccessStream
    {
        public StreamRandomAccessStream(global::System.IO.Stream stream) => Stream = stream;
        public global::System.IO.Stream Stream { get; }
    }
}

namespace ABI.Windows.Storage.Streams
{
    // The stand-in interface has no members of its own: its vtable is IInspectable's, and its pointer comes back as the
    // host's stream object itself.
    internal static class IRandomAccessStream
    {
        public static global::System.IntPtr AbiToProjectionVftablePtr => global::WinRT.IInspectable.Vftbl.AbiToProjectionVftablePtr;

        public static object CreateRcw(global::WinRT.IObjectReference objRef)
            => global::System.Runtime.InteropServices.ComWrappers.TryGetObject(objRef.ThisPtr, out object stream) ? stream
                : throw new global::System.NotSupportedException("not a stream of this host");
    }
}

namespace System.IO
{
    public static class WindowsRuntimeStreamExtensions
    {
        public static global::Windows.Storage.Streams.IRandomAccessStream AsRandomAccessStream(this Stream stream) => new global::Windows.Storage.Streams.StreamRandomAccessStream(stream);

        public static Stream AsStream(this global::Windows.Storage.Streams.IRandomAccessStream windowsRuntimeStream)
            => ((global::Windows.Storage.Streams.StreamRandomAccessStream)windowsRuntimeStream).Stream;
    }
}

namespace Windows.Web.Http
{
    public enum HttpStatusCode : int
    {
    }
}

namespace Windows.Web.Http.Headers
{
    public sealed class HttpResponseHeaderCollection
    {
    }
}
