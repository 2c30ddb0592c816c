// Stand-in for the Windows SDK's Windows.System, Windows.Graphics.DirectX, Windows.Storage.Streams
// and Windows.Web.Http types named by the projection; written from its callers.

namespace Windows.System
{
    // Passed by value across the ABI (KeyRoutedEventArgs' Do_Abi_get_Key_3, KeyboardSource's Do_Abi_GetKeyState_0).
    public enum VirtualKey : int
    {
    }

    [global::System.Flags]
    public enum VirtualKeyModifiers : uint
    {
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
    public interface IRandomAccessStream
    {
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
