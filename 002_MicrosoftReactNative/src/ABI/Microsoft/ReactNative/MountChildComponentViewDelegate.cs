/*
 * Bridges a WinRT delegate between managed code and native COM callers, in both directions. The
 * static constructor builds one shared vtable: its first three slots are the standard IUnknown
 * entries and its fourth points at Do_Abi_Invoke. The TypeDetails class at the end gives that
 * table and the IID to ComWrappers, so a native call on an exposed managed delegate lands in
 * Do_Abi_Invoke. Going the other way, CreateRcw and FromAbi turn a native pointer into a managed
 * delegate backed by NativeDelegateWrapper. The other static methods are single-item and array
 * marshaling entry points that forward to WinRT helper classes.
 */
#pragma warning disable 0169
#pragma warning disable 0414
#pragma warning disable 0414
#pragma warning disable 8305
namespace ABI.Microsoft.ReactNative
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.GuidAttribute("D42981CD-B038-54CE-A465-DBA2375BF9AF")]
    public static partial class MountChildComponentViewDelegate
    {
        /// <summary>
        /// Reading this field runs the static constructor first, so GetDelegateInterface always
        /// gets a fully filled table.
        /// </summary>
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        static unsafe MountChildComponentViewDelegate()
        {
            // The size is the IUnknown table plus one pointer-sized slot. IUnknown has three
            // function pointers, so in a 64-bit process this is 24 + 8 = 32 bytes, four slots in
            // all.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.MountChildComponentViewDelegate), sizeof(global::WinRT.Interop.IUnknownVftbl) + sizeof(nint));
            *(global::WinRT.Interop.IUnknownVftbl*)AbiToProjectionVftablePtr = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>*)AbiToProjectionVftablePtr)[3] = &Do_Abi_Invoke;
        }
        /// <summary>
        /// A null delegate yields a null reference here. CreateMarshaler2 below passes the delegate
        /// straight to MarshalDelegate without a check of its own.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.MountChildComponentViewDelegate managedDelegate) => managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler((object)managedDelegate, global::ABI.Microsoft.ReactNative.MountChildComponentViewDelegate.IID, true);
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.MountChildComponentViewDelegate managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2((object)managedDelegate, global::ABI.Microsoft.ReactNative.MountChildComponentViewDelegate.IID, true);
        public static unsafe global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.MountChildComponentViewDelegate>.GetAbi(value);
        public static global::Microsoft.ReactNative.MountChildComponentViewDelegate FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::Microsoft.ReactNative.MountChildComponentViewDelegate>(nativeDelegate);
        /// <summary>
        /// Gets an object reference for this delegate's IID, keeps it in a NativeDelegateWrapper,
        /// and returns a managed delegate whose calls go to that wrapper's Invoke.
        /// </summary>
        public static global::Microsoft.ReactNative.MountChildComponentViewDelegate CreateRcw(global::System.IntPtr ptr) => new global::Microsoft.ReactNative.MountChildComponentViewDelegate(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IUnknownVftbl>(ptr, global::ABI.Microsoft.ReactNative.MountChildComponentViewDelegate.IID)).Invoke);

        /// <summary>
        /// Detach hands out the raw pointer, so the temporary marshaler no longer releases it. The
        /// receiver owns that reference and frees it with DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::Microsoft.ReactNative.MountChildComponentViewDelegate managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.MountChildComponentViewDelegate>.DisposeMarshaler(value);
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.MountChildComponentViewDelegate>.DisposeAbi(abi);

        /// <summary>
        /// Each element is marshaled through CreateMarshaler2, the same path a single delegate
        /// takes.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.MountChildComponentViewDelegate>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.MountChildComponentViewDelegate[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.MountChildComponentViewDelegate>.CreateMarshalerArray2(array, (o) => global::ABI.Microsoft.ReactNative.MountChildComponentViewDelegate.CreateMarshaler2(o));
        public static global::System.ValueTuple<int, global::System.IntPtr> GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.MountChildComponentViewDelegate>.GetAbiArray(box);
        public static global::Microsoft.ReactNative.MountChildComponentViewDelegate[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.MountChildComponentViewDelegate>.FromAbiArray(box, global::ABI.Microsoft.ReactNative.MountChildComponentViewDelegate.FromAbi);
        public static void CopyAbiArray(global::Microsoft.ReactNative.MountChildComponentViewDelegate[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.MountChildComponentViewDelegate>.CopyAbiArray(array, box, global::ABI.Microsoft.ReactNative.MountChildComponentViewDelegate.FromAbi);
        public static unsafe global::System.ValueTuple<int, global::System.IntPtr> FromManagedArray(global::Microsoft.ReactNative.MountChildComponentViewDelegate[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.MountChildComponentViewDelegate>.FromManagedArray(array, (o) => global::ABI.Microsoft.ReactNative.MountChildComponentViewDelegate.FromManaged(o));
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.MountChildComponentViewDelegate>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.MountChildComponentViewDelegate>.DisposeMarshalerArray(array);
        /// <summary>
        /// Unlike the other disposers here, this one releases the array box through the generic
        /// inspectable helper.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);

        /// <summary>
        /// UnmanagedCallersOnly means managed code cannot call this method. It is reached only
        /// through the function pointer stored in vtable slot 3, using stdcall.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(global::System.IntPtr thisPtr, global::System.IntPtr source, global::System.IntPtr args)
        {
            try
            {
                // thisPtr is the COM object that native code holds. FindObject maps it back to the
                // managed delegate, and both pointers are converted to their projected types
                // before the call.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.MountChildComponentViewDelegate>(thisPtr).Invoke(global::ABI.Microsoft.ReactNative.ComponentView.FromAbi(source), global::ABI.Microsoft.ReactNative.MountChildComponentViewArgs.FromAbi(args));

            }
            catch (global::System.Exception __exception__)
            {
                // Exceptions must not escape into native code. The error info is recorded for the
                // native caller, and the exception is turned into a failing HRESULT.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            // 0 is S_OK, returned when the delegate completed without throwing.
            return 0;
        }


        private sealed partial class NativeDelegateWrapper : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> nativeDelegate)
            {
                 _nativeDelegate = nativeDelegate;
            }


            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
            /// <summary>
            /// Reports that the reference in NativeObject may be handed out as the underlying
            /// native object.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

            private readonly global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> _nativeDelegate;

            /// <summary>
            /// Created on first use. It is volatile so that other threads see a dictionary once it
            /// has been published.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // CompareExchange installs the new dictionary only if the field is still null. A
                // thread that loses the race drops its own dictionary, and the re-read returns the
                // winner's, so all callers share one cache.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }

            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            /// <summary>
            /// Keyed by type handle and created with the same race-tolerant pattern as the
            /// query-interface cache.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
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
    /// Tells ComWrappers which interface a managed delegate of this type exposes: the delegate IID
    /// paired with the vtable filled in by the static constructor.
    /// </summary>
    internal sealed class MountChildComponentViewDelegateWinRTTypeDetails : global::WinRT.DelegateTypeDetails<global::Microsoft.ReactNative.MountChildComponentViewDelegate>
    {
        public override global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry GetDelegateInterface()
        {
            return new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
            {
                IID = global::ABI.Microsoft.ReactNative.MountChildComponentViewDelegate.IID,
                Vtable = global::ABI.Microsoft.ReactNative.MountChildComponentViewDelegate.AbiToProjectionVftablePtr
            };
        }
    }
}
