/*
 * Marshals the ReactCreatePropertyValue delegate across the WinRT boundary. Managed delegates go
 * out through MarshalDelegate using this type's IID, and FromManaged detaches the resulting
 * pointer so the receiver owns it. Native delegate pointers come back through FromAbi or
 * CreateRcw; CreateRcw wraps the reference in NativeDelegateWrapper and returns a managed delegate
 * bound to its Invoke. The array helpers apply the single-item conversions element by element. The
 * TypeDetails class at the end gives ComWrappers the IID and the vtable pointer held in
 * AbiToProjectionVftablePtr.
 */
#pragma warning disable 0169
#pragma warning disable 0414
#pragma warning disable 0414
#pragma warning disable 8305
namespace ABI.Microsoft.ReactNative
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.GuidAttribute("9EED785C-4934-5621-97DC-E860E9A2CFFB")]
    public static partial class ReactCreatePropertyValue
    {
        /// <summary>
        /// Vtable address that GetDelegateInterface pairs with the IID. Because it is static
        /// readonly, it can only be assigned during static initialization.
        /// </summary>
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Returns null for a null delegate instead of creating a marshaler.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.ReactCreatePropertyValue managedDelegate) => managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler((object)managedDelegate, global::ABI.Microsoft.ReactNative.ReactCreatePropertyValue.IID, true);
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.ReactCreatePropertyValue managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2((object)managedDelegate, global::ABI.Microsoft.ReactNative.ReactCreatePropertyValue.IID, true);
        /// <summary>
        /// Reads the raw interface pointer held by an existing marshaler.
        /// </summary>
        public static unsafe global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactCreatePropertyValue>.GetAbi(value);
        /// <summary>
        /// Converts a native delegate pointer into a managed delegate through the generic delegate
        /// marshaler.
        /// </summary>
        public static global::Microsoft.ReactNative.ReactCreatePropertyValue FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::Microsoft.ReactNative.ReactCreatePropertyValue>(nativeDelegate);
        /// <summary>
        /// Gets the reference for this delegate's IID, keeps it in a NativeDelegateWrapper, and
        /// returns a managed delegate whose calls go to that wrapper's Invoke.
        /// </summary>
        public static global::Microsoft.ReactNative.ReactCreatePropertyValue CreateRcw(global::System.IntPtr ptr) => new global::Microsoft.ReactNative.ReactCreatePropertyValue(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IUnknownVftbl>(ptr, global::ABI.Microsoft.ReactNative.ReactCreatePropertyValue.IID)).Invoke);

        /// <summary>
        /// The detached pointer belongs to the receiver, which releases it through DisposeAbi; the
        /// temporary marshaler no longer does.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::Microsoft.ReactNative.ReactCreatePropertyValue managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactCreatePropertyValue>.DisposeMarshaler(value);
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactCreatePropertyValue>.DisposeAbi(abi);

        /// <summary>
        /// Element conversion reuses CreateMarshaler2, and the result is released with
        /// DisposeMarshalerArray.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactCreatePropertyValue>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.ReactCreatePropertyValue[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactCreatePropertyValue>.CreateMarshalerArray2(array, (o) => global::ABI.Microsoft.ReactNative.ReactCreatePropertyValue.CreateMarshaler2(o));
        public static global::System.ValueTuple<int, global::System.IntPtr> GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactCreatePropertyValue>.GetAbiArray(box);
        /// <summary>
        /// FromAbi is the per-element converter, so each native pointer in the box becomes its own
        /// managed delegate.
        /// </summary>
        public static global::Microsoft.ReactNative.ReactCreatePropertyValue[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactCreatePropertyValue>.FromAbiArray(box, global::ABI.Microsoft.ReactNative.ReactCreatePropertyValue.FromAbi);
        public static void CopyAbiArray(global::Microsoft.ReactNative.ReactCreatePropertyValue[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactCreatePropertyValue>.CopyAbiArray(array, box, global::ABI.Microsoft.ReactNative.ReactCreatePropertyValue.FromAbi);
        /// <summary>
        /// Each element is detached through FromManaged, so the receiver of the array owns the
        /// returned pointers.
        /// </summary>
        public static unsafe global::System.ValueTuple<int, global::System.IntPtr> FromManagedArray(global::Microsoft.ReactNative.ReactCreatePropertyValue[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactCreatePropertyValue>.FromManagedArray(array, (o) => global::ABI.Microsoft.ReactNative.ReactCreatePropertyValue.FromManaged(o));
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactCreatePropertyValue>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactCreatePropertyValue>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases the box through the generic inspectable helper rather than the delegate-typed
        /// one.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);

        private sealed partial class NativeDelegateWrapper : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Stores the native delegate reference that NativeObject reports to the WinRT runtime.
            /// </summary>
            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> nativeDelegate)
            {
                 _nativeDelegate = nativeDelegate;
            }


            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
            /// <summary>
            /// Tells the runtime that the wrapped reference may be returned as the underlying
            /// native object.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

            private readonly global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> _nativeDelegate;

            /// <summary>
            /// Per-interface reference cache. It is created lazily and marked volatile so other
            /// threads see a newly published dictionary.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // Only the first thread to find the field null installs its dictionary. Other
                // threads discard theirs, and the re-read returns the single instance that every
                // caller then shares.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }

            /// <summary>
            /// Returns the existing cache if there is one; creation happens only on first access.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            /// <summary>
            /// Per-type extra data, created with the same race-tolerant pattern as the cache above.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                // The same compare-and-swap as for the cache: at most one dictionary is ever
                // published, and every caller gets that one.
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }

            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
namespace ABI.Microsoft.ReactNative
{
    /// <summary>
    /// Describes the COM interface that ComWrappers should expose for a managed
    /// ReactCreatePropertyValue.
    /// </summary>
    internal sealed class ReactCreatePropertyValueWinRTTypeDetails : global::WinRT.DelegateTypeDetails<global::Microsoft.ReactNative.ReactCreatePropertyValue>
    {
        /// <summary>
        /// Pairs the delegate IID with AbiToProjectionVftablePtr, so native callers of an exposed
        /// delegate go through that table.
        /// </summary>
        public override global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry GetDelegateInterface()
        {
            return new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
            {
                IID = global::ABI.Microsoft.ReactNative.ReactCreatePropertyValue.IID,
                Vtable = global::ABI.Microsoft.ReactNative.ReactCreatePropertyValue.AbiToProjectionVftablePtr
            };
        }
    }
}
