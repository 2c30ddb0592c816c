/*
 * Provides the ABI-side marshaling functions for the DebuggingOverlayComponentView runtime class,
 * keyed to the IDebuggingOverlayComponentViewMethods IID. Outbound calls wrap an instance in an
 * object reference through MarshalInspectable, and FromManaged detaches it into a pointer the
 * receiver owns. Inbound pointers are turned back into objects by the projected class's FromAbi.
 * Array variants run the same per-element functions through MarshalInterfaceHelper, and releases
 * go through MarshalInspectable<object>. DebuggingOverlayComponentViewRcwFactoryAttribute
 * constructs the projected type around an IInspectable's object reference.
 */
#pragma warning disable 0108 // new keyword hiding
#nullable enable

namespace ABI.Microsoft.ReactNative.Composition
{
    /// <summary>
    /// Has only static members, so it serves as a namespace for marshaling functions;
    /// EditorBrowsable Never keeps it out of code completion.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct DebuggingOverlayComponentView
    {
        /// <summary>
        /// Returns null for a null view instead of building a marshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.Composition.DebuggingOverlayComponentView obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.Composition.DebuggingOverlayComponentView>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.ReactNative.Composition.IDebuggingOverlayComponentViewMethods.IID, true) : null;
        /// <summary>
        /// Has no null test of its own; MarshalInspectable&lt;object&gt;.CreateMarshaler2 receives
        /// null as is.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.Composition.DebuggingOverlayComponentView obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.ReactNative.Composition.IDebuggingOverlayComponentViewMethods.IID, true);
        /// <summary>
        /// A null reference maps to a zero pointer rather than reaching the helper.
        /// </summary>
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => value is null ? default(global::System.IntPtr) : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static unsafe global::Microsoft.ReactNative.Composition.DebuggingOverlayComponentView FromAbi(global::System.IntPtr thisPtr) => global::Microsoft.ReactNative.Composition.DebuggingOverlayComponentView.FromAbi(thisPtr);
        /// <summary>
        /// A null view becomes a zero pointer. Anything else is detached from its marshaler, so the
        /// caller owns the reference and frees it with DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::Microsoft.ReactNative.Composition.DebuggingOverlayComponentView obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default(global::System.IntPtr);
        /// <summary>
        /// Builds one marshaler per element with CreateMarshaler2; the result is freed with
        /// DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.DebuggingOverlayComponentView>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.Composition.DebuggingOverlayComponentView[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.DebuggingOverlayComponentView>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.DebuggingOverlayComponentView>.GetAbiArray(box);
        /// <summary>
        /// Each element is rebuilt through FromAbi, which defers to the projected
        /// DebuggingOverlayComponentView.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Composition.DebuggingOverlayComponentView[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.DebuggingOverlayComponentView>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Microsoft.ReactNative.Composition.DebuggingOverlayComponentView[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.DebuggingOverlayComponentView>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Per-element FromManaged means each slot holds an owned pointer, and a null element
        /// becomes a zero pointer.
        /// </summary>
        public static (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.ReactNative.Composition.DebuggingOverlayComponentView[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.DebuggingOverlayComponentView>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.DebuggingOverlayComponentView>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.DebuggingOverlayComponentView>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases a native pointer such as one returned by FromManaged.
        /// </summary>
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class DebuggingOverlayComponentViewRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Called with an IInspectable to produce the projected view from its ObjRef.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            return new global::Microsoft.ReactNative.Composition.DebuggingOverlayComponentView(inspectable.ObjRef);
        }
    }
}
#pragma warning restore 0108
