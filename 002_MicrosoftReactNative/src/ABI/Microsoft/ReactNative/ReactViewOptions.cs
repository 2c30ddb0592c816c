/*
 * Converts Microsoft.ReactNative.ReactViewOptions objects between their managed form and native
 * WinRT interface pointers, one at a time or as arrays. The struct's static members work in pairs.
 * CreateMarshaler or CreateMarshaler2 produces a native reference, GetAbi reads the raw pointer
 * out of it, and DisposeMarshaler releases it. FromAbi turns a pointer back into a managed object.
 * The factory attribute below lets the runtime build a managed ReactViewOptions around a native
 * object it receives.
 */
namespace ABI.Microsoft.ReactNative
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe struct ReactViewOptions
    {
        /// <summary>
        /// A null object gives back null. Any other object is marshaled for the interface ID held
        /// by IReactViewOptionsMethods, using IUnknown's vtable layout as the pointer type.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.ReactViewOptions obj) => (obj is not null) ? global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.ReactViewOptions>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, IReactViewOptionsMethods.IID) : null;
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.ReactViewOptions obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, IReactViewOptionsMethods.IID);
        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => (value is not null) ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static unsafe global::Microsoft.ReactNative.ReactViewOptions FromAbi(nint thisPtr) => global::Microsoft.ReactNative.ReactViewOptions.FromAbi(thisPtr);
        /// <summary>
        /// A null object yields a zero pointer. Detach takes the pointer out of the temporary
        /// marshaler, so the returned value is a reference the caller owns and frees later, for
        /// example through DisposeAbi.
        /// </summary>
        public static unsafe nint FromManaged(global::Microsoft.ReactNative.ReactViewOptions obj) => (obj is not null) ? CreateMarshaler2(obj).Detach() : default;
        /// <summary>
        /// Each element is marshaled through CreateMarshaler2, and the result is released with
        /// DisposeMarshalerArray.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactViewOptions>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.ReactViewOptions[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactViewOptions>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe global::System.ValueTuple<int, nint> GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactViewOptions>.GetAbiArray(box);
        public static unsafe global::Microsoft.ReactNative.ReactViewOptions[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactViewOptions>.FromAbiArray(box, FromAbi);
        public static unsafe void CopyAbiArray(global::Microsoft.ReactNative.ReactViewOptions[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactViewOptions>.CopyAbiArray(array, box, FromAbi);
        public static unsafe global::System.ValueTuple<int, nint> FromManagedArray(global::Microsoft.ReactNative.ReactViewOptions[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactViewOptions>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactViewOptions>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactViewOptions>.DisposeMarshalerArray(array);
        public static unsafe void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed unsafe class ReactViewOptionsRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Builds the managed ReactViewOptions directly on the native object reference carried by
        /// the inspectable it is given.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::Microsoft.ReactNative.ReactViewOptions(inspectable.ObjRef);
    }
}
