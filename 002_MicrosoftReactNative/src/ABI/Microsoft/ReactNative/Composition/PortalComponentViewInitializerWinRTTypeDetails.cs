/*
 * Tells the runtime how to expose a managed PortalComponentViewInitializer to native code: one COM
 * interface entry that pairs the delegate's IID with its vtable pointer.
 */
using System.Runtime.InteropServices;
namespace ABI.Microsoft.ReactNative.Composition
{
    internal sealed class PortalComponentViewInitializerWinRTTypeDetails : global::WinRT.DelegateTypeDetails<global::Microsoft.ReactNative.Composition.PortalComponentViewInitializer>
    {
        public override ComWrappers.ComInterfaceEntry GetDelegateInterface()
        {
            return new ComWrappers.ComInterfaceEntry
            {
                IID = PortalComponentViewInitializer.IID,
                Vtable = PortalComponentViewInitializer.AbiToProjectionVftablePtr
            };
        }
    }
}
