/*
 * Exposes IActivityVisual's vtable pointer under IActivityVisualMethods by reading that field on
 * each access.
 */
#pragma warning disable 0109
#nullable enable

namespace ABI.Microsoft.ReactNative.Composition.Experimental {
    public static partial class IActivityVisualMethods
    {
        public static nint AbiToProjectionVftablePtr => global::ABI.Microsoft.ReactNative.Composition.Experimental.IActivityVisual.AbiToProjectionVftablePtr;
    }
}
#pragma warning restore 0109
