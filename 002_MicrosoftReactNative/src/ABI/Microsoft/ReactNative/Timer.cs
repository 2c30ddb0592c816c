/*
 * Marshals the Microsoft.ReactNative.Timer runtime class to and from native pointers, using the
 * ITimer2Methods IID as the interface that is handed out. Single values pass through
 * CreateMarshaler2 or FromManaged, and the array helpers apply those same per-element functions.
 * TimerRcwFactoryAttribute builds a managed Timer around an inspectable received from native code.
 */
namespace ABI.Microsoft.ReactNative
{
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct Timer
    {
        /// <summary>
        /// A null Timer gives a null marshaler rather than an error.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.Timer obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.Timer>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.ReactNative.ITimer2Methods.IID, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.Timer obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.ReactNative.ITimer2Methods.IID, true);
        /// <summary>
        /// A null reference maps to a zero pointer.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        /// <summary>
        /// Turning a pointer back into an object is left to the projected class's own FromAbi.
        /// </summary>
        public static global::Microsoft.ReactNative.Timer FromAbi(nint thisPtr) => global::Microsoft.ReactNative.Timer.FromAbi(thisPtr);
        /// <summary>
        /// A null Timer yields a zero pointer. Otherwise Detach hands the caller the reference,
        /// which must later be released with DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::Microsoft.ReactNative.Timer obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Timer>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.Timer[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Timer>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static global::System.ValueTuple<int, nint> GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Timer>.GetAbiArray(box);
        public static unsafe global::Microsoft.ReactNative.Timer[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Timer>.FromAbiArray(box, FromAbi);
        public static unsafe void CopyAbiArray(global::Microsoft.ReactNative.Timer[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Timer>.CopyAbiArray(array, box, FromAbi);
        public static unsafe global::System.ValueTuple<int, nint> FromManagedArray(global::Microsoft.ReactNative.Timer[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Timer>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// The release is the same for any inspectable reference, so the object-typed helper serves
        /// Timer too.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Timer>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Timer>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class TimerRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Wraps the inspectable's object reference in a new managed Timer, reusing that reference
        /// rather than querying again.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::Microsoft.ReactNative.Timer(inspectable.ObjRef);
    }
}
