/*
 * Moves Microsoft.ReactNative.RedBoxHelper instances across the WinRT boundary in both directions.
 * Managed objects become native interface pointers keyed by the IRedBoxHelperMethods interface ID,
 * and pointers become managed objects again. The single-value and array forms have the same shape,
 * and every array helper hands each element to the single-value method beside it. The release
 * helpers go through the general inspectable marshaler for object, not one specific to
 * RedBoxHelper.
 */
namespace ABI.Microsoft.ReactNative
{
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe struct RedBoxHelper
    {
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.RedBoxHelper obj) => (obj is not null) ? global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.RedBoxHelper>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, IRedBoxHelperMethods.IID) : null;
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.RedBoxHelper obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, IRedBoxHelperMethods.IID);
        /// <summary>
        /// A null reference returns a zero pointer without reaching the helper, so callers can pass
        /// an absent object straight through.
        /// </summary>
        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => (value is not null) ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        /// <summary>
        /// Delegates to the projected class's own FromAbi, which is where a pointer becomes a
        /// managed RedBoxHelper.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.RedBoxHelper FromAbi(nint thisPtr) => global::Microsoft.ReactNative.RedBoxHelper.FromAbi(thisPtr);
        public static unsafe nint FromManaged(global::Microsoft.ReactNative.RedBoxHelper obj) => (obj is not null) ? CreateMarshaler2(obj).Detach() : default;
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.RedBoxHelper>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.RedBoxHelper[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.RedBoxHelper>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe global::System.ValueTuple<int, nint> GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.RedBoxHelper>.GetAbiArray(box);
        /// <summary>
        /// Builds a new managed array by running FromAbi on each element of the boxed native array.
        /// CopyAbiArray below fills an existing array the same way.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.RedBoxHelper[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.RedBoxHelper>.FromAbiArray(box, FromAbi);
        public static unsafe void CopyAbiArray(global::Microsoft.ReactNative.RedBoxHelper[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.RedBoxHelper>.CopyAbiArray(array, box, FromAbi);
        public static unsafe global::System.ValueTuple<int, nint> FromManagedArray(global::Microsoft.ReactNative.RedBoxHelper[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.RedBoxHelper>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.RedBoxHelper>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.RedBoxHelper>.DisposeMarshalerArray(array);
        /// <summary>
        /// DisposeAbi frees a single pointer, such as one returned by FromManaged. DisposeAbiArray
        /// does the same for a boxed native array.
        /// </summary>
        public static unsafe void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed unsafe class RedBoxHelperRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Called with an inspectable for a native object. The returned RedBoxHelper wraps that
        /// inspectable's ObjRef.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::Microsoft.ReactNative.RedBoxHelper(inspectable.ObjRef);
    }
}
