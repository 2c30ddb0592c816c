/*
 * Marshals the LayoutHandler delegate across the WinRT boundary in both directions. Managed
 * delegates reach native code through a vtable built once in the static constructor, whose Invoke
 * slot points at Do_Abi_Invoke; a native call lands there, looks up the managed delegate for the
 * incoming pointer, converts both arguments and runs it. Native delegate pointers go the other way
 * through CreateRcw, which wraps them in NativeDelegateWrapper and hands back its Invoke method as
 * the managed delegate. The other helpers route single values and arrays through the shared WinRT
 * marshaling helpers under this type's IID.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Windows.Foundation.Collections;
using WinRT;
using WinRT.Interop;

#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0414 // The field 'xxx' is assigned but its value is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value
#pragma warning disable 1591 // Missing XML comment for publicly visible type or member 'Type_or_Member'
#pragma warning disable 8019 // Unnecessary using directive
#nullable enable
namespace ABI.Microsoft.ReactNative
{
    [global::System.ComponentModel.EditorBrowsableAttribute((global::System.ComponentModel.EditorBrowsableState)1)]
    [global::System.Runtime.InteropServices.GuidAttribute("6A1E057F-2CF7-5896-AABC-E08A2EC1F182")]
    public static partial class LayoutHandler
    {
        /// <summary>
        /// Address of the vtable native code sees for managed LayoutHandler instances; set once by
        /// the static constructor and only read afterwards.
        /// </summary>
        public static readonly IntPtr AbiToProjectionVftablePtr;
        static unsafe LayoutHandler()
        {
            // Room for the three IUnknown entries (QueryInterface, AddRef, Release) plus one
            // pointer-sized slot for Invoke, four slots in all.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.LayoutHandler), sizeof(global::WinRT.Interop.IUnknownVftbl) + sizeof(nint));
            *(global::WinRT.Interop.IUnknownVftbl*)AbiToProjectionVftablePtr = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl;
            ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr, int>*)AbiToProjectionVftablePtr)[3] = &Do_Abi_Invoke;
        }
        /// <summary>
        /// A null delegate yields a null reference instead of a marshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.LayoutHandler managedDelegate) => managedDelegate is not null ? MarshalDelegate.CreateMarshaler(managedDelegate, IID, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.LayoutHandler managedDelegate) => MarshalDelegate.CreateMarshaler2(managedDelegate, IID, true);
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => MarshalInterfaceHelper<global::Microsoft.ReactNative.LayoutHandler>.GetAbi(value);
        public static global::Microsoft.ReactNative.LayoutHandler FromAbi(IntPtr nativeDelegate) => MarshalDelegate.FromAbi<global::Microsoft.ReactNative.LayoutHandler>(nativeDelegate);
        /// <summary>
        /// Gets an object reference for ptr under this delegate's IID and returns the wrapper's
        /// Invoke method, so managed calls go to the native object.
        /// </summary>
        public static global::Microsoft.ReactNative.LayoutHandler CreateRcw(IntPtr ptr) => new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IUnknownVftbl>(ptr, IID)).Invoke;
        /// <summary>
        /// Detaches the raw pointer from the marshaler so it is not released here; the caller takes
        /// over releasing that reference.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.ReactNative.LayoutHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) { MarshalInterfaceHelper<global::Microsoft.ReactNative.LayoutHandler>.DisposeMarshaler(value); }
        public static void DisposeAbi(IntPtr abi) => MarshalInterfaceHelper<global::Microsoft.ReactNative.LayoutHandler>.DisposeAbi(abi);
        /// <summary>
        /// Each element goes through CreateMarshaler2, the same path as a single value.
        /// </summary>
        public static unsafe MarshalInterfaceHelper<global::Microsoft.ReactNative.LayoutHandler>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.LayoutHandler[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.LayoutHandler>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.LayoutHandler>.GetAbiArray(box);
        public static unsafe global::Microsoft.ReactNative.LayoutHandler[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.LayoutHandler>.FromAbiArray(box, FromAbi);
        public static unsafe void CopyAbiArray(global::Microsoft.ReactNative.LayoutHandler[] array, object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.LayoutHandler>.CopyAbiArray(array, box, FromAbi);
        public static unsafe (int length, IntPtr data) FromManagedArray(global::Microsoft.ReactNative.LayoutHandler[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.LayoutHandler>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.ReactNative.LayoutHandler>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.LayoutHandler>.DisposeMarshalerArray(array);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);

        /// <summary>
        /// Reached only from native code through the vtable slot, so no exception may escape;
        /// failures come back as HRESULTs.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, IntPtr shadowNode, IntPtr layoutContext)
        {
            try
            {
                // FindObject maps thisPtr back to the managed delegate it was created for, and the
                // shadow node and layout context pointers become projected objects before the
                // call.
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.LayoutHandler>(thisPtr).Invoke(global::ABI.Microsoft.ReactNative.ShadowNode.FromAbi(shadowNode), global::ABI.Microsoft.ReactNative.LayoutContext.FromAbi(layoutContext));
            }
            catch (Exception __exception__)
            {
                // Records the exception as error info so the native caller can learn more than the
                // bare code.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK, the success HRESULT.
            return 0;
        }

        sealed unsafe partial class NativeDelegateWrapper : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Reference to the native delegate, held for the wrapper's lifetime and exposed as
            /// NativeObject.
            /// </summary>
            private readonly global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> _nativeDelegate;
            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> nativeDelegate)
            {
                _nativeDelegate = nativeDelegate;
            }
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
            /// <summary>
            /// Created lazily on first access; volatile so a dictionary published by one thread is
            /// seen by the others.
            /// </summary>
            private volatile ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // Stores a new dictionary only while the field is still null: if two threads race,
                // both build one, only the first is stored, and both return that stored instance.
                Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private volatile ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
            private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            ConcurrentDictionary<RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
#nullable restore
