/*
 * Translates Microsoft.ReactNative.Composition.StreamImageResponse objects to and from native
 * interface pointers, using the IID in IStreamImageResponseMethods. Single objects go through the
 * marshaler and FromAbi methods. Arrays reuse those per element through MarshalInterfaceHelper.
 * The matching Dispose methods free marshalers, raw pointers and arrays.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices.Marshalling;
using WinRT;
using static global::ABI.Microsoft.ReactNative.Composition.IStreamImageResponseMethods;
namespace ABI.Microsoft.ReactNative.Composition
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct StreamImageResponse
    {
        /// <summary>
        /// A null object gets no marshaler; the result is null.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.ReactNative.Composition.StreamImageResponse obj) => obj is not null ? MarshalInspectable<global::Microsoft.ReactNative.Composition.StreamImageResponse>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.ReactNative.Composition.IStreamImageResponseMethods.IID, true) : null;
        /// <summary>
        /// The null case is not handled here and is left to MarshalInspectable.
        /// </summary>
        public static ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.Composition.StreamImageResponse obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.ReactNative.Composition.IStreamImageResponseMethods.IID, true);
        /// <summary>
        /// Null becomes the zero pointer before MarshalInterfaceHelper is reached.
        /// </summary>
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : default;
        /// <summary>
        /// The conversion is handed to StreamImageResponse.FromAbi on the projected class.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.StreamImageResponse FromAbi(IntPtr thisPtr)
        {
            return global::Microsoft.ReactNative.Composition.StreamImageResponse.FromAbi(thisPtr);
        }
        /// <summary>
        /// A null object gives the zero pointer. Otherwise the detached reference belongs to the
        /// caller, who must free it with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.ReactNative.Composition.StreamImageResponse obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.StreamImageResponse>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.Composition.StreamImageResponse[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.StreamImageResponse>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.StreamImageResponse>.GetAbiArray(box);
        public static global::Microsoft.ReactNative.Composition.StreamImageResponse[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.StreamImageResponse>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Microsoft.ReactNative.Composition.StreamImageResponse[] array, object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.StreamImageResponse>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Each element passes through FromManaged, so nulls become zero pointers.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::Microsoft.ReactNative.Composition.StreamImageResponse[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.StreamImageResponse>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.StreamImageResponse>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.StreamImageResponse>.DisposeMarshalerArray(array);
        /// <summary>
        /// Frees a single pointer through MarshalInspectable&lt;object&gt;, the helper
        /// DisposeMarshaler also uses.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
