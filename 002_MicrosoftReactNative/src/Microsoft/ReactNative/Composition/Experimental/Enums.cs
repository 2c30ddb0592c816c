/*
 * Declares five experimental Windows Runtime enums used by the composition layer for visuals, drop
 * shadows, brush stretching and snap points. Each is int-backed, so it crosses the boundary as a
 * 32-bit value. The WindowsRuntimeType attribute binds each to the Microsoft.ReactNative metadata,
 * and the Experimental attribute marks each as an unstable API.
 */
#pragma warning disable 0108 // new keyword hiding
#nullable enable

namespace Microsoft.ReactNative.Composition.Experimental
{
    // Enumerators: the callers in this tree only pass these through the ABI (by value, int32), none names a member.
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::Windows.Foundation.Metadata.Experimental]
    public enum AnimationClass : int
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::Windows.Foundation.Metadata.Experimental]
    public enum BackfaceVisibility : int
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::Windows.Foundation.Metadata.Experimental]
    public enum CompositionDropShadowSourcePolicy : int
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::Windows.Foundation.Metadata.Experimental]
    public enum CompositionStretch : int
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::Windows.Foundation.Metadata.Experimental]
    public enum SnapPointsAlignment : int
    {
    }
}
