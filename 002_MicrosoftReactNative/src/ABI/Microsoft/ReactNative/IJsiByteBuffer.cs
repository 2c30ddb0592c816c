/*
 * Bridges IJsiByteBuffer between native callers and managed code. The vtable built in the static
 * constructor adds two slots after the IInspectable entries: slot 6 returns the size, and slot 7
 * hands a byte-consuming callback to the managed buffer. The explicit members go the other way for
 * a native buffer, forwarding through IJsiByteBufferMethods.
 */
using global::System;
using global::System.Diagnostics;
using global::System.Diagnostics.CodeAnalysis;
using global::System.Reflection;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::WinRT;

#pragma warning disable
namespace ABI.Microsoft.ReactNative
{
    /// <summary>
    /// Used by the runtime when a wrapper around a native buffer is cast to the projected
    /// IJsiByteBuffer.
    /// </summary>
    [DynamicInterfaceCastableImplementation]
    [Guid("81DDCCE6-3F5A-5649-B809-F77DD68B1A98")]
    internal interface IJsiByteBuffer : global::Microsoft.ReactNative.IJsiByteBuffer
    {
        public static readonly nint AbiToProjectionVftablePtr;
        static unsafe IJsiByteBuffer()
        {
            // Eight slots in all, six inherited plus two, so 64 bytes on a 64-bit process.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.IJsiByteBuffer), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 2);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<nint, uint*, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_get_Size_0;
            ((delegate* unmanaged[Stdcall]<nint, nint, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_GetData_1;
        }

        /// <summary>
        /// Slot 6. The size is an unsigned 32-bit count; the output is zeroed first, so a failure
        /// still leaves 0.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_Size_0(nint thisPtr, uint* value)
        {
            uint __value = default;
            *value = default;

            try
            {
                __value = ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IJsiByteBuffer>((nint)thisPtr).Size;
                *value = __value;
            }
            catch (global::System.Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// Slot 7. useBytes is a native delegate pointer; JsiByteArrayUser.FromAbi wraps it as a
        /// managed delegate for GetData. Nothing is returned, so the data can reach the caller only
        /// through that callback.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_GetData_1(nint thisPtr, nint useBytes)
        {
            try
            {
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IJsiByteBuffer>((nint)thisPtr).GetData(JsiByteArrayUser.FromAbi(useBytes));
            }
            catch (global::System.Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        uint global::Microsoft.ReactNative.IJsiByteBuffer.Size
        {
            get
            {
                var __thisRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IJsiByteBuffer).TypeHandle);
                return IJsiByteBufferMethods.get_Size(__thisRef);
            }
        }

        /// <summary>
        /// For a native buffer, the managed callback is passed on to IJsiByteBufferMethods.GetData
        /// together with the wrapper's reference.
        /// </summary>
        void global::Microsoft.ReactNative.IJsiByteBuffer.GetData(global::Microsoft.ReactNative.JsiByteArrayUser useBytes)
        {
            var __thisRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IJsiByteBuffer).TypeHandle);
            IJsiByteBufferMethods.GetData(
                __thisRef,
                useBytes);
        }
    }
}
