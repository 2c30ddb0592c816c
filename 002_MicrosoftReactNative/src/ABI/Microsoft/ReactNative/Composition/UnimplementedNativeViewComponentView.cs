/*
 * Converts Microsoft.ReactNative.Composition.UnimplementedNativeViewComponentView objects to and
 * from raw WinRT interface pointers, one at a time or in arrays, and lets the runtime build that
 * projection around native objects. Single-object conversions tag their references with the
 * IUnimplementedNativeViewComponentViewMethods IID. Array conversions hand each element to the
 * matching single-object method through MarshalInterfaceHelper. Each Create or From method has a
 * Dispose counterpart here that releases what it produced.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using WinRT;
using WinRT.Interop;

#pragma warning disable

namespace ABI.Microsoft.ReactNative.Composition
{
    /// <summary>
    /// Has only static members, so a value of this struct carries no state; the struct just groups
    /// the conversions for this one projected type.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct UnimplementedNativeViewComponentView
    {
        /// <summary>
        /// A null object gives a null reference instead of a marshaler, so callers can pass
        /// optional values straight through.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.Composition.UnimplementedNativeViewComponentView obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.Composition.UnimplementedNativeViewComponentView>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.ReactNative.Composition.IUnimplementedNativeViewComponentViewMethods.IID, true) : null;
        /// <summary>
        /// Returns an ObjectReferenceValue instead of an IObjectReference; FromManaged and the
        /// array marshaler build on this form.
        /// </summary>
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.Composition.UnimplementedNativeViewComponentView obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.ReactNative.Composition.IUnimplementedNativeViewComponentViewMethods.IID, true);

        /// <summary>
        /// A null reference maps to IntPtr.Zero, matching CreateMarshaler's null case, so a null
        /// object becomes a null native pointer.
        /// </summary>
        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        /// <summary>
        /// Wrapping a pointer in a projected object is left to the projected class's own FromAbi.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Composition.UnimplementedNativeViewComponentView FromAbi(IntPtr thisPtr) => global::Microsoft.ReactNative.Composition.UnimplementedNativeViewComponentView.FromAbi(thisPtr);
        /// <summary>
        /// Detach hands the pointer's reference to the caller, who then owns it and must free it,
        /// for example with DisposeAbi; null gives IntPtr.Zero without creating a marshaler.
        /// </summary>
        public static unsafe nint FromManaged(global::Microsoft.ReactNative.Composition.UnimplementedNativeViewComponentView obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;

        /// <summary>
        /// Each element is marshaled through CreateMarshaler2; free the resulting MarshalerArray
        /// with DisposeMarshalerArray.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.UnimplementedNativeViewComponentView>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.Composition.UnimplementedNativeViewComponentView[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.UnimplementedNativeViewComponentView>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe global::System.ValueTuple<int, nint> GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.UnimplementedNativeViewComponentView>.GetAbiArray(box);
        /// <summary>
        /// FromAbi is passed as the per-element converter, so each native pointer becomes a
        /// projected object exactly as a single value would.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Composition.UnimplementedNativeViewComponentView[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.UnimplementedNativeViewComponentView>.FromAbiArray(box, FromAbi);
        public static unsafe void CopyAbiArray(global::Microsoft.ReactNative.Composition.UnimplementedNativeViewComponentView[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.UnimplementedNativeViewComponentView>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Elements go through FromManaged, so each native slot holds a detached reference; release
        /// the returned pair with DisposeAbiArray.
        /// </summary>
        public static unsafe global::System.ValueTuple<int, nint> FromManagedArray(global::Microsoft.ReactNative.Composition.UnimplementedNativeViewComponentView[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.UnimplementedNativeViewComponentView>.FromManagedArray(array, (o) => FromManaged(o));

        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.UnimplementedNativeViewComponentView>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.UnimplementedNativeViewComponentView>.DisposeMarshalerArray(array);
        public static unsafe void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class UnimplementedNativeViewComponentViewRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Builds the projected object on the inspectable's existing object reference, so the new
        /// wrapper shares that native reference.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            return new global::Microsoft.ReactNative.Composition.UnimplementedNativeViewComponentView((global::WinRT.IObjectReference)inspectable.ObjRef);
        }
    }
}
