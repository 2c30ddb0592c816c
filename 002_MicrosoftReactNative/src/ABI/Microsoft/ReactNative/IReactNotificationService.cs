/*
 * Moves the notification service's Subscribe and SendNotification calls across the WinRT boundary.
 * Managed callers holding a native service forward to IReactNotificationServiceMethods, with the
 * object reference for this interface. Native callers holding a managed service come in through
 * slots 6 and 7. There, each argument is converted from its native pointer according to its
 * declared type: the name and dispatcher as interfaces, the handler as a delegate, and sender and
 * data as general objects.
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
    public static partial class IReactNotificationServiceMethods
    {
        public static nint AbiToProjectionVftablePtr => global::ABI.Microsoft.ReactNative.IReactNotificationService.AbiToProjectionVftablePtr;
    }
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("64EB10F5-6E45-5C8C-9C01-645FC8756D10")]
    internal interface IReactNotificationService : global::Microsoft.ReactNative.IReactNotificationService
    {
        public unsafe static readonly nint AbiToProjectionVftablePtr;
        static unsafe IReactNotificationService()
        {
            // Slot 6 is Subscribe, which also has an out parameter for the subscription; slot 7 is
            // SendNotification, which returns only the HRESULT. Only these slot positions matter,
            // not the order of the explicit members below.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IReactNotificationService), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 2);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<void*, void*, void*, void*, void**, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_Subscribe_0;
            ((delegate* unmanaged[Stdcall]<void*, void*, void*, void*, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_SendNotification_1;
        }

        unsafe void global::Microsoft.ReactNative.IReactNotificationService.SendNotification(global::Microsoft.ReactNative.IReactPropertyName notificationName, object sender, object data)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactNotificationService).TypeHandle);
            IReactNotificationServiceMethods.SendNotification(_obj, notificationName, sender, data);
        }

        /// <summary>
        /// The dispatcher is passed along with the handler, and the helper's result is returned as
        /// the subscription.
        /// </summary>
        unsafe global::Microsoft.ReactNative.IReactNotificationSubscription global::Microsoft.ReactNative.IReactNotificationService.Subscribe(global::Microsoft.ReactNative.IReactPropertyName notificationName, global::Microsoft.ReactNative.IReactDispatcher dispatcher, global::Microsoft.ReactNative.ReactNotificationHandler handler)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactNotificationService).TypeHandle);
            return IReactNotificationServiceMethods.Subscribe(_obj, notificationName, dispatcher, handler);
        }

        [UnmanagedCallersOnlyAttribute(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Subscribe_0(void* thisPtr, void* notificationName, void* dispatcher, void* handler, void** result)
        {
            // The out subscription is set to null first, so on failure the caller receives null.
            var __result = default(global::Microsoft.ReactNative.IReactNotificationSubscription);
            *result = default;

            try
            {
                // All three arguments are converted before Subscribe runs, and if any conversion
                // throws, the catch below reports it. The returned subscription is then marshaled
                // back as a native interface pointer.
                __result = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactNotificationService>((nint)thisPtr).Subscribe(global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyName>.FromAbi((nint)notificationName), global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactDispatcher>.FromAbi((nint)dispatcher), global::ABI.Microsoft.ReactNative.ReactNotificationHandler.FromAbi((nint)handler));
                *result = (void*)global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactNotificationSubscription>.FromManaged(__result);
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        [UnmanagedCallersOnlyAttribute(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_SendNotification_1(void* thisPtr, void* notificationName, void* sender, void* data)
        {
            try
            {
                // Sender and data are typed as object and go through MarshalInspectable, while the
                // name uses its interface type.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactNotificationService>((nint)thisPtr).SendNotification(global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyName>.FromAbi((nint)notificationName), global::WinRT.MarshalInspectable<object>.FromAbi((nint)sender), global::WinRT.MarshalInspectable<object>.FromAbi((nint)data));
            }
            catch (Exception __exception__)
            {
                // Errors become error info plus an HRESULT, because no exception may leave this
                // unmanaged entry point.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }
    }
}
#pragma warning restore CS1591
