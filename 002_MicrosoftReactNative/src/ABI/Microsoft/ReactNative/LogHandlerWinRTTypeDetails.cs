/*
 * Describes how a managed LogHandler delegate is exposed to native code, pairing its interface ID
 * with the vtable built for it.
 */
using System.Runtime.InteropServices;
using WinRT;

#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0414 // The field 'xxx' is assigned but its value is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value
#pragma warning disable 1591 // Missing XML comment for publicly visible type or member 'Type_or_Member'
namespace ABI.Microsoft.ReactNative
{
    internal sealed class LogHandlerWinRTTypeDetails : global::WinRT.DelegateTypeDetails<global::Microsoft.ReactNative.LogHandler>
    {
        /// <summary>
        /// Combines the LogHandler IID with its vtable pointer, so a native query for that IID
        /// reaches the delegate's vtable.
        /// </summary>
        public override ComWrappers.ComInterfaceEntry GetDelegateInterface() => new ComWrappers.ComInterfaceEntry() { IID = global::ABI.Microsoft.ReactNative.LogHandler.IID, Vtable = global::ABI.Microsoft.ReactNative.LogHandler.AbiToProjectionVftablePtr };
    }
}
