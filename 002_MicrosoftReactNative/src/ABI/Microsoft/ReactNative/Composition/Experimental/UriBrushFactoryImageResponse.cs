/*
 * Converts between managed UriBrushFactoryImageResponse objects and native WinRT pointers, and
 * builds managed wrappers for native instances. Single-object methods create a native reference
 * (CreateMarshaler, CreateMarshaler2, FromManaged), read its pointer (GetAbi) or wrap a pointer
 * back (FromAbi). The Dispose methods release what the create methods produced. Array methods pass
 * each element through the single-object methods.
 */
namespace ABI.Microsoft.ReactNative.Composition.Experimental
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct UriBrushFactoryImageResponse 
    {
        /// <summary>
        /// A null object yields a null reference. Otherwise the reference is obtained for the
        /// IUriBrushFactoryImageResponse interface IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactoryImageResponse obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactoryImageResponse>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.ReactNative.Composition.Experimental.IUriBrushFactoryImageResponseMethods.IID, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactoryImageResponse obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.ReactNative.Composition.Experimental.IUriBrushFactoryImageResponseMethods.IID, true);
        /// <summary>
        /// A null reference gives a zero pointer instead of throwing.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        /// <summary>
        /// Delegates to the projected class's FromAbi so both paths wrap pointers the same way.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactoryImageResponse FromAbi(nint thisPtr) => global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactoryImageResponse.FromAbi(thisPtr);

        /// <summary>
        /// Detach hands the raw pointer to the caller, who then owns that reference and must
        /// release it, for example through DisposeAbi. A null object gives zero.
        /// </summary>
        public static nint FromManaged(global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactoryImageResponse obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        /// <summary>
        /// Each element is marshalled through CreateMarshaler2. The returned MarshalerArray is
        /// released with DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactoryImageResponse>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactoryImageResponse[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactoryImageResponse>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactoryImageResponse>.GetAbiArray(box);
        /// <summary>
        /// Each native element is turned back into a managed object through FromAbi.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactoryImageResponse[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactoryImageResponse>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Copies native elements from the box into the existing array, converting each through
        /// FromAbi.
        /// </summary>
        public static void CopyAbiArray(global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactoryImageResponse[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactoryImageResponse>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Goes through FromManaged, so each null element becomes a zero pointer and each other
        /// element a detached reference.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactoryImageResponse[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactoryImageResponse>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactoryImageResponse>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactoryImageResponse>.DisposeMarshalerArray(array);

        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class UriBrushFactoryImageResponseRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            // The runtime calls this when it needs a managed wrapper for a native instance. It
            // wraps the inspectable's object reference in the projected class.
            return new global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactoryImageResponse(inspectable.ObjRef);
        }
    }
}
