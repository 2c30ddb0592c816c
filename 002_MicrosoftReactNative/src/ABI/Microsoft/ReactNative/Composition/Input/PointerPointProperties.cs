#pragma warning disable 0109
#nullable enable

namespace ABI.Microsoft.ReactNative.Composition.Input {
#if EMBED
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
#else
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
#endif
    public struct PointerPointProperties
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.Composition.Input.PointerPointProperties obj) => obj is not null ?
            global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.Composition.Input.PointerPointProperties>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.ReactNative.Composition.Input.IPointerPointPropertiesMethods.IID) : null;

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.Composition.Input.PointerPointProperties obj) =>
            global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.ReactNative.Composition.Input.IPointerPointPropertiesMethods.IID);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;

        public static global::Microsoft.ReactNative.Composition.Input.PointerPointProperties FromAbi(nint thisPtr) => global::Microsoft.ReactNative.Composition.Input.PointerPointProperties.FromAbi(thisPtr);

        public static unsafe nint FromManaged(global::Microsoft.ReactNative.Composition.Input.PointerPointProperties obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;

        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Input.PointerPointProperties>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.Composition.Input.PointerPointProperties[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Input.PointerPointProperties>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Input.PointerPointProperties>.GetAbiArray(box);
        public static unsafe global::Microsoft.ReactNative.Composition.Input.PointerPointProperties[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Input.PointerPointProperties>.FromAbiArray(box, FromAbi);

        public static unsafe void CopyAbiArray(global::Microsoft.ReactNative.Composition.Input.PointerPointProperties[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Input.PointerPointProperties>.CopyAbiArray(array, box, FromAbi);

        public static unsafe (int length, nint data) FromManagedArray(global::Microsoft.ReactNative.Composition.Input.PointerPointProperties[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Input.PointerPointProperties>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Input.PointerPointProperties>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Input.PointerPointProperties>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);


    }

#if EMBED
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
#else
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
#endif
    internal sealed class PointerPointPropertiesRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::Microsoft.ReactNative.Composition.Input.PointerPointProperties(inspectable.ObjRef);
    }
}
#pragma warning restore 0109
