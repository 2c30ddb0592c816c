/*
 * Marshals Microsoft.ReactNative.XamlMetaDataProvider objects across the WinRT boundary. Unlike
 * the other marshaler types alongside it, outgoing objects are wrapped through MarshalInterface as
 * the Microsoft.UI.Xaml.Markup.IXamlMetadataProvider interface, not through MarshalInspectable
 * with a class-specific id. Incoming pointers still come back through
 * XamlMetaDataProvider.FromAbi. Release is shared with the other types: every Dispose method goes
 * through MarshalInspectable<object>. Array methods apply the single-item conversions element by
 * element.
 */
using System;
using System.ComponentModel;
using System.Dynamic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.WindowsRuntime;
using WinRT;
using WinRT.Interop;

namespace ABI.Microsoft.ReactNative
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct XamlMetaDataProvider
    {
        public static IObjectReference CreateMarshaler(global::Microsoft.ReactNative.XamlMetaDataProvider obj)
        {
            // The marshaler is typed to IXamlMetadataProvider, so the native side receives that
            // interface. A null object returns null with nothing to dispose.
            return obj is not null ? global::WinRT.MarshalInterface<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider>.CreateMarshaler(obj) : null;
        }

        public static ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.XamlMetaDataProvider obj)
        {
            // Passes the IXamlMetadataProvider interface id explicitly. There is no null check
            // here, so null reaches the library unless FromManaged filters it first.
            return global::WinRT.MarshalInterface<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider>.CreateMarshaler2(obj, ABI.Microsoft.UI.Xaml.Markup.IXamlMetadataProviderMethods.IID);
        }

        public static IntPtr GetAbi(IObjectReference value)
        {
            return value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : (IntPtr)0;
        }

        public static global::Microsoft.ReactNative.XamlMetaDataProvider FromAbi(IntPtr thisPtr)
        {
            return global::Microsoft.ReactNative.XamlMetaDataProvider.FromAbi(thisPtr);
        }

        public static IntPtr FromManaged(global::Microsoft.ReactNative.XamlMetaDataProvider obj)
        {
            // Detach hands the pointer's reference to the caller, who releases it with DisposeAbi.
            // A null object gives a zero pointer.
            return obj is not null ? CreateMarshaler2(obj).Detach() : (IntPtr)0;
        }

        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.XamlMetaDataProvider>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.XamlMetaDataProvider[] array)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.XamlMetaDataProvider>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        }

        public static (int length, IntPtr data) GetAbiArray(object box)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.XamlMetaDataProvider>.GetAbiArray(box);
        }

        public static global::Microsoft.ReactNative.XamlMetaDataProvider[] FromAbiArray(object box)
        {
            // Uses FromAbi per element, so array conversion matches single-pointer conversion
            // exactly.
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.XamlMetaDataProvider>.FromAbiArray(box, FromAbi);
        }

        public static void CopyAbiArray(global::Microsoft.ReactNative.XamlMetaDataProvider[] array, object box)
        {
            global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.XamlMetaDataProvider>.CopyAbiArray(array, box, FromAbi);
        }

        public static (int length, IntPtr data) FromManagedArray(global::Microsoft.ReactNative.XamlMetaDataProvider[] array)
        {
            // A null element passes through FromManaged and becomes a zero pointer in the native
            // buffer.
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.XamlMetaDataProvider>.FromManagedArray(array, (o) => FromManaged(o));
        }

        public static void DisposeMarshaler(IObjectReference value)
        {
            // Disposal goes through MarshalInspectable even though creation used MarshalInterface,
            // so both marshaler kinds must release the same way.
            global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        }

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.XamlMetaDataProvider>.MarshalerArray array)
        {
            global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.XamlMetaDataProvider>.DisposeMarshalerArray(array);
        }

        public static void DisposeAbi(IntPtr abi)
        {
            global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        }

        public static void DisposeAbiArray(object box)
        {
            global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
        }
    }
}

namespace ABI.Microsoft.ReactNative
{
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class XamlMetaDataProviderRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            // Wraps the IInspectable's existing object reference in a new XamlMetaDataProvider.
            return new global::Microsoft.ReactNative.XamlMetaDataProvider(inspectable.ObjRef);
        }
    }
}
