/*
 * Exposes a single method, GetPtr, in both directions across the WinRT boundary. Managed callers
 * holding a native object forward to IReactNonAbiValueMethods. Native callers holding a managed
 * object enter through slot 6 of the vtable built in the static constructor, which writes the
 * 64-bit result through the out pointer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using WinRT.Interop;
#pragma warning disable CS1591

namespace ABI.Microsoft.ReactNative
{
#nullable enable
    public static partial class IReactNonAbiValueMethods
    {
        public static nint AbiToProjectionVftablePtr => global::ABI.Microsoft.ReactNative.IReactNonAbiValue.AbiToProjectionVftablePtr;
    }
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("DA557536-E937-5646-9245-2EA541C67592")]
    internal interface IReactNonAbiValue : global::Microsoft.ReactNative.IReactNonAbiValue
    {
        public unsafe static readonly nint AbiToProjectionVftablePtr;
        static unsafe IReactNonAbiValue()
        {
            // Adds one slot after the IInspectable block, for GetPtr.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IReactNonAbiValue), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 1);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<void*, long*, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_GetPtr_0;
        }

        unsafe long global::Microsoft.ReactNative.IReactNonAbiValue.GetPtr()
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactNonAbiValue).TypeHandle);
            return IReactNonAbiValueMethods.GetPtr(_obj);
        }

        [UnmanagedCallersOnlyAttribute(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_GetPtr_0(void* thisPtr, long* result)
        {
            // The out value starts at 0, so a failing call leaves 0 rather than stale memory for
            // the caller.
            var ____result__ = default(long);
            *result = default;

            try
            {
                // The long is written unchanged; a 64-bit integer needs no conversion.
                ____result__ = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactNonAbiValue>((nint)thisPtr).GetPtr();
                *result = ____result__;
            }
            catch (Exception __exception__)
            {
                // Errors become an HRESULT because exceptions may not pass out of an
                // UnmanagedCallersOnly method.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }
    }
}
#pragma warning restore CS1591
