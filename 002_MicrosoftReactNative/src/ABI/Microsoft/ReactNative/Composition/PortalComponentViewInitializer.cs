/*
 * Lets a managed PortalComponentViewInitializer delegate and a native WinRT delegate stand in for
 * each other, keyed by IID. Going out, CreateMarshaler, CreateMarshaler2 and FromManaged wrap a
 * managed delegate in a native reference. Coming in, FromAbi and CreateRcw turn a native pointer
 * into a managed delegate whose calls go through NativeDelegateWrapper. When native code invokes a
 * delegate that is managed, the call enters through Do_Abi_Invoke. The array helpers apply these
 * single-item conversions to each element through MarshalInterfaceHelper.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Runtime.InteropServices;
using WinRT;
using WinRT.Interop;
namespace ABI.Microsoft.ReactNative.Composition
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Guid("ACEC24B8-BE6C-523C-AA3D-4728030C00C6")]
    public static partial class PortalComponentViewInitializer
    {
        /// <summary>
        /// A null delegate returns a null reference instead of a marshaler, so callers must be
        /// ready for null.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.ReactNative.Composition.PortalComponentViewInitializer managedDelegate)
        {
            return managedDelegate is not null ? MarshalDelegate.CreateMarshaler((object)managedDelegate, IID, true) : null;
        }
        /// <summary>
        /// Unlike CreateMarshaler, this method has no null check and leaves the null case to
        /// MarshalDelegate.CreateMarshaler2.
        /// </summary>
        public static ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.Composition.PortalComponentViewInitializer managedDelegate)
        {
            return MarshalDelegate.CreateMarshaler2((object)managedDelegate, IID, true);
        }
        public static IntPtr GetAbi(IObjectReference value) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.PortalComponentViewInitializer>.GetAbi(value);
        public static global::Microsoft.ReactNative.Composition.PortalComponentViewInitializer FromAbi(nint nativeDelegate)
        {
            return MarshalDelegate.FromAbi<global::Microsoft.ReactNative.Composition.PortalComponentViewInitializer>(nativeDelegate);
        }
        /// <summary>
        /// Asks the native pointer for the interface with this IID and holds it in a
        /// NativeDelegateWrapper. The new managed delegate is bound to the wrapper's Invoke, so
        /// each call on it goes through that wrapper.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.PortalComponentViewInitializer CreateRcw(nint ptr)
        {
            return new global::Microsoft.ReactNative.Composition.PortalComponentViewInitializer(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IUnknownVftbl>(ptr, IID)).Invoke);
        }
        /// <summary>
        /// Vtable pointer that PortalComponentViewInitializerWinRTTypeDetails pairs with IID when
        /// this delegate is exposed to native code.
        /// </summary>
        public static readonly nint AbiToProjectionVftablePtr;
        /// <summary>
        /// Detach takes the native reference out of the marshaler, so the caller owns the returned
        /// pointer and must release it, for example with DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::Microsoft.ReactNative.Composition.PortalComponentViewInitializer managedDelegate)
        {
            return CreateMarshaler2(managedDelegate).Detach();
        }
        public static void DisposeMarshaler(IObjectReference value) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.PortalComponentViewInitializer>.DisposeMarshaler(value);
        public static void DisposeAbi(nint abi) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.PortalComponentViewInitializer>.DisposeAbi(abi);
        public static MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.PortalComponentViewInitializer>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.Composition.PortalComponentViewInitializer[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.PortalComponentViewInitializer>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.PortalComponentViewInitializer>.GetAbiArray(box);
        public static global::Microsoft.ReactNative.Composition.PortalComponentViewInitializer[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.PortalComponentViewInitializer>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Microsoft.ReactNative.Composition.PortalComponentViewInitializer[] array, object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.PortalComponentViewInitializer>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Each element is converted with FromManaged, so the result holds one detached reference
        /// per element.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.ReactNative.Composition.PortalComponentViewInitializer[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.PortalComponentViewInitializer>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.PortalComponentViewInitializer>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.PortalComponentViewInitializer>.DisposeMarshalerArray(array);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
        private sealed partial class NativeDelegateWrapper : IWinRTObject, IDynamicInterfaceCastable
        {
            private readonly ObjectReference<global::WinRT.Interop.IUnknownVftbl> _nativeDelegate;
            /// <summary>
            /// Both dictionaries start as null and are created on first use. The volatile modifier
            /// lets readers on other threads see a dictionary that one thread has published.
            /// </summary>
            private volatile ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
            private volatile ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;

            public NativeDelegateWrapper(ObjectReference<global::WinRT.Interop.IUnknownVftbl> nativeDelegate)
            {
                _nativeDelegate = nativeDelegate;
            }

            /// <summary>
            /// Hands the held native reference to the runtime, and HasUnwrappableNativeObject
            /// reports that it may be unwrapped.
            /// </summary>
            IObjectReference IWinRTObject.NativeObject => _nativeDelegate;
            bool IWinRTObject.HasUnwrappableNativeObject => true;

            private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
            {
                // CompareExchange stores the new dictionary only if the field is still null. A
                // thread that loses the race drops its own dictionary, and the re-read below
                // returns the winner's, so all callers share one cache.
                _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
                return _queryInterfaceCache;
            }

            ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
                return _additionalTypeData;
            }

            ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }

        /// <summary>
        /// Native code calls this stdcall entry point directly, so no managed exception may escape
        /// it; any failure must come back as an HRESULT.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, IntPtr view)
        {
            try
            {
                // thisPtr is the native side of a managed delegate, and FindObject recovers that
                // delegate. The view pointer is turned into a managed PortalComponentView before
                // the call.
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.PortalComponentViewInitializer>(thisPtr).Invoke(PortalComponentView.FromAbi(view));
            }
            catch (global::System.Exception __exception__)
            {
                // The error info is recorded before returning, so the native caller can read
                // details behind the failure HRESULT.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK, the success HRESULT.
            return 0;
        }
    }
}
