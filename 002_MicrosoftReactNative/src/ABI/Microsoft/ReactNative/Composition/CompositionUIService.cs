/*
 * Marshals Microsoft.ReactNative.Composition.CompositionUIService instances across the WinRT
 * boundary as interface pointers for ICompositionUIServiceMethods.IID. The per-object converters
 * handle nulls and ownership, and the array converters repeat them for every element.
 * CompositionUIServiceRcwFactoryAttribute turns an inspectable reference into the projected class.
 */
using System;
using System.ComponentModel;
using WinRT;

namespace ABI.Microsoft.ReactNative.Composition
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe struct CompositionUIService
    {
        /// <summary>
        /// Returns null for a null service; otherwise asks MarshalInspectable for a reference to
        /// ICompositionUIServiceMethods.IID.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.ReactNative.Composition.CompositionUIService obj) => obj is not null ? MarshalInspectable<global::Microsoft.ReactNative.Composition.CompositionUIService>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.ReactNative.Composition.ICompositionUIServiceMethods.IID, true) : null;
        /// <summary>
        /// No local null check here; FromManaged and CreateMarshalerArray call it, and FromManaged
        /// screens out null first.
        /// </summary>
        public static unsafe ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.Composition.CompositionUIService obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.ReactNative.Composition.ICompositionUIServiceMethods.IID, true);
        /// <summary>
        /// Null in, IntPtr.Zero out; only non-null references are passed to MarshalInterfaceHelper.
        /// </summary>
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        /// <summary>
        /// Forwards to CompositionUIService.FromAbi on the projected type; the array readers reuse
        /// it for each element.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.CompositionUIService FromAbi(IntPtr thisPtr) => global::Microsoft.ReactNative.Composition.CompositionUIService.FromAbi(thisPtr);
        /// <summary>
        /// A null service gives IntPtr.Zero without creating a marshaler. Otherwise the caller owns
        /// the detached pointer and needs DisposeAbi once native code is done with it.
        /// </summary>
        public static unsafe IntPtr FromManaged(global::Microsoft.ReactNative.Composition.CompositionUIService obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        public static unsafe MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.CompositionUIService>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.Composition.CompositionUIService[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.CompositionUIService>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public unsafe static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.CompositionUIService>.GetAbiArray(box);
        public unsafe static global::Microsoft.ReactNative.Composition.CompositionUIService[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.CompositionUIService>.FromAbiArray(box, FromAbi);
        public unsafe static void CopyAbiArray(global::Microsoft.ReactNative.Composition.CompositionUIService[] array, object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.CompositionUIService>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Built from FromManaged for each element, so the returned buffer holds IntPtr.Zero for
        /// nulls and owned references for the rest.
        /// </summary>
        public unsafe static (int length, IntPtr data) FromManagedArray(global::Microsoft.ReactNative.Composition.CompositionUIService[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.CompositionUIService>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) { MarshalInspectable<object>.DisposeMarshaler(value); }
        public unsafe static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.CompositionUIService>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.CompositionUIService>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
namespace ABI.Microsoft.ReactNative.Composition
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class CompositionUIServiceRcwFactoryAttribute : WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Wraps the inspectable's ObjRef in a new projected CompositionUIService.
        /// </summary>
        public override object CreateInstance(IInspectable inspectable) => new global::Microsoft.ReactNative.Composition.CompositionUIService(inspectable.ObjRef);
    }
}
