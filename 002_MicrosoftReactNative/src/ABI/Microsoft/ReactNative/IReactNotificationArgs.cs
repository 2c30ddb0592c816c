/*
 * Carries notification arguments, a data object and the subscription, across the WinRT boundary in
 * both directions. Managed reads on a native object go through IReactNotificationArgsMethods, with
 * the object reference for this interface. Native reads on a managed object use the two getters in
 * slots 6 and 7, which fetch the managed value and marshal it out as a native pointer.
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
    public static partial class IReactNotificationArgsMethods
    {
        /// <summary>
        /// Forwards to the interface's static field, so reading it first runs that static
        /// constructor.
        /// </summary>
        public static nint AbiToProjectionVftablePtr => global::ABI.Microsoft.ReactNative.IReactNotificationArgs.AbiToProjectionVftablePtr;
    }
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("597D858B-03B7-5869-8100-6AE7884A6B04")]
    internal interface IReactNotificationArgs : global::Microsoft.ReactNative.IReactNotificationArgs
    {
        public unsafe static readonly nint AbiToProjectionVftablePtr;
        static unsafe IReactNotificationArgs()
        {
            // Two getter slots follow the copied IInspectable slots: Data at 6 and Subscription at
            // 7.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IReactNotificationArgs), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 2);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<void*, void**, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_get_Data_0;
            ((delegate* unmanaged[Stdcall]<void*, void**, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_get_Subscription_1;
        }

        unsafe object global::Microsoft.ReactNative.IReactNotificationArgs.Data
        {
            get
            {
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactNotificationArgs).TypeHandle);
                return IReactNotificationArgsMethods.get_Data(_obj);
            }
        }

        unsafe global::Microsoft.ReactNative.IReactNotificationSubscription global::Microsoft.ReactNative.IReactNotificationArgs.Subscription
        {
            get
            {
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactNotificationArgs).TypeHandle);
                return IReactNotificationArgsMethods.get_Subscription(_obj);
            }
        }

        [UnmanagedCallersOnlyAttribute(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_Data_0(void* thisPtr, void** value)
        {
            // The out pointer is set to null first, so a failure leaves null for the caller.
            var __value = default(object);
            *value = default;

            try
            {
                // Data is typed as object, so it is marshaled as a general inspectable rather than
                // as a specific interface.
                __value = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactNotificationArgs>((nint)thisPtr).Data;
                *value = (void*)global::WinRT.MarshalInspectable<object>.FromManaged(__value);
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        [UnmanagedCallersOnlyAttribute(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_Subscription_1(void* thisPtr, void** value)
        {
            var __value = default(global::Microsoft.ReactNative.IReactNotificationSubscription);
            *value = default;

            try
            {
                // Subscription is marshaled through its interface type, which gives the native
                // caller a pointer for that interface.
                __value = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactNotificationArgs>((nint)thisPtr).Subscription;
                *value = (void*)global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactNotificationSubscription>.FromManaged(__value);
            }
            catch (Exception __exception__)
            {
                // A failure is turned into error info and an HRESULT, because exceptions may not
                // leave an UnmanagedCallersOnly method.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }
    }
}
#pragma warning restore CS1591
