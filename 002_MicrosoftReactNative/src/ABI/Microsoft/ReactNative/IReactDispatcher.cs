/*
 * Bridges the React dispatcher interface between managed and native callers in both directions.
 * Managed code holding a native dispatcher uses the explicit members, which fetch the object
 * reference for this interface and pass it to IReactDispatcherMethods. Native code calling a
 * managed dispatcher comes in through a vtable built once in the static constructor, with slots 6
 * and 7 pointing at the unmanaged entry points. Each entry point looks up the managed object from
 * the raw pointer, calls it, and turns any exception into an HRESULT.
 */
using ABI.WinRT.Interop;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using WinRT.Interop;
#pragma warning disable CS1591

namespace ABI.Microsoft.ReactNative
{
#nullable enable
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("CAEAD8BB-06EC-554E-B7E9-F26CF99ED56C")]
    internal interface IReactDispatcher : global::Microsoft.ReactNative.IReactDispatcher
    {
        /// <summary>
        /// Address of the vtable that native callers use for a managed implementation. Only the
        /// static constructor sets it.
        /// </summary>
        public unsafe static readonly nint AbiToProjectionVftablePtr;
        static unsafe IReactDispatcher()
        {
            // Makes room for the six inherited IInspectable slots plus two of this interface's
            // own; in a 64-bit process that is 48 + 16 = 64 bytes. The base slots are copied in
            // first, so the entries at 6 and 7 come right after them.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IReactDispatcher), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 2);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<void*, byte*, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_get_HasThreadAccess_0;
            ((delegate* unmanaged[Stdcall]<void*, void*, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_Post_1;
        }

        unsafe bool global::Microsoft.ReactNative.IReactDispatcher.HasThreadAccess
        {
            get
            {
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactDispatcher).TypeHandle);
                return IReactDispatcherMethods.get_HasThreadAccess(_obj);
            }
        }

        unsafe void global::Microsoft.ReactNative.IReactDispatcher.Post(global::Microsoft.ReactNative.ReactDispatcherCallback callback)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactDispatcher).TypeHandle);
            IReactDispatcherMethods.Post(_obj, callback);
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_get_HasThreadAccess_0(void* thisPtr, byte* value)
        {
            // The out value is cleared before the call, so a native caller sees false, not
            // leftover memory, when the call fails.
            var __value = default(bool);
            *value = default;

            try
            {
                // The bool crosses the boundary as one byte: true is written as 1 and false as 0.
                __value = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactDispatcher>((nint)thisPtr).HasThreadAccess;
                *value = (byte)(__value ? 1 : 0);
            }
            catch (Exception __exception__)
            {
                // An exception must not leave an UnmanagedCallersOnly method, so it is recorded as
                // error info and reported as a failing HRESULT; the 0 returned below means
                // success.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_Post_1(void* thisPtr, void* callback)
        {
            try
            {
                // The raw callback pointer is wrapped as a managed ReactDispatcherCallback before
                // Post receives it.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactDispatcher>((nint)thisPtr).Post(global::ABI.Microsoft.ReactNative.ReactDispatcherCallback.FromAbi((nint)callback));
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }
    }
}
#pragma warning restore CS1591
