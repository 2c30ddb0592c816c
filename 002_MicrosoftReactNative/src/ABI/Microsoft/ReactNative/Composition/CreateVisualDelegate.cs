/*
 * Converts the managed CreateVisualDelegate to and from its WinRT ABI form. Outbound,
 * CreateMarshaler and CreateMarshaler2 wrap a delegate in an object reference tagged with the
 * delegate IID, and FromManaged detaches that reference into a raw pointer. Inbound, FromAbi goes
 * through MarshalDelegate, while CreateRcw wraps a native pointer in NativeDelegateWrapper and
 * hands back that wrapper's Invoke as the delegate. The array helpers run these per-element
 * functions through MarshalInterfaceHelper. CreateVisualDelegateWinRTTypeDetails publishes the IID
 * together with AbiToProjectionVftablePtr as the COM entry that native callers see.
 */
#pragma warning disable 0108 // new keyword hiding
#nullable enable

namespace ABI.Microsoft.ReactNative.Composition
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("196E48FD-3CA2-5688-BCB9-3C026C4231B4")]
    public static partial class CreateVisualDelegate
    {
        /// <summary>
        /// Vtable pointer handed out with the delegate IID by
        /// CreateVisualDelegateWinRTTypeDetails.GetDelegateInterface; being static readonly, it can
        /// only be assigned during this type's static initialization.
        /// </summary>
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// A null delegate yields a null reference rather than a marshaler, so callers must expect
        /// null back; otherwise the reference is created for the delegate IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.Composition.CreateVisualDelegate managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.Microsoft.ReactNative.Composition.CreateVisualDelegate.IID, true) : null;
        /// <summary>
        /// Unlike CreateMarshaler, this makes no null test of its own; a null delegate goes
        /// straight to MarshalDelegate.CreateMarshaler2, which decides the result.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.Composition.CreateVisualDelegate managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.Microsoft.ReactNative.Composition.CreateVisualDelegate.IID, true);
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.CreateVisualDelegate>.GetAbi(value);
        public static unsafe global::Microsoft.ReactNative.Composition.CreateVisualDelegate FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::Microsoft.ReactNative.Composition.CreateVisualDelegate>(nativeDelegate);
        /// <summary>
        /// Looks up an IUnknown reference for ptr under the delegate IID and returns the wrapper's
        /// Invoke bound as a delegate, so the delegate's target keeps the wrapper, and through it
        /// the native reference, reachable for as long as the delegate lives.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Composition.CreateVisualDelegate CreateRcw(global::System.IntPtr ptr) => new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IUnknownVftbl>(ptr, global::ABI.Microsoft.ReactNative.Composition.CreateVisualDelegate.IID)).Invoke;
        /// <summary>
        /// Detach gives up the marshaler's ownership, so the returned pointer belongs to the caller
        /// and has to be released, for example with DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::Microsoft.ReactNative.Composition.CreateVisualDelegate managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.CreateVisualDelegate>.DisposeMarshaler(value);
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.CreateVisualDelegate>.DisposeAbi(abi);

        /// <summary>
        /// Each element is marshaled with CreateMarshaler2, and the resulting MarshalerArray is
        /// released with DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.CreateVisualDelegate>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.Composition.CreateVisualDelegate[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.CreateVisualDelegate>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.CreateVisualDelegate>.GetAbiArray(box);
        public static unsafe global::Microsoft.ReactNative.Composition.CreateVisualDelegate[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.CreateVisualDelegate>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Microsoft.ReactNative.Composition.CreateVisualDelegate[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.CreateVisualDelegate>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Elements go through FromManaged, so each array slot holds a detached pointer that the
        /// receiver owns.
        /// </summary>
        public static (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.ReactNative.Composition.CreateVisualDelegate[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.CreateVisualDelegate>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.CreateVisualDelegate>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.CreateVisualDelegate>.DisposeMarshalerArray(array);
        /// <summary>
        /// Array cleanup uses MarshalInspectable&lt;object&gt; rather than the delegate-typed
        /// helper used by the other array methods.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);

        private sealed partial class NativeDelegateWrapper : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Native delegate reference behind the wrapper, returned as IWinRTObject.NativeObject.
            /// </summary>
            private readonly global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> _nativeDelegate;
            /// <summary>
            /// Both caches start null and are created on first access by the Make methods; volatile
            /// makes a dictionary published by one thread visible to readers on other threads.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> nativeDelegate)
            {
                _nativeDelegate = nativeDelegate;
            }

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

            /// <summary>
            /// CompareExchange stores a new dictionary only if the field is still null, and it
            /// returns the previous value. When that value was null, the ?? reads back the
            /// dictionary just stored. When another thread got there first, its dictionary is
            /// returned and the new one is dropped. Every caller therefore ends up with the same
            /// instance.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
            /// <summary>
            /// The fast path returns the existing cache without allocating; only the first accesses
            /// reach MakeQueryInterfaceCache.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            /// <summary>
            /// Same one-time publication as MakeQueryInterfaceCache, applied to the per-type data
            /// dictionary.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
    internal sealed class CreateVisualDelegateWinRTTypeDetails : global::WinRT.DelegateTypeDetails<global::Microsoft.ReactNative.Composition.CreateVisualDelegate>
    {
        /// <summary>
        /// Describes the COM interface that native code sees for this delegate: the delegate IID,
        /// with AbiToProjectionVftablePtr as its vtable.
        /// </summary>
        public override global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry GetDelegateInterface() =>
            new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry { IID = global::ABI.Microsoft.ReactNative.Composition.CreateVisualDelegate.IID, Vtable = global::ABI.Microsoft.ReactNative.Composition.CreateVisualDelegate.AbiToProjectionVftablePtr };
    }
}
#pragma warning restore 0108
