/*
 * Converts between managed values and native WinRT pointers for two delegate types and two runtime
 * classes in the experimental composition namespace. For each delegate, a static class turns
 * managed delegates into native references and back, and applies the same per-element converters
 * to arrays through MarshalInterfaceHelper. A nested wrapper lets a native delegate pointer behave
 * as a WinRT object on the managed side. A type-details class pairs the delegate's IID with its
 * vtable pointer so ComWrappers can expose managed delegates to native code. For each runtime
 * class, a struct of static helpers does the same conversions using the class's default-interface
 * IID, and an RCW factory attribute builds the managed object from an inspectable reference.
 */
using System.Runtime.InteropServices;
using WinRT;
using WinRT.Interop;

namespace ABI.Microsoft.ReactNative.Composition.Experimental
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("EF937911-3E2F-5F6D-BD9D-3E04352A4481")]
    public static partial class IVisualToMountChildrenIntoDelegate
    {
        /// <summary>
        /// Vtable through which native callers invoke a managed IVisualToMountChildrenIntoDelegate.
        /// GetDelegateInterface in the type-details class below hands it to ComWrappers together
        /// with IID.
        /// </summary>
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Null maps to a null reference here, so callers can pass an optional delegate straight
        /// through. A non-null delegate is wrapped by MarshalDelegate as a reference for the IID
        /// interface, which the caller later releases with DisposeMarshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.Composition.Experimental.IVisualToMountChildrenIntoDelegate managedDelegate) => managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, IID);
        /// <summary>
        /// Value-type variant of CreateMarshaler that skips allocating an IObjectReference.
        /// FromManaged and the array helpers use this path. Unlike CreateMarshaler, it does not
        /// test for null itself; what happens on null is left to MarshalDelegate.CreateMarshaler2.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.Composition.Experimental.IVisualToMountChildrenIntoDelegate managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, IID);
        /// <summary>
        /// Reads the raw ABI pointer from a reference made by CreateMarshaler. The reference keeps
        /// ownership, so the pointer is only valid while that marshaler is alive.
        /// </summary>
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.IVisualToMountChildrenIntoDelegate>.GetAbi(value);
        /// <summary>
        /// Native-to-managed direction. MarshalDelegate decides whether the pointer already wraps a
        /// managed delegate or needs a new wrapper; CreateRcw below is the way a wrapper around a
        /// purely native delegate can be built.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.Experimental.IVisualToMountChildrenIntoDelegate FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::Microsoft.ReactNative.Composition.Experimental.IVisualToMountChildrenIntoDelegate>(nativeDelegate);
        /// <summary>
        /// Takes a reference on the native pointer for the IID interface, wraps it in
        /// NativeDelegateWrapper, and returns the wrapper's Invoke as the delegate. Calls to the
        /// returned delegate therefore go through that wrapper, which keeps the native reference
        /// alive for as long as the delegate is reachable.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.Experimental.IVisualToMountChildrenIntoDelegate CreateRcw(global::System.IntPtr ptr) => new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IUnknownVftbl>(ptr, IID)).Invoke;
        /// <summary>
        /// Detach takes the pointer out of the temporary marshaler so it is not released at the end
        /// of this expression. The caller owns one reference to the returned pointer and releases
        /// it with DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::Microsoft.ReactNative.Composition.Experimental.IVisualToMountChildrenIntoDelegate managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        /// <summary>
        /// Releases a reference produced by CreateMarshaler; the counterpart to it, not to
        /// FromManaged.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.IVisualToMountChildrenIntoDelegate>.DisposeMarshaler(value);
        /// <summary>
        /// Releases a raw pointer the caller owns, such as one returned by FromManaged.
        /// </summary>
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.IVisualToMountChildrenIntoDelegate>.DisposeAbi(abi);
        /// <summary>
        /// Builds one marshaler per element with CreateMarshaler2, so the whole array stays alive
        /// together until DisposeMarshalerArray is called on the result.
        /// </summary>
        public static MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.IVisualToMountChildrenIntoDelegate>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.Composition.Experimental.IVisualToMountChildrenIntoDelegate[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.IVisualToMountChildrenIntoDelegate>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        /// <summary>
        /// Returns the element count and the native buffer address held in a boxed ABI array.
        /// </summary>
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.IVisualToMountChildrenIntoDelegate>.GetAbiArray(box);
        /// <summary>
        /// Rebuilds a managed array from a boxed native array, converting each element with
        /// FromAbi.
        /// </summary>
        public unsafe static global::Microsoft.ReactNative.Composition.Experimental.IVisualToMountChildrenIntoDelegate[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.IVisualToMountChildrenIntoDelegate>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Same per-element conversion as FromAbiArray, but it fills the caller's existing array
        /// instead of allocating a new one.
        /// </summary>
        public unsafe static void CopyAbiArray(global::Microsoft.ReactNative.Composition.Experimental.IVisualToMountChildrenIntoDelegate[] array, object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.IVisualToMountChildrenIntoDelegate>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Produces a native buffer whose elements come from FromManaged, so each element is an
        /// owned reference; DisposeAbiArray releases them.
        /// </summary>
        public static (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.ReactNative.Composition.Experimental.IVisualToMountChildrenIntoDelegate[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.IVisualToMountChildrenIntoDelegate>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.IVisualToMountChildrenIntoDelegate>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.IVisualToMountChildrenIntoDelegate>.DisposeMarshalerArray(array);
        /// <summary>
        /// Goes through MarshalInspectable&lt;object&gt; rather than the typed helper used by the
        /// other array methods; each element is released as a plain object reference.
        /// </summary>
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
        private sealed partial class NativeDelegateWrapper : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Native reference behind this wrapper, exposed unchanged as
            /// IWinRTObject.NativeObject.
            /// </summary>
            private readonly global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> _nativeDelegate;
            /// <summary>
            /// Created lazily by MakeQueryInterfaceCache. It is volatile so that a thread reading
            /// it sees a fully built dictionary once another thread has stored it.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            /// <summary>
            /// Lazily created per-type data store for IWinRTObject, published the same way as
            /// _queryInterfaceCache.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            /// <summary>
            /// Takes the reference as given; whatever created the reference remains responsible for
            /// its lifetime.
            /// </summary>
            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> nativeDelegate) => _nativeDelegate = nativeDelegate;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
            /// <summary>
            /// Always true, so marshaling code may pass the native delegate back out instead of
            /// wrapping this managed wrapper again.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // When two threads race here, each builds a dictionary but CompareExchange stores
                // only the first. The second dictionary is discarded.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                // Returns the field rather than the dictionary built above, so a thread that lost
                // the race still gets the instance that was stored.
                return _queryInterfaceCache;
            }
            /// <summary>
            /// Fast path reads the field once; a dictionary is allocated only on the first access.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                // Same race handling as MakeQueryInterfaceCache: only the first stored dictionary
                // survives, and later callers reuse it.
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            /// <summary>
            /// The null-coalescing read keeps every access after the first from allocating.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
    /// <summary>
    /// Tells the runtime which COM interface to expose when a managed
    /// IVisualToMountChildrenIntoDelegate is handed to native code.
    /// </summary>
    internal sealed class IVisualToMountChildrenIntoDelegateWinRTTypeDetails : global::WinRT.DelegateTypeDetails<global::Microsoft.ReactNative.Composition.Experimental.IVisualToMountChildrenIntoDelegate>
    {
        /// <summary>
        /// Returns a fresh entry on each call, pairing the delegate's IID with
        /// AbiToProjectionVftablePtr. Native callers calling through that IID reach the managed
        /// delegate via this vtable.
        /// </summary>
        public override ComWrappers.ComInterfaceEntry GetDelegateInterface() => new()
        {
            IID = global::ABI.Microsoft.ReactNative.Composition.Experimental.IVisualToMountChildrenIntoDelegate.IID,
            Vtable = global::ABI.Microsoft.ReactNative.Composition.Experimental.IVisualToMountChildrenIntoDelegate.AbiToProjectionVftablePtr,
        };
    }
    /// <summary>
    /// Conversion helpers for the MicrosoftCompositionContextHelper runtime class. Being a struct
    /// of static members, it is never used as a value; the class-specific work is keyed by
    /// IMicrosoftCompositionContextHelperMethods.IID.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct MicrosoftCompositionContextHelper
    {
        /// <summary>
        /// Null becomes a null reference. Otherwise the object is marshaled for the
        /// IMicrosoftCompositionContextHelperMethods interface, which is the pointer native code
        /// receives for this class.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.Composition.Experimental.MicrosoftCompositionContextHelper obj) => obj is not null ? MarshalInspectable<global::Microsoft.ReactNative.Composition.Experimental.MicrosoftCompositionContextHelper>.CreateMarshaler<IUnknownVftbl>(obj, global::ABI.Microsoft.ReactNative.Composition.Experimental.IMicrosoftCompositionContextHelperMethods.IID) : null;
        /// <summary>
        /// Unlike CreateMarshaler, it has no null check of its own; FromManaged checks for null
        /// before calling it.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.Composition.Experimental.MicrosoftCompositionContextHelper obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.ReactNative.Composition.Experimental.IMicrosoftCompositionContextHelperMethods.IID);
        /// <summary>
        /// A null reference yields IntPtr.Zero instead of reaching MarshalInterfaceHelper.
        /// </summary>
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        /// <summary>
        /// Hands the pointer to the projected class's own FromAbi, so object identity and wrapper
        /// reuse follow that class's rules.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.Experimental.MicrosoftCompositionContextHelper FromAbi(global::System.IntPtr thisPtr) => global::Microsoft.ReactNative.Composition.Experimental.MicrosoftCompositionContextHelper.FromAbi(thisPtr);
        /// <summary>
        /// Null gives IntPtr.Zero and no reference. Otherwise Detach passes one owned reference to
        /// the caller, to be freed with DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::Microsoft.ReactNative.Composition.Experimental.MicrosoftCompositionContextHelper obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        /// <summary>
        /// Each element goes through CreateMarshaler2, so a null element reaches MarshalInspectable
        /// rather than FromManaged's null check.
        /// </summary>
        public static MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.MicrosoftCompositionContextHelper>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.Composition.Experimental.MicrosoftCompositionContextHelper[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.MicrosoftCompositionContextHelper>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.MicrosoftCompositionContextHelper>.GetAbiArray(box);
        public unsafe static global::Microsoft.ReactNative.Composition.Experimental.MicrosoftCompositionContextHelper[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.MicrosoftCompositionContextHelper>.FromAbiArray(box, FromAbi);
        public unsafe static void CopyAbiArray(global::Microsoft.ReactNative.Composition.Experimental.MicrosoftCompositionContextHelper[] array, object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.MicrosoftCompositionContextHelper>.CopyAbiArray(array, box, FromAbi);
        public static (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.ReactNative.Composition.Experimental.MicrosoftCompositionContextHelper[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.MicrosoftCompositionContextHelper>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Releases a reference from CreateMarshaler as a plain inspectable object; the class type
        /// plays no part in the release.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.MicrosoftCompositionContextHelper>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.MicrosoftCompositionContextHelper>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases an owned pointer such as the result of FromManaged; a Zero from a null input
        /// goes through the same call.
        /// </summary>
        public static void DisposeAbi(global::System.IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Attribute whose CreateInstance builds the managed MicrosoftCompositionContextHelper when the
    /// runtime needs one for a native object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class MicrosoftCompositionContextHelperRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Wraps the inspectable's existing object reference, so the new managed object shares the
        /// native object instead of creating a second one.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::Microsoft.ReactNative.Composition.Experimental.MicrosoftCompositionContextHelper(inspectable.ObjRef);
    }
    /// <summary>
    /// Counterpart of MicrosoftCompositionContextHelper above for SystemCompositionContextHelper,
    /// keyed by ISystemCompositionContextHelperMethods.IID. The null handling and ownership rules
    /// are the same.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct SystemCompositionContextHelper
    {
        /// <summary>
        /// Null becomes a null reference; otherwise the object is marshaled for the
        /// ISystemCompositionContextHelperMethods interface.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.Composition.Experimental.SystemCompositionContextHelper obj) => obj is not null ? MarshalInspectable<global::Microsoft.ReactNative.Composition.Experimental.SystemCompositionContextHelper>.CreateMarshaler<IUnknownVftbl>(obj, global::ABI.Microsoft.ReactNative.Composition.Experimental.ISystemCompositionContextHelperMethods.IID) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.Composition.Experimental.SystemCompositionContextHelper obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.ReactNative.Composition.Experimental.ISystemCompositionContextHelperMethods.IID);
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        /// <summary>
        /// Reconstruction is left entirely to the projected class's FromAbi.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.Experimental.SystemCompositionContextHelper FromAbi(global::System.IntPtr thisPtr) => global::Microsoft.ReactNative.Composition.Experimental.SystemCompositionContextHelper.FromAbi(thisPtr);
        /// <summary>
        /// IntPtr.Zero for null. Otherwise the caller receives one owned reference, released with
        /// DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::Microsoft.ReactNative.Composition.Experimental.SystemCompositionContextHelper obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        public static MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.SystemCompositionContextHelper>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.Composition.Experimental.SystemCompositionContextHelper[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.SystemCompositionContextHelper>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.SystemCompositionContextHelper>.GetAbiArray(box);
        public unsafe static global::Microsoft.ReactNative.Composition.Experimental.SystemCompositionContextHelper[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.SystemCompositionContextHelper>.FromAbiArray(box, FromAbi);
        public unsafe static void CopyAbiArray(global::Microsoft.ReactNative.Composition.Experimental.SystemCompositionContextHelper[] array, object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.SystemCompositionContextHelper>.CopyAbiArray(array, box, FromAbi);
        public static (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.ReactNative.Composition.Experimental.SystemCompositionContextHelper[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.SystemCompositionContextHelper>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.SystemCompositionContextHelper>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.SystemCompositionContextHelper>.DisposeMarshalerArray(array);
        public static void DisposeAbi(global::System.IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// RCW factory for SystemCompositionContextHelper, used when the runtime needs a managed object
    /// for a native instance.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class SystemCompositionContextHelperRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Reuses the inspectable's object reference, so both sides refer to the same native
        /// object.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::Microsoft.ReactNative.Composition.Experimental.SystemCompositionContextHelper(inspectable.ObjRef);
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("E20BDBC2-4EA2-59D5-9DF3-466E1B170BE3")]
    public static partial class UriBrushFactory
    {
        /// <summary>
        /// Vtable that native code uses to call a managed UriBrushFactory; GetDelegateInterface in
        /// UriBrushFactoryWinRTTypeDetails exposes it together with IID.
        /// </summary>
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// A null delegate gives a null reference; any other is wrapped by MarshalDelegate for the
        /// IID interface and released later with DisposeMarshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactory managedDelegate) => managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, IID);
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactory managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, IID);
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactory>.GetAbi(value);
        public static global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactory FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactory>(nativeDelegate);
        /// <summary>
        /// Wraps the native UriBrushFactory pointer and returns the wrapper's Invoke. Each call to
        /// the returned delegate is forwarded to native code through the wrapper's reference.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactory CreateRcw(global::System.IntPtr ptr) => new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IUnknownVftbl>(ptr, IID)).Invoke;
        /// <summary>
        /// The detached pointer is owned by the caller; DisposeAbi releases it.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactory managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactory>.DisposeMarshaler(value);
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactory>.DisposeAbi(abi);
        public static MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactory>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactory[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactory>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactory>.GetAbiArray(box);
        public unsafe static global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactory[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactory>.FromAbiArray(box, FromAbi);
        public unsafe static void CopyAbiArray(global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactory[] array, object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactory>.CopyAbiArray(array, box, FromAbi);
        public static (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactory[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactory>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactory>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactory>.DisposeMarshalerArray(array);
        /// <summary>
        /// As with the other delegate, array cleanup goes through MarshalInspectable&lt;object&gt;.
        /// </summary>
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
        private sealed partial class NativeDelegateWrapper : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Native UriBrushFactory reference that this wrapper reports as its NativeObject.
            /// </summary>
            private readonly global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> _nativeDelegate;
            /// <summary>
            /// Volatile lazy cache. It is built at most once per stored instance by
            /// MakeQueryInterfaceCache below.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> nativeDelegate) => _nativeDelegate = nativeDelegate;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // Only the first dictionary to be stored is kept; a dictionary built by a thread
                // that lost the race is dropped.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            /// <summary>
            /// Allocates only when the field is still null, so after the first access every caller
            /// shares one dictionary.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
    /// <summary>
    /// Gives ComWrappers the interface entry it needs to expose a managed UriBrushFactory to native
    /// callers.
    /// </summary>
    internal sealed class UriBrushFactoryWinRTTypeDetails : global::WinRT.DelegateTypeDetails<global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactory>
    {
        /// <summary>
        /// Pairs UriBrushFactory's IID with its vtable pointer; native calls through this IID reach
        /// the managed delegate.
        /// </summary>
        public override ComWrappers.ComInterfaceEntry GetDelegateInterface() => new()
        {
            IID = global::ABI.Microsoft.ReactNative.Composition.Experimental.UriBrushFactory.IID,
            Vtable = global::ABI.Microsoft.ReactNative.Composition.Experimental.UriBrushFactory.AbiToProjectionVftablePtr,
        };
    }
}
