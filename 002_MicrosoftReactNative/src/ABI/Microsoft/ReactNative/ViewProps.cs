/*
 * Converts Microsoft.ReactNative.ViewProps objects between their managed form and raw interface
 * pointers, so they can cross the Windows Runtime boundary. The ViewProps struct sends single
 * objects and arrays through the WinRT marshaling helpers, using the IViewPropsMethods interface
 * id. The attribute class lets the runtime build a managed ViewProps around a native object it
 * receives. Pointers returned by FromManaged or FromManagedArray belong to the caller and are
 * released through the matching Dispose methods.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.Marshalling;
using System.Runtime.InteropServices.ComTypes;
using global::System.Linq;
using global::System.Text;
using global::WinRT;
using global::WinRT.Interop;
namespace ABI.Microsoft.ReactNative
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct ViewProps
    {
        /// <summary>
        /// A null object gives a null reference rather than a marshaler, and GetAbi turns that null
        /// back into IntPtr.Zero.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.ReactNative.ViewProps obj) => obj is not null ? MarshalInspectable<global::Microsoft.ReactNative.ViewProps>.CreateMarshaler<IUnknownVftbl>(obj, IViewPropsMethods.IID, true) : null;
        public static ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.ViewProps obj) => MarshalInspectable<object>.CreateMarshaler2(obj as object, IViewPropsMethods.IID, true);
        public static nint GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        public static global::Microsoft.ReactNative.ViewProps FromAbi(nint thisPtr) => global::Microsoft.ReactNative.ViewProps.FromAbi(thisPtr);
        /// <summary>
        /// Null maps to IntPtr.Zero. Otherwise Detach takes the pointer out of the marshaler, so
        /// the caller holds the reference and frees it with DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::Microsoft.ReactNative.ViewProps obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        public static MarshalInterfaceHelper<global::Microsoft.ReactNative.ViewProps>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.ViewProps[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ViewProps>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ViewProps>.GetAbiArray(box);
        public static global::Microsoft.ReactNative.ViewProps[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ViewProps>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Microsoft.ReactNative.ViewProps[] array, object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ViewProps>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, so a null entry becomes a zero pointer in the
        /// native array.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.ReactNative.ViewProps[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ViewProps>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.ReactNative.ViewProps>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ViewProps>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    sealed class ViewPropsRcwFactoryAttribute : WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Wraps the received object's reference in a new managed ViewProps.
        /// </summary>
        public override object CreateInstance(IInspectable inspectable) => new global::Microsoft.ReactNative.ViewProps(inspectable.ObjRef);
    }
}
