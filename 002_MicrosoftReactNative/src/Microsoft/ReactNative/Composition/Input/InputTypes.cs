/*
 * Declares the input model the composition layer passes to components: int-backed enums for
 * pointer device type and update kind, and interfaces for routed key, character, context menu and
 * pointer events. The key, character, context menu and pointer event args each expose Handled as
 * their only settable member, so a handler reports back only through that flag. Pointer data comes
 * in layers: IPointerRoutedEventArgs gives a Pointer and the current PointerPoint for a tag, a
 * point gives Position and a Properties object with button, pen and wheel state, and
 * IPointerPointTransform maps points and rectangles between coordinate spaces.
 */
#pragma warning disable 0108 // new keyword hiding

namespace Microsoft.ReactNative.Composition.Input
{
    // Passed by value across the ABI (IPointerMethods / IPointerPointMethods get_PointerDeviceType).
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    public enum PointerDeviceType : int
    {
        /// <summary>
        /// These explicit numbers are what crosses the boundary, so reordering or renumbering them
        /// would change how values from native code are read.
        /// </summary>
        Touch = 0,
        Pen = 1,
        Mouse = 2,
    }

    // Passed by value across the ABI (IPointerPointPropertiesMethods get_PointerUpdateKind).
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    public enum PointerUpdateKind : int
    {
        /// <summary>
        /// Other is 0. Each button then takes a pressed/released pair, with pressed odd and
        /// released even. In the order Left, Right, Middle, XButton1, XButton2, button n is pressed
        /// at 2n-1 and released at 2n; for example, Middle (n = 3) gives 5 and 6.
        /// </summary>
        Other = 0,
        LeftButtonPressed = 1,
        LeftButtonReleased = 2,
        RightButtonPressed = 3,
        RightButtonReleased = 4,
        MiddleButtonPressed = 5,
        MiddleButtonReleased = 6,
        XButton1Pressed = 7,
        XButton1Released = 8,
        XButton2Pressed = 9,
        XButton2Released = 10,
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("66FE5EB2-3758-5543-9BF6-4412976033C1")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.Input.RoutedEventArgs))]
    public interface RoutedEventArgs
    {
        /// <summary>
        /// OriginalSource is an int, not an object reference.
        /// </summary>
        int OriginalSource { get; }
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("8FE463C8-EB3D-5E20-A509-3F69CDADC0A4")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.Input.CharacterReceivedRoutedEventArgs))]
    public interface CharacterReceivedRoutedEventArgs : global::Microsoft.ReactNative.Composition.Input.RoutedEventArgs
    {
        /// <summary>
        /// Setting Handled is the only way a handler writes back to this event.
        /// </summary>
        bool Handled { get; set; }
        int KeyCode { get; }
        global::Microsoft.UI.Input.PhysicalKeyStatus KeyStatus { get; }
        global::Microsoft.ReactNative.Composition.Input.KeyboardSource KeyboardSource { get; }
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("35D3120E-E1ED-5698-9B34-E4FE4D071931")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.Input.ContextMenuKeyEventArgs))]
    public interface ContextMenuKeyEventArgs : global::Microsoft.ReactNative.Composition.Input.RoutedEventArgs
    {
        bool Handled { get; set; }
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("51F77ED7-2A7A-5FB1-88A8-F04C6D9AAC8C")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs))]
    public interface KeyRoutedEventArgs : global::Microsoft.ReactNative.Composition.Input.RoutedEventArgs
    {
        string DeviceId { get; }
        bool Handled { get; set; }
        /// <summary>
        /// Exposes the key both as Key and as OriginalKey, each a VirtualKey, alongside its
        /// physical status and source.
        /// </summary>
        global::Windows.System.VirtualKey Key { get; }
        global::Microsoft.UI.Input.PhysicalKeyStatus KeyStatus { get; }
        global::Windows.System.VirtualKey OriginalKey { get; }
        global::Microsoft.ReactNative.Composition.Input.KeyboardSource KeyboardSource { get; }
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("FB5AAE94-C57C-591F-B8FD-2100790C4191")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.Input.KeyboardSource))]
    public interface KeyboardSource
    {
        /// <summary>
        /// Returns the VirtualKeyStates of a given key from this keyboard source.
        /// </summary>
        global::Microsoft.UI.Input.VirtualKeyStates GetKeyState(global::Windows.System.VirtualKey key);
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("906AF364-B3C6-5126-A4FF-A8C01DC404D6")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.Input.IPointerPointTransform))]
    public interface IPointerPointTransform
    {
        /// <summary>
        /// Try pattern: the bool result tells whether the transform succeeded, and outPoint or
        /// outRect carries a usable value only when it is true.
        /// </summary>
        bool TryTransform(global::Windows.Foundation.Point inPoint, out global::Windows.Foundation.Point outPoint);
        bool TryTransformBounds(global::Windows.Foundation.Rect inRect, out global::Windows.Foundation.Rect outRect);
        /// <summary>
        /// Inverse returns another transform of the same interface for mapping in the opposite
        /// direction.
        /// </summary>
        global::Microsoft.ReactNative.Composition.Input.IPointerPointTransform Inverse { get; }
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("1ACBE93D-8475-556E-A79C-015E3FC1FEE6")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.Input.IPointer))]
    public interface IPointer
    {
        /// <summary>
        /// Identifies a pointer by device type and a numeric id.
        /// </summary>
        global::Microsoft.ReactNative.Composition.Input.PointerDeviceType PointerDeviceType { get; }
        uint PointerId { get; }
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("E650F7A3-8ABE-58C2-B7FD-381B9DB91FD6")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.Input.IPointerPoint))]
    public interface IPointerPoint
    {
        /// <summary>
        /// GetOffsetPoint returns a PointerPoint for the given offset, and Inner exposes the
        /// underlying Microsoft.UI.Input point next to the fields mirrored here.
        /// </summary>
        global::Microsoft.ReactNative.Composition.Input.PointerPoint GetOffsetPoint(global::Windows.Foundation.Point offset);
        uint FrameId { get; }
        global::Microsoft.UI.Input.PointerPoint Inner { get; }
        bool IsInContact { get; }
        global::Microsoft.ReactNative.Composition.Input.PointerDeviceType PointerDeviceType { get; }
        uint PointerId { get; }
        global::Windows.Foundation.Point Position { get; }
        global::Microsoft.ReactNative.Composition.Input.PointerPointProperties Properties { get; }
        ulong Timestamp { get; }
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("74667384-8FBF-5D24-84F2-894D6FE497F2")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.Input.IPointerPointProperties))]
    public interface IPointerPointProperties
    {
        /// <summary>
        /// Every member is read-only. PointerUpdateKind names the button transition of this update,
        /// while each Is...Pressed flag gives one button's current state.
        /// </summary>
        global::Windows.Foundation.Rect ContactRect { get; }
        bool IsBarrelButtonPressed { get; }
        bool IsCanceled { get; }
        bool IsEraser { get; }
        bool IsHorizontalMouseWheel { get; }
        bool IsInRange { get; }
        bool IsInverted { get; }
        bool IsLeftButtonPressed { get; }
        bool IsMiddleButtonPressed { get; }
        bool IsPrimary { get; }
        bool IsRightButtonPressed { get; }
        bool IsXButton1Pressed { get; }
        bool IsXButton2Pressed { get; }
        /// <summary>
        /// MouseWheelDelta is signed, so its sign carries the wheel direction, and
        /// IsHorizontalMouseWheel tells which wheel axis the delta belongs to.
        /// </summary>
        int MouseWheelDelta { get; }
        float Orientation { get; }
        global::Microsoft.ReactNative.Composition.Input.PointerUpdateKind PointerUpdateKind { get; }
        float Pressure { get; }
        bool TouchConfidence { get; }
        float Twist { get; }
        float XTilt { get; }
        float YTilt { get; }
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("721613E0-B8B1-5AB2-8038-7D3ECA86E08F")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.Input.IPointerRoutedEventArgs))]
    public interface IPointerRoutedEventArgs
    {
        /// <summary>
        /// GetCurrentPoint takes an int tag, the same type as RoutedEventArgs.OriginalSource.
        /// </summary>
        global::Microsoft.ReactNative.Composition.Input.PointerPoint GetCurrentPoint(int tag);
        bool Handled { get; set; }
        global::Windows.System.VirtualKeyModifiers KeyModifiers { get; }
        global::Microsoft.ReactNative.Composition.Input.Pointer Pointer { get; }
    }
}
#pragma warning restore 0108
