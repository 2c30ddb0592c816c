/*
 * Bridges IJsiHostObject between native callers and managed code. The static constructor fills
 * three slots after the IInspectable entries with property read, property write and property
 * listing entry points. Each one resolves the managed host object from the COM this pointer and
 * wraps the native runtime pointer with JsiRuntime.FromAbi before the call. The explicit members
 * forward the other way through IJsiHostObjectMethods. Property ids and values travel as
 * JsiPropertyIdRef and JsiValueRef structs passed by value, without a conversion step.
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
    /// Lets a wrapper around a native host object be cast to the projected IJsiHostObject with
    /// these members supplying the implementation.
    /// </summary>
    [DynamicInterfaceCastableImplementation]
    [Guid("EBA8626A-C8C8-5A1B-B4C4-9AE295CA47A5")]
    internal interface IJsiHostObject : global::Microsoft.ReactNative.IJsiHostObject
    {
        public static readonly nint AbiToProjectionVftablePtr;
        static unsafe IJsiHostObject()
        {
            // Nine slots in all, six inherited and three for this interface, so 72 bytes on a
            // 64-bit process.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.IJsiHostObject), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 3);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<nint, nint, global::Microsoft.ReactNative.JsiPropertyIdRef, global::Microsoft.ReactNative.JsiValueRef*, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_GetProperty_0;
            ((delegate* unmanaged[Stdcall]<nint, nint, global::Microsoft.ReactNative.JsiPropertyIdRef, global::Microsoft.ReactNative.JsiValueRef, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_SetProperty_1;
            ((delegate* unmanaged[Stdcall]<nint, nint, nint*, int>*)AbiToProjectionVftablePtr)[8] = &Do_Abi_GetPropertyIds_2;
        }

        /// <summary>
        /// Slot 6. The entry points appear in the source in slot order 6, 8, 7; only the indexes
        /// assigned in the static constructor decide which one native code reaches. The returned
        /// struct is cleared first and then written straight to the out pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_GetProperty_0(nint thisPtr, nint runtime, global::Microsoft.ReactNative.JsiPropertyIdRef propertyId, global::Microsoft.ReactNative.JsiValueRef* __return_value__)
        {
            *__return_value__ = default;
            try
            {
                *__return_value__ = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IJsiHostObject>(thisPtr).GetProperty(global::ABI.Microsoft.ReactNative.JsiRuntime.FromAbi(runtime), propertyId);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Slot 8. The managed list of property ids is marshaled to a native interface pointer with
        /// MarshalInterface; the output stays zero if an exception occurs before the assignment.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_GetPropertyIds_2(nint thisPtr, nint runtime, nint* __return_value__)
        {
            *__return_value__ = default;
            try
            {
                *__return_value__ = global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::Microsoft.ReactNative.JsiPropertyIdRef>>.FromManaged(global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IJsiHostObject>(thisPtr).GetPropertyIds(global::ABI.Microsoft.ReactNative.JsiRuntime.FromAbi(runtime)));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Slot 7. The value struct arrives by value and goes to SetProperty unchanged; only the
        /// runtime pointer needs wrapping.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_SetProperty_1(nint thisPtr, nint runtime, global::Microsoft.ReactNative.JsiPropertyIdRef propertyId, global::Microsoft.ReactNative.JsiValueRef value)
        {
            try
            {
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IJsiHostObject>((nint)thisPtr).SetProperty(JsiRuntime.FromAbi(runtime), propertyId, value);
            }
            catch (global::System.Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// For a native host object, runtime and the struct arguments are forwarded as they are to
        /// IJsiHostObjectMethods with the wrapper's reference.
        /// </summary>
        global::Microsoft.ReactNative.JsiValueRef global::Microsoft.ReactNative.IJsiHostObject.GetProperty(global::Microsoft.ReactNative.JsiRuntime runtime, global::Microsoft.ReactNative.JsiPropertyIdRef propertyId)
        {
            var __thisRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IJsiHostObject).TypeHandle);
            return IJsiHostObjectMethods.GetProperty(
                __thisRef,
                runtime,
                propertyId);
        }

        void global::Microsoft.ReactNative.IJsiHostObject.SetProperty(global::Microsoft.ReactNative.JsiRuntime runtime, global::Microsoft.ReactNative.JsiPropertyIdRef propertyId, global::Microsoft.ReactNative.JsiValueRef value)
        {
            var __thisRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IJsiHostObject).TypeHandle);
            IJsiHostObjectMethods.SetProperty(
                __thisRef,
                runtime,
                propertyId,
                value);
        }

        /// <summary>
        /// Returns the list produced by IJsiHostObjectMethods.GetPropertyIds for the wrapper's
        /// reference.
        /// </summary>
        global::System.Collections.Generic.IList<global::Microsoft.ReactNative.JsiPropertyIdRef> global::Microsoft.ReactNative.IJsiHostObject.GetPropertyIds(global::Microsoft.ReactNative.JsiRuntime runtime)
        {
            var __thisRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IJsiHostObject).TypeHandle);
            return IJsiHostObjectMethods.GetPropertyIds(
                __thisRef,
                runtime);
        }
    }
}
