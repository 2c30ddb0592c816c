/*
 * Carries Microsoft.ReactNative.Composition.ScrollViewComponentView objects across the native
 * boundary, keyed by the IID in IScrollViewComponentViewMethods. Outbound methods wrap a managed
 * object as a reference or raw pointer, and inbound methods defer to the projected class. The
 * array methods repeat the per-item conversion for each element. Each Dispose method frees the
 * matching kind of output.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices.Marshalling;
using WinRT;
using static global::ABI.Microsoft.ReactNative.Composition.IScrollViewComponentViewMethods;
namespace ABI.Microsoft.ReactNative.Composition
{
    /// <summary>
    /// Hidden from editor completion lists, because callers are the marshaling runtime, not
    /// application code.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct ScrollViewComponentView
    {
        /// <summary>
        /// Returns null for a null object instead of creating a marshaler.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.ReactNative.Composition.ScrollViewComponentView obj) => obj is not null ? MarshalInspectable<global::Microsoft.ReactNative.Composition.ScrollViewComponentView>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.ReactNative.Composition.IScrollViewComponentViewMethods.IID, true) : null;
        /// <summary>
        /// No null guard here, so a null object goes on to MarshalInspectable as it is.
        /// </summary>
        public static ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.Composition.ScrollViewComponentView obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.ReactNative.Composition.IScrollViewComponentViewMethods.IID, true);
        /// <summary>
        /// The zero pointer stands in for a null reference, so MarshalInterfaceHelper is never
        /// called with null.
        /// </summary>
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : default;
        /// <summary>
        /// The projected ScrollViewComponentView class does the actual pointer-to-object
        /// conversion.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.ScrollViewComponentView FromAbi(IntPtr thisPtr)
        {
            return global::Microsoft.ReactNative.Composition.ScrollViewComponentView.FromAbi(thisPtr);
        }
        /// <summary>
        /// A null object yields the zero pointer. Any other object yields a detached reference that
        /// the caller owns and later frees through DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.ReactNative.Composition.ScrollViewComponentView obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ScrollViewComponentView>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.Composition.ScrollViewComponentView[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ScrollViewComponentView>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ScrollViewComponentView>.GetAbiArray(box);
        public static global::Microsoft.ReactNative.Composition.ScrollViewComponentView[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ScrollViewComponentView>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Microsoft.ReactNative.Composition.ScrollViewComponentView[] array, object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ScrollViewComponentView>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Runs FromManaged on each element, so null entries come out as zero pointers.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::Microsoft.ReactNative.Composition.ScrollViewComponentView[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ScrollViewComponentView>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ScrollViewComponentView>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ScrollViewComponentView>.DisposeMarshalerArray(array);
        /// <summary>
        /// Goes through MarshalInspectable&lt;object&gt;, as DisposeMarshaler does.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
