/*
 * Holds static marshaling helpers and RCW factories for two projected runtime classes, a modal
 * host component view and a text input component view. Each ABI struct converts single objects and
 * arrays between the projected class and native interface pointers, tied to that class's default
 * interface IID, and frees the references it creates. Each factory attribute wraps an existing
 * native inspectable in a new projected instance. The two halves are identical apart from the type
 * and IID they use.
 */
namespace ABI.Microsoft.ReactNative.Composition
{
    #nullable enable
    /// <summary>
    /// Hidden from editor completion because callers use it through the projection rather than by
    /// name.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct WindowsModalHostComponentView
    {
        /// <summary>
        /// Returns null for a null object rather than creating an empty marshaler. Otherwise it
        /// wraps the object as the default interface, identified by
        /// IWindowsModalHostComponentViewMethods.IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.Composition.WindowsModalHostComponentView obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.Composition.WindowsModalHostComponentView>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.ReactNative.Composition.IWindowsModalHostComponentViewMethods.IID, true) : default;
        /// <summary>
        /// A value-typed counterpart of CreateMarshaler, with no null check of its own. It is used
        /// by FromManaged and CreateMarshalerArray.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.Composition.WindowsModalHostComponentView obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.ReactNative.Composition.IWindowsModalHostComponentViewMethods.IID, true);
        /// <summary>
        /// A null reference maps to a zero pointer.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        /// <summary>
        /// Delegates to the projected class's own FromAbi, so the wrapper is built there.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.WindowsModalHostComponentView FromAbi(nint thisPtr) => global::Microsoft.ReactNative.Composition.WindowsModalHostComponentView.FromAbi(thisPtr);
        /// <summary>
        /// Detach hands out the native pointer held by the marshaler, so the receiver holds that
        /// reference and frees it with DisposeAbi. A null object gives 0.
        /// </summary>
        public static nint FromManaged(global::Microsoft.ReactNative.Composition.WindowsModalHostComponentView obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        /// <summary>
        /// Builds one marshaler per element with CreateMarshaler2. The whole set is released with
        /// DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.WindowsModalHostComponentView>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.Composition.WindowsModalHostComponentView[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.WindowsModalHostComponentView>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.WindowsModalHostComponentView>.GetAbiArray(box);
        /// <summary>
        /// Converts each native element back through FromAbi, the same path used for single
        /// objects.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.WindowsModalHostComponentView[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.WindowsModalHostComponentView>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Microsoft.ReactNative.Composition.WindowsModalHostComponentView[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.WindowsModalHostComponentView>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Uses FromManaged for each element, so null entries become zero pointers.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.ReactNative.Composition.WindowsModalHostComponentView[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.WindowsModalHostComponentView>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// The dispose helpers release through MarshalInspectable&lt;object&gt;, because none of
        /// them depends on the concrete class type.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.WindowsModalHostComponentView>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.WindowsModalHostComponentView>.DisposeMarshalerArray(array);
        /// <summary>
        /// Frees the reference behind a pointer produced by FromManaged.
        /// </summary>
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
        }
    /// <summary>
    /// Lets the runtime create the projected WindowsModalHostComponentView when it needs a managed
    /// wrapper for a native object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class WindowsModalHostComponentViewRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute 
    {
        /// <summary>
        /// Wraps the existing native reference in a new projected instance. No new native object is
        /// created.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::Microsoft.ReactNative.Composition.WindowsModalHostComponentView(inspectable.ObjRef);
    }
    /// <summary>
    /// Same helpers as WindowsModalHostComponentView, keyed to the text input view's default
    /// interface.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct WindowsTextInputComponentView
    {
        /// <summary>
        /// Returns null for a null object. Otherwise it wraps the object as
        /// IWindowsTextInputComponentView.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.Composition.WindowsTextInputComponentView obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.Composition.WindowsTextInputComponentView>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.ReactNative.Composition.IWindowsTextInputComponentViewMethods.IID, true) : default;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.Composition.WindowsTextInputComponentView obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.ReactNative.Composition.IWindowsTextInputComponentViewMethods.IID, true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Microsoft.ReactNative.Composition.WindowsTextInputComponentView FromAbi(nint thisPtr) => global::Microsoft.ReactNative.Composition.WindowsTextInputComponentView.FromAbi(thisPtr);
        /// <summary>
        /// Detaching the native pointer leaves the receiver holding the reference, which is freed
        /// with DisposeAbi. A null object gives 0.
        /// </summary>
        public static nint FromManaged(global::Microsoft.ReactNative.Composition.WindowsTextInputComponentView obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.WindowsTextInputComponentView>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.Composition.WindowsTextInputComponentView[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.WindowsTextInputComponentView>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.WindowsTextInputComponentView>.GetAbiArray(box);
        public static global::Microsoft.ReactNative.Composition.WindowsTextInputComponentView[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.WindowsTextInputComponentView>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Microsoft.ReactNative.Composition.WindowsTextInputComponentView[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.WindowsTextInputComponentView>.CopyAbiArray(array, box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Microsoft.ReactNative.Composition.WindowsTextInputComponentView[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.WindowsTextInputComponentView>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.WindowsTextInputComponentView>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.WindowsTextInputComponentView>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
        }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class WindowsTextInputComponentViewRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute 
    {
        /// <summary>
        /// Wraps the inspectable's existing object reference in the projected text input view.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::Microsoft.ReactNative.Composition.WindowsTextInputComponentView(inspectable.ObjRef);
    }
    #nullable restore
}
