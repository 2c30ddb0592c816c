/*
 * Marshals the `MountChildComponentViewArgs` runtime class across the COM boundary through a
 * stateless helper struct. It has no vtable of its own: instances are wrapped as inspectable
 * objects for `IMountChildComponentViewArgsMethods.IID`. Conversion from native defers to the
 * projected class's `FromAbi`. The RCW factory attribute builds a projected object from an
 * inspectable's object reference.
 */
namespace ABI.Microsoft.ReactNative
{
    using global::System;
    using global::System.ComponentModel;
    using global::Windows.Foundation;
    using global::Microsoft.ReactNative;
    using global::WinRT;

#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0419 // Ambiguous reference in cref attribute

    /// <summary>
    /// Holds only static helpers; no instance data is ever stored in the struct.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct MountChildComponentViewArgs
    {
        /// <summary>
        /// Null gives a null marshaler. Otherwise the object is wrapped as an inspectable for
        /// `IMountChildComponentViewArgsMethods.IID`.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.MountChildComponentViewArgs obj) => obj is not null ? MarshalInspectable<global::Microsoft.ReactNative.MountChildComponentViewArgs>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, IMountChildComponentViewArgsMethods.IID, true) : null;
        /// <summary>
        /// Passes the object as `object` to `MarshalInspectable`. `FromManaged` screens out null
        /// before calling this.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.MountChildComponentViewArgs obj) => MarshalInspectable<object>.CreateMarshaler2(obj, IMountChildComponentViewArgsMethods.IID, true);

        /// <summary>
        /// A null marshaler maps to `IntPtr.Zero` rather than being passed to
        /// `MarshalInterfaceHelper`.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);

        /// <summary>
        /// Defers to the projected class's own static `FromAbi`. `FromAbiArray` and `CopyAbiArray`
        /// use it per element.
        /// </summary>
        public static global::Microsoft.ReactNative.MountChildComponentViewArgs FromAbi(IntPtr thisPtr) => global::Microsoft.ReactNative.MountChildComponentViewArgs.FromAbi(thisPtr);

        /// <summary>
        /// Null becomes `IntPtr.Zero`. Otherwise the caller receives and owns the detached
        /// reference, which `DisposeAbi` releases.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.ReactNative.MountChildComponentViewArgs obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;

        public static MarshalInterfaceHelper<global::Microsoft.ReactNative.MountChildComponentViewArgs>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.MountChildComponentViewArgs[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.MountChildComponentViewArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.MountChildComponentViewArgs>.GetAbiArray(box);

        public static global::Microsoft.ReactNative.MountChildComponentViewArgs[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.MountChildComponentViewArgs>.FromAbiArray(box, FromAbi);

        public static void CopyAbiArray(global::Microsoft.ReactNative.MountChildComponentViewArgs[] array, object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.MountChildComponentViewArgs>.CopyAbiArray(array, box, FromAbi);

        public static (int length, IntPtr data) FromManagedArray(global::Microsoft.ReactNative.MountChildComponentViewArgs[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.MountChildComponentViewArgs>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);

        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.ReactNative.MountChildComponentViewArgs>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.MountChildComponentViewArgs>.DisposeMarshalerArray(array);

        /// <summary>
        /// Releases a pointer produced by `FromManaged` through the inspectable marshaler, matching
        /// how it was created.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }

    /// <summary>
    /// Used when a native inspectable must become a managed `MountChildComponentViewArgs`.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class MountChildComponentViewArgsRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Builds the projected object directly from the inspectable's `ObjRef`, so the new
        /// instance shares that object reference rather than querying again.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            return new global::Microsoft.ReactNative.MountChildComponentViewArgs(inspectable.ObjRef);
        }
    }
}
