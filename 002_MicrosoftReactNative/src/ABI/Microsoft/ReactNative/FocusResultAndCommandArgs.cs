/*
 * Converts three Microsoft.ReactNative runtime classes, FocusNavigationResult,
 * GettingFocusEventArgs and HandleCommandArgs, between their managed projections and native
 * interface pointers. Each class gets a static struct of helpers that build marshalers tagged with
 * the class's interface IID, read raw pointers out of them, rebuild projected objects from
 * pointers, convert arrays element by element, and release what was produced. All of the real work
 * is forwarded to the WinRT MarshalInspectable and MarshalInterfaceHelper helpers. Next to each
 * struct sits an RCW factory attribute whose CreateInstance wraps an incoming IInspectable's
 * object reference in the matching projected class, so a native object surfaces as that concrete
 * type.
 */
using System;
using System.ComponentModel;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Runtime.InteropServices.ComTypes;
using WinRT;

#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0114 // new keyword hiding
#nullable enable
namespace ABI.Microsoft.ReactNative
{
    /// <summary>
    /// The struct has no instance fields and only static members, so it serves as a home for
    /// FocusNavigationResult's marshaling helpers rather than as a value; the attribute hides it
    /// from editor completion.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe struct FocusNavigationResult
    {
        /// <summary>
        /// A null object gives null rather than a marshaler; otherwise obj is wrapped as an
        /// IUnknown-based reference requested for the IFocusNavigationResult IID, which GetAbi can
        /// turn into a raw pointer.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.FocusNavigationResult obj) => obj is not null ? MarshalInspectable<global::Microsoft.ReactNative.FocusNavigationResult>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, Microsoft.ReactNative.IFocusNavigationResultMethods.IID) : null;
        /// <summary>
        /// This is the value-type form that FromManaged and CreateMarshalerArray build on; unlike
        /// CreateMarshaler it hands obj to MarshalInspectable without a null test of its own.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.FocusNavigationResult obj) => MarshalInspectable<object>.CreateMarshaler2(obj, Microsoft.ReactNative.IFocusNavigationResultMethods.IID);
        /// <summary>
        /// A null reference yields a zero pointer, so the null returned by CreateMarshaler for a
        /// null object can be passed here without a separate check.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Microsoft.ReactNative.FocusNavigationResult FromAbi(nint thisPtr) { return (global::Microsoft.ReactNative.FocusNavigationResult)global::Microsoft.ReactNative.FocusNavigationResult.FromAbi(thisPtr); }
        /// <summary>
        /// Null maps to a zero pointer; otherwise the CreateMarshaler2 result is detached, so the
        /// returned pointer carries the reference out of the marshaler and the caller must release
        /// it.
        /// </summary>
        public static nint FromManaged(global::Microsoft.ReactNative.FocusNavigationResult obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        /// <summary>
        /// One marshaler is built per element through CreateMarshaler2, so a three-element array
        /// yields three marshalers that are kept together in one MarshalerArray.
        /// </summary>
        public static MarshalInterfaceHelper<global::Microsoft.ReactNative.FocusNavigationResult>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.FocusNavigationResult[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.FocusNavigationResult>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.FocusNavigationResult>.GetAbiArray(box);
        public static global::Microsoft.ReactNative.FocusNavigationResult[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.FocusNavigationResult>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Microsoft.ReactNative.FocusNavigationResult[] array, object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.FocusNavigationResult>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// The result is the element count plus a pointer to the native data, with each element
        /// converted by FromManaged, so a null element becomes a zero entry.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.ReactNative.FocusNavigationResult[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.FocusNavigationResult>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.ReactNative.FocusNavigationResult>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.FocusNavigationResult>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
#pragma warning restore 0108
#pragma warning restore 0114
namespace ABI.Microsoft.ReactNative
{
    /// <summary>
    /// Supplies, through CreateInstance, the managed object to use for a native
    /// FocusNavigationResult that reaches managed code as an IInspectable.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class FocusNavigationResultRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            // The new FocusNavigationResult is built on the inspectable's existing object
            // reference, so it wraps the same native object.
            return new global::Microsoft.ReactNative.FocusNavigationResult(inspectable.ObjRef);
        }
    }
}
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0169
#pragma warning disable 0649
#pragma warning disable CA1416
namespace ABI.Microsoft.ReactNative
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices.WindowsRuntime;

    /// <summary>
    /// Holds the same set of static helpers as FocusNavigationResult, keyed to the
    /// IGettingFocusEventArgs IID and the GettingFocusEventArgs projection.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe struct GettingFocusEventArgs
    {
        /// <summary>
        /// A null object yields null; otherwise the reference is requested for the
        /// IGettingFocusEventArgs IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.GettingFocusEventArgs obj) => obj is not null ? MarshalInspectable<global::Microsoft.ReactNative.GettingFocusEventArgs>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, Microsoft.ReactNative.IGettingFocusEventArgsMethods.IID) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.GettingFocusEventArgs obj) => MarshalInspectable<object>.CreateMarshaler2(obj, Microsoft.ReactNative.IGettingFocusEventArgsMethods.IID);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : default;
        /// <summary>
        /// The projected class's own static FromAbi rebuilds the object, and the cast turns its
        /// result into GettingFocusEventArgs.
        /// </summary>
        public static global::Microsoft.ReactNative.GettingFocusEventArgs FromAbi(nint thisPtr) { return (global::Microsoft.ReactNative.GettingFocusEventArgs)global::Microsoft.ReactNative.GettingFocusEventArgs.FromAbi(thisPtr); }
        /// <summary>
        /// The pointer returned here has been detached from its marshaler, so the reference it
        /// carries must be released, for example through DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::Microsoft.ReactNative.GettingFocusEventArgs obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static MarshalInterfaceHelper<global::Microsoft.ReactNative.GettingFocusEventArgs>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.GettingFocusEventArgs[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.GettingFocusEventArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.GettingFocusEventArgs>.GetAbiArray(box);
        /// <summary>
        /// Allocates a new managed array and fills it by running FromAbi on each native element
        /// held in box.
        /// </summary>
        public static global::Microsoft.ReactNative.GettingFocusEventArgs[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.GettingFocusEventArgs>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Fills the caller's existing array from box instead of allocating one, converting each
        /// element with FromAbi.
        /// </summary>
        public static void CopyAbiArray(global::Microsoft.ReactNative.GettingFocusEventArgs[] array, object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.GettingFocusEventArgs>.CopyAbiArray(array, box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Microsoft.ReactNative.GettingFocusEventArgs[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.GettingFocusEventArgs>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.ReactNative.GettingFocusEventArgs>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.GettingFocusEventArgs>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
#pragma warning restore 0108
#pragma warning restore 0169
#pragma warning disable 0649
#pragma warning restore CA1416
namespace ABI.Microsoft.ReactNative
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class GettingFocusEventArgsRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            // Reuses the inspectable's object reference, so the projected GettingFocusEventArgs
            // and the inspectable refer to the same native object.
            return new global::Microsoft.ReactNative.GettingFocusEventArgs(inspectable.ObjRef);
        }
    }
}
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0169
#pragma warning disable 0649
#pragma warning disable CA1416
#nullable enable
namespace ABI.Microsoft.ReactNative
{
    /// <summary>
    /// Holds the same static helpers again, this time for HandleCommandArgs and the
    /// IHandleCommandArgs IID; HandleCommandDelegate's native entry point uses its FromAbi to
    /// convert incoming args.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe struct HandleCommandArgs
    {
        /// <summary>
        /// A null object yields null; otherwise the reference is requested for the
        /// IHandleCommandArgs IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.HandleCommandArgs obj) => obj is not null ? MarshalInspectable<global::Microsoft.ReactNative.HandleCommandArgs>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, Microsoft.ReactNative.IHandleCommandArgsMethods.IID) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.HandleCommandArgs obj) => MarshalInspectable<object>.CreateMarshaler2(obj, Microsoft.ReactNative.IHandleCommandArgsMethods.IID);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::Microsoft.ReactNative.HandleCommandArgs FromAbi(nint thisPtr) { return (global::Microsoft.ReactNative.HandleCommandArgs)global::Microsoft.ReactNative.HandleCommandArgs.FromAbi(thisPtr); }
        /// <summary>
        /// Null maps to zero; any other object travels as a detached pointer taken from
        /// CreateMarshaler2.
        /// </summary>
        public static nint FromManaged(global::Microsoft.ReactNative.HandleCommandArgs obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static MarshalInterfaceHelper<global::Microsoft.ReactNative.HandleCommandArgs>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.HandleCommandArgs[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.HandleCommandArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.HandleCommandArgs>.GetAbiArray(box);
        public static global::Microsoft.ReactNative.HandleCommandArgs[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.HandleCommandArgs>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Microsoft.ReactNative.HandleCommandArgs[] array, object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.HandleCommandArgs>.CopyAbiArray(array, box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Microsoft.ReactNative.HandleCommandArgs[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.HandleCommandArgs>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Releases a reference created by CreateMarshaler through the shared
        /// MarshalInspectable&lt;object&gt; helper.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        /// <summary>
        /// Releases the per-element marshalers that CreateMarshalerArray gathered into the array.
        /// </summary>
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.ReactNative.HandleCommandArgs>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.HandleCommandArgs>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases a raw ABI pointer, such as one handed out by FromManaged, through
        /// MarshalInspectable&lt;object&gt;.
        /// </summary>
        public static void DisposeAbi(nint abi) => MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Releases the native array held in box through MarshalInspectable&lt;object&gt; rather
        /// than through the typed MarshalInterfaceHelper.
        /// </summary>
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
#pragma warning restore 0108
#pragma warning restore 0169
#pragma warning disable 0649
#pragma warning restore CA1416
namespace ABI.Microsoft.ReactNative
{
    /// <summary>
    /// Lets the runtime build a HandleCommandArgs for a native object that arrives as an
    /// IInspectable.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class HandleCommandArgsRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            // The projected HandleCommandArgs takes over the inspectable's object reference rather
            // than a new one.
            return new global::Microsoft.ReactNative.HandleCommandArgs(inspectable.ObjRef);
        }
    }
}
#pragma warning restore CA2260
#pragma warning restore CA1416
#nullable restore
#pragma warning restore 0108
