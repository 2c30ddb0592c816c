/*
 * Lets the UpdateLayoutMetricsDelegate cross the WinRT boundary in both directions. For a managed
 * delegate handed to native code, the static constructor builds a vtable whose invoke slot points
 * at Do_Abi_Invoke, and UpdateLayoutMetricsDelegateWinRTTypeDetails pairs that vtable with the
 * delegate's IID for ComWrappers. Native calls then land in Do_Abi_Invoke, which finds the managed
 * delegate behind the pointer and runs it with the converted source view and both metrics. For a
 * native delegate, CreateRcw wraps the pointer in a NativeDelegateWrapper and binds a managed
 * delegate to it. The remaining members marshal single values and arrays.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using WinRT;
using WinRT.Interop;

#pragma warning disable

namespace ABI.Microsoft.ReactNative.Composition
{
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [Guid("5DC371C2-A1D9-5813-93A6-E6D82597EB14")]
    public static partial class UpdateLayoutMetricsDelegate
    {
        /// <summary>
        /// Set once by the static constructor, which runs before any static member of this class is
        /// read, so later readers never see an empty vtable.
        /// </summary>
        public static readonly IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// The IUnknown entries (QueryInterface, AddRef, Release) are copied first, then
        /// Do_Abi_Invoke goes into the slot right after them. The function pointer type used for
        /// that slot must match Do_Abi_Invoke's stdcall signature, whose int return carries the
        /// HRESULT.
        /// </summary>
        static unsafe UpdateLayoutMetricsDelegate()
        {
            // The size is the three IUnknown slots plus one pointer, four slots in all, so index 3
            // is the last slot and holds the invoke entry.
            AbiToProjectionVftablePtr = ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.Composition.UpdateLayoutMetricsDelegate), sizeof(global::WinRT.Interop.IUnknownVftbl) + sizeof(global::System.IntPtr));
            *((global::WinRT.Interop.IUnknownVftbl*)AbiToProjectionVftablePtr) = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl;
            ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, global::Microsoft.ReactNative.LayoutMetrics, global::Microsoft.ReactNative.LayoutMetrics, int>*)AbiToProjectionVftablePtr)[3] = &Do_Abi_Invoke;
        }
        /// <summary>
        /// A null delegate gives null instead of a marshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.Composition.UpdateLayoutMetricsDelegate managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.Microsoft.ReactNative.Composition.UpdateLayoutMetricsDelegate.IID, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.Composition.UpdateLayoutMetricsDelegate managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.Microsoft.ReactNative.Composition.UpdateLayoutMetricsDelegate.IID, true);
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.UpdateLayoutMetricsDelegate>.GetAbi(value);
        /// <summary>
        /// Turns a native delegate pointer into a managed delegate through MarshalDelegate.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.UpdateLayoutMetricsDelegate FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::Microsoft.ReactNative.Composition.UpdateLayoutMetricsDelegate>(nativeDelegate);
        /// <summary>
        /// The native pointer is wrapped in an object reference for this delegate's IID. The
        /// returned managed delegate is bound to the wrapper's Invoke, so the wrapper and its
        /// native reference live as long as the delegate does.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.UpdateLayoutMetricsDelegate CreateRcw(IntPtr ptr) => new (new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<IUnknownVftbl>(ptr, global::ABI.Microsoft.ReactNative.Composition.UpdateLayoutMetricsDelegate.IID)).Invoke);
        /// <summary>
        /// Detach transfers the reference to the caller, who frees it with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.ReactNative.Composition.UpdateLayoutMetricsDelegate managedDelegate) => global::ABI.Microsoft.ReactNative.Composition.UpdateLayoutMetricsDelegate.CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.UpdateLayoutMetricsDelegate>.DisposeMarshaler(value);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.UpdateLayoutMetricsDelegate>.DisposeAbi(abi);

        /// <summary>
        /// Each element goes through CreateMarshaler2; free the result with DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.UpdateLayoutMetricsDelegate>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.Composition.UpdateLayoutMetricsDelegate[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.UpdateLayoutMetricsDelegate>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe global::System.ValueTuple<int, nint> GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.UpdateLayoutMetricsDelegate>.GetAbiArray(box);
        public static unsafe global::Microsoft.ReactNative.Composition.UpdateLayoutMetricsDelegate[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.UpdateLayoutMetricsDelegate>.FromAbiArray(box, FromAbi);
        public static unsafe void CopyAbiArray(global::Microsoft.ReactNative.Composition.UpdateLayoutMetricsDelegate[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.UpdateLayoutMetricsDelegate>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Each native slot receives a detached reference from FromManaged.
        /// </summary>
        public static unsafe global::System.ValueTuple<int, nint> FromManagedArray(global::Microsoft.ReactNative.Composition.UpdateLayoutMetricsDelegate[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.UpdateLayoutMetricsDelegate>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.UpdateLayoutMetricsDelegate>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.UpdateLayoutMetricsDelegate>.DisposeMarshalerArray(array);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);

        /// <summary>
        /// Entered directly from native code with no managed caller, so no exception may escape.
        /// The stdcall convention here matches the function pointer stored in slot 3.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, IntPtr source, global::Microsoft.ReactNative.LayoutMetrics newLayoutMetrics, global::Microsoft.ReactNative.LayoutMetrics oldLayoutMetrics)
        {
            try
            {
                // thisPtr is the COM object that ComWrappers created for the managed delegate, so
                // FindObject recovers that delegate. source is converted to a ComponentView, while
                // both LayoutMetrics arguments arrive by value.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.UpdateLayoutMetricsDelegate>(thisPtr).Invoke(global::ABI.Microsoft.ReactNative.ComponentView.FromAbi(source), newLayoutMetrics, oldLayoutMetrics);
            }
            catch (Exception __exception__)
            {
                // Records the exception's error info before its HRESULT is returned, so the native
                // caller gets a failure code instead of a thrown exception.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK, telling the caller that the delegate ran without throwing.
            return 0;
        }

        private sealed unsafe partial class NativeDelegateWrapper : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The native delegate reference that this wrapper exposes as NativeObject; it is set
            /// once in the constructor.
            /// </summary>
            private readonly global::WinRT.ObjectReference<IUnknownVftbl> _nativeDelegate;

            /// <summary>
            /// Created lazily on first use; volatile so a thread reading it sees a dictionary that
            /// another thread has published.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // If two threads race here, CompareExchange stores only the first dictionary and
                // discards the other. Both threads then return the stored one, read back on the
                // next line.
                _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new (), null);
                return _queryInterfaceCache;
            }

            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                // Uses the same race-safe lazy creation as the interface cache above, so only one
                // dictionary is ever kept.
                _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new (), null);
                return _additionalTypeData;
            }

            public NativeDelegateWrapper(global::WinRT.ObjectReference<IUnknownVftbl> nativeDelegate)
            {
                _nativeDelegate = nativeDelegate;
            }

            public global::WinRT.IObjectReference NativeObject => _nativeDelegate;

            public bool HasUnwrappableNativeObject => true;
        }
    }

    /// <summary>
    /// Supplies the interface entry that ComWrappers uses when it exposes a managed
    /// UpdateLayoutMetricsDelegate to native code.
    /// </summary>
    internal sealed class UpdateLayoutMetricsDelegateWinRTTypeDetails : global::WinRT.DelegateTypeDetails<global::Microsoft.ReactNative.Composition.UpdateLayoutMetricsDelegate>
    {
        public override global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry GetDelegateInterface()
        {
            return new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry()
            {
                // Reading AbiToProjectionVftablePtr first runs the ABI class's static constructor
                // if it has not yet run, so the vtable is filled before it is handed out.
                IID = global::ABI.Microsoft.ReactNative.Composition.UpdateLayoutMetricsDelegate.IID,
                Vtable = global::ABI.Microsoft.ReactNative.Composition.UpdateLayoutMetricsDelegate.AbiToProjectionVftablePtr
            };
        }
    }
}
