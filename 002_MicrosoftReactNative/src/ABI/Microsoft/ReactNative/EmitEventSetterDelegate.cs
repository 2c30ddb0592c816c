/*
 * Lets native code and .NET call each other through EmitEventSetterDelegate values, which the
 * managed delegate invokes with a JSValueArgWriter. Outgoing, a managed delegate is exposed as a
 * native object whose vtable lists the IUnknown entries and then Do_Abi_Invoke; incoming native
 * calls find the managed delegate again and run it. Going the other way, CreateRcw wraps a native
 * pointer in NativeDelegateWrapper so managed code can call it as a normal delegate. The static
 * constructor builds the shared vtable once. The CreateMarshaler, FromManaged and array helpers
 * pass each value to the generic CsWinRT marshaling helpers.
 */
namespace ABI.Microsoft.ReactNative
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("CF219C48-2781-504F-8CD8-5AF8EDC1755D")]
    public static partial class EmitEventSetterDelegate
    {
        /// <summary>
        /// Native entry point stored in vtable slot 3; thisPtr is the native object that wraps a
        /// managed delegate, so FindObject gets that delegate back and argWriter is converted to
        /// its projected type before the call.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(nint thisPtr, nint argWriter)
        {
            // Exceptions may not leave an UnmanagedCallersOnly method, so every failure is caught
            // here and returned to the native caller as an HRESULT instead.
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.EmitEventSetterDelegate>(thisPtr).Invoke(global::ABI.Microsoft.ReactNative.JSValueArgWriter.FromAbi(argWriter));
            }
            catch (global::System.Exception __exception__)
            {
                // Error info is recorded before the HRESULT is computed, so the native side can
                // read the message as well as the code.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // 0 is S_OK and is reached only when Invoke returned without throwing.
            return 0;
        }

        /// <summary>
        /// A null delegate gives a null reference rather than a native object, so callers must cope
        /// with a null marshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.EmitEventSetterDelegate managedDelegate)
        {
            return managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, IID, true) : null;
        }

        /// <summary>
        /// Unlike CreateMarshaler this has no null check of its own; it builds the lighter
        /// ObjectReferenceValue form that FromManaged and the array helpers rely on.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.EmitEventSetterDelegate managedDelegate)
        {
            return global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, IID, true);
        }

        public static nint GetAbi(global::WinRT.IObjectReference value)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.EmitEventSetterDelegate>.GetAbi(value);
        }

        public static global::Microsoft.ReactNative.EmitEventSetterDelegate FromAbi(nint nativeDelegate)
        {
            return global::WinRT.MarshalDelegate.FromAbi<global::Microsoft.ReactNative.EmitEventSetterDelegate>(nativeDelegate);
        }

        /// <summary>
        /// Builds a managed delegate for a native pointer: the pointer is taken as an object
        /// reference for this IID, held by a NativeDelegateWrapper, and the returned delegate is
        /// bound to that wrapper's Invoke.
        /// </summary>
        public static global::Microsoft.ReactNative.EmitEventSetterDelegate CreateRcw(nint ptr)
        {
            return new global::Microsoft.ReactNative.EmitEventSetterDelegate(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IUnknownVftbl>(ptr, IID)).Invoke);
        }

        /// <summary>
        /// Address of the vtable that native callers see for managed delegates of this type; it is
        /// set once by the static constructor and also read by the type-details class.
        /// </summary>
        public unsafe static readonly nint AbiToProjectionVftablePtr;
        static unsafe EmitEventSetterDelegate()
        {
            // Room is made for the IUnknown entries plus one pointer; on a 64-bit process that is
            // 3 × 8 + 8 = 32 bytes.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.EmitEventSetterDelegate), sizeof(global::WinRT.Interop.IUnknownVftbl) + sizeof(nint));
            *(global::WinRT.Interop.IUnknownVftbl*)AbiToProjectionVftablePtr = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl;
            ((delegate* unmanaged[Stdcall]<nint, nint, int>*)AbiToProjectionVftablePtr)[3] = &Do_Abi_Invoke;
        }

        /// <summary>
        /// Detach hands the raw pointer on to the caller, so releasing it is the caller's job, for
        /// example through DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::Microsoft.ReactNative.EmitEventSetterDelegate managedDelegate)
        {
            return CreateMarshaler2(managedDelegate).Detach();
        }

        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
        {
            global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.EmitEventSetterDelegate>.DisposeMarshaler(value);
        }

        public static void DisposeAbi(nint abi)
        {
            global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.EmitEventSetterDelegate>.DisposeAbi(abi);
        }

        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.EmitEventSetterDelegate>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.EmitEventSetterDelegate[] array)
        {
            // Each element is marshaled with CreateMarshaler2, so elements follow that method's
            // rules.
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.EmitEventSetterDelegate>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        }

        public static (int length, nint data) GetAbiArray(object box)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.EmitEventSetterDelegate>.GetAbiArray(box);
        }

        public static unsafe global::Microsoft.ReactNative.EmitEventSetterDelegate[] FromAbiArray(object box)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.EmitEventSetterDelegate>.FromAbiArray(box, FromAbi);
        }

        public static unsafe void CopyAbiArray(global::Microsoft.ReactNative.EmitEventSetterDelegate[] array, object box)
        {
            global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.EmitEventSetterDelegate>.CopyAbiArray(array, box, FromAbi);
        }

        public static unsafe (int length, nint data) FromManagedArray(global::Microsoft.ReactNative.EmitEventSetterDelegate[] array)
        {
            // Each element goes through FromManaged, so every pointer in the result is detached
            // and owned by whoever frees the array.
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.EmitEventSetterDelegate>.FromManagedArray(array, (o) => FromManaged(o));
        }

        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.EmitEventSetterDelegate>.MarshalerArray array)
        {
            global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.EmitEventSetterDelegate>.DisposeMarshalerArray(array);
        }

        public static void DisposeAbiArray(object box)
        {
            global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
        }

        private sealed partial class NativeDelegateWrapper : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Native delegate that this wrapper keeps alive; it is also exposed as NativeObject,
            /// so CsWinRT can unwrap it.
            /// </summary>
            private readonly global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> _nativeDelegate;
            /// <summary>
            /// Both caches start out null and are created only on first use; volatile makes a
            /// dictionary published by one thread visible to the others.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // Exactly one dictionary wins the race: if the field was still null,
                // CompareExchange stores the new one and returns null, so the field is re-read; if
                // another thread got there first, that thread's dictionary is returned and this
                // one is dropped.
                return global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
            }
            /// <summary>
            /// Once a dictionary has been set, reads skip the allocation and the interlocked call
            /// entirely.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                // Same race-free lazy set-up as the query-interface cache, kept in a separate
                // field.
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
