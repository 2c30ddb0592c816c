/*
 * Exposes the native-facing function table built by the ABI IPortalStateData interface. Reading it
 * first runs that interface's static constructor if it has not already run.
 */
#nullable enable
namespace ABI.Microsoft.ReactNative.Composition
{
    using global::System.Runtime.InteropServices;
    using global::Microsoft.ReactNative.Composition;
    using global::ABI.Microsoft.ReactNative;

    public static partial class IPortalStateDataMethods
    {
        public static global::System.IntPtr AbiToProjectionVftablePtr
        {
            get
            {

                return global::ABI.Microsoft.ReactNative.Composition.IPortalStateData.AbiToProjectionVftablePtr;
            }
        }
    }
}
