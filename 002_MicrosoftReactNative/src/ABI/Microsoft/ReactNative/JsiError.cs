/*
 * Converts JsiError objects to and from WinRT interface pointers under the IJsiErrorMethods IID.
 * An owned marshaler from CreateMarshaler or CreateMarshaler2 is read with GetAbi and released
 * with DisposeMarshaler. A pointer from FromManaged is detached, so whoever receives it releases
 * it through DisposeAbi. Incoming pointers become managed objects through the projected class's
 * FromAbi, and the array members repeat these steps per element.
 */
namespace ABI.Microsoft.ReactNative
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::System.ComponentModel;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct JsiError
    {
        /// <summary>
        /// Returns null for a null error object instead of calling the marshaling library.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.JsiError obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.JsiError>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, ABI.Microsoft.ReactNative.IJsiErrorMethods.IID, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.JsiError obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, ABI.Microsoft.ReactNative.IJsiErrorMethods.IID, true);
        /// <summary>
        /// A null reference yields IntPtr.Zero, so a null JsiError travels as a zero pointer.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        public static global::Microsoft.ReactNative.JsiError FromAbi(IntPtr thisPtr) => global::Microsoft.ReactNative.JsiError.FromAbi(thisPtr);
        /// <summary>
        /// After Detach the temporary marshaler no longer owns the pointer, so the receiver must
        /// release it; a null object gives IntPtr.Zero.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.ReactNative.JsiError obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiError>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.JsiError[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiError>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiError>.GetAbiArray(box);
        /// <summary>
        /// Each native element is converted through FromAbi, the same path used for a single
        /// pointer.
        /// </summary>
        public static global::Microsoft.ReactNative.JsiError[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiError>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Microsoft.ReactNative.JsiError[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiError>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Runs FromManaged on each element, so each non-null entry holds a reference that
        /// DisposeAbiArray must later release.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::Microsoft.ReactNative.JsiError[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiError>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiError>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiError>.DisposeMarshalerArray(array);
        public static unsafe void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
