/*
 * Marshals ViewPropsFactory delegates across the Windows Runtime boundary in both directions.
 * Outgoing managed delegates go through MarshalDelegate with this type's IID.
 * ViewPropsFactoryWinRTTypeDetails gives ComWrappers the IID and vtable pointer it uses to expose
 * them. Incoming native delegates pass through CreateRcw, which wraps the pointer in
 * NativeDelegateWrapper and returns a delegate bound to the wrapper's Invoke. The wrapper exposes
 * the native reference and two caches through IWinRTObject; the caches are created on first use
 * and shared across threads.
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
    [Guid("300AEFC9-A43A-539D-80BF-D47CA6C60655")]
    public static unsafe partial class ViewPropsFactory
    {
        private sealed partial class NativeDelegateWrapper : IWinRTObject, IDynamicInterfaceCastable
        {
            /// <summary>
            /// Reference to the native delegate. It is set once in the constructor and handed out
            /// unchanged as the wrapper's native object.
            /// </summary>
            private readonly ObjectReference<IUnknownVftbl> _nativeDelegate;
            /// <summary>
            /// Volatile so that a dictionary published by one thread in MakeQueryInterfaceCache is
            /// seen by others. Both cache fields stay null until first asked for.
            /// </summary>
            private volatile ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
            private volatile ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
            public NativeDelegateWrapper(ObjectReference<IUnknownVftbl> nativeDelegate) => _nativeDelegate = nativeDelegate;
            IObjectReference IWinRTObject.NativeObject => _nativeDelegate;

            /// <summary>
            /// Reports that the native object behind this wrapper can be unwrapped, so the runtime
            /// may pass the original native reference back out.
            /// </summary>
            bool IWinRTObject.HasUnwrappableNativeObject => true;
            private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
            {
                // CompareExchange stores the new dictionary only while the field is still null. If
                // two threads race, the loser's dictionary is dropped and both return the
                // winner's, so every caller shares one cache.
                Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, IObjectReference>(), null);
                return _queryInterfaceCache;
            }

            /// <summary>
            /// The field is read first, so the allocation and the interlocked step happen only on
            /// the first access.
            /// </summary>
            ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                // Same one-time publication as the query-interface cache, applied to the per-type
                // data dictionary.
                Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }

            ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
        public static readonly nint AbiToProjectionVftablePtr;

        /// <summary>
        /// A null delegate gives null instead of a marshaler.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.ReactNative.ViewPropsFactory managedDelegate) => managedDelegate is not null ? MarshalDelegate.CreateMarshaler(managedDelegate, IID, true) : null;
        public static ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.ViewPropsFactory managedDelegate) => MarshalDelegate.CreateMarshaler2(managedDelegate, IID, true);
        public static nint GetAbi(IObjectReference value) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ViewPropsFactory>.GetAbi(value);
        public static global::Microsoft.ReactNative.ViewPropsFactory FromAbi(nint nativeDelegate) => MarshalDelegate.FromAbi<global::Microsoft.ReactNative.ViewPropsFactory>(nativeDelegate);
        /// <summary>
        /// Gets an object reference for this delegate's IID on the pointer and wraps it. It returns
        /// the wrapper's Invoke as a managed ViewPropsFactory, so each call goes through the
        /// wrapper.
        /// </summary>
        public static global::Microsoft.ReactNative.ViewPropsFactory CreateRcw(nint ptr) => new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<IUnknownVftbl>(ptr, IID)).Invoke;
        /// <summary>
        /// No null check happens here, unlike CreateMarshaler. After Detach the caller owns the
        /// returned pointer and releases it with DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::Microsoft.ReactNative.ViewPropsFactory managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(IObjectReference value) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ViewPropsFactory>.DisposeMarshaler(value);
        public static void DisposeAbi(nint abi) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ViewPropsFactory>.DisposeAbi(abi);
        public static MarshalInterfaceHelper<global::Microsoft.ReactNative.ViewPropsFactory>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.ViewPropsFactory[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ViewPropsFactory>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ViewPropsFactory>.GetAbiArray(box);
        public static global::Microsoft.ReactNative.ViewPropsFactory[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ViewPropsFactory>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Microsoft.ReactNative.ViewPropsFactory[] array, object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ViewPropsFactory>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Each element is converted with FromManaged, so every pointer in the resulting native
        /// array carries its own reference for the caller to release.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.ReactNative.ViewPropsFactory[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ViewPropsFactory>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.ReactNative.ViewPropsFactory>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ViewPropsFactory>.DisposeMarshalerArray(array);
        public static unsafe void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
    internal sealed class ViewPropsFactoryWinRTTypeDetails : global::WinRT.DelegateTypeDetails<global::Microsoft.ReactNative.ViewPropsFactory>
    {
        /// <summary>
        /// Pairs the delegate's IID with AbiToProjectionVftablePtr, so ComWrappers can present a
        /// managed ViewPropsFactory to native code under that interface.
        /// </summary>
        public override global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry GetDelegateInterface()
        {
            return new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry { IID = ViewPropsFactory.IID, Vtable = ViewPropsFactory.AbiToProjectionVftablePtr };
        }
    }
}
