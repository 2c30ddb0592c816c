/*
 * Marshals the StateUpdateMutation delegate type between managed code and WinRT. Going outward,
 * the delegate marshaler wraps a managed delegate under the type's IID, and
 * StateUpdateMutationWinRTTypeDetails supplies the COM interface entry that pairs that IID with
 * AbiToProjectionVftablePtr. Going inward, CreateRcw wraps a native delegate pointer in
 * NativeDelegateWrapper and hands back that wrapper's Invoke as a managed delegate. The wrapper
 * keeps the native reference and two lazily created concurrent caches that the WinRT object
 * interface reads.
 */
namespace ABI.Microsoft.ReactNative
{
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("D9C99123-1B64-5445-B667-915B09AB9BFE")]
    public static partial class StateUpdateMutation
    {
        /// <summary>
        /// Vtable pointer placed in the COM interface entry that GetDelegateInterface builds, so
        /// native callers reach the managed delegate through it.
        /// </summary>
        public static readonly unsafe nint AbiToProjectionVftablePtr;
        /// <summary>
        /// A null delegate returns null. Any other delegate is marshaled under this type's IID.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.StateUpdateMutation managedDelegate) => (managedDelegate is not null) ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, IID) : null;
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.StateUpdateMutation managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, IID);
        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.StateUpdateMutation>.GetAbi(value);
        /// <summary>
        /// Turns a native delegate pointer back into a managed StateUpdateMutation through the
        /// generic delegate marshaler.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.StateUpdateMutation FromAbi(nint nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::Microsoft.ReactNative.StateUpdateMutation>(nativeDelegate);
        /// <summary>
        /// Gets a reference to the native object for this IID, keeps it in a new
        /// NativeDelegateWrapper, and returns a delegate bound to the wrapper's Invoke. The
        /// delegate's target keeps the wrapper, and with it the native reference, alive for as long
        /// as the delegate lives.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.StateUpdateMutation CreateRcw(nint ptr) => new StateUpdateMutation.NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface< global::WinRT.Interop.IUnknownVftbl >(ptr, IID)).Invoke;
        /// <summary>
        /// Detaches the marshaled pointer so the caller owns the reference, which is then released
        /// with DisposeAbi.
        /// </summary>
        public static unsafe nint FromManaged(global::Microsoft.ReactNative.StateUpdateMutation managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.StateUpdateMutation>.DisposeMarshaler(value);
        public static unsafe void DisposeAbi(nint abi) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.StateUpdateMutation>.DisposeAbi(abi);
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.StateUpdateMutation>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.StateUpdateMutation[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.StateUpdateMutation>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe global::System.ValueTuple<int, nint> GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.StateUpdateMutation>.GetAbiArray(box);
        public static unsafe global::Microsoft.ReactNative.StateUpdateMutation[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.StateUpdateMutation>.FromAbiArray(box, FromAbi);
        public static unsafe void CopyAbiArray(global::Microsoft.ReactNative.StateUpdateMutation[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.StateUpdateMutation>.CopyAbiArray(array, box, FromAbi);
        public static unsafe global::System.ValueTuple<int, nint> FromManagedArray(global::Microsoft.ReactNative.StateUpdateMutation[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.StateUpdateMutation>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.StateUpdateMutation>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.StateUpdateMutation>.DisposeMarshalerArray(array);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
        private sealed unsafe partial class NativeDelegateWrapper : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Native delegate reference behind the wrapper. It is set once in the constructor and
            /// exposed as the IWinRTObject native object.
            /// </summary>
            private readonly global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> _nativeDelegate;
            /// <summary>
            /// Both caches start as null and are created on first access. The volatile fields make
            /// the published dictionary visible to other threads that read them.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> nativeDelegate) {
                _nativeDelegate = nativeDelegate;
            }
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() {
                // CompareExchange installs the new dictionary only if the field is still null. If
                // two threads race, the loser's dictionary is discarded and both return the one
                // stored first.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() {
                // Uses the same publish-once pattern as MakeQueryInterfaceCache, for the
                // type-keyed data that the WinRT layer attaches to this object.
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
                return _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }

    internal sealed unsafe class StateUpdateMutationWinRTTypeDetails : global::WinRT.DelegateTypeDetails<global::Microsoft.ReactNative.StateUpdateMutation>
    {
        /// <summary>
        /// Pairs the delegate's IID with the ABI vtable so that, when a managed StateUpdateMutation
        /// is exposed through ComWrappers, native callers see the delegate interface.
        /// </summary>
        public override global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry GetDelegateInterface() => new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry() { IID = StateUpdateMutation.IID, Vtable = StateUpdateMutation.AbiToProjectionVftablePtr };
    }
}
