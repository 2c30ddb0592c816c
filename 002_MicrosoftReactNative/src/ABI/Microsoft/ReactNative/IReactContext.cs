/*
 * Bridges IReactContext between native callers and managed code. The static constructor lays out
 * ten slots after the IInspectable entries: seven property getters, the two call-into-JavaScript
 * methods, and finally the LoadingState getter at slot 15. Each getter clears its out pointer,
 * reads the property from the managed context found behind the COM this pointer, and marshals it
 * by kind: CallInvoker with its own ABI helper, the interface-typed services with
 * MarshalInterface, the object-typed JSRuntime with MarshalInspectable, and the enum as an int.
 * The explicit members serve a native context, forwarding through IReactContextMethods.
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
    /// Lets a wrapper around a native context be cast to the projected IReactContext, with these
    /// members supplying the implementation.
    /// </summary>
    [DynamicInterfaceCastableImplementation]
    [Guid("5A040194-0D5B-5403-BA93-2AD800B4A66E")]
    internal interface IReactContext : global::Microsoft.ReactNative.IReactContext
    {
        /// <summary>
        /// Vtable address reused for every managed context passed to native code; it is read
        /// through IReactContextMethods.AbiToProjectionVftablePtr.
        /// </summary>
        public static readonly nint AbiToProjectionVftablePtr;
        static unsafe IReactContext()
        {
            // Sixteen slots in all, 6 inherited plus 10, so 128 bytes on a 64-bit process. Slot
            // indexes are fixed by position: LoadingState sits at 15, after the two methods, and
            // moving it would send native callers to the wrong entry point.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IReactContext), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 10);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<nint, nint*, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_get_CallInvoker_0;
            ((delegate* unmanaged[Stdcall]<nint, nint*, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_get_JSDispatcher_1;
            ((delegate* unmanaged[Stdcall]<nint, nint*, int>*)AbiToProjectionVftablePtr)[8] = &Do_Abi_get_JSRuntime_2;
            ((delegate* unmanaged[Stdcall]<nint, nint*, int>*)AbiToProjectionVftablePtr)[9] = &Do_Abi_get_Notifications_3;
            ((delegate* unmanaged[Stdcall]<nint, nint*, int>*)AbiToProjectionVftablePtr)[10] = &Do_Abi_get_Properties_4;
            ((delegate* unmanaged[Stdcall]<nint, nint*, int>*)AbiToProjectionVftablePtr)[11] = &Do_Abi_get_SettingsSnapshot_5;
            ((delegate* unmanaged[Stdcall]<nint, nint*, int>*)AbiToProjectionVftablePtr)[12] = &Do_Abi_get_UIDispatcher_6;
            ((delegate* unmanaged[Stdcall]<nint, nint, nint, nint, int>*)AbiToProjectionVftablePtr)[13] = &Do_Abi_CallJSFunction_7;
            ((delegate* unmanaged[Stdcall]<nint, nint, nint, nint, int>*)AbiToProjectionVftablePtr)[14] = &Do_Abi_EmitJSEvent_8;
            ((delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.LoadingState*, int>*)AbiToProjectionVftablePtr)[15] = &Do_Abi_get_LoadingState_9;
        }

        /// <summary>
        /// Slot 6. CallInvoker has its own ABI type, so its FromManaged produces the pointer
        /// instead of MarshalInterface.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_CallInvoker_0(nint thisPtr, nint* value)
        {
            global::Microsoft.ReactNative.CallInvoker __value = default;
            *value = default;

            try
            {
                // The interface pointer returned through value is the caller's to release under
                // COM rules, as with every getter here.
                __value = ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactContext>((nint)thisPtr).CallInvoker;
                *value = global::ABI.Microsoft.ReactNative.CallInvoker.FromManaged(__value);
            }
            catch (global::System.Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// Slot 7. The dispatcher is marshaled with MarshalInterface for IReactDispatcher; slot 12
        /// does the same for the UI dispatcher.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_JSDispatcher_1(nint thisPtr, nint* value)
        {
            global::Microsoft.ReactNative.IReactDispatcher __value = default;
            *value = default;

            try
            {
                __value = ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactContext>((nint)thisPtr).JSDispatcher;
                *value = MarshalInterface<global::Microsoft.ReactNative.IReactDispatcher>.FromManaged(__value);
            }
            catch (global::System.Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// Slot 8. JSRuntime is typed as object, so MarshalInspectable&lt;object&gt; is used and
        /// the caller receives an IInspectable pointer.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_JSRuntime_2(nint thisPtr, nint* value)
        {
            object __value = default;
            *value = default;

            try
            {
                __value = ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactContext>((nint)thisPtr).JSRuntime;
                *value = MarshalInspectable<object>.FromManaged(__value);
            }
            catch (global::System.Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// Slot 9. The notification service, the property bag and the settings snapshot follow the
        /// same interface marshaling as slot 7.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_Notifications_3(nint thisPtr, nint* value)
        {
            global::Microsoft.ReactNative.IReactNotificationService __value = default;
            *value = default;

            try
            {
                __value = ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactContext>((nint)thisPtr).Notifications;
                *value = MarshalInterface<global::Microsoft.ReactNative.IReactNotificationService>.FromManaged(__value);
            }
            catch (global::System.Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// Slot 10.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_Properties_4(nint thisPtr, nint* value)
        {
            global::Microsoft.ReactNative.IReactPropertyBag __value = default;
            *value = default;

            try
            {
                __value = ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactContext>((nint)thisPtr).Properties;
                *value = MarshalInterface<global::Microsoft.ReactNative.IReactPropertyBag>.FromManaged(__value);
            }
            catch (global::System.Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// Slot 11.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_SettingsSnapshot_5(nint thisPtr, nint* value)
        {
            global::Microsoft.ReactNative.IReactSettingsSnapshot __value = default;
            *value = default;

            try
            {
                __value = ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactContext>((nint)thisPtr).SettingsSnapshot;
                *value = MarshalInterface<global::Microsoft.ReactNative.IReactSettingsSnapshot>.FromManaged(__value);
            }
            catch (global::System.Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// Slot 12; same marshaling as slot 7.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_UIDispatcher_6(nint thisPtr, nint* value)
        {
            global::Microsoft.ReactNative.IReactDispatcher __value = default;
            *value = default;

            try
            {
                __value = ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactContext>((nint)thisPtr).UIDispatcher;
                *value = MarshalInterface<global::Microsoft.ReactNative.IReactDispatcher>.FromManaged(__value);
            }
            catch (global::System.Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// Slot 13. Both names arrive as string handles still owned by the caller and are read with
        /// MarshalString.FromAbi. paramsArgWriter is a native delegate pointer that
        /// JSValueArgWriter.FromAbi wraps, so the managed context receives it as a managed
        /// delegate.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_CallJSFunction_7(nint thisPtr, nint moduleName, nint methodName, nint paramsArgWriter)
        {
            try
            {
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactContext>((nint)thisPtr).CallJSFunction(MarshalString.FromAbi(moduleName), MarshalString.FromAbi(methodName), JSValueArgWriter.FromAbi(paramsArgWriter));
            }
            catch (global::System.Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// Slot 14. Same argument conversion as slot 13, with the event emitter and event names in
        /// place of the module and method names.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_EmitJSEvent_8(nint thisPtr, nint eventEmitterName, nint eventName, nint paramsArgWriter)
        {
            try
            {
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactContext>((nint)thisPtr).EmitJSEvent(MarshalString.FromAbi(eventEmitterName), MarshalString.FromAbi(eventName), JSValueArgWriter.FromAbi(paramsArgWriter));
            }
            catch (global::System.Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// Slot 15. The enum is carried as its underlying 32-bit integer and cleared to 0 first, so
        /// a failure reads as the enum's zero value.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_LoadingState_9(nint thisPtr, global::Microsoft.ReactNative.LoadingState* value)
        {
            global::Microsoft.ReactNative.LoadingState __value = default;
            *(int*)value = default;

            try
            {
                __value = ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactContext>((nint)thisPtr).LoadingState;
                *(int*)value = (int)__value;
            }
            catch (global::System.Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// For a native context, the two strings and the delegate go unchanged to
        /// IReactContextMethods.CallJSFunction together with the wrapper's reference.
        /// </summary>
        void global::Microsoft.ReactNative.IReactContext.CallJSFunction(string moduleName, string methodName, global::Microsoft.ReactNative.JSValueArgWriter paramsArgWriter)
        {
            var __thisRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactContext).TypeHandle);
            IReactContextMethods.CallJSFunction(
                __thisRef,
                moduleName,
                methodName,
                paramsArgWriter);
        }

        void global::Microsoft.ReactNative.IReactContext.EmitJSEvent(string eventEmitterName, string eventName, global::Microsoft.ReactNative.JSValueArgWriter paramsArgWriter)
        {
            var __thisRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactContext).TypeHandle);
            IReactContextMethods.EmitJSEvent(
                __thisRef,
                eventEmitterName,
                eventName,
                paramsArgWriter);
        }

        /// <summary>
        /// Each getter below asks the wrapper for the IReactContext reference on every read and
        /// returns what IReactContextMethods produces; nothing is cached.
        /// </summary>
        global::Microsoft.ReactNative.CallInvoker global::Microsoft.ReactNative.IReactContext.CallInvoker
        {
            get
            {
                var __thisRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactContext).TypeHandle);
                return IReactContextMethods.get_CallInvoker(__thisRef);
            }
        }

        global::Microsoft.ReactNative.IReactDispatcher global::Microsoft.ReactNative.IReactContext.JSDispatcher
        {
            get
            {
                var __thisRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactContext).TypeHandle);
                return IReactContextMethods.get_JSDispatcher(__thisRef);
            }
        }

        /// <summary>
        /// JSRuntime stays typed as object on this side as well.
        /// </summary>
        object global::Microsoft.ReactNative.IReactContext.JSRuntime
        {
            get
            {
                var __thisRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactContext).TypeHandle);
                return IReactContextMethods.get_JSRuntime(__thisRef);
            }
        }

        global::Microsoft.ReactNative.LoadingState global::Microsoft.ReactNative.IReactContext.LoadingState
        {
            get
            {
                var __thisRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactContext).TypeHandle);
                return IReactContextMethods.get_LoadingState(__thisRef);
            }
        }

        global::Microsoft.ReactNative.IReactNotificationService global::Microsoft.ReactNative.IReactContext.Notifications
        {
            get
            {
                var __thisRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactContext).TypeHandle);
                return IReactContextMethods.get_Notifications(__thisRef);
            }
        }

        global::Microsoft.ReactNative.IReactPropertyBag global::Microsoft.ReactNative.IReactContext.Properties
        {
            get
            {
                var __thisRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactContext).TypeHandle);
                return IReactContextMethods.get_Properties(__thisRef);
            }
        }

        global::Microsoft.ReactNative.IReactSettingsSnapshot global::Microsoft.ReactNative.IReactContext.SettingsSnapshot
        {
            get
            {
                var __thisRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactContext).TypeHandle);
                return IReactContextMethods.get_SettingsSnapshot(__thisRef);
            }
        }

        global::Microsoft.ReactNative.IReactDispatcher global::Microsoft.ReactNative.IReactContext.UIDispatcher
        {
            get
            {
                var __thisRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactContext).TypeHandle);
                return IReactContextMethods.get_UIDispatcher(__thisRef);
            }
        }
    }
}
