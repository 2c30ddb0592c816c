/*
 * Marshals Microsoft.ReactNative.InstanceDestroyedEventArgs objects between managed code and the
 * WinRT ABI, singly and in arrays, with references tagged by
 * IInstanceDestroyedEventArgsMethods.IID. Marshalers made by CreateMarshaler are read by GetAbi
 * and freed by DisposeMarshaler. Owned pointers from FromManaged are freed by DisposeAbi, and the
 * array helpers follow the same pairing.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0419 // Ambiguous reference in cref attribute
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value 'yyy'
#pragma warning disable 8305 // Type is for evaluation purposes only and is subject to change or removal in future updates.

namespace ABI.Microsoft.ReactNative
{
    /// <inheritdoc cref="global::Microsoft.ReactNative.InstanceDestroyedEventArgs" />
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0008:Use explicit type", Justification = "Clearer control of type in projections.")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0161:Convert to file-scoped namespace", Justification = "Clearer control of namespace in projections.")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0290:Use primary constructor", Justification = "Clearer control over constructor code paths in projections.")]
    public struct InstanceDestroyedEventArgs
    {
        /// <summary>
        /// A null object short-circuits to a null marshaler.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.InstanceDestroyedEventArgs obj) => obj is null ? null : global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.InstanceDestroyedEventArgs>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, IInstanceDestroyedEventArgsMethods.IID);
        /// <summary>
        /// No null test here; FromManaged filters out null before calling this.
        /// </summary>
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.InstanceDestroyedEventArgs obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, IInstanceDestroyedEventArgsMethods.IID);
        /// <summary>
        /// A null marshaler gives zero, so null round-trips as a null pointer.
        /// </summary>
        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static unsafe global::Microsoft.ReactNative.InstanceDestroyedEventArgs FromAbi(nint thisPtr) => global::Microsoft.ReactNative.InstanceDestroyedEventArgs.FromAbi(thisPtr);
        /// <summary>
        /// Null gives 0; otherwise the detached pointer's reference belongs to the receiver until
        /// DisposeAbi.
        /// </summary>
        public static unsafe nint FromManaged(global::Microsoft.ReactNative.InstanceDestroyedEventArgs obj) => obj is null ? default : CreateMarshaler2(obj).Detach();
        /// <summary>
        /// Pair the result with DisposeMarshalerArray.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.InstanceDestroyedEventArgs>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.InstanceDestroyedEventArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.InstanceDestroyedEventArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.InstanceDestroyedEventArgs>.GetAbiArray(box);
        /// <summary>
        /// Allocates a new array and converts each pointer through FromAbi; CopyAbiArray fills an
        /// existing array instead.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.InstanceDestroyedEventArgs[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.InstanceDestroyedEventArgs>.FromAbiArray(box, FromAbi);
        public static unsafe void CopyAbiArray(global::Microsoft.ReactNative.InstanceDestroyedEventArgs[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.InstanceDestroyedEventArgs>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Detaches each element through FromManaged; free the resulting block with
        /// DisposeAbiArray.
        /// </summary>
        public static unsafe (int length, nint data) FromManagedArray(global::Microsoft.ReactNative.InstanceDestroyedEventArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.InstanceDestroyedEventArgs>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.InstanceDestroyedEventArgs>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.InstanceDestroyedEventArgs>.DisposeMarshalerArray(array);
        /// <summary>
        /// Uses the object-typed release, since dropping a reference does not depend on the element
        /// type.
        /// </summary>
        public static unsafe void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
