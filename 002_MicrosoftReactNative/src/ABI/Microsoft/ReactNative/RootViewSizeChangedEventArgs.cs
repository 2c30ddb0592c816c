/*
 * Marshals Microsoft.ReactNative.RootViewSizeChangedEventArgs objects between managed code and
 * native pointers keyed by the IRootViewSizeChangedEventArgsMethods interface ID. Within a call,
 * the sequence is to create a marshaler, read its pointer with GetAbi and then dispose it.
 * FromManaged and DisposeAbi are the pair used when a pointer is handed out for someone else to
 * hold. The RCW factory attribute covers the reverse direction, producing a managed wrapper when a
 * native instance arrives.
 */
namespace ABI.Microsoft.ReactNative
{
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe struct RootViewSizeChangedEventArgs
    {
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.RootViewSizeChangedEventArgs obj) => (obj is not null) ? global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.RootViewSizeChangedEventArgs>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, IRootViewSizeChangedEventArgsMethods.IID) : null;
        /// <summary>
        /// Unlike CreateMarshaler, this form passes the object on with no null check of its own and
        /// returns an ObjectReferenceValue. FromManaged and CreateMarshalerArray both build on it.
        /// </summary>
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.RootViewSizeChangedEventArgs obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, IRootViewSizeChangedEventArgsMethods.IID);
        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => (value is not null) ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static unsafe global::Microsoft.ReactNative.RootViewSizeChangedEventArgs FromAbi(nint thisPtr) => global::Microsoft.ReactNative.RootViewSizeChangedEventArgs.FromAbi(thisPtr);
        public static unsafe nint FromManaged(global::Microsoft.ReactNative.RootViewSizeChangedEventArgs obj) => (obj is not null) ? CreateMarshaler2(obj).Detach() : default;
        /// <summary>
        /// Converts the array element by element with CreateMarshaler2. The returned MarshalerArray
        /// is released with DisposeMarshalerArray once the native side is done with it.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.RootViewSizeChangedEventArgs>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.RootViewSizeChangedEventArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.RootViewSizeChangedEventArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe global::System.ValueTuple<int, nint> GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.RootViewSizeChangedEventArgs>.GetAbiArray(box);
        public static unsafe global::Microsoft.ReactNative.RootViewSizeChangedEventArgs[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.RootViewSizeChangedEventArgs>.FromAbiArray(box, FromAbi);
        public static unsafe void CopyAbiArray(global::Microsoft.ReactNative.RootViewSizeChangedEventArgs[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.RootViewSizeChangedEventArgs>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Produces an (int, nint) pair from a managed array. Each element goes through
        /// FromManaged, so null entries get the same zero-pointer treatment as single values.
        /// </summary>
        public static unsafe global::System.ValueTuple<int, nint> FromManagedArray(global::Microsoft.ReactNative.RootViewSizeChangedEventArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.RootViewSizeChangedEventArgs>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Releases a reference made by CreateMarshaler. DisposeMarshalerArray below pairs with
        /// CreateMarshalerArray in the same way.
        /// </summary>
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.RootViewSizeChangedEventArgs>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.RootViewSizeChangedEventArgs>.DisposeMarshalerArray(array);
        public static unsafe void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed unsafe class RootViewSizeChangedEventArgsRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Gives the runtime a managed RootViewSizeChangedEventArgs built on the native reference
        /// inside the supplied inspectable.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::Microsoft.ReactNative.RootViewSizeChangedEventArgs(inspectable.ObjRef);
    }
}
