/*
 * Converts the Microsoft.ReactNative.SyncMethodDelegate delegate between its managed form and a
 * native WinRT interface pointer, in both directions. To go outward, a managed delegate is exposed
 * through a vtable built in the static constructor, whose Invoke slot points at Do_Abi_Invoke.
 * SyncMethodDelegateWinRTTypeDetails gives ComWrappers that vtable and the IID, so native callers
 * land in Do_Abi_Invoke, which finds the managed delegate and runs it with a value reader and
 * writer. To come back, CreateRcw wraps a native pointer in NativeDelegateWrapper and returns its
 * Invoke as a managed delegate. Reading AbiToProjectionVftablePtr runs the static constructor
 * first, so the vtable is always filled before it is handed out.
 */
namespace ABI.Microsoft.ReactNative
{
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.GuidAttribute("C185C142-1D5E-52F0-B977-C85E0E06AB6C")]
    public static partial class SyncMethodDelegate
    {
        /// <summary>
        /// Address of the native vtable for managed SyncMethodDelegate instances; it is written
        /// once in the static constructor and read by the type details class below.
        /// </summary>
        public static readonly nint AbiToProjectionVftablePtr;
        /// <summary>
        /// A null delegate yields a null reference instead of a marshaler, so callers can pass null
        /// straight through.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.SyncMethodDelegate managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, IID) : null;

        /// <summary>
        /// Unlike CreateMarshaler there is no null check here; the value form returned is what
        /// FromManaged and the array helpers build on.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.SyncMethodDelegate managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, IID);

        public static nint GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.SyncMethodDelegate>.GetAbi(value);

        public static global::Microsoft.ReactNative.SyncMethodDelegate FromAbi(nint nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::Microsoft.ReactNative.SyncMethodDelegate>(nativeDelegate);

        /// <summary>
        /// Binding the method group to the wrapper makes the wrapper the delegate's target, so the
        /// native reference lives as long as the managed delegate does.
        /// </summary>
        public static global::Microsoft.ReactNative.SyncMethodDelegate CreateRcw(nint ptr) =>
            new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IUnknownVftbl>(ptr, IID)).Invoke;

        /// <summary>
        /// Detach takes the raw pointer out of the marshaler so it is not released with it; the
        /// caller then owns that reference and can free it with DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::Microsoft.ReactNative.SyncMethodDelegate managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.SyncMethodDelegate>.DisposeMarshaler(value);

        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.SyncMethodDelegate>.DisposeAbi(abi);

        /// <summary>
        /// Each element gets its own CreateMarshaler2 marshaler; release them together with
        /// DisposeMarshalerArray.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.SyncMethodDelegate>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.SyncMethodDelegate[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.SyncMethodDelegate>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static global::System.ValueTuple<int, nint> GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.SyncMethodDelegate>.GetAbiArray(box);

        public static unsafe global::Microsoft.ReactNative.SyncMethodDelegate[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.SyncMethodDelegate>.FromAbiArray(box, FromAbi);

        public static unsafe void CopyAbiArray(global::Microsoft.ReactNative.SyncMethodDelegate[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.SyncMethodDelegate>.CopyAbiArray(array, box, FromAbi);

        public static unsafe global::System.ValueTuple<int, nint> FromManagedArray(global::Microsoft.ReactNative.SyncMethodDelegate[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.SyncMethodDelegate>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.SyncMethodDelegate>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.SyncMethodDelegate>.DisposeMarshalerArray(array);

        /// <summary>
        /// Release does not depend on the element type, so the plain object helper frees the native
        /// array.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);

        static unsafe SyncMethodDelegate()
        {
            // The block is the IUnknown vtable plus one pointer slot: with 8-byte pointers that is
            // 3×8 + 8 = 32 bytes. QueryInterface, AddRef and Release fill slots 0–2, and
            // Do_Abi_Invoke goes in slot 3 at byte offset 24, taking this, reader and writer and
            // returning an HRESULT.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.SyncMethodDelegate), sizeof(global::WinRT.Interop.IUnknownVftbl) + sizeof(nint));
            *(global::WinRT.Interop.IUnknownVftbl*)AbiToProjectionVftablePtr = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl;
            ((delegate* unmanaged[Stdcall]<nint, nint, nint, int>*)AbiToProjectionVftablePtr)[3] = &Do_Abi_Invoke;
        }
        /// <summary>
        /// UnmanagedCallersOnly with stdcall lets this method sit in the vtable as a native
        /// function pointer; it can be reached only from native code, never called directly from
        /// C#.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(nint thisPtr, nint inputReader, nint outputWriter)
        {
            try
            {
                // thisPtr is the native object ComWrappers made for a managed delegate, so
                // FindObject recovers that delegate; the reader and writer pointers are wrapped as
                // projected interfaces before the call.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.SyncMethodDelegate>(thisPtr).Invoke(global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IJSValueReader>.FromAbi(inputReader), global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IJSValueWriter>.FromAbi(outputWriter));
            }
            catch (global::System.Exception __exception__)
            {
                // An exception must not unwind into native code. Its error info is recorded first,
                // then a failure HRESULT is returned to the native caller in its place.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK, reported when the delegate returned normally.
            return 0;
        }

        private sealed partial class NativeDelegateWrapper : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Reference to the native delegate's IUnknown, obtained for the delegate IID in
            /// CreateRcw.
            /// </summary>
            private readonly global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> _nativeDelegate;
            /// <summary>
            /// Both caches start null and are created lazily; volatile makes a dictionary published
            /// by one thread visible to the null checks in the properties below.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> nativeDelegate)
            {
                _nativeDelegate = nativeDelegate;
            }

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;

            /// <summary>
            /// Always true: the native reference behind this wrapper can be taken back out through
            /// NativeObject.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // Installs a new dictionary only if the field is still null. A thread that loses
                // the race drops its own copy and returns the winner's by re-reading the field, so
                // every caller shares one cache.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }

            /// <summary>
            /// Fast path returns the existing cache; MakeQueryInterfaceCache runs only while the
            /// field is null.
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
    /// Tells ComWrappers which interface to expose for a managed SyncMethodDelegate: the delegate
    /// IID paired with the vtable whose slot 3 is Do_Abi_Invoke.
    /// </summary>
    internal sealed class SyncMethodDelegateWinRTTypeDetails : global::WinRT.DelegateTypeDetails<global::Microsoft.ReactNative.SyncMethodDelegate>
    {
        public override global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry GetDelegateInterface()
        {
            return new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry() { IID = global::ABI.Microsoft.ReactNative.SyncMethodDelegate.IID, Vtable = global::ABI.Microsoft.ReactNative.SyncMethodDelegate.AbiToProjectionVftablePtr };
        }
    }
}
