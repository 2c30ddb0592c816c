/*
 * Exposes publicly the native vtable pointer that the internal ABI interface builds in its static
 * constructor.
 */
using Windows.Foundation;
using Windows.UI.Composition;
using Windows.UI.Composition.Desktop;
namespace ABI.Microsoft.ReactNative.Composition.Experimental
{
    public static partial class IScrollPositionChangedArgsMethods
    {
        public static nint AbiToProjectionVftablePtr
        {
            get => global::ABI.Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs.AbiToProjectionVftablePtr;
        }
    }
}
