/*
 * Projects the JSValueArgWriter delegate across the WinRT ABI in both directions. For managed to
 * native, the static constructor builds a COM vtable whose Invoke slot points at Do_Abi_Invoke.
 * JSValueArgWriterWinRTTypeDetails gives that vtable and the IID to ComWrappers, so native callers
 * reach the managed delegate through it. For native to managed, CreateRcw wraps the native pointer
 * in a NativeDelegateWrapper and returns a managed delegate bound to the wrapper's Invoke. The
 * marshaler and array methods follow the same create, read and dispose pairing as the other ABI
 * types, with FromAbi and FromManaged as the per-element conversions.
 */
#pragma warning disable

namespace ABI.Microsoft.ReactNative
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::System.Runtime.CompilerServices;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("35984877-3082-53FC-AADC-A9A5E5518C16")]
    public static partial class JSValueArgWriter
    {
        /// <summary>
        /// Address of the unmanaged vtable through which managed JSValueArgWriter delegates are
        /// exposed to native code. It is set once by the static constructor, which runs before any
        /// static member of this class is first used.
        /// </summary>
        public static readonly IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// A null delegate gives a null reference; otherwise the delegate is wrapped as a COM
        /// object that answers to this delegate's IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.JSValueArgWriter managedDelegate) =>
            managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.Microsoft.ReactNative.JSValueArgWriter.IID, true) : null;

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.JSValueArgWriter managedDelegate) =>
            global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.Microsoft.ReactNative.JSValueArgWriter.IID, true);

        public static IntPtr GetAbi(global::WinRT.IObjectReference value) =>
            global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JSValueArgWriter>.GetAbi(value);

        /// <summary>
        /// Turns a native delegate pointer back into a managed JSValueArgWriter through the
        /// library's delegate marshaler.
        /// </summary>
        public static global::Microsoft.ReactNative.JSValueArgWriter FromAbi(IntPtr nativeDelegate) =>
            global::WinRT.MarshalDelegate.FromAbi<global::Microsoft.ReactNative.JSValueArgWriter>(nativeDelegate);

        /// <summary>
        /// Gets an object reference for the pointer under this delegate's IID and keeps it in a
        /// NativeDelegateWrapper. It then builds a managed delegate that targets the wrapper's
        /// Invoke, so the delegate holds the wrapper and, through it, the native reference.
        /// </summary>
        public static global::Microsoft.ReactNative.JSValueArgWriter CreateRcw(IntPtr ptr) =>
            new global::Microsoft.ReactNative.JSValueArgWriter(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IUnknownVftbl>(ptr, IID)).Invoke);

        /// <summary>
        /// Detach passes ownership of one reference to the caller, who must release it, for example
        /// with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.ReactNative.JSValueArgWriter managedDelegate) =>
            CreateMarshaler2(managedDelegate).Detach();

        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JSValueArgWriter>.DisposeMarshaler(value);
        public static unsafe void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JSValueArgWriter>.DisposeAbi(abi);

        /// <summary>
        /// The array methods reuse the single-item conversions: CreateMarshaler2 for marshaler
        /// arrays, FromManaged for owned pointer arrays, and FromAbi when reading native arrays
        /// back.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JSValueArgWriter>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.JSValueArgWriter[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JSValueArgWriter>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JSValueArgWriter>.GetAbiArray(box);
        public static global::Microsoft.ReactNative.JSValueArgWriter[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JSValueArgWriter>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Microsoft.ReactNative.JSValueArgWriter[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JSValueArgWriter>.CopyAbiArray(array, box, FromAbi);
        public static (int length, IntPtr data) FromManagedArray(global::Microsoft.ReactNative.JSValueArgWriter[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JSValueArgWriter>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JSValueArgWriter>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JSValueArgWriter>.DisposeMarshalerArray(array);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);

        /// <summary>
        /// Builds the one vtable that every managed JSValueArgWriter exposed to native code shares.
        /// The memory is allocated through ComWrappersSupport against this type, and because it is
        /// a static constructor it is filled only once.
        /// </summary>
        static unsafe JSValueArgWriter()
        {
            // The size is IUnknown's vtable plus one pointer-sized slot; on 64-bit that is three
            // 8-byte entries plus 8, giving 32 bytes.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.JSValueArgWriter), sizeof(global::WinRT.Interop.IUnknownVftbl) + sizeof(nint));
            *(global::WinRT.Interop.IUnknownVftbl*)AbiToProjectionVftablePtr = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl;
            ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>*)AbiToProjectionVftablePtr)[3] = &Do_Abi_Invoke;
        }
        /// <summary>
        /// Native callers reach this through slot 3; it uses stdcall and can only be called from
        /// unmanaged code, so no exception may leave it.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, IntPtr writer)
        {
            try
            {
                // FindObject recovers the managed delegate behind the COM pointer. The writer
                // pointer is then turned into a managed IJSValueWriter, and the delegate is
                // invoked with it.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.JSValueArgWriter>((IntPtr)thisPtr)(global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IJSValueWriter>.FromAbi((IntPtr)writer));
            }
            catch (Exception __exception__)
            {
                // An exception escaping an UnmanagedCallersOnly method would end the process, so
                // the exception is recorded as error info and converted into a failing HRESULT for
                // the native caller.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // 0 is S_OK, telling the native caller the delegate ran without throwing.
            return 0;
        }
        private sealed partial class NativeDelegateWrapper :
            global::WinRT.IWinRTObject,
            global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Reference to the native delegate, reported as NativeObject so the interop layer can
            /// tell that this managed delegate stands for a native one.
            /// </summary>
            private readonly global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> _nativeDelegate;
            /// <summary>
            /// Both caches start null and are created on first use by the Make methods; volatile
            /// makes a dictionary published by one thread visible to the others.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> nativeDelegate) => _nativeDelegate = nativeDelegate;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
            /// <summary>
            /// Declares that the held native object may be handed back to native code as it is.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // CompareExchange stores the new dictionary only if the field is still null. If
                // two threads race, the losing thread's dictionary is dropped and both return the
                // winner, so the wrapper exposes one cache.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            /// <summary>
            /// The field is read first, so allocation and CompareExchange happen only while the
            /// cache is still unset.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                // Same race-tolerant first-use initialization as the interface cache, for the
                // per-type data dictionary.
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }

    /// <summary>
    /// Tells the interop layer which interface entry to use when a managed JSValueArgWriter is
    /// exposed to native code.
    /// </summary>
    internal sealed class JSValueArgWriterWinRTTypeDetails : global::WinRT.DelegateTypeDetails<global::Microsoft.ReactNative.JSValueArgWriter>
    {
        public override global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry GetDelegateInterface()
        {
            return new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry()
            {
                // Pairs the delegate IID with the vtable built by the static constructor. Reading
                // AbiToProjectionVftablePtr here runs that constructor first if it has not run
                // yet.
                IID = global::ABI.Microsoft.ReactNative.JSValueArgWriter.IID,
                Vtable = global::ABI.Microsoft.ReactNative.JSValueArgWriter.AbiToProjectionVftablePtr
            };
        }
    }
}
