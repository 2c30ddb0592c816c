// Stand-in for the Windows SDK's Windows.UI, Windows.UI.Composition and Windows.UI.Input
// types named by the projection; written from its callers.

namespace Windows.UI
{
    // Passed by value across the ABI (IDropShadow's Do_Abi_Color_3).
    public struct Color
    {
        public byte A;
        public byte R;
        public byte G;
        public byte B;
    }
}

namespace Windows.UI.Composition
{
    public class Compositor
    {
    }

    public class Visual
    {
    }

    public class CompositionBrush
    {
    }

    public class DropShadow
    {
    }

    public interface ICompositionSurface
    {
    }
}

// The namespaces below are named only by `using` directives in the projection; nothing in them is called.
namespace Windows.UI.Composition.Desktop { internal static class NamespaceMarker { } }
namespace Windows.UI.Composition.Interactions { internal static class NamespaceMarker { } }
namespace Windows.UI.Input.Preview { internal static class NamespaceMarker { } }
