/*
 * Translates Microsoft.ReactNative.XamlUIService objects between managed code and native WinRT
 * pointers, singly and in arrays. Outgoing objects are marshaled as inspectables against
 * IXamlUIServiceMethods.IID, and incoming pointers are rebuilt by XamlUIService.FromAbi. The array
 * helpers reuse those single-item conversions per element. Callers pair each creation with its
 * Dispose method here to release the native references. The factory attribute supplies managed
 * wrappers for object references that already exist.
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
    public struct XamlUIService
    {
        public static IObjectReference CreateMarshaler(global::Microsoft.ReactNative.XamlUIService obj)
        {
            // Null short-circuits to a null reference, so no marshaler is allocated and
            // DisposeMarshaler is not needed for it.
            return obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.XamlUIService>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, ABI.Microsoft.ReactNative.IXamlUIServiceMethods.IID, true) : null;
        }

        public static ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.XamlUIService obj)
        {
            return global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, ABI.Microsoft.ReactNative.IXamlUIServiceMethods.IID, true);
        }

        public static IntPtr GetAbi(IObjectReference value)
        {
            // Gives a zero pointer for a null reference instead of calling into
            // MarshalInterfaceHelper.
            return value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : (IntPtr)0;
        }

        public static global::Microsoft.ReactNative.XamlUIService FromAbi(IntPtr thisPtr)
        {
            return global::Microsoft.ReactNative.XamlUIService.FromAbi(thisPtr);
        }

        public static IntPtr FromManaged(global::Microsoft.ReactNative.XamlUIService obj)
        {
            // Detach moves ownership of the native reference to the caller, who must release it
            // with DisposeAbi. A null object becomes a zero pointer.
            return obj is not null ? CreateMarshaler2(obj).Detach() : (IntPtr)0;
        }

        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.XamlUIService>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.XamlUIService[] array)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.XamlUIService>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        }

        public static (int length, IntPtr data) GetAbiArray(object box)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.XamlUIService>.GetAbiArray(box);
        }

        public static global::Microsoft.ReactNative.XamlUIService[] FromAbiArray(object box)
        {
            // Each pointer in the box is converted by FromAbi, the same path a single incoming
            // pointer takes.
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.XamlUIService>.FromAbiArray(box, FromAbi);
        }

        public static void CopyAbiArray(global::Microsoft.ReactNative.XamlUIService[] array, object box)
        {
            global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.XamlUIService>.CopyAbiArray(array, box, FromAbi);
        }

        public static (int length, IntPtr data) FromManagedArray(global::Microsoft.ReactNative.XamlUIService[] array)
        {
            // Elements go through FromManaged, so a null entry ends up as a zero pointer in the
            // native array.
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.XamlUIService>.FromManagedArray(array, (o) => FromManaged(o));
        }

        public static void DisposeMarshaler(IObjectReference value)
        {
            global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        }

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.XamlUIService>.MarshalerArray array)
        {
            global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.XamlUIService>.DisposeMarshalerArray(array);
        }

        public static void DisposeAbi(IntPtr abi)
        {
            // Releases one pointer obtained from FromManaged.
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
    internal sealed class XamlUIServiceRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            // Creates the managed XamlUIService around the object reference the IInspectable
            // already holds.
            return new global::Microsoft.ReactNative.XamlUIService(inspectable.ObjRef);
        }
    }
}
