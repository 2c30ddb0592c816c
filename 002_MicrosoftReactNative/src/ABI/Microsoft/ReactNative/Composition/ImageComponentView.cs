/*
 * Converts ImageComponentView between its managed form and native WinRT pointers, for single
 * values and for arrays. Single-value marshalers are created against the
 * IImageComponentViewMethods IID. The array helpers hand each element to the single-value FromAbi,
 * FromManaged or CreateMarshaler2 callbacks. The attribute class supplies the factory that wraps a
 * native object in a new managed ImageComponentView.
 */
#nullable enable
namespace ABI.Microsoft.ReactNative.Composition
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Runtime.InteropServices;
    using global::Microsoft.ReactNative.Composition;

    /// <summary>
    /// Hidden from editor completion lists. It holds only static helpers and no instance data.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct ImageComponentView
    {
        /// <summary>
        /// A null view gives a null marshaler instead of a call into MarshalInspectable.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.Composition.ImageComponentView obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.Composition.ImageComponentView>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.ReactNative.Composition.IImageComponentViewMethods.IID, true) : null;
        /// <summary>
        /// Unlike CreateMarshaler, there is no null check here; null goes straight to
        /// MarshalInspectable.
        /// </summary>
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.Composition.ImageComponentView obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.ReactNative.Composition.IImageComponentViewMethods.IID, true);
        /// <summary>
        /// A null reference yields a zero pointer.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Microsoft.ReactNative.Composition.ImageComponentView FromAbi(IntPtr thisPtr) => global::Microsoft.ReactNative.Composition.ImageComponentView.FromAbi(thisPtr);
        /// <summary>
        /// Detach hands out the raw pointer held by the marshaler. A null view yields a zero
        /// pointer.
        /// </summary>
        public static unsafe IntPtr FromManaged(global::Microsoft.ReactNative.Composition.ImageComponentView obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        /// <summary>
        /// Each element is marshaled with CreateMarshaler2, so array elements use the same IID as
        /// the single-value path.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ImageComponentView>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.Composition.ImageComponentView[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ImageComponentView>.CreateMarshalerArray2(array, global::ABI.Microsoft.ReactNative.Composition.ImageComponentView.CreateMarshaler2);
        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ImageComponentView>.GetAbiArray(box);
        public static unsafe global::Microsoft.ReactNative.Composition.ImageComponentView[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ImageComponentView>.FromAbiArray(box, global::ABI.Microsoft.ReactNative.Composition.ImageComponentView.FromAbi);
        public static unsafe void CopyAbiArray(global::Microsoft.ReactNative.Composition.ImageComponentView[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ImageComponentView>.CopyAbiArray(array, box, global::ABI.Microsoft.ReactNative.Composition.ImageComponentView.FromAbi);
        public static unsafe (int length, IntPtr data) FromManagedArray(global::Microsoft.ReactNative.Composition.ImageComponentView[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ImageComponentView>.FromManagedArray(array, global::ABI.Microsoft.ReactNative.Composition.ImageComponentView.FromManaged);
        /// <summary>
        /// Releases a marshaler from CreateMarshaler. The methods below do the same for marshaler
        /// arrays, raw pointers and ABI arrays.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ImageComponentView>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ImageComponentView>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class ImageComponentViewRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Receives an inspectable the runtime has already wrapped; the new ImageComponentView
        /// takes over its ObjRef.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            return new global::Microsoft.ReactNative.Composition.ImageComponentView(inspectable.ObjRef);
        }
    }
}
