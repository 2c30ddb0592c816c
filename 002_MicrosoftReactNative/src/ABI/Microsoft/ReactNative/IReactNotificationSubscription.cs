/*
 * Exposes a notification subscription, with its dispatcher, name, service, subscribed flag and
 * Unsubscribe, to callers on either side of the WinRT boundary. Managed calls on a native
 * subscription fetch the object reference for this interface and forward to
 * IReactNotificationSubscriptionMethods. Native calls on a managed subscription use the five slots
 * filled in the static constructor. The getters write their result through an out pointer that is
 * cleared first, and every entry point returns an HRESULT, with 0 for success.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using WinRT.Interop;
#pragma warning disable CS1591

namespace ABI.Microsoft.ReactNative
{
#nullable enable
    public static partial class IReactNotificationSubscriptionMethods
    {
        /// <summary>
        /// Reading the interface's static field runs its static constructor first, so the returned
        /// vtable is complete.
        /// </summary>
        public static nint AbiToProjectionVftablePtr => global::ABI.Microsoft.ReactNative.IReactNotificationSubscription.AbiToProjectionVftablePtr;
    }
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("A93F91DA-78A0-50F7-BF6C-DFFD8F7E511C")]
    internal interface IReactNotificationSubscription : global::Microsoft.ReactNative.IReactNotificationSubscription
    {
        public unsafe static readonly nint AbiToProjectionVftablePtr;
        static unsafe IReactNotificationSubscription()
        {
            // Five slots follow the IInspectable block. Native callers index by this order:
            // Dispatcher, NotificationName, NotificationService, IsSubscribed, then Unsubscribe at
            // 10. The methods further down are declared in a different order, which does not
            // matter.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IReactNotificationSubscription), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 5);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<void*, void**, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_get_Dispatcher_0;
            ((delegate* unmanaged[Stdcall]<void*, void**, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_get_NotificationName_1;
            ((delegate* unmanaged[Stdcall]<void*, void**, int>*)AbiToProjectionVftablePtr)[8] = &Do_Abi_get_NotificationService_2;
            ((delegate* unmanaged[Stdcall]<void*, byte*, int>*)AbiToProjectionVftablePtr)[9] = &Do_Abi_get_IsSubscribed_3;
            ((delegate* unmanaged[Stdcall]<void*, int>*)AbiToProjectionVftablePtr)[10] = &Do_Abi_Unsubscribe_4;
        }

        /// <summary>
        /// Each property get fetches the object reference again and forwards; nothing is stored on
        /// this side.
        /// </summary>
        unsafe global::Microsoft.ReactNative.IReactDispatcher global::Microsoft.ReactNative.IReactNotificationSubscription.Dispatcher
        {
            get
            {
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactNotificationSubscription).TypeHandle);
                return IReactNotificationSubscriptionMethods.get_Dispatcher(_obj);
            }
        }

        unsafe bool global::Microsoft.ReactNative.IReactNotificationSubscription.IsSubscribed
        {
            get
            {
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactNotificationSubscription).TypeHandle);
                return IReactNotificationSubscriptionMethods.get_IsSubscribed(_obj);
            }
        }

        unsafe global::Microsoft.ReactNative.IReactPropertyName global::Microsoft.ReactNative.IReactNotificationSubscription.NotificationName
        {
            get
            {
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactNotificationSubscription).TypeHandle);
                return IReactNotificationSubscriptionMethods.get_NotificationName(_obj);
            }
        }

        unsafe global::Microsoft.ReactNative.IReactNotificationService global::Microsoft.ReactNative.IReactNotificationSubscription.NotificationService
        {
            get
            {
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactNotificationSubscription).TypeHandle);
                return IReactNotificationSubscriptionMethods.get_NotificationService(_obj);
            }
        }

        /// <summary>
        /// Unsubscribe passes only the object reference to its helper.
        /// </summary>
        unsafe void global::Microsoft.ReactNative.IReactNotificationSubscription.Unsubscribe()
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactNotificationSubscription).TypeHandle);
            IReactNotificationSubscriptionMethods.Unsubscribe(_obj);
        }

        [UnmanagedCallersOnlyAttribute(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_Dispatcher_0(void* thisPtr, void** value)
        {
            // The out pointer is cleared before the call, so a failure leaves null for the native
            // caller.
            var __value = default(global::Microsoft.ReactNative.IReactDispatcher);
            *value = default;

            try
            {
                // The dispatcher goes out through its interface marshaler, which gives the caller
                // an IReactDispatcher pointer.
                __value = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactNotificationSubscription>((nint)thisPtr).Dispatcher;
                *value = (void*)global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactDispatcher>.FromManaged(__value);
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        [UnmanagedCallersOnlyAttribute(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_NotificationName_1(void* thisPtr, void** value)
        {
            var __value = default(global::Microsoft.ReactNative.IReactPropertyName);
            *value = default;

            try
            {
                // Same shape as the dispatcher getter, but the name is marshaled as
                // IReactPropertyName.
                __value = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactNotificationSubscription>((nint)thisPtr).NotificationName;
                *value = (void*)global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyName>.FromManaged(__value);
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        [UnmanagedCallersOnlyAttribute(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_NotificationService_2(void* thisPtr, void** value)
        {
            var __value = default(global::Microsoft.ReactNative.IReactNotificationService);
            *value = default;

            try
            {
                // The service is returned through its own interface marshaler, so a native caller
                // receives it as IReactNotificationService.
                __value = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactNotificationSubscription>((nint)thisPtr).NotificationService;
                *value = (void*)global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactNotificationService>.FromManaged(__value);
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// Unsubscribe has no out value, so there is nothing to clear; it only returns 0 on success
        /// or the HRESULT of a failure.
        /// </summary>
        [UnmanagedCallersOnlyAttribute(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Unsubscribe_4(void* thisPtr)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactNotificationSubscription>((nint)thisPtr).Unsubscribe();
            }
            catch (Exception __exception__)
            {
                // Exceptions may not escape an UnmanagedCallersOnly method, so the error is saved
                // and its HRESULT returned.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// This entry point sits in slot 9, even though it is declared after Unsubscribe.
        /// </summary>
        [UnmanagedCallersOnlyAttribute(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_IsSubscribed_3(void* thisPtr, byte* value)
        {
            var __value = default(bool);
            *value = default;

            try
            {
                // The flag is written as a byte, 1 for subscribed and 0 otherwise; it stays 0 if
                // the getter throws.
                __value = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactNotificationSubscription>((nint)thisPtr).IsSubscribed;
                *value = (byte)(__value ? 1 : 0);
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
