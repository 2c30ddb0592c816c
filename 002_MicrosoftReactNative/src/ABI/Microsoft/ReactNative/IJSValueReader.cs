/*
 * Bridges IJSValueReader between native WinRT callers and managed code, in both directions. For a
 * managed implementation, the static constructor builds one unmanaged vtable: the standard
 * IInspectable entries come first, then seven Do_Abi_ entry points. Each entry point maps the COM
 * this pointer to the managed object, calls the matching member, writes the result through its out
 * pointer and turns any exception into a failing HRESULT. For a native implementation, the
 * explicit interface members take the wrapper's object reference for the projected interface and
 * hand it to IJSValueReaderMethods. The two directions share only the vtable address kept in
 * AbiToProjectionVftablePtr.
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
    /// Lets the runtime use this interface's default members when a wrapper around a native object
    /// is cast to the projected IJSValueReader, so the explicit implementations below run with this
    /// bound to that wrapper.
    /// </summary>
    [DynamicInterfaceCastableImplementation]
    [Guid("17CC9F84-A1CD-522C-8ABA-A73966FAF506")]
    internal interface IJSValueReader : global::Microsoft.ReactNative.IJSValueReader
    {
        /// <summary>
        /// Address of the single vtable given to native code for every managed reader; it is
        /// written once in the static constructor and read back through
        /// IJSValueReaderMethods.AbiToProjectionVftablePtr.
        /// </summary>
        public static readonly nint AbiToProjectionVftablePtr;
        static unsafe IJSValueReader()
        {
            // The block holds the IInspectable slots plus seven more, so indexes 6 to 12 are the
            // reader's methods; on a 64-bit process that is (6 + 7) × 8 = 104 bytes. The
            // IInspectable entries are copied in next, so the first six slots behave like those of
            // any other WinRT interface. The count here must grow with every slot written below.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IJSValueReader), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 7);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JSValueType*, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_get_ValueType_0;
            ((delegate* unmanaged[Stdcall]<nint, nint*, byte*, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_GetNextObjectProperty_1;
            ((delegate* unmanaged[Stdcall]<nint, byte*, int>*)AbiToProjectionVftablePtr)[8] = &Do_Abi_GetNextArrayItem_2;
            ((delegate* unmanaged[Stdcall]<nint, nint*, int>*)AbiToProjectionVftablePtr)[9] = &Do_Abi_GetString_3;
            ((delegate* unmanaged[Stdcall]<nint, byte*, int>*)AbiToProjectionVftablePtr)[10] = &Do_Abi_GetBoolean_4;
            ((delegate* unmanaged[Stdcall]<nint, long*, int>*)AbiToProjectionVftablePtr)[11] = &Do_Abi_GetInt64_5;
            ((delegate* unmanaged[Stdcall]<nint, double*, int>*)AbiToProjectionVftablePtr)[12] = &Do_Abi_GetDouble_6;
        }

        /// <summary>
        /// Slot 6. The enum crosses the boundary as its underlying 32-bit integer, which is why
        /// both writes go through an int pointer.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_ValueType_0(nint thisPtr, global::Microsoft.ReactNative.JSValueType* value)
        {
            // The out value is cleared before anything can throw, so a caller that gets an error
            // HRESULT still reads 0 rather than leftover memory; the same pattern repeats in each
            // getter below.
            global::Microsoft.ReactNative.JSValueType __value = default;
            *(int*)value = default;

            try
            {
                // FindObject maps the COM this pointer back to the managed reader the vtable was
                // handed out for.
                __value = ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IJSValueReader>((nint)thisPtr).ValueType;
                *(int*)value = (int)__value;
            }
            catch (global::System.Exception __exception__)
            {
                // The exception is recorded as the thread's error information before it is reduced
                // to an HRESULT, so a native caller can retrieve more than the bare code.
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }

            // 0 is S_OK; the out value has been written by this point.
            return 0;
        }

        /// <summary>
        /// Slot 7. Both outputs are cleared first; the name is marshaled as a new string handle and
        /// the boolean goes out as byte 1 or 0.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_GetNextObjectProperty_1(nint thisPtr, nint* propertyName, byte* result)
        {
            string __propertyName = default;
            bool __result = default;
            *propertyName = default;
            *result = default;

            try
            {
                // The name is converted even when the call returns false, so the caller receives
                // whatever the managed reader left in the out parameter. The handle from
                // MarshalString.FromManaged is the caller's to release, as WinRT out parameters
                // require.
                __result = ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IJSValueReader>((nint)thisPtr).GetNextObjectProperty(out __propertyName);
                *propertyName = MarshalString.FromManaged(__propertyName);
                *result = (byte)(__result ? 1 : 0);
            }
            catch (global::System.Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// Slot 8. The boolean uses the same byte encoding: true is written as 1, false as 0.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_GetNextArrayItem_2(nint thisPtr, byte* result)
        {
            bool __result = default;
            *result = default;

            try
            {
                __result = ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IJSValueReader>((nint)thisPtr).GetNextArrayItem();
                *result = (byte)(__result ? 1 : 0);
            }
            catch (global::System.Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// Slot 9. The returned string becomes a new handle owned by the caller.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_GetString_3(nint thisPtr, nint* result)
        {
            string __result = default;
            *result = default;

            try
            {
                __result = ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IJSValueReader>((nint)thisPtr).GetString();
                *result = MarshalString.FromManaged(__result);
            }
            catch (global::System.Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// Slot 10. The boolean value is written as byte 1 or 0.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_GetBoolean_4(nint thisPtr, byte* result)
        {
            bool __result = default;
            *result = default;

            try
            {
                __result = ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IJSValueReader>((nint)thisPtr).GetBoolean();
                *result = (byte)(__result ? 1 : 0);
            }
            catch (global::System.Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// Slot 11. The 64-bit integer is copied through unchanged.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_GetInt64_5(nint thisPtr, long* result)
        {
            long __result = default;
            *result = default;

            try
            {
                __result = ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IJSValueReader>((nint)thisPtr).GetInt64();
                *result = __result;
            }
            catch (global::System.Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// Slot 12. The double is copied through unchanged.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_GetDouble_6(nint thisPtr, double* result)
        {
            double __result = default;
            *result = default;

            try
            {
                __result = ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IJSValueReader>((nint)thisPtr).GetDouble();
                *result = __result;
            }
            catch (global::System.Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// Runs when the reader is a native object: the call leaves through that object's own
        /// vtable instead of arriving through the Do_Abi_ entry points above.
        /// </summary>
        bool global::Microsoft.ReactNative.IJSValueReader.GetNextObjectProperty(out string propertyName)
        {
            // The object reference is looked up by the projected interface's type handle, so each
            // call asks the wrapper for the reference that matches IJSValueReader before
            // forwarding.
            var __thisRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IJSValueReader).TypeHandle);
            return IJSValueReaderMethods.GetNextObjectProperty(
                __thisRef,
                out propertyName);
        }

        bool global::Microsoft.ReactNative.IJSValueReader.GetNextArrayItem()
        {
            var __thisRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IJSValueReader).TypeHandle);
            return IJSValueReaderMethods.GetNextArrayItem(__thisRef);
        }

        string global::Microsoft.ReactNative.IJSValueReader.GetString()
        {
            var __thisRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IJSValueReader).TypeHandle);
            return IJSValueReaderMethods.GetString(__thisRef);
        }

        bool global::Microsoft.ReactNative.IJSValueReader.GetBoolean()
        {
            var __thisRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IJSValueReader).TypeHandle);
            return IJSValueReaderMethods.GetBoolean(__thisRef);
        }

        long global::Microsoft.ReactNative.IJSValueReader.GetInt64()
        {
            var __thisRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IJSValueReader).TypeHandle);
            return IJSValueReaderMethods.GetInt64(__thisRef);
        }

        double global::Microsoft.ReactNative.IJSValueReader.GetDouble()
        {
            var __thisRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IJSValueReader).TypeHandle);
            return IJSValueReaderMethods.GetDouble(__thisRef);
        }

        /// <summary>
        /// Only a getter exists; it uses the same lookup and forwarding as the methods.
        /// </summary>
        global::Microsoft.ReactNative.JSValueType global::Microsoft.ReactNative.IJSValueReader.ValueType
        {
            get
            {
                var __thisRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IJSValueReader).TypeHandle);
                return IJSValueReaderMethods.get_ValueType(__thisRef);
            }
        }
    }
}
