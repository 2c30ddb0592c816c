/*
 * Handles the WinRT boundary for Microsoft.ReactNative.Composition.ImageSource. It turns managed
 * instances into native pointers under the IID from IImageSourceMethods, turns pointers back into
 * managed instances, and does both for arrays by applying the single-object methods to each
 * element. Disposal helpers free the references and boxed arrays those paths create. Null is
 * passed through as a null reference or IntPtr.Zero.
 */
namespace ABI.Microsoft.ReactNative.Composition
{
    /// <summary>
    /// An empty sequential-layout struct that serves only as a home for static conversion methods
    /// and is hidden from editor completion.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
    public struct ImageSource
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.Composition.ImageSource obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.Composition.ImageSource>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.ReactNative.Composition.IImageSourceMethods.IID) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.Composition.ImageSource obj) => global::WinRT.MarshalInspectable<global::System.Object>.CreateMarshaler2(obj, global::ABI.Microsoft.ReactNative.Composition.IImageSourceMethods.IID);
        /// <summary>
        /// Reads the native pointer held by an existing reference without creating a new one. A
        /// null reference yields IntPtr.Zero.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        public static global::Microsoft.ReactNative.Composition.ImageSource FromAbi(nint thisPtr) => global::Microsoft.ReactNative.Composition.ImageSource.FromAbi(thisPtr);
        /// <summary>
        /// Returns IntPtr.Zero for null before CreateMarshaler2 is reached. Otherwise Detach hands
        /// the pointer out, and the caller becomes responsible for releasing it.
        /// </summary>
        public static nint FromManaged(global::Microsoft.ReactNative.Composition.ImageSource obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ImageSource>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.Composition.ImageSource[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ImageSource>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        /// <summary>
        /// Unpacks a boxed ABI array into its element count and its data pointer.
        /// </summary>
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ImageSource>.GetAbiArray(box);
        public static global::Microsoft.ReactNative.Composition.ImageSource[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ImageSource>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Microsoft.ReactNative.Composition.ImageSource[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ImageSource>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Converts each element with FromManaged and returns the native length and data pair. Null
        /// elements come out as zero pointers.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.ReactNative.Composition.ImageSource[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ImageSource>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<global::System.Object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ImageSource>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ImageSource>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<global::System.Object>.DisposeAbi(abi);
        /// <summary>
        /// Releases a boxed ABI array through the object-typed MarshalInspectable helper.
        /// </summary>
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<global::System.Object>.DisposeAbiArray(box);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class ImageSourceRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Creates the projected ImageSource around the inspectable's ObjRef.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::Microsoft.ReactNative.Composition.ImageSource(inspectable.ObjRef);
    }
}
