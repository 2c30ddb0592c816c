/*
 * Bridges IJSValueWriter between native WinRT callers and managed code. Native code that calls a
 * managed writer goes through the vtable built in the static constructor, whose ten slots after
 * the IInspectable entries point at the Do_Abi_ methods. Each of those finds the managed writer
 * behind the COM this pointer, converts the ABI arguments and makes one call, reporting failure
 * only through the returned HRESULT. Managed code holding a native writer goes the other way: the
 * explicit interface members forward to IJSValueWriterMethods with the wrapper's object reference.
 * Nothing here tracks the begin and end calls, so matching them is left to the writer
 * implementation on the other side.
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
    /// Picked by the runtime when a wrapper around a native object is cast to the projected
    /// IJSValueWriter, so the explicit members below are the ones that run for it.
    /// </summary>
    [DynamicInterfaceCastableImplementation]
    [Guid("E69E1756-4E3B-52E9-B17D-A9D86F19E88B")]
    internal interface IJSValueWriter : global::Microsoft.ReactNative.IJSValueWriter
    {
        /// <summary>
        /// Vtable address shared by every managed writer handed to native code; it is set once by
        /// the static constructor and read through IJSValueWriterMethods.AbiToProjectionVftablePtr.
        /// </summary>
        public static readonly nint AbiToProjectionVftablePtr;
        static unsafe IJSValueWriter()
        {
            // Six IInspectable slots plus ten writer slots give indexes 6 to 15; on a 64-bit
            // process that is 16 × 8 = 128 bytes. The count and the highest index written below
            // have to stay in step, and the IInspectable entries are copied in before the writer
            // slots are filled.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IJSValueWriter), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 10);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<nint, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_WriteNull_0;
            ((delegate* unmanaged[Stdcall]<nint, byte, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_WriteBoolean_1;
            ((delegate* unmanaged[Stdcall]<nint, long, int>*)AbiToProjectionVftablePtr)[8] = &Do_Abi_WriteInt64_2;
            ((delegate* unmanaged[Stdcall]<nint, double, int>*)AbiToProjectionVftablePtr)[9] = &Do_Abi_WriteDouble_3;
            ((delegate* unmanaged[Stdcall]<nint, nint, int>*)AbiToProjectionVftablePtr)[10] = &Do_Abi_WriteString_4;
            ((delegate* unmanaged[Stdcall]<nint, int>*)AbiToProjectionVftablePtr)[11] = &Do_Abi_WriteObjectBegin_5;
            ((delegate* unmanaged[Stdcall]<nint, nint, int>*)AbiToProjectionVftablePtr)[12] = &Do_Abi_WritePropertyName_6;
            ((delegate* unmanaged[Stdcall]<nint, int>*)AbiToProjectionVftablePtr)[13] = &Do_Abi_WriteObjectEnd_7;
            ((delegate* unmanaged[Stdcall]<nint, int>*)AbiToProjectionVftablePtr)[14] = &Do_Abi_WriteArrayBegin_8;
            ((delegate* unmanaged[Stdcall]<nint, int>*)AbiToProjectionVftablePtr)[15] = &Do_Abi_WriteArrayEnd_9;
        }

        /// <summary>
        /// Slot 6. No outputs exist, so there is nothing to clear before the call; the HRESULT
        /// alone tells the caller whether the write succeeded.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_WriteNull_0(nint thisPtr)
        {
            try
            {
                // FindObject resolves the COM this pointer to the managed writer that received
                // this vtable.
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IJSValueWriter>((nint)thisPtr).WriteNull();
            }
            catch (global::System.Exception __exception__)
            {
                // Keeps the exception as the thread's error information before converting it to
                // the HRESULT returned below.
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }

            // 0 is S_OK; every entry point in this interface returns it after a call that did not
            // throw.
            return 0;
        }

        /// <summary>
        /// Slot 7. The boolean arrives as a byte and is decoded as value != 0, so any non-zero
        /// byte, for example 2, is written as true.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_WriteBoolean_1(nint thisPtr, byte value)
        {
            try
            {
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IJSValueWriter>((nint)thisPtr).WriteBoolean(value!=0);
            }
            catch (global::System.Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// Slot 8. The 64-bit integer needs no conversion and is passed as is.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_WriteInt64_2(nint thisPtr, long value)
        {
            try
            {
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IJSValueWriter>((nint)thisPtr).WriteInt64(value);
            }
            catch (global::System.Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// Slot 9. The double is passed as is.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_WriteDouble_3(nint thisPtr, double value)
        {
            try
            {
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IJSValueWriter>((nint)thisPtr).WriteDouble(value);
            }
            catch (global::System.Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// Slot 10. The string arrives as a handle that the caller still owns;
        /// MarshalString.FromAbi reads it into a managed string before the call, and the handle is
        /// not released here.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_WriteString_4(nint thisPtr, nint value)
        {
            try
            {
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IJSValueWriter>((nint)thisPtr).WriteString(MarshalString.FromAbi(value));
            }
            catch (global::System.Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// Slot 11. It takes no arguments, like slots 13 to 15, so these entry points only resolve
        /// the writer and forward the call.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_WriteObjectBegin_5(nint thisPtr)
        {
            try
            {
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IJSValueWriter>((nint)thisPtr).WriteObjectBegin();
            }
            catch (global::System.Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// Slot 12. The name handle is converted the same way as the value in WriteString, and
        /// ownership stays with the caller.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_WritePropertyName_6(nint thisPtr, nint name)
        {
            try
            {
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IJSValueWriter>((nint)thisPtr).WritePropertyName(MarshalString.FromAbi(name));
            }
            catch (global::System.Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// Slot 13.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_WriteObjectEnd_7(nint thisPtr)
        {
            try
            {
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IJSValueWriter>((nint)thisPtr).WriteObjectEnd();
            }
            catch (global::System.Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// Slot 14.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_WriteArrayBegin_8(nint thisPtr)
        {
            try
            {
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IJSValueWriter>((nint)thisPtr).WriteArrayBegin();
            }
            catch (global::System.Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// Slot 15, the last one the constructor fills.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_WriteArrayEnd_9(nint thisPtr)
        {
            try
            {
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IJSValueWriter>((nint)thisPtr).WriteArrayEnd();
            }
            catch (global::System.Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// Runs for a native writer: each explicit member fetches the object reference for the
        /// projected interface and passes it, with the arguments unchanged, to the matching
        /// IJSValueWriterMethods call.
        /// </summary>
        void global::Microsoft.ReactNative.IJSValueWriter.WriteNull()
        {
            // The reference is looked up by type handle on every call rather than kept, since an
            // interface cannot hold instance fields.
            var __thisRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IJSValueWriter).TypeHandle);
            IJSValueWriterMethods.WriteNull(__thisRef);
        }

        void global::Microsoft.ReactNative.IJSValueWriter.WriteBoolean(bool value)
        {
            var __thisRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IJSValueWriter).TypeHandle);
            IJSValueWriterMethods.WriteBoolean(
                __thisRef,
                value);
        }

        void global::Microsoft.ReactNative.IJSValueWriter.WriteInt64(long value)
        {
            var __thisRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IJSValueWriter).TypeHandle);
            IJSValueWriterMethods.WriteInt64(
                __thisRef,
                value);
        }

        void global::Microsoft.ReactNative.IJSValueWriter.WriteDouble(double value)
        {
            var __thisRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IJSValueWriter).TypeHandle);
            IJSValueWriterMethods.WriteDouble(
                __thisRef,
                value);
        }

        void global::Microsoft.ReactNative.IJSValueWriter.WriteString(string value)
        {
            var __thisRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IJSValueWriter).TypeHandle);
            IJSValueWriterMethods.WriteString(
                __thisRef,
                value);
        }

        /// <summary>
        /// Structural calls carry only the reference; there are no arguments to forward.
        /// </summary>
        void global::Microsoft.ReactNative.IJSValueWriter.WriteObjectBegin()
        {
            var __thisRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IJSValueWriter).TypeHandle);
            IJSValueWriterMethods.WriteObjectBegin(__thisRef);
        }

        void global::Microsoft.ReactNative.IJSValueWriter.WritePropertyName(string name)
        {
            var __thisRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IJSValueWriter).TypeHandle);
            IJSValueWriterMethods.WritePropertyName(
                __thisRef,
                name);
        }

        void global::Microsoft.ReactNative.IJSValueWriter.WriteObjectEnd()
        {
            var __thisRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IJSValueWriter).TypeHandle);
            IJSValueWriterMethods.WriteObjectEnd(__thisRef);
        }

        void global::Microsoft.ReactNative.IJSValueWriter.WriteArrayBegin()
        {
            var __thisRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IJSValueWriter).TypeHandle);
            IJSValueWriterMethods.WriteArrayBegin(__thisRef);
        }

        void global::Microsoft.ReactNative.IJSValueWriter.WriteArrayEnd()
        {
            var __thisRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IJSValueWriter).TypeHandle);
            IJSValueWriterMethods.WriteArrayEnd(__thisRef);
        }
    }
}
