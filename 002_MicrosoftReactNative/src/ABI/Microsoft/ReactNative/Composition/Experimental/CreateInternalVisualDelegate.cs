#pragma warning disable 0109
#nullable enable

namespace ABI.Microsoft.ReactNative.Composition.Experimental {
#if EMBED
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
#else
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
#endif
    [global::System.Runtime.InteropServices.GuidAttribute("3BD0BE5F-8C12-5CEF-A5A1-6687CCB4BA6A")]
    public static unsafe partial class CreateInternalVisualDelegate
    {
        public static readonly nint AbiToProjectionVftablePtr;

        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.Composition.Experimental.CreateInternalVisualDelegate managedDelegate) =>
            managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler((global::System.Delegate) managedDelegate, IID) : null;
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.Composition.Experimental.CreateInternalVisualDelegate managedDelegate) =>
            global::WinRT.MarshalDelegate.CreateMarshaler2((global::System.Delegate) managedDelegate, IID);

        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.CreateInternalVisualDelegate>.GetAbi(value);

        public static unsafe global::Microsoft.ReactNative.Composition.Experimental.CreateInternalVisualDelegate FromAbi(nint nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::Microsoft.ReactNative.Composition.Experimental.CreateInternalVisualDelegate>(nativeDelegate);

        public static unsafe global::Microsoft.ReactNative.Composition.Experimental.CreateInternalVisualDelegate CreateRcw(nint ptr) => new global::Microsoft.ReactNative.Composition.Experimental.CreateInternalVisualDelegate
                        (new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IUnknownVftbl>(ptr, IID)).Invoke);

        public static unsafe nint FromManaged(global::Microsoft.ReactNative.Composition.Experimental.CreateInternalVisualDelegate managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.CreateInternalVisualDelegate>.DisposeMarshaler(value);

        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.CreateInternalVisualDelegate>.DisposeAbi(abi);

        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.CreateInternalVisualDelegate>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.Composition.Experimental.CreateInternalVisualDelegate[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.CreateInternalVisualDelegate>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.CreateInternalVisualDelegate>.GetAbiArray(box);
        public static unsafe global::Microsoft.ReactNative.Composition.Experimental.CreateInternalVisualDelegate[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.CreateInternalVisualDelegate>.FromAbiArray(box, FromAbi);

        public static unsafe void CopyAbiArray(global::Microsoft.ReactNative.Composition.Experimental.CreateInternalVisualDelegate[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.CreateInternalVisualDelegate>.CopyAbiArray(array, box, FromAbi);

        public static unsafe (int length, nint data) FromManagedArray(global::Microsoft.ReactNative.Composition.Experimental.CreateInternalVisualDelegate[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.CreateInternalVisualDelegate>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.CreateInternalVisualDelegate>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.Experimental.CreateInternalVisualDelegate>.DisposeMarshalerArray(array);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);

        private sealed partial class NativeDelegateWrapper : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private readonly global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> _nativeDelegate;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> nativeDelegate)
            {
                _nativeDelegate = nativeDelegate;
            }

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
                return _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }

    internal sealed class CreateInternalVisualDelegateWinRTTypeDetails : global::WinRT.DelegateTypeDetails<global::Microsoft.ReactNative.Composition.Experimental.CreateInternalVisualDelegate>
    {
        public override global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry GetDelegateInterface() => new()
        {
            IID = global::ABI.Microsoft.ReactNative.Composition.Experimental.CreateInternalVisualDelegate.IID,
            Vtable = global::ABI.Microsoft.ReactNative.Composition.Experimental.CreateInternalVisualDelegate.AbiToProjectionVftablePtr,
        };
    }
}
#pragma warning restore 0109
