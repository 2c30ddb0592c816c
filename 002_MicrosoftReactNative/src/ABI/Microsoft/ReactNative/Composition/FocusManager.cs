/*
 * Marshals the FocusManager runtime class between managed and native code under the
 * IFocusManagerMethods IID. Managed instances are wrapped through MarshalInspectable and, via
 * FromManaged, detached into caller-owned pointers. Native pointers are resolved by FocusManager's
 * own FromAbi. Arrays reuse those per-element conversions through MarshalInterfaceHelper.
 * FocusManagerRcwFactoryAttribute creates the projected FocusManager from an IInspectable's object
 * reference.
 */
#pragma warning disable 0108 // new keyword hiding
#nullable enable

namespace ABI.Microsoft.ReactNative.Composition
{
    /// <summary>
    /// Has only static members: a struct used as a container for marshaling entry points, hidden
    /// from code completion.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct FocusManager
    {
        /// <summary>
        /// Null in, null out; otherwise the reference is created against the IFocusManagerMethods
        /// IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.Composition.FocusManager obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.Composition.FocusManager>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.ReactNative.Composition.IFocusManagerMethods.IID, true) : null;
        /// <summary>
        /// Unlike CreateMarshaler, null is not filtered here and goes straight to
        /// MarshalInspectable&lt;object&gt;.CreateMarshaler2.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.Composition.FocusManager obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.ReactNative.Composition.IFocusManagerMethods.IID, true);
        /// <summary>
        /// Gives a zero pointer for a null reference rather than passing null on to the helper.
        /// </summary>
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => value is null ? default(global::System.IntPtr) : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static unsafe global::Microsoft.ReactNative.Composition.FocusManager FromAbi(global::System.IntPtr thisPtr) => global::Microsoft.ReactNative.Composition.FocusManager.FromAbi(thisPtr);
        /// <summary>
        /// Zero pointer for null; otherwise ownership passes to the caller through Detach, to be
        /// released with DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::Microsoft.ReactNative.Composition.FocusManager obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default(global::System.IntPtr);
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.FocusManager>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.Composition.FocusManager[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.FocusManager>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.FocusManager>.GetAbiArray(box);
        /// <summary>
        /// Uses FromAbi per element, which defers to the projected FocusManager.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Composition.FocusManager[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.FocusManager>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Microsoft.ReactNative.Composition.FocusManager[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.FocusManager>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, so null elements become zero pointers and all
        /// others become owned pointers.
        /// </summary>
        public static (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.ReactNative.Composition.FocusManager[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.FocusManager>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.FocusManager>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.FocusManager>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases a native pointer such as one produced by FromManaged.
        /// </summary>
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class FocusManagerRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Creates the projected FocusManager around the inspectable's ObjRef.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            return new global::Microsoft.ReactNative.Composition.FocusManager(inspectable.ObjRef);
        }
    }
}
#pragma warning restore 0108
