/*
 * Moves Microsoft.ReactNative.Composition.ActivityIndicatorComponentView objects between managed
 * code and native WinRT interface pointers, one at a time or as arrays. Outgoing objects are
 * wrapped through WinRT.MarshalInspectable against the IActivityIndicatorComponentViewMethods.IID
 * interface id. Incoming pointers come back through the projected class's own FromAbi. Each method
 * that creates a marshaler or pointer has a Dispose counterpart here, which the caller uses to
 * release what it created once the native call returns. The attribute class at the end builds the
 * managed wrapper from an object reference that is already held.
 */
using System;
using System.ComponentModel;
using System.Dynamic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.WindowsRuntime;
using WinRT;
using WinRT.Interop;

namespace ABI.Microsoft.ReactNative.Composition
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct ActivityIndicatorComponentView
    {
        /// <summary>
        /// A null object returns null without touching the marshaler, so there is nothing to
        /// dispose. A non-null result should later go to DisposeMarshaler.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.ReactNative.Composition.ActivityIndicatorComponentView obj)
        {
            return obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.Composition.ActivityIndicatorComponentView>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, ABI.Microsoft.ReactNative.Composition.IActivityIndicatorComponentViewMethods.IID, true) : null;
        }

        /// <summary>
        /// Unlike CreateMarshaler, this has no null check of its own and passes null straight to
        /// the library. FromManaged and CreateMarshalerArray both build on this value-type form.
        /// </summary>
        public static ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.Composition.ActivityIndicatorComponentView obj)
        {
            return global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, ABI.Microsoft.ReactNative.Composition.IActivityIndicatorComponentViewMethods.IID, true);
        }

        public static IntPtr GetAbi(IObjectReference value)
        {
            return value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : (IntPtr)0;
        }

        public static global::Microsoft.ReactNative.Composition.ActivityIndicatorComponentView FromAbi(IntPtr thisPtr)
        {
            return global::Microsoft.ReactNative.Composition.ActivityIndicatorComponentView.FromAbi(thisPtr);
        }

        public static IntPtr FromManaged(global::Microsoft.ReactNative.Composition.ActivityIndicatorComponentView obj)
        {
            // Detach takes the raw pointer out of the marshaler value, so the caller owns that
            // reference and frees it with DisposeAbi. A null object yields a zero pointer instead.
            return obj is not null ? CreateMarshaler2(obj).Detach() : (IntPtr)0;
        }

        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ActivityIndicatorComponentView>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.Composition.ActivityIndicatorComponentView[] array)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ActivityIndicatorComponentView>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        }

        public static (int length, IntPtr data) GetAbiArray(object box)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ActivityIndicatorComponentView>.GetAbiArray(box);
        }

        public static global::Microsoft.ReactNative.Composition.ActivityIndicatorComponentView[] FromAbiArray(object box)
        {
            // FromAbi is the per-element converter, so each native pointer in the box becomes an
            // object exactly as a single FromAbi call would.
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ActivityIndicatorComponentView>.FromAbiArray(box, FromAbi);
        }

        public static void CopyAbiArray(global::Microsoft.ReactNative.Composition.ActivityIndicatorComponentView[] array, object box)
        {
            global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ActivityIndicatorComponentView>.CopyAbiArray(array, box, FromAbi);
        }

        public static (int length, IntPtr data) FromManagedArray(global::Microsoft.ReactNative.Composition.ActivityIndicatorComponentView[] array)
        {
            // Each element goes through FromManaged, so a null entry becomes a zero pointer rather
            // than a marshaled object. For example, an array of an object followed by null gives a
            // second slot of zero.
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ActivityIndicatorComponentView>.FromManagedArray(array, (o) => FromManaged(o));
        }

        public static void DisposeMarshaler(IObjectReference value)
        {
            global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        }

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ActivityIndicatorComponentView>.MarshalerArray array)
        {
            global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ActivityIndicatorComponentView>.DisposeMarshalerArray(array);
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

namespace ABI.Microsoft.ReactNative.Composition
{
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class ActivityIndicatorComponentViewRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            // Wraps the object reference the incoming IInspectable already carries instead of
            // marshaling a pointer again.
            return new global::Microsoft.ReactNative.Composition.ActivityIndicatorComponentView(inspectable.ObjRef);
        }
    }
}
