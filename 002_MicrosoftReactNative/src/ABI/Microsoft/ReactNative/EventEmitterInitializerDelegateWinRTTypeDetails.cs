/*
 * Gives ComWrappers the IID and vtable pair for exposing an EventEmitterInitializerDelegate to
 * native code; reading AbiToProjectionVftablePtr first makes sure that class's static constructor
 * has built the vtable.
 */
using System.Runtime.InteropServices;

namespace ABI.Microsoft.ReactNative
{
    internal sealed class EventEmitterInitializerDelegateWinRTTypeDetails : global::WinRT.DelegateTypeDetails<global::Microsoft.ReactNative.EventEmitterInitializerDelegate>
    {
        public override ComWrappers.ComInterfaceEntry GetDelegateInterface()
        {
            return new ComWrappers.ComInterfaceEntry
            {
                IID = ABI.Microsoft.ReactNative.EventEmitterInitializerDelegate.IID,
                Vtable = ABI.Microsoft.ReactNative.EventEmitterInitializerDelegate.AbiToProjectionVftablePtr
            };
        }
    }
}
