/*
 * Converts Microsoft.ReactNative.Composition.ComponentView objects to and from native interface
 * pointers keyed by IComponentViewMethods.IID, with array forms and matching disposal. The
 * single-item conversions feed the array helpers, and ComponentViewRcwFactoryAttribute builds the
 * managed object from an inspectable reference.
 */
using System;
using System.ComponentModel;
using WinRT;

namespace ABI.Microsoft.ReactNative.Composition
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe struct ComponentView
    {
        /// <summary>
        /// A null object yields a null reference. Otherwise the marshaler is created for
        /// IComponentViewMethods.IID, so the native side receives that interface of the object.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.ReactNative.Composition.ComponentView obj) => obj is not null ? MarshalInspectable<global::Microsoft.ReactNative.Composition.ComponentView>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.ReactNative.Composition.IComponentViewMethods.IID, true) : null;
        public static unsafe ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.Composition.ComponentView obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.ReactNative.Composition.IComponentViewMethods.IID, true);
        /// <summary>
        /// A null reference gives IntPtr.Zero instead of reaching MarshalInterfaceHelper.
        /// </summary>
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        /// <summary>
        /// Defers to the projected class's own FromAbi, which FromAbiArray and CopyAbiArray apply
        /// to each element.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.ComponentView FromAbi(IntPtr thisPtr) => global::Microsoft.ReactNative.Composition.ComponentView.FromAbi(thisPtr);
        /// <summary>
        /// Null maps to IntPtr.Zero; otherwise Detach transfers the reference to the caller, who
        /// releases it with DisposeAbi.
        /// </summary>
        public static unsafe IntPtr FromManaged(global::Microsoft.ReactNative.Composition.ComponentView obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        public static unsafe MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ComponentView>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.Composition.ComponentView[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ComponentView>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public unsafe static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ComponentView>.GetAbiArray(box);
        public unsafe static global::Microsoft.ReactNative.Composition.ComponentView[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ComponentView>.FromAbiArray(box, FromAbi);
        public unsafe static void CopyAbiArray(global::Microsoft.ReactNative.Composition.ComponentView[] array, object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ComponentView>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Each element passes through FromManaged, so null entries become IntPtr.Zero and the
        /// others carry detached references for DisposeAbiArray to release.
        /// </summary>
        public unsafe static (int length, IntPtr data) FromManagedArray(global::Microsoft.ReactNative.Composition.ComponentView[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ComponentView>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) { MarshalInspectable<object>.DisposeMarshaler(value); }
        public unsafe static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ComponentView>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ComponentView>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
namespace ABI.Microsoft.ReactNative.Composition
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class ComponentViewRcwFactoryAttribute : WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Creates the managed ComponentView around the existing object reference of the
        /// inspectable it is given.
        /// </summary>
        public override object CreateInstance(IInspectable inspectable) => new global::Microsoft.ReactNative.Composition.ComponentView(inspectable.ObjRef);
    }
}
