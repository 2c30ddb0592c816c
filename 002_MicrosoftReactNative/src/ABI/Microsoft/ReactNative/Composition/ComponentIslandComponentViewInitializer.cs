/*
 * Bridges a managed ComponentIslandComponentViewInitializer delegate and its native WinRT form in
 * both directions. A managed delegate going out is wrapped by MarshalDelegate under IID. Native
 * callers reach it through Do_Abi_Invoke, which turns the view argument into a managed
 * ContentIslandComponentView before the delegate runs. A native delegate coming in becomes a
 * managed one through CreateRcw, which binds it to a NativeDelegateWrapper holding the native
 * reference. The array helpers repeat the single-item conversions for each element.
 */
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
        /// <summary>
        /// Vtable pointer that ComponentIslandComponentViewInitializerWinRTTypeDetails reports next
        /// to IID in its ComInterfaceEntry.
        /// </summary>
        public static readonly IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// A null delegate yields null rather than a marshaler; otherwise MarshalDelegate wraps it
        /// as a native object answering to IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer managedDelegate)
        {
            return managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(
                      managedDelegate,
                      IID,
                      true /* invoke objref */);
        }
        /// <summary>
        /// Unlike CreateMarshaler, there is no local null check here. The delegate goes straight to
        /// MarshalDelegate.CreateMarshaler2, and FromManaged and CreateMarshalerArray build on the
        /// value it returns.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer managedDelegate)
        {
            return global::WinRT.MarshalDelegate.CreateMarshaler2(
                      managedDelegate,
                      IID,
                      true /* invoke objref */);
        }
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer>.GetAbi(value);
        /// <summary>
        /// Turns a native delegate pointer back into a managed delegate through MarshalDelegate;
        /// FromAbiArray and CopyAbiArray use it for each element.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer>(nativeDelegate);
        /// <summary>
        /// Wraps a raw native pointer: the IUnknown reference is obtained for IID and held by a
        /// NativeDelegateWrapper. The returned delegate targets that wrapper's Invoke, so calling
        /// it goes through the native object.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer CreateRcw(IntPtr ptr) => new(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IUnknownVftbl>(ptr, IID)).Invoke);
        /// <summary>
        /// Detach hands the pointer's reference to the caller, who then owns it and must release
        /// it, for instance with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
        {
            global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer>.DisposeMarshaler(value);
        }
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer>.DisposeAbi(abi);
        /// <summary>
        /// Each element is marshaled with CreateMarshaler2; the resulting MarshalerArray is
        /// released with DisposeMarshalerArray.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public unsafe static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer>.GetAbiArray(box);
        public unsafe static global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer>.FromAbiArray(box, FromAbi);
        public unsafe static void CopyAbiArray(global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, so every pointer in the returned data carries a
        /// detached reference for DisposeAbiArray to release.
        /// </summary>
        public unsafe static (int length, IntPtr data) FromManagedArray(global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer>.FromManagedArray(array, (o) => FromManaged(o));
        public unsafe static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer>.DisposeMarshalerArray(array);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
        /// <summary>
        /// Native entry point for invoking a managed delegate, using stdcall and callable only from
        /// unmanaged code. It receives the delegate's own COM pointer as thisPtr and the view as a
        /// raw pointer.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Invoke(IntPtr thisPtr, IntPtr view)
        {
            try
            {
                // FindObject recovers the managed delegate behind thisPtr, and
                // ContentIslandComponentView.FromAbi converts the view pointer before the call.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer>(thisPtr)
                    .Invoke(global::ABI.Microsoft.ReactNative.Composition.ContentIslandComponentView.FromAbi(view));
            }
            catch (global::System.Exception __exception__)
            {
                // No exception may leave an UnmanagedCallersOnly method, since that would end the
                // process. The error info is recorded for the native caller and the exception is
                // mapped to the returned HRESULT.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK, reported when the delegate returned normally.
            return 0;
        }
        private sealed partial class NativeDelegateWrapper : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Native reference behind a delegate made by CreateRcw; it is also what
            /// IWinRTObject.NativeObject exposes.
            /// </summary>
            private readonly global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> _nativeDelegate;
            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> nativeDelegate)
            {
                _nativeDelegate = nativeDelegate;
            }
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
            /// <summary>
            /// Created on first access to QueryInterfaceCache; volatile so a reading thread sees a
            /// fully published dictionary.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // CompareExchange stores the new dictionary only if the field is still null. When
                // two threads race, both return the one dictionary that won, and the other
                // allocation is discarded.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache
            {
                get
                {
                    // Once the field is set, the ?? path returns it without allocating.
                    return _queryInterfaceCache ?? MakeQueryInterfaceCache();
                }
            }
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                // Same compare-and-swap creation as MakeQueryInterfaceCache: whichever dictionary
                // is stored first is returned to every caller.
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData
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
    /// <summary>
    /// Supplies ComWrappers with the interface entry for this delegate type, so a managed delegate
    /// exposed to native code answers to IID using the vtable at AbiToProjectionVftablePtr.
    /// </summary>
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
