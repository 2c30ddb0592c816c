/*
 * Marshals projected EventEmitter objects across the ABI as IInspectable references under the
 * IEventEmitterMethods IID. Single-value helpers create marshalers, read raw pointers, convert
 * back through the projected class's own FromAbi and release references. Array helpers run the
 * single-value methods on each element through MarshalInterfaceHelper. Null is handled as an input
 * in CreateMarshaler, GetAbi and FromManaged: each turns it into a null reference or IntPtr.Zero
 * instead of a native object.
 */
using System;
using WinRT;

namespace ABI.Microsoft.ReactNative
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct EventEmitter
    {
        /// <summary>
        /// A null object gives a null reference; otherwise the marshaler holds the object under the
        /// IEventEmitterMethods IID.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.ReactNative.EventEmitter obj) => obj is not null ? MarshalInspectable<global::Microsoft.ReactNative.EventEmitter>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, IEventEmitterMethods.IID, true) : null;
        /// <summary>
        /// Goes through MarshalInspectable&lt;object&gt; with no null check here, producing the
        /// lightweight value that FromManaged detaches.
        /// </summary>
        public static ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.EventEmitter obj) => MarshalInspectable<object>.CreateMarshaler2(obj, IEventEmitterMethods.IID, true);

        /// <summary>
        /// A null reference gives IntPtr.Zero without calling the helper.
        /// </summary>
        public static nint GetAbi(IObjectReference value) => value is null ? IntPtr.Zero : MarshalInterfaceHelper<global::Microsoft.ReactNative.EventEmitter>.GetAbi(value);

        public static global::Microsoft.ReactNative.EventEmitter FromAbi(nint thisPtr) => global::Microsoft.ReactNative.EventEmitter.FromAbi(thisPtr);

        /// <summary>
        /// A null object gives IntPtr.Zero; otherwise the detached pointer belongs to the caller,
        /// who must release it, for example with DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::Microsoft.ReactNative.EventEmitter obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;

        /// <summary>
        /// Each element is converted with CreateMarshaler2, and the result must later be released
        /// with DisposeMarshalerArray.
        /// </summary>
        public static unsafe MarshalInterfaceHelper<global::Microsoft.ReactNative.EventEmitter>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.EventEmitter[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.EventEmitter>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.EventEmitter>.GetAbiArray(box);
        public static unsafe global::Microsoft.ReactNative.EventEmitter[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.EventEmitter>.FromAbiArray(box, FromAbi);
        public static unsafe void CopyAbiArray(global::Microsoft.ReactNative.EventEmitter[] array, object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.EventEmitter>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, so a null element becomes a zero pointer in the
        /// native array.
        /// </summary>
        public static unsafe (int length, nint data) FromManagedArray(global::Microsoft.ReactNative.EventEmitter[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.EventEmitter>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<global::Microsoft.ReactNative.EventEmitter>.DisposeMarshaler(value);
        public static unsafe void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.ReactNative.EventEmitter>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.EventEmitter>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<global::Microsoft.ReactNative.EventEmitter>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<global::Microsoft.ReactNative.EventEmitter>.DisposeAbiArray(box);
    }
}
