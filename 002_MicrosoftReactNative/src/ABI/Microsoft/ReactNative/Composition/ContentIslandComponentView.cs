/*
 * Maps Microsoft.ReactNative.Composition.ContentIslandComponentView objects to native pointers for
 * IContentIslandComponentViewMethods.IID and back, singly or in arrays, with release helpers for
 * each form. Do_Abi_Invoke in ComponentIslandComponentViewInitializer uses its FromAbi to hand the
 * view argument to the managed delegate. ContentIslandComponentViewRcwFactoryAttribute builds the
 * projected object from an inspectable.
 */
using System;
using System.ComponentModel;
using WinRT;

namespace ABI.Microsoft.ReactNative.Composition
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe struct ContentIslandComponentView
    {
        /// <summary>
        /// A null view gives a null reference; otherwise MarshalInspectable creates a marshaler for
        /// IContentIslandComponentViewMethods.IID.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.ReactNative.Composition.ContentIslandComponentView obj) => obj is not null ? MarshalInspectable<global::Microsoft.ReactNative.Composition.ContentIslandComponentView>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.ReactNative.Composition.IContentIslandComponentViewMethods.IID, true) : null;
        /// <summary>
        /// Passes the object straight through without a null test; FromManaged adds that test
        /// before calling it.
        /// </summary>
        public static unsafe ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.Composition.ContentIslandComponentView obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.ReactNative.Composition.IContentIslandComponentViewMethods.IID, true);
        /// <summary>
        /// IntPtr.Zero is returned for a null reference without consulting MarshalInterfaceHelper.
        /// </summary>
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        /// <summary>
        /// Delegates to the projected class's FromAbi; Do_Abi_Invoke in
        /// ComponentIslandComponentViewInitializer reaches the view through this method.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.ContentIslandComponentView FromAbi(IntPtr thisPtr) => global::Microsoft.ReactNative.Composition.ContentIslandComponentView.FromAbi(thisPtr);
        /// <summary>
        /// A null view becomes IntPtr.Zero. Otherwise the caller gets ownership of the detached
        /// reference and releases it with DisposeAbi.
        /// </summary>
        public static unsafe IntPtr FromManaged(global::Microsoft.ReactNative.Composition.ContentIslandComponentView obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        public static unsafe MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ContentIslandComponentView>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.Composition.ContentIslandComponentView[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ContentIslandComponentView>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public unsafe static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ContentIslandComponentView>.GetAbiArray(box);
        /// <summary>
        /// FromAbi is applied to each pointer in the boxed array to rebuild the managed views.
        /// </summary>
        public unsafe static global::Microsoft.ReactNative.Composition.ContentIslandComponentView[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ContentIslandComponentView>.FromAbiArray(box, FromAbi);
        public unsafe static void CopyAbiArray(global::Microsoft.ReactNative.Composition.ContentIslandComponentView[] array, object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ContentIslandComponentView>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Calling FromManaged for each element turns null entries into IntPtr.Zero and the rest
        /// into owned references.
        /// </summary>
        public unsafe static (int length, IntPtr data) FromManagedArray(global::Microsoft.ReactNative.Composition.ContentIslandComponentView[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ContentIslandComponentView>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) { MarshalInspectable<object>.DisposeMarshaler(value); }
        public unsafe static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ContentIslandComponentView>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ContentIslandComponentView>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
namespace ABI.Microsoft.ReactNative.Composition
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class ContentIslandComponentViewRcwFactoryAttribute : WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Wraps the given inspectable's ObjRef in a new projected ContentIslandComponentView.
        /// </summary>
        public override object CreateInstance(IInspectable inspectable) => new global::Microsoft.ReactNative.Composition.ContentIslandComponentView(inspectable.ObjRef);
    }
}
