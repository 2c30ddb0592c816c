/*
 * Tells ComWrappers which IID and vtable to use when an EmitEventSetterDelegate is exposed to
 * native code; reading AbiToProjectionVftablePtr runs that class's static constructor, so the
 * vtable is always ready here.
 */
using System.Runtime.InteropServices;

namespace ABI.Microsoft.ReactNative
{
    internal sealed class EmitEventSetterDelegateWinRTTypeDetails : global::WinRT.DelegateTypeDetails<global::Microsoft.ReactNative.EmitEventSetterDelegate>
    {
        public override ComWrappers.ComInterfaceEntry GetDelegateInterface()
        {
            return new ComWrappers.ComInterfaceEntry
            {
                IID = ABI.Microsoft.ReactNative.EmitEventSetterDelegate.IID,
                Vtable = ABI.Microsoft.ReactNative.EmitEventSetterDelegate.AbiToProjectionVftablePtr
            };
        }
    }
}
