/*
 * Lets native code and .NET call each other through EventEmitterInitializerDelegate values, which
 * receive an EmitEventSetterDelegate. When native code calls a managed initializer, Do_Abi_Invoke
 * converts the emitter pointer with EmitEventSetterDelegate.FromAbi, so the two delegate types are
 * marshaled one after the other. CreateRcw goes the other way and wraps a native initializer for
 * managed callers. The static constructor builds the vtable used by every managed initializer
 * exposed to native code. The rest of the helpers pass single values and arrays to the generic
 * CsWinRT marshaling helpers.
 */
namespace ABI.Microsoft.ReactNative
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("0F4ABA97-FC83-58BC-BAAD-9777E980BC46")]
    public static partial class EventEmitterInitializerDelegate
    {
        /// <summary>
        /// Native callers reach this method through vtable slot 3. thisPtr leads back to the
        /// managed initializer, and the emitter pointer becomes a managed EmitEventSetterDelegate
        /// before the initializer runs.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(nint thisPtr, nint emitter)
        {
            // No exception may escape into native code from an UnmanagedCallersOnly method, so the
            // whole call is wrapped and any failure becomes an HRESULT.
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.EventEmitterInitializerDelegate>(thisPtr).Invoke(global::ABI.Microsoft.ReactNative.EmitEventSetterDelegate.FromAbi(emitter));
            }
            catch (global::System.Exception __exception__)
            {
                // Stores the exception's error info for the native caller before its HRESULT is
                // returned.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // 0 (S_OK) is returned only after the initializer finishes without throwing.
            return 0;
        }

        /// <summary>
        /// Returns null for a null delegate instead of creating a native wrapper.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.EventEmitterInitializerDelegate managedDelegate)
        {
            return managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, IID, true) : null;
        }

        /// <summary>
        /// No null check is made here; this is the ObjectReferenceValue form that FromManaged and
        /// CreateMarshalerArray build on.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.EventEmitterInitializerDelegate managedDelegate)
        {
            return global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, IID, true);
        }

        public static nint GetAbi(global::WinRT.IObjectReference value)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.EventEmitterInitializerDelegate>.GetAbi(value);
        }

        public static global::Microsoft.ReactNative.EventEmitterInitializerDelegate FromAbi(nint nativeDelegate)
        {
            return global::WinRT.MarshalDelegate.FromAbi<global::Microsoft.ReactNative.EventEmitterInitializerDelegate>(nativeDelegate);
        }

        public static global::Microsoft.ReactNative.EventEmitterInitializerDelegate CreateRcw(nint ptr)
        {
            // The native pointer is taken as an object reference for this IID and held by a
            // NativeDelegateWrapper; the new managed delegate calls that wrapper's Invoke.
            return new global::Microsoft.ReactNative.EventEmitterInitializerDelegate(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IUnknownVftbl>(ptr, IID)).Invoke);
        }

        /// <summary>
        /// Shared vtable address for managed initializers seen from native code; it is filled in by
        /// the static constructor and passed to ComWrappers by the type-details class.
        /// </summary>
        public unsafe static readonly nint AbiToProjectionVftablePtr;
        static unsafe EventEmitterInitializerDelegate()
        {
            // Space for the IUnknown entries plus one Invoke pointer; on a 64-bit process that is
            // 24 + 8 = 32 bytes.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.EventEmitterInitializerDelegate), sizeof(global::WinRT.Interop.IUnknownVftbl) + sizeof(nint));
            *(global::WinRT.Interop.IUnknownVftbl*)AbiToProjectionVftablePtr = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl;
            ((delegate* unmanaged[Stdcall]<nint, nint, int>*)AbiToProjectionVftablePtr)[3] = &Do_Abi_Invoke;
        }

        public static nint FromManaged(global::Microsoft.ReactNative.EventEmitterInitializerDelegate managedDelegate)
        {
            // Detaching passes ownership of the raw pointer to the caller, who then releases it,
            // for example through DisposeAbi.
            return CreateMarshaler2(managedDelegate).Detach();
        }

        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
        {
            global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.EventEmitterInitializerDelegate>.DisposeMarshaler(value);
        }

        public static void DisposeAbi(nint abi)
        {
            global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.EventEmitterInitializerDelegate>.DisposeAbi(abi);
        }

        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.EventEmitterInitializerDelegate>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.EventEmitterInitializerDelegate[] array)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.EventEmitterInitializerDelegate>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        }

        public static (int length, nint data) GetAbiArray(object box)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.EventEmitterInitializerDelegate>.GetAbiArray(box);
        }

        public static unsafe global::Microsoft.ReactNative.EventEmitterInitializerDelegate[] FromAbiArray(object box)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.EventEmitterInitializerDelegate>.FromAbiArray(box, FromAbi);
        }

        public static unsafe void CopyAbiArray(global::Microsoft.ReactNative.EventEmitterInitializerDelegate[] array, object box)
        {
            global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.EventEmitterInitializerDelegate>.CopyAbiArray(array, box, FromAbi);
        }

        public static unsafe (int length, nint data) FromManagedArray(global::Microsoft.ReactNative.EventEmitterInitializerDelegate[] array)
        {
            // Each element is passed through FromManaged, so the native array holds pointers that
            // its receiver owns.
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.EventEmitterInitializerDelegate>.FromManagedArray(array, (o) => FromManaged(o));
        }

        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.EventEmitterInitializerDelegate>.MarshalerArray array)
        {
            global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.EventEmitterInitializerDelegate>.DisposeMarshalerArray(array);
        }

        public static void DisposeAbiArray(object box)
        {
            global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
        }

        private sealed partial class NativeDelegateWrapper : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Keeps the native initializer alive for as long as the managed delegate built by
            /// CreateRcw can reach this wrapper.
            /// </summary>
            private readonly global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> _nativeDelegate;
            /// <summary>
            /// Lazily created caches; volatile lets a dictionary stored by one thread be seen at
            /// once by the others.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // If the field was still null, the new dictionary is stored and CompareExchange
                // returns null, so the field is read again; if another thread already stored one,
                // that thread's dictionary is used and the new one is discarded.
                return global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                // Same one-winner lazy creation, applied to the additional type data.
                return global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> nativeDelegate)
            {
                _nativeDelegate = nativeDelegate;
            }
        }
    }
}
