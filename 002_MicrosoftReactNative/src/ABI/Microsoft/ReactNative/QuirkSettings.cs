/*
 * Marshals the projected QuirkSettings runtime class to and from raw ABI pointers, either one
 * object or an array at a time. Managed objects are exposed through the interface named by
 * IQuirkSettingsMethods.IID, and reading back goes through the projected class's own FromAbi. The
 * RcwFactory attribute builds a projected object around an inspectable that the runtime supplies.
 */
#pragma warning disable 0169
#pragma warning disable 0414
#pragma warning disable 0414
#pragma warning disable 8305
namespace ABI.Microsoft.ReactNative
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct QuirkSettings
    {
        /// <summary>
        /// A null object yields a null reference instead of a marshaler. Otherwise the object is
        /// marshaled for the QuirkSettings interface IID.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.QuirkSettings obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.QuirkSettings>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.ReactNative.IQuirkSettingsMethods.IID, true) : null;
        /// <summary>
        /// Has no null check of its own; FromManaged below checks for null before calling it.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.QuirkSettings obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.ReactNative.IQuirkSettingsMethods.IID, true);

        /// <summary>
        /// A null reference maps to a zero pointer, the ABI form of null.
        /// </summary>
        public static unsafe global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Microsoft.ReactNative.QuirkSettings FromAbi(global::System.IntPtr thisPtr) => global::Microsoft.ReactNative.QuirkSettings.FromAbi(thisPtr);
        /// <summary>
        /// Detach gives the caller ownership of the pointer, which is later freed with DisposeAbi.
        /// A null object becomes a zero pointer with nothing to free.
        /// </summary>
        public static unsafe global::System.IntPtr FromManaged(global::Microsoft.ReactNative.QuirkSettings obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        /// <summary>
        /// Each element is converted through CreateMarshaler2; this lambda adds no null check of
        /// its own.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.QuirkSettings>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.QuirkSettings[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.QuirkSettings>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static global::System.ValueTuple<int, global::System.IntPtr> GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.QuirkSettings>.GetAbiArray(box);
        /// <summary>
        /// FromAbi is the per-element converter, so each native pointer in the box becomes its own
        /// projected object.
        /// </summary>
        public static global::Microsoft.ReactNative.QuirkSettings[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.QuirkSettings>.FromAbiArray(box, global::ABI.Microsoft.ReactNative.QuirkSettings.FromAbi);
        public static void CopyAbiArray(global::Microsoft.ReactNative.QuirkSettings[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.QuirkSettings>.CopyAbiArray(array, box, global::ABI.Microsoft.ReactNative.QuirkSettings.FromAbi);
        public static unsafe global::System.ValueTuple<int, global::System.IntPtr> FromManagedArray(global::Microsoft.ReactNative.QuirkSettings[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.QuirkSettings>.FromManagedArray(array, (o) => global::ABI.Microsoft.ReactNative.QuirkSettings.FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.QuirkSettings>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.QuirkSettings>.DisposeMarshalerArray(array);
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
namespace ABI.Microsoft.ReactNative
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class QuirkSettingsRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Wraps the inspectable's object reference in a new projected QuirkSettings instance.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::Microsoft.ReactNative.QuirkSettings(inspectable.ObjRef);
    }
}
