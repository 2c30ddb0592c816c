/*
 * Marshals InstanceLoadedEventArgs objects across the WinRT boundary as interface pointers under
 * the IInstanceLoadedEventArgs IID. There are two lifetimes. CreateMarshaler or CreateMarshaler2
 * produce an owned reference: GetAbi reads its raw pointer and DisposeMarshaler releases it.
 * FromManaged instead hands out a detached pointer that the receiver frees with DisposeAbi.
 * FromAbi goes the other way through the projected class's own FromAbi. The array methods apply
 * these per-element conversions, and each array creator has a matching dispose method.
 */
namespace ABI.Microsoft.ReactNative
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::System.ComponentModel;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct InstanceLoadedEventArgs
    {
        /// <summary>
        /// A null object gives a null reference without reaching the marshaling library, and GetAbi
        /// later turns that null into IntPtr.Zero.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.InstanceLoadedEventArgs obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.InstanceLoadedEventArgs>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, ABI.Microsoft.ReactNative.IInstanceLoadedEventArgsMethods.IID, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.InstanceLoadedEventArgs obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, ABI.Microsoft.ReactNative.IInstanceLoadedEventArgsMethods.IID, true);
        /// <summary>
        /// Returns IntPtr.Zero for a null reference, which is what CreateMarshaler gives for a null
        /// object.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        public static global::Microsoft.ReactNative.InstanceLoadedEventArgs FromAbi(IntPtr thisPtr) => global::Microsoft.ReactNative.InstanceLoadedEventArgs.FromAbi(thisPtr);
        /// <summary>
        /// Detach removes the pointer from the temporary marshaler so it is not released here. The
        /// caller then owns one reference and must release it, for example with DisposeAbi. A null
        /// object maps to IntPtr.Zero.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.ReactNative.InstanceLoadedEventArgs obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        /// <summary>
        /// Each element is wrapped through CreateMarshaler2; release the result with
        /// DisposeMarshalerArray once the native side is done with it.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.InstanceLoadedEventArgs>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.InstanceLoadedEventArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.InstanceLoadedEventArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.InstanceLoadedEventArgs>.GetAbiArray(box);
        public static global::Microsoft.ReactNative.InstanceLoadedEventArgs[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.InstanceLoadedEventArgs>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Microsoft.ReactNative.InstanceLoadedEventArgs[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.InstanceLoadedEventArgs>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, so every non-null entry carries its own owned
        /// reference, and a null entry becomes IntPtr.Zero.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::Microsoft.ReactNative.InstanceLoadedEventArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.InstanceLoadedEventArgs>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.InstanceLoadedEventArgs>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.InstanceLoadedEventArgs>.DisposeMarshalerArray(array);
        public static unsafe void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
