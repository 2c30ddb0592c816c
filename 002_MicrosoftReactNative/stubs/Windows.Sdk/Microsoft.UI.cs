// Stand-in for the Windows App SDK's Microsoft.UI.Composition, Microsoft.UI.Content,
// Microsoft.UI.Input and Microsoft.UI.Windowing types named by the projection; written from its callers.

namespace Microsoft.UI.Composition
{
    public class Compositor
    {
        public CompositionColorBrush CreateColorBrush(global::Windows.UI.Color color) => new CompositionColorBrush { Color = color };
    }

    public class Visual
    {
    }

    public class CompositionBrush
    {
    }

    public class CompositionColorBrush : CompositionBrush
    {
        public global::Windows.UI.Color Color { get; set; }
    }

    public class DropShadow
    {
    }

    public interface ICompositionSurface
    {
    }
}

namespace Microsoft.UI.Content
{
    public class ContentIsland
    {
    }
}

namespace Microsoft.UI.Input
{
    public class PointerPoint
    {
    }

    // Returned by value across the ABI (KeyRoutedEventArgs / CharacterReceivedRoutedEventArgs KeyStatus).
    public struct PhysicalKeyStatus
    {
        public uint RepeatCount;
        public uint ScanCode;
        public bool IsExtendedKey;
        public bool IsMenuKeyDown;
        public bool WasKeyDown;
        public bool IsKeyReleased;
    }

    // Returned through a pointer across the ABI (KeyboardSource's Do_Abi_GetKeyState_0).
    [global::System.Flags]
    public enum VirtualKeyStates : uint
    {
    }
}

namespace Microsoft.UI.Windowing
{
    // Shown by ReactNativeWin32App.Start, which returns once the window is destroyed.
    public class AppWindow
    {
        public bool IsVisible { get; private set; }
        public event global::System.EventHandler Destroying;
        public void Show() => IsVisible = true;

        public void Destroy()
        {
            IsVisible = false;
            Destroying?.Invoke(this, global::System.EventArgs.Empty);
        }
    }
}
