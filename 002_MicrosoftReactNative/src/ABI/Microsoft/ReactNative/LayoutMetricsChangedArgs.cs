/*
 * Converts the projected LayoutMetricsChangedArgs class to and from its WinRT ABI pointer, for
 * single values and for arrays, with marshalers created under the ILayoutMetricsChangedArgsMethods
 * interface ID. The factory attribute builds the projected object from an inspectable received
 * from native code.
 */
using ABI.WinRT.Interop;
using System;
using WinRT;
using WinRT.Interop;

#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0414 // The field 'xxx' is assigned but its value is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value
#pragma warning disable 1591 // Missing XML comment for publicly visible type or member 'Type_or_Member'
namespace ABI.Microsoft.ReactNative
{
    #nullable enable
    /// <summary>
    /// The struct holds only static helpers. Null handling differs among them: CreateMarshaler
    /// returns null, while GetAbi and FromManaged return IntPtr.Zero for a null input, and
    /// CreateMarshaler2 passes the value straight to MarshalInspectable&lt;object&gt;. FromAbi
    /// defers to the projected class's own FromAbi. DisposeMarshaler, DisposeAbi and
    /// DisposeAbiArray go through MarshalInspectable&lt;object&gt;. The array helpers call
    /// CreateMarshaler2, FromAbi or FromManaged for each element.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute((global::System.ComponentModel.EditorBrowsableState)1)]
    public struct LayoutMetricsChangedArgs { public static IObjectReference CreateMarshaler(global::Microsoft.ReactNative.LayoutMetricsChangedArgs obj) => obj is not null ? MarshalInspectable<global::Microsoft.ReactNative.LayoutMetricsChangedArgs>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.ReactNative.ILayoutMetricsChangedArgsMethods.IID, true) : null; public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.LayoutMetricsChangedArgs obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.ReactNative.ILayoutMetricsChangedArgsMethods.IID, true); public static IntPtr GetAbi(IObjectReference value) => value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value); public static global::Microsoft.ReactNative.LayoutMetricsChangedArgs FromAbi(IntPtr thisPtr) => global::Microsoft.ReactNative.LayoutMetricsChangedArgs.FromAbi(thisPtr); public static IntPtr FromManaged(global::Microsoft.ReactNative.LayoutMetricsChangedArgs obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero; public static unsafe MarshalInterfaceHelper<global::Microsoft.ReactNative.LayoutMetricsChangedArgs>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.LayoutMetricsChangedArgs[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.LayoutMetricsChangedArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o)); public static unsafe (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.LayoutMetricsChangedArgs>.GetAbiArray(box); public static unsafe global::Microsoft.ReactNative.LayoutMetricsChangedArgs[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.LayoutMetricsChangedArgs>.FromAbiArray(box, FromAbi); public static unsafe void CopyAbiArray(global::Microsoft.ReactNative.LayoutMetricsChangedArgs[] array, object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.LayoutMetricsChangedArgs>.CopyAbiArray(array, box, FromAbi); public static unsafe (int length, IntPtr data) FromManagedArray(global::Microsoft.ReactNative.LayoutMetricsChangedArgs[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.LayoutMetricsChangedArgs>.FromManagedArray(array, (o) => FromManaged(o)); public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value); public static unsafe void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.ReactNative.LayoutMetricsChangedArgs>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.LayoutMetricsChangedArgs>.DisposeMarshalerArray(array); public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi); public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box); }
    
    /// <summary>
    /// Factory that turns an IInspectable into the projected LayoutMetricsChangedArgs.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute((global::System.ComponentModel.EditorBrowsableState)1)]
    internal sealed class LayoutMetricsChangedArgsRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Passes the inspectable's underlying object reference to the projected class's
        /// constructor, so the new object wraps that same native reference.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::Microsoft.ReactNative.LayoutMetricsChangedArgs(inspectable.ObjRef);
    }
    #nullable restore
}
