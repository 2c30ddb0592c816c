/*
 * Converts Microsoft.ReactNative.Composition.ImageFailedResponse objects to and from raw WinRT
 * interface pointers, one at a time or as arrays, and releases what those conversions produce.
 * Every marshaler is requested under the IID from IImageFailedResponseMethods. Each array helper
 * passes its elements through the single-object CreateMarshaler2, FromManaged or FromAbi. A null
 * object maps to a null reference or IntPtr.Zero instead of an error. The attribute class at the
 * end builds the managed wrapper for a native instance.
 */
namespace ABI.Microsoft.ReactNative.Composition
{
    /// <summary>
    /// Declares no fields and only groups static marshaling helpers. EditorBrowsable Never keeps it
    /// out of IntelliSense listings.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
    public struct ImageFailedResponse
    {
        /// <summary>
        /// Returns null for a null object instead of creating a marshaler. Otherwise the reference
        /// is typed with the IUnknown vtable and requested under this class's interface IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.Composition.ImageFailedResponse obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.Composition.ImageFailedResponse>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.ReactNative.Composition.IImageFailedResponseMethods.IID) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.Composition.ImageFailedResponse obj) => global::WinRT.MarshalInspectable<global::System.Object>.CreateMarshaler2(obj, global::ABI.Microsoft.ReactNative.Composition.IImageFailedResponseMethods.IID);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        public static global::Microsoft.ReactNative.Composition.ImageFailedResponse FromAbi(nint thisPtr) => global::Microsoft.ReactNative.Composition.ImageFailedResponse.FromAbi(thisPtr);
        /// <summary>
        /// The null check is here rather than in CreateMarshaler2, so a null object becomes
        /// IntPtr.Zero. Detach takes the pointer out of the ObjectReferenceValue and leaves the
        /// caller holding it, to be released with something like DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::Microsoft.ReactNative.Composition.ImageFailedResponse obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        /// <summary>
        /// Each element goes through CreateMarshaler2. The returned MarshalerArray is what
        /// DisposeMarshalerArray later takes back.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ImageFailedResponse>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.Composition.ImageFailedResponse[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ImageFailedResponse>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ImageFailedResponse>.GetAbiArray(box);
        public static global::Microsoft.ReactNative.Composition.ImageFailedResponse[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ImageFailedResponse>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Microsoft.ReactNative.Composition.ImageFailedResponse[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ImageFailedResponse>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Each element passes through FromManaged, so a null entry in the array becomes a zero
        /// pointer in the native data rather than a failure.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.ReactNative.Composition.ImageFailedResponse[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ImageFailedResponse>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<global::System.Object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ImageFailedResponse>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ImageFailedResponse>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<global::System.Object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<global::System.Object>.DisposeAbiArray(box);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class ImageFailedResponseRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Wraps the inspectable's existing object reference in a new projected
        /// ImageFailedResponse.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::Microsoft.ReactNative.Composition.ImageFailedResponse(inspectable.ObjRef);
    }
}
