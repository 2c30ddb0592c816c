/*
 * Converts the Microsoft.ReactNative.TimerFactory delegate between managed and native form. For
 * managed to native, CreateMarshaler, CreateMarshaler2 and FromManaged wrap the delegate under its
 * IID via MarshalDelegate. TimerFactoryWinRTTypeDetails gives ComWrappers that IID together with
 * the AbiToProjectionVftablePtr field. For native to managed, FromAbi goes through
 * MarshalDelegate, and CreateRcw wraps the pointer in NativeDelegateWrapper and returns its
 * Invoke. The array helpers repeat the single-value functions per element.
 */
namespace ABI.Microsoft.ReactNative
{
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.GuidAttribute("0A7B370C-A6DA-5E16-9BC5-5C489F928BDD")]
    public static partial class TimerFactory
    {
        /// <summary>
        /// Vtable address that TimerFactoryWinRTTypeDetails pairs with the IID for ComWrappers.
        /// </summary>
        public static readonly nint AbiToProjectionVftablePtr;
        /// <summary>
        /// Null in gives null out; any other delegate is wrapped for the TimerFactory IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.TimerFactory managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, IID) : null;

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.TimerFactory managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, IID);

        public static nint GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.TimerFactory>.GetAbi(value);

        /// <summary>
        /// Reuses MarshalDelegate's general conversion, which works out the managed delegate for
        /// the native pointer.
        /// </summary>
        public static global::Microsoft.ReactNative.TimerFactory FromAbi(nint nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::Microsoft.ReactNative.TimerFactory>(nativeDelegate);

        /// <summary>
        /// The returned delegate's target is the wrapper, so the native reference stays alive while
        /// the delegate is reachable.
        /// </summary>
        public static global::Microsoft.ReactNative.TimerFactory CreateRcw(nint ptr) =>
            new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IUnknownVftbl>(ptr, IID)).Invoke;

        /// <summary>
        /// The detached pointer belongs to the caller, who must release it, for example with
        /// DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::Microsoft.ReactNative.TimerFactory managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.TimerFactory>.DisposeMarshaler(value);

        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.TimerFactory>.DisposeAbi(abi);

        /// <summary>
        /// CreateMarshaler2 runs per element, and the resulting array is freed as a whole with
        /// DisposeMarshalerArray.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.TimerFactory>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.TimerFactory[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.TimerFactory>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static global::System.ValueTuple<int, nint> GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.TimerFactory>.GetAbiArray(box);

        public static unsafe global::Microsoft.ReactNative.TimerFactory[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.TimerFactory>.FromAbiArray(box, FromAbi);

        public static unsafe void CopyAbiArray(global::Microsoft.ReactNative.TimerFactory[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.TimerFactory>.CopyAbiArray(array, box, FromAbi);

        /// <summary>
        /// Each element becomes an owned pointer through FromManaged; the result pairs an int with
        /// the native buffer pointer.
        /// </summary>
        public static unsafe global::System.ValueTuple<int, nint> FromManagedArray(global::Microsoft.ReactNative.TimerFactory[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.TimerFactory>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.TimerFactory>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.TimerFactory>.DisposeMarshalerArray(array);

        /// <summary>
        /// Releasing interface pointers does not depend on the delegate type, so the object helper
        /// is used.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);

        private sealed partial class NativeDelegateWrapper : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Native delegate reference, obtained for the TimerFactory IID and exposed unchanged
            /// through NativeObject.
            /// </summary>
            private readonly global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> _nativeDelegate;
            /// <summary>
            /// Both dictionaries stay null until first use; volatile lets the lock-free null checks
            /// see a dictionary another thread has just published.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> nativeDelegate)
            {
                _nativeDelegate = nativeDelegate;
            }

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;

            /// <summary>
            /// Always true, so the native reference inside this wrapper can be recovered through
            /// NativeObject.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // The compare-exchange stores the new dictionary only over null. If two threads
                // race, one copy is discarded and both return the stored one.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }

            /// <summary>
            /// Creation is taken only on the first read; later reads return the field directly.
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
    /// Supplies ComWrappers with the IID and vtable used when a managed TimerFactory must be
    /// exposed as a native object.
    /// </summary>
    internal sealed class TimerFactoryWinRTTypeDetails : global::WinRT.DelegateTypeDetails<global::Microsoft.ReactNative.TimerFactory>
    {
        public override global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry GetDelegateInterface()
        {
            return new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry() { IID = global::ABI.Microsoft.ReactNative.TimerFactory.IID, Vtable = global::ABI.Microsoft.ReactNative.TimerFactory.AbiToProjectionVftablePtr };
        }
    }
}
