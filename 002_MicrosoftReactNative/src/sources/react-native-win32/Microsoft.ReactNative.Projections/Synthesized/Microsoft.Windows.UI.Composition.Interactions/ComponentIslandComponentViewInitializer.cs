using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ABI.Microsoft.ReactNative.Composition
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.GuidAttribute("1C0A711E-785F-5924-86B7-637D7E6940C8")]
    public static unsafe partial class ComponentIslandComponentViewInitializer
    {
        public static readonly IntPtr AbiToProjectionVftablePtr;
        public static WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer managedDelegate)
        {
            return managedDelegate is null ? null : WinRT.MarshalDelegate.CreateMarshaler(
                      managedDelegate,
                      IID,
                      true /* invoke objref */);
        }
        public static WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer managedDelegate)
        {
            return WinRT.MarshalDelegate.CreateMarshaler2(
                      managedDelegate,
                      IID,
                      true /* invoke objref */);
        }
        public static IntPtr GetAbi(WinRT.IObjectReference value) => WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer>.GetAbi(value);
        public static global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer FromAbi(System.IntPtr nativeDelegate) => WinRT.MarshalDelegate.FromAbi<global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer>(nativeDelegate);
        public static global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer CreateRcw(IntPtr ptr) => new(new NativeDelegateWrapper(WinRT.ComWrappersSupport.GetObjectReferenceForInterface<WinRT.Interop.IUnknownVftbl>(ptr, IID)).Invoke);
        public static IntPtr FromManaged(global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(WinRT.IObjectReference value)
        {
            WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer>.DisposeMarshaler(value);
        }
        public static void DisposeAbi(IntPtr abi) => WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer>.DisposeAbi(abi);
        public static unsafe WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer[] array) => WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public unsafe static (int length, IntPtr data) GetAbiArray(object box) => WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer>.GetAbiArray(box);
        public unsafe static global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer[] FromAbiArray(object box) => WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer>.FromAbiArray(box, FromAbi);
        public unsafe static void CopyAbiArray(global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer[] array, object box) => WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer>.CopyAbiArray(array, box, FromAbi);
        public unsafe static (int length, IntPtr data) FromManagedArray(global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer[] array) => WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer>.FromManagedArray(array, (o) => FromManaged(o));
        public unsafe static void DisposeMarshalerArray(WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer>.MarshalerArray array) => WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer>.DisposeMarshalerArray(array);
        public static void DisposeAbiArray(object box) => WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Invoke(IntPtr thisPtr, IntPtr view)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer>(thisPtr)
                    .Invoke(global::ABI.Microsoft.ReactNative.Composition.ContentIslandComponentView.FromAbi(view));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        private sealed partial class NativeDelegateWrapper : WinRT.IWinRTObject, System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private readonly WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> _nativeDelegate;
            public NativeDelegateWrapper(WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> nativeDelegate)
            {
                _nativeDelegate = nativeDelegate;
            }
            WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _nativeDelegate;
            bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
            private volatile System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;
            private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache
            {
                get
                {
                    return _queryInterfaceCache ?? MakeQueryInterfaceCache();
                }
            }
            private volatile System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> _additionalTypeData;
            private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData
            {
                get
                {
                    return _additionalTypeData ?? MakeAdditionalTypeData();
                }
            }
        }
    }
}
namespace ABI.Microsoft.ReactNative.Composition
{
    internal sealed class ComponentIslandComponentViewInitializerWinRTTypeDetails : global::WinRT.DelegateTypeDetails<global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer>
    {
        public override global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry GetDelegateInterface()
        {
            return new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
            {
                IID = global::ABI.Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer.IID,
                Vtable = global::ABI.Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer.AbiToProjectionVftablePtr
            };
        }
    }
}
