/*
 * Converts the Microsoft.ReactNative.UIBatchCompleteCallback delegate between managed and native
 * form. A managed callback is exposed to native code through a vtable built in the static
 * constructor, with Invoke routed to Do_Abi_Invoke, which finds the managed callback and passes it
 * the property bag. A native callback comes back through CreateRcw as NativeDelegateWrapper's
 * Invoke. UIBatchCompleteCallbackWinRTTypeDetails registers the IID and vtable with ComWrappers.
 * Reading the vtable field there first triggers the static constructor, so the table is complete
 * before use.
 */
namespace ABI.Microsoft.ReactNative
{
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.GuidAttribute("FFA756D1-8152-5C3D-8DF0-C8FB89E08D4F")]
    public static partial class UIBatchCompleteCallback
    {
        /// <summary>
        /// Address of the vtable block filled by the static constructor; it is never reassigned
        /// afterwards.
        /// </summary>
        public static readonly nint AbiToProjectionVftablePtr;
        /// <summary>
        /// Passing null returns null rather than an empty marshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.UIBatchCompleteCallback managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, IID) : null;

        /// <summary>
        /// No null check here; this value form is the basis for FromManaged and for each array
        /// element.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.UIBatchCompleteCallback managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, IID);

        public static nint GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UIBatchCompleteCallback>.GetAbi(value);

        /// <summary>
        /// Goes through MarshalDelegate's shared path to get back a managed callback for the native
        /// pointer.
        /// </summary>
        public static global::Microsoft.ReactNative.UIBatchCompleteCallback FromAbi(nint nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::Microsoft.ReactNative.UIBatchCompleteCallback>(nativeDelegate);

        /// <summary>
        /// The wrapper holds the native reference, and the returned delegate is bound to its Invoke
        /// so the two share a lifetime.
        /// </summary>
        public static global::Microsoft.ReactNative.UIBatchCompleteCallback CreateRcw(nint ptr) =>
            new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IUnknownVftbl>(ptr, IID)).Invoke;

        /// <summary>
        /// After Detach the caller owns the native reference and frees it with DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::Microsoft.ReactNative.UIBatchCompleteCallback managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UIBatchCompleteCallback>.DisposeMarshaler(value);

        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UIBatchCompleteCallback>.DisposeAbi(abi);

        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UIBatchCompleteCallback>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.UIBatchCompleteCallback[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UIBatchCompleteCallback>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        /// <summary>
        /// Returns the array's int value and native buffer pointer taken from the boxed value.
        /// </summary>
        public static global::System.ValueTuple<int, nint> GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UIBatchCompleteCallback>.GetAbiArray(box);

        public static unsafe global::Microsoft.ReactNative.UIBatchCompleteCallback[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UIBatchCompleteCallback>.FromAbiArray(box, FromAbi);

        public static unsafe void CopyAbiArray(global::Microsoft.ReactNative.UIBatchCompleteCallback[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UIBatchCompleteCallback>.CopyAbiArray(array, box, FromAbi);

        /// <summary>
        /// FromManaged is applied per element, so each pointer in the result is owned and must be
        /// released with DisposeAbiArray.
        /// </summary>
        public static unsafe global::System.ValueTuple<int, nint> FromManagedArray(global::Microsoft.ReactNative.UIBatchCompleteCallback[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UIBatchCompleteCallback>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UIBatchCompleteCallback>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UIBatchCompleteCallback>.DisposeMarshalerArray(array);

        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);

        static unsafe UIBatchCompleteCallback()
        {
            // Allocates room for the three IUnknown entries plus one more slot: with 8-byte
            // pointers, 24 + 8 = 32 bytes. After the IUnknown entries are copied, slot 3 at offset
            // 24 receives Do_Abi_Invoke, which takes this and the property bag and returns an
            // HRESULT.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.UIBatchCompleteCallback), sizeof(global::WinRT.Interop.IUnknownVftbl) + sizeof(nint));
            *(global::WinRT.Interop.IUnknownVftbl*)AbiToProjectionVftablePtr = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl;
            ((delegate* unmanaged[Stdcall]<nint, nint, int>*)AbiToProjectionVftablePtr)[3] = &Do_Abi_Invoke;
        }
        /// <summary>
        /// Marked for native callers with stdcall so its address can be stored in the vtable;
        /// managed code cannot call it directly.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(nint thisPtr, nint properties)
        {
            try
            {
                // thisPtr maps back to the managed callback ComWrappers exposed, and the property
                // bag pointer is wrapped as IReactPropertyBag before the call.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.UIBatchCompleteCallback>(thisPtr).Invoke(global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyBag>.FromAbi(properties));
            }
            catch (global::System.Exception __exception__)
            {
                // Exceptions are stopped at the native boundary: error info is recorded, then a
                // failure HRESULT is returned.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // S_OK, returned when the callback finished without throwing.
            return 0;
        }

        private sealed partial class NativeDelegateWrapper : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Native callback reference for the UIBatchCompleteCallback IID, exposed through
            /// NativeObject.
            /// </summary>
            private readonly global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> _nativeDelegate;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            /// <summary>
            /// Per-type data store, created lazily on first access like the interface cache above
            /// it.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> nativeDelegate)
            {
                _nativeDelegate = nativeDelegate;
            }

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;

            /// <summary>
            /// Always true, so marshaling can take the wrapped native reference back out through
            /// NativeObject.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }

            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                // Publishes a new dictionary only when none exists yet; re-reading the field
                // returns the one that won any race, so every caller sees the same instance.
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }

            /// <summary>
            /// Non-null means already created; only the first access goes through
            /// MakeAdditionalTypeData.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
    /// <summary>
    /// Gives ComWrappers the IID and the vtable holding Do_Abi_Invoke, so a managed
    /// UIBatchCompleteCallback can be called from native code.
    /// </summary>
    internal sealed class UIBatchCompleteCallbackWinRTTypeDetails : global::WinRT.DelegateTypeDetails<global::Microsoft.ReactNative.UIBatchCompleteCallback>
    {
        public override global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry GetDelegateInterface()
        {
            return new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry() { IID = global::ABI.Microsoft.ReactNative.UIBatchCompleteCallback.IID, Vtable = global::ABI.Microsoft.ReactNative.UIBatchCompleteCallback.AbiToProjectionVftablePtr };
        }
    }
}
