/*
 * Converts `MeasureContentHandler` delegates between their managed form and native COM pointers.
 * In the managed-to-native direction, `CreateMarshaler` or `CreateMarshaler2` wraps a delegate,
 * and `FromManaged` detaches a raw pointer from that wrapper. In the native-to-managed direction,
 * `FromAbi` looks up or wraps a native pointer, and `CreateRcw` builds a managed delegate whose
 * calls go through a `NativeDelegateWrapper`. The array helpers apply these single-value
 * conversions to whole arrays. `MeasureContentHandlerWinRTTypeDetails` pairs `IID` with
 * `AbiToProjectionVftablePtr`, which is how a managed handler is shown to native callers.
 */
namespace ABI.Microsoft.ReactNative
{
    using global::System;
    using global::System.Collections.Concurrent;
    using global::System.ComponentModel;
    using global::Windows.Graphics;
    using global::Windows.UI.Composition.Interactions;
    using global::Windows.UI.Input.Preview;
    using global::WinRT;

#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value

    [EditorBrowsable(EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.GuidAttribute("896EA695-D567-5E99-BE41-6EDF98928EAF")]
    public static partial class MeasureContentHandler
    {
        /// <summary>
        /// Read only by `MeasureContentHandlerWinRTTypeDetails.GetDelegateInterface`, which hands
        /// it to `ComWrappers` together with `IID` as the vtable for a managed handler seen from
        /// native code.
        /// </summary>
        public static readonly IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// A null delegate yields a null marshaler without calling `MarshalDelegate`, so callers of
        /// this method must accept a null `IObjectReference`.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.MeasureContentHandler managedDelegate)
        {
            return managedDelegate is not null ? MarshalDelegate.CreateMarshaler(managedDelegate, IID, true) : null;
        }
        /// <summary>
        /// Unlike `CreateMarshaler`, this has no null test; the delegate goes straight to
        /// `MarshalDelegate.CreateMarshaler2`. The returned value holds a reference that is either
        /// disposed or detached, and `FromManaged` detaches it.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.MeasureContentHandler managedDelegate) => MarshalDelegate.CreateMarshaler2(managedDelegate, IID, true);

        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => MarshalInterfaceHelper<global::Microsoft.ReactNative.MeasureContentHandler>.GetAbi(value);

        /// <summary>
        /// The native-to-managed converter. `FromAbiArray` and `CopyAbiArray` also use it for each
        /// element, so any change here alters array conversion too.
        /// </summary>
        public static global::Microsoft.ReactNative.MeasureContentHandler FromAbi(IntPtr nativeDelegate)
        {
            return MarshalDelegate.FromAbi<global::Microsoft.ReactNative.MeasureContentHandler>(nativeDelegate);
        }

        /// <summary>
        /// The native pointer becomes an object reference for `IID`. A `NativeDelegateWrapper`
        /// holds that reference, and the new delegate is bound to the wrapper's `Invoke`. Every
        /// call made through the returned delegate is therefore routed through the wrapper to the
        /// native object.
        /// </summary>
        public static global::Microsoft.ReactNative.MeasureContentHandler CreateRcw(IntPtr ptr) => new(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IUnknownVftbl>(ptr, IID)).Invoke);

        /// <summary>
        /// `Detach` hands the marshaler's reference to the caller as a bare pointer. The caller
        /// then owns that reference and is expected to release it, for example through
        /// `DisposeAbi`.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.ReactNative.MeasureContentHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => MarshalInterfaceHelper<global::Microsoft.ReactNative.MeasureContentHandler>.DisposeMarshaler(value);

        public static void DisposeAbi(IntPtr abi) => MarshalInterfaceHelper<global::Microsoft.ReactNative.MeasureContentHandler>.DisposeAbi(abi);

        /// <summary>
        /// Marshals each element with `CreateMarshaler2`; the resulting `MarshalerArray` is
        /// released with `DisposeMarshalerArray`.
        /// </summary>
        public static MarshalInterfaceHelper<global::Microsoft.ReactNative.MeasureContentHandler>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.MeasureContentHandler[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.MeasureContentHandler>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.MeasureContentHandler>.GetAbiArray(box);

        public unsafe static global::Microsoft.ReactNative.MeasureContentHandler[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.MeasureContentHandler>.FromAbiArray(box, FromAbi);

        public static void CopyAbiArray(global::Microsoft.ReactNative.MeasureContentHandler[] array, object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.MeasureContentHandler>.CopyAbiArray(array, box, FromAbi);

        /// <summary>
        /// Converts each element with `FromManaged`, so every pointer in the returned buffer
        /// carries its own owned reference.
        /// </summary>
        public unsafe static (int length, IntPtr data) FromManagedArray(global::Microsoft.ReactNative.MeasureContentHandler[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.MeasureContentHandler>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.ReactNative.MeasureContentHandler>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.MeasureContentHandler>.DisposeMarshalerArray(array);

        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);

        private sealed partial class NativeDelegateWrapper : IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Set once in the constructor and returned as `IWinRTObject.NativeObject`; it is the
            /// only link from the wrapper to the native delegate.
            /// </summary>
            private readonly ObjectReference<global::WinRT.Interop.IUnknownVftbl> _nativeDelegate;

            public NativeDelegateWrapper(ObjectReference<global::WinRT.Interop.IUnknownVftbl> nativeDelegate)
            {
                _nativeDelegate = nativeDelegate;
            }

            IObjectReference IWinRTObject.NativeObject => _nativeDelegate;

            bool IWinRTObject.HasUnwrappableNativeObject => true;

            /// <summary>
            /// Created lazily on first access and never replaced once set; `volatile` makes a
            /// published instance visible to threads that read the field later.
            /// </summary>
            private volatile ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
            private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
            {
                // `CompareExchange` stores the new dictionary only while the field is still null.
                // If two threads race, the loser's dictionary is discarded, and both read back the
                // winner's instance on the next line.
                _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            /// <summary>
            /// Uses the same lazy, race-tolerant creation as the query-interface cache, holding
            /// extra data keyed by runtime type handle.
            /// </summary>
            private volatile ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
            private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }

    internal sealed class MeasureContentHandlerWinRTTypeDetails : global::WinRT.DelegateTypeDetails<global::Microsoft.ReactNative.MeasureContentHandler>
    {
        public override global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry GetDelegateInterface()
        {
            // This entry is what `ComWrappers` uses when a managed handler is passed to native
            // code, so native callers reach whatever table `AbiToProjectionVftablePtr` points to.
            return new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry { IID = MeasureContentHandler.IID, Vtable = MeasureContentHandler.AbiToProjectionVftablePtr };
        }
    }
}
