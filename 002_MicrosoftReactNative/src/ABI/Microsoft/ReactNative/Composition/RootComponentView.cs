/*
 * Converts Microsoft.ReactNative.Composition.RootComponentView objects to native pointers and
 * back, using the interface IID held by IRootComponentViewMethods. The single-value methods handle
 * one object or pointer. The array methods run them on every element through
 * MarshalInterfaceHelper. The Dispose methods release what the marshal methods produced.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices.Marshalling;
using WinRT;
using static global::ABI.Microsoft.ReactNative.Composition.IRootComponentViewMethods;
namespace ABI.Microsoft.ReactNative.Composition
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct RootComponentView
    {
        /// <summary>
        /// A null object gives a null reference rather than a marshaler.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.ReactNative.Composition.RootComponentView obj) => obj is not null ? MarshalInspectable<global::Microsoft.ReactNative.Composition.RootComponentView>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.ReactNative.Composition.IRootComponentViewMethods.IID, true) : null;
        /// <summary>
        /// This method has no null check and passes null straight on to MarshalInspectable.
        /// </summary>
        public static ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.Composition.RootComponentView obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.ReactNative.Composition.IRootComponentViewMethods.IID, true);
        /// <summary>
        /// A null reference maps to the zero pointer and never reaches MarshalInterfaceHelper.
        /// </summary>
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : default;
        /// <summary>
        /// Building the managed object from the pointer is left to the projected class's own
        /// FromAbi.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.RootComponentView FromAbi(IntPtr thisPtr)
        {
            return global::Microsoft.ReactNative.Composition.RootComponentView.FromAbi(thisPtr);
        }
        /// <summary>
        /// Null maps to the zero pointer. Otherwise Detach leaves the caller owning the returned
        /// reference, which is released with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.ReactNative.Composition.RootComponentView obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.RootComponentView>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.Composition.RootComponentView[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.RootComponentView>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.RootComponentView>.GetAbiArray(box);
        public static global::Microsoft.ReactNative.Composition.RootComponentView[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.RootComponentView>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Microsoft.ReactNative.Composition.RootComponentView[] array, object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.RootComponentView>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, so a null element becomes a zero pointer in the
        /// result.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::Microsoft.ReactNative.Composition.RootComponentView[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.RootComponentView>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.RootComponentView>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.RootComponentView>.DisposeMarshalerArray(array);
        /// <summary>
        /// The release runs through MarshalInspectable&lt;object&gt;, the same helper
        /// DisposeMarshaler uses, not through a helper specific to RootComponentView.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
