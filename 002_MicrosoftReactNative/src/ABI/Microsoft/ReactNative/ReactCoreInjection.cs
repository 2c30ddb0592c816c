/*
 * Converts the projected ReactCoreInjection runtime class between managed objects and ABI
 * pointers, for single values and for arrays. Outgoing objects are marshaled against the IID in
 * IReactCoreInjectionMethods. Incoming pointers are handed to the projected class's FromAbi. The
 * RcwFactory attribute creates the projected wrapper when the runtime supplies an inspectable for
 * this class.
 */
#pragma warning disable 0169
#pragma warning disable 0414
#pragma warning disable 0414
#pragma warning disable 8305
namespace ABI.Microsoft.ReactNative
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ReactCoreInjection
    {
        /// <summary>
        /// Returns null rather than a marshaler when obj is null. Otherwise it requests the
        /// interface identified by IReactCoreInjectionMethods.IID.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.ReactCoreInjection obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.ReactCoreInjection>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.ReactNative.IReactCoreInjectionMethods.IID, true) : null;
        /// <summary>
        /// No null test here; callers such as FromManaged test for null before reaching it.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.ReactCoreInjection obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.ReactNative.IReactCoreInjectionMethods.IID, true);

        /// <summary>
        /// A null marshaler gives IntPtr.Zero instead of calling into the helper.
        /// </summary>
        public static unsafe global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        /// <summary>
        /// Defers entirely to the projected class, which owns the conversion from a raw pointer.
        /// </summary>
        public static global::Microsoft.ReactNative.ReactCoreInjection FromAbi(global::System.IntPtr thisPtr) => global::Microsoft.ReactNative.ReactCoreInjection.FromAbi(thisPtr);
        /// <summary>
        /// The detached pointer now belongs to the receiver and is released with DisposeAbi. Null
        /// maps to IntPtr.Zero, and no marshaler is created.
        /// </summary>
        public static unsafe global::System.IntPtr FromManaged(global::Microsoft.ReactNative.ReactCoreInjection obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        /// <summary>
        /// Builds one marshaler per element through CreateMarshaler2. The array result is released
        /// with DisposeMarshalerArray.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactCoreInjection>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.ReactCoreInjection[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactCoreInjection>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static global::System.ValueTuple<int, global::System.IntPtr> GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactCoreInjection>.GetAbiArray(box);
        public static global::Microsoft.ReactNative.ReactCoreInjection[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactCoreInjection>.FromAbiArray(box, global::ABI.Microsoft.ReactNative.ReactCoreInjection.FromAbi);
        public static void CopyAbiArray(global::Microsoft.ReactNative.ReactCoreInjection[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactCoreInjection>.CopyAbiArray(array, box, global::ABI.Microsoft.ReactNative.ReactCoreInjection.FromAbi);
        /// <summary>
        /// Elements go through FromManaged, so every returned pointer is detached and owned by
        /// whoever receives the array.
        /// </summary>
        public static unsafe global::System.ValueTuple<int, global::System.IntPtr> FromManagedArray(global::Microsoft.ReactNative.ReactCoreInjection[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactCoreInjection>.FromManagedArray(array, (o) => global::ABI.Microsoft.ReactNative.ReactCoreInjection.FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactCoreInjection>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactCoreInjection>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases the reference behind a single ABI pointer through the generic inspectable
        /// helper.
        /// </summary>
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
namespace ABI.Microsoft.ReactNative
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class ReactCoreInjectionRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Builds the projected ReactCoreInjection directly around the inspectable's object
        /// reference.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::Microsoft.ReactNative.ReactCoreInjection(inspectable.ObjRef);
    }
}
