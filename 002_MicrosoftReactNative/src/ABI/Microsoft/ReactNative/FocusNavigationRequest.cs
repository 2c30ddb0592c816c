/*
 * Marshals projected FocusNavigationRequest objects across the ABI as IInspectable references
 * under the IFocusNavigationRequestMethods IID. Each single-value helper either creates a
 * marshaler, reads a raw pointer, converts back through the projected class's FromAbi or releases
 * a reference. The array helpers apply those single-value methods to every element through
 * MarshalInterfaceHelper. CreateMarshaler, GetAbi and FromManaged each turn a null input into a
 * null reference or IntPtr.Zero.
 */
using System;
using WinRT;

namespace ABI.Microsoft.ReactNative
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct FocusNavigationRequest
    {
        /// <summary>
        /// A null request gives a null marshaler; a non-null one is held under the
        /// IFocusNavigationRequestMethods IID.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.ReactNative.FocusNavigationRequest obj) => obj is not null ? MarshalInspectable<global::Microsoft.ReactNative.FocusNavigationRequest>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, IFocusNavigationRequestMethods.IID, true) : null;
        /// <summary>
        /// There is no null check here; MarshalInspectable&lt;object&gt; builds the value that
        /// FromManaged later detaches.
        /// </summary>
        public static ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.FocusNavigationRequest obj) => MarshalInspectable<object>.CreateMarshaler2(obj, IFocusNavigationRequestMethods.IID, true);

        /// <summary>
        /// Returns IntPtr.Zero for a null reference without calling the helper.
        /// </summary>
        public static nint GetAbi(IObjectReference value) => value is null ? IntPtr.Zero : MarshalInterfaceHelper<global::Microsoft.ReactNative.FocusNavigationRequest>.GetAbi(value);

        /// <summary>
        /// Conversion is left to the projected class's own FromAbi.
        /// </summary>
        public static global::Microsoft.ReactNative.FocusNavigationRequest FromAbi(nint thisPtr) => global::Microsoft.ReactNative.FocusNavigationRequest.FromAbi(thisPtr);

        /// <summary>
        /// Null gives IntPtr.Zero; otherwise the detached pointer is owned by the caller and has to
        /// be released, for example with DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::Microsoft.ReactNative.FocusNavigationRequest obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;

        /// <summary>
        /// Each element is marshaled with CreateMarshaler2; the result is freed through
        /// DisposeMarshalerArray.
        /// </summary>
        public static unsafe MarshalInterfaceHelper<global::Microsoft.ReactNative.FocusNavigationRequest>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.FocusNavigationRequest[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.FocusNavigationRequest>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.FocusNavigationRequest>.GetAbiArray(box);
        public static unsafe global::Microsoft.ReactNative.FocusNavigationRequest[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.FocusNavigationRequest>.FromAbiArray(box, FromAbi);
        public static unsafe void CopyAbiArray(global::Microsoft.ReactNative.FocusNavigationRequest[] array, object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.FocusNavigationRequest>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Every element passes through FromManaged, so null elements become zero pointers.
        /// </summary>
        public static unsafe (int length, nint data) FromManagedArray(global::Microsoft.ReactNative.FocusNavigationRequest[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.FocusNavigationRequest>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<global::Microsoft.ReactNative.FocusNavigationRequest>.DisposeMarshaler(value);
        public static unsafe void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.ReactNative.FocusNavigationRequest>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.FocusNavigationRequest>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<global::Microsoft.ReactNative.FocusNavigationRequest>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<global::Microsoft.ReactNative.FocusNavigationRequest>.DisposeAbiArray(box);
    }
}
