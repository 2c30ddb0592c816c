using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using WinRT.Interop;
#pragma warning disable CS1591

namespace ABI.Microsoft.ReactNative
{
#nullable enable
    public static class IReactNotificationArgsMethods
    {
        public static nint AbiToProjectionVftablePtr => global::ABI.Microsoft.ReactNative.IReactNotificationArgs.AbiToProjectionVftablePtr;
    }
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("597D858B-03B7-5869-8100-6AE7884A6B04")]
    internal interface IReactNotificationArgs : global::Microsoft.ReactNative.IReactNotificationArgs
    {
        public unsafe static readonly nint AbiToProjectionVftablePtr;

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
    }
}
#pragma warning restore CS1591
