/*
 * Lets ViewShadowNodeCloner delegates cross the Windows Runtime boundary in both directions. For
 * managed delegates handed to native code, the static constructor builds a vtable whose fourth
 * slot points at Do_Abi_Invoke. ViewShadowNodeClonerWinRTTypeDetails then publishes that vtable
 * with the delegate's IID for ComWrappers. Native calls land in Do_Abi_Invoke, which finds the
 * managed delegate, converts both shadow node pointers and turns exceptions into HRESULTs. Native
 * delegates coming into managed code are wrapped by CreateRcw in NativeDelegateWrapper, whose two
 * caches are created on first use and shared across threads.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using Microsoft.UI.Xaml;
using global::System.Linq;
using global::System.Text;
using global::WinRT;
using global::WinRT.Interop;
namespace ABI.Microsoft.ReactNative
{
#pragma warning disable
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Guid("FFDAA91F-F4FE-5930-A95E-D058B9F53DEB")]
    public static unsafe partial class ViewShadowNodeCloner
    {
        private sealed partial class NativeDelegateWrapper : IWinRTObject, IDynamicInterfaceCastable
        {
            /// <summary>
            /// Native delegate reference, handed back unchanged as the wrapper's native object.
            /// </summary>
            private readonly ObjectReference<IUnknownVftbl> _nativeDelegate;
            /// <summary>
            /// Volatile so that a dictionary installed by one thread is visible to the others. It
            /// is null until first requested.
            /// </summary>
            private volatile ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
            private volatile ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
            public NativeDelegateWrapper(ObjectReference<IUnknownVftbl> nativeDelegate) => _nativeDelegate = nativeDelegate;
            IObjectReference IWinRTObject.NativeObject => _nativeDelegate;

            bool IWinRTObject.HasUnwrappableNativeObject => true;
            private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
            {
                // Only the first thread to find the field null installs its dictionary. A racing
                // thread's dictionary is discarded, and that thread returns the installed one.
                Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, IObjectReference>(), null);
                return _queryInterfaceCache;
            }

            /// <summary>
            /// The null check on the field skips the interlocked path after the first access.
            /// </summary>
            ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }

            ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
        public static readonly nint AbiToProjectionVftablePtr;
        /// <summary>
        /// The runtime runs this before any member of the type is used, so the vtable exists before
        /// ComWrappers or Do_Abi_Invoke needs it.
        /// </summary>
        static unsafe ViewShadowNodeCloner()
        {
            // Reserves room for the three IUnknown slots plus one pointer for Invoke; in a 64-bit
            // process that is 24 + 8 = 32 bytes. The memory is tied to this type.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.ViewShadowNodeCloner), sizeof(global::WinRT.Interop.IUnknownVftbl) + sizeof(nint));
            *(global::WinRT.Interop.IUnknownVftbl*)AbiToProjectionVftablePtr = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl;
            ((delegate* unmanaged[Stdcall]<nint, nint, nint, int>*)AbiToProjectionVftablePtr)[3] = &Do_Abi_Invoke;
        }

        /// <summary>
        /// A null delegate gives null instead of a marshaler.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.ReactNative.ViewShadowNodeCloner managedDelegate) => managedDelegate is not null ? MarshalDelegate.CreateMarshaler(managedDelegate, IID, true) : null;
        public static ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.ViewShadowNodeCloner managedDelegate) => MarshalDelegate.CreateMarshaler2(managedDelegate, IID, true);
        public static nint GetAbi(IObjectReference value) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ViewShadowNodeCloner>.GetAbi(value);
        public static global::Microsoft.ReactNative.ViewShadowNodeCloner FromAbi(nint nativeDelegate) => MarshalDelegate.FromAbi<global::Microsoft.ReactNative.ViewShadowNodeCloner>(nativeDelegate);
        /// <summary>
        /// Wraps an incoming native pointer. The object reference is taken for this delegate's IID,
        /// and the returned delegate calls the wrapper's Invoke.
        /// </summary>
        public static global::Microsoft.ReactNative.ViewShadowNodeCloner CreateRcw(nint ptr) => new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<IUnknownVftbl>(ptr, IID)).Invoke;
        /// <summary>
        /// No null check here, unlike CreateMarshaler. After Detach the caller owns the pointer and
        /// releases it through DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::Microsoft.ReactNative.ViewShadowNodeCloner managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(IObjectReference value) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ViewShadowNodeCloner>.DisposeMarshaler(value);
        public static void DisposeAbi(nint abi) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ViewShadowNodeCloner>.DisposeAbi(abi);
        public static MarshalInterfaceHelper<global::Microsoft.ReactNative.ViewShadowNodeCloner>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.ViewShadowNodeCloner[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ViewShadowNodeCloner>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ViewShadowNodeCloner>.GetAbiArray(box);
        public static global::Microsoft.ReactNative.ViewShadowNodeCloner[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ViewShadowNodeCloner>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Microsoft.ReactNative.ViewShadowNodeCloner[] array, object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ViewShadowNodeCloner>.CopyAbiArray(array, box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Microsoft.ReactNative.ViewShadowNodeCloner[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ViewShadowNodeCloner>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.ReactNative.ViewShadowNodeCloner>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ViewShadowNodeCloner>.DisposeMarshalerArray(array);
        public static unsafe void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);

        /// <summary>
        /// Callable only from native code with the stdcall convention. Exceptions must not escape
        /// it, so the catch below turns them into a return code.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = [typeof(CallConvStdcall)])]
        private static int Do_Abi_Invoke(nint thisPtr, nint shadowNode, nint sourceShadowNode)
        {
            try
            {

                // thisPtr is the pointer native code holds for the managed delegate, and
                // FindObject recovers that delegate. Both node pointers become managed ShadowNode
                // objects before Invoke, shadowNode first and sourceShadowNode second, the same
                // order as the native arguments.
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.ViewShadowNodeCloner>(thisPtr).Invoke(global::ABI.Microsoft.ReactNative.ShadowNode.FromAbi(shadowNode), global::ABI.Microsoft.ReactNative.ShadowNode.FromAbi(sourceShadowNode));
            }
            catch (Exception __exception__)
            {
                // Records the exception's error info so native callers can read more than the bare
                // code, then returns the HRESULT mapped from the exception.
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK, the success HRESULT, returned only when Invoke completes without
            // throwing.
            return 0;
        }
    }
    internal sealed class ViewShadowNodeClonerWinRTTypeDetails : global::WinRT.DelegateTypeDetails<global::Microsoft.ReactNative.ViewShadowNodeCloner>
    {
        public override global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry GetDelegateInterface()
        {
            // Pairs the IID with the vtable built in the static constructor, so ComWrappers sends
            // native Invoke calls to Do_Abi_Invoke.
            return new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry { IID = ViewShadowNodeCloner.IID, Vtable = ViewShadowNodeCloner.AbiToProjectionVftablePtr };
        }
    }
}
