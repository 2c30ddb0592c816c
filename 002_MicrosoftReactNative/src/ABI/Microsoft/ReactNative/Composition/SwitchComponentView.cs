/*
 * Moves Microsoft.ReactNative.Composition.SwitchComponentView objects between managed code and
 * native pointers, keyed by the IID in ISwitchComponentViewMethods. Marshaling out wraps an object
 * once per call. Marshaling in delegates to the projected class. Array forms apply the same step
 * to every element, and the Dispose methods release each kind of result.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices.Marshalling;
using WinRT;
using static global::ABI.Microsoft.ReactNative.Composition.ISwitchComponentViewMethods;
namespace ABI.Microsoft.ReactNative.Composition
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct SwitchComponentView
    {
        /// <summary>
        /// For a null object this returns null and skips marshaler creation.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.ReactNative.Composition.SwitchComponentView obj) => obj is not null ? MarshalInspectable<global::Microsoft.ReactNative.Composition.SwitchComponentView>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.ReactNative.Composition.ISwitchComponentViewMethods.IID, true) : null;
        /// <summary>
        /// There is no null guard here; a null object goes straight to MarshalInspectable.
        /// </summary>
        public static ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.Composition.SwitchComponentView obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.ReactNative.Composition.ISwitchComponentViewMethods.IID, true);
        /// <summary>
        /// A null reference is turned into the zero pointer and does not reach
        /// MarshalInterfaceHelper.
        /// </summary>
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : default;
        /// <summary>
        /// The projected SwitchComponentView class performs the conversion from a native pointer.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.SwitchComponentView FromAbi(IntPtr thisPtr)
        {
            return global::Microsoft.ReactNative.Composition.SwitchComponentView.FromAbi(thisPtr);
        }
        /// <summary>
        /// Null becomes the zero pointer. For any other object the detached reference is now owned
        /// by the caller and must be freed with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.ReactNative.Composition.SwitchComponentView obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.SwitchComponentView>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.Composition.SwitchComponentView[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.SwitchComponentView>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.SwitchComponentView>.GetAbiArray(box);
        public static global::Microsoft.ReactNative.Composition.SwitchComponentView[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.SwitchComponentView>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Microsoft.ReactNative.Composition.SwitchComponentView[] array, object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.SwitchComponentView>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// FromManaged runs on every element, so null entries turn into zero pointers.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::Microsoft.ReactNative.Composition.SwitchComponentView[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.SwitchComponentView>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.SwitchComponentView>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.SwitchComponentView>.DisposeMarshalerArray(array);
        /// <summary>
        /// Frees a single pointer through MarshalInspectable&lt;object&gt;, the same helper as
        /// DisposeMarshaler.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
