/*
 * Lets a `MethodResultCallback` delegate move between managed and native code, and gives native
 * callers a way to invoke a managed instance with one writer argument. The marshaling helpers wrap
 * or unwrap instances against `IID`. Arrays are converted by applying the same single-value
 * methods to each element. The static constructor fills a vtable whose slot after `IUnknown`
 * points at `Do_Abi_Invoke`. `MethodResultCallbackWinRTTypeDetails` exposes that vtable to
 * `ComWrappers`. `MethodDelegate`'s invoke entry uses this type's `FromAbi` to turn its resolve
 * and reject pointers into managed callbacks.
 */
namespace ABI.Microsoft.ReactNative
{
    using global::System;
    using global::System.Collections.Concurrent;
    using global::System.ComponentModel;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using global::Windows.Graphics;
    using global::Windows.UI.Composition.Interactions;
    using global::Windows.UI.Input.Preview;
    using global::WinRT;

#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value

    [EditorBrowsable(EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.GuidAttribute("48287C77-D21B-5A22-897C-07A186449D69")]
    public static partial class MethodResultCallback
    {
        /// <summary>
        /// Filled by the static constructor before first use. Through `GetDelegateInterface` it
        /// becomes the vtable native code sees for a managed callback.
        /// </summary>
        public static readonly IntPtr AbiToProjectionVftablePtr;

        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.MethodResultCallback managedDelegate)
        {
            // Null is returned for a null callback without touching `MarshalDelegate`; otherwise
            // the callback is wrapped for `IID`.
            return managedDelegate is not null ? MarshalDelegate.CreateMarshaler(managedDelegate, IID, true) : null;
        }
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.MethodResultCallback managedDelegate) => MarshalDelegate.CreateMarshaler2(managedDelegate, IID, true);

        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => MarshalInterfaceHelper<global::Microsoft.ReactNative.MethodResultCallback>.GetAbi(value);

        public static global::Microsoft.ReactNative.MethodResultCallback FromAbi(IntPtr nativeDelegate)
        {
            return MarshalDelegate.FromAbi<global::Microsoft.ReactNative.MethodResultCallback>(nativeDelegate);
        }

        /// <summary>
        /// The managed callback returned here invokes `NativeDelegateWrapper.Invoke`, which reaches
        /// the native object through the reference obtained for `IID`.
        /// </summary>
        public static global::Microsoft.ReactNative.MethodResultCallback CreateRcw(IntPtr ptr) => new(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IUnknownVftbl>(ptr, IID)).Invoke);

        /// <summary>
        /// Ownership of the detached reference passes to the caller, who pairs it with
        /// `DisposeAbi`.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.ReactNative.MethodResultCallback managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => MarshalInterfaceHelper<global::Microsoft.ReactNative.MethodResultCallback>.DisposeMarshaler(value);

        public static void DisposeAbi(IntPtr abi) => MarshalInterfaceHelper<global::Microsoft.ReactNative.MethodResultCallback>.DisposeAbi(abi);

        public static MarshalInterfaceHelper<global::Microsoft.ReactNative.MethodResultCallback>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.MethodResultCallback[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.MethodResultCallback>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.MethodResultCallback>.GetAbiArray(box);

        public unsafe static global::Microsoft.ReactNative.MethodResultCallback[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.MethodResultCallback>.FromAbiArray(box, FromAbi);

        public static void CopyAbiArray(global::Microsoft.ReactNative.MethodResultCallback[] array, object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.MethodResultCallback>.CopyAbiArray(array, box, FromAbi);

        public unsafe static (int length, IntPtr data) FromManagedArray(global::Microsoft.ReactNative.MethodResultCallback[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.MethodResultCallback>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.ReactNative.MethodResultCallback>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.MethodResultCallback>.DisposeMarshalerArray(array);

        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);

        private sealed partial class NativeDelegateWrapper : IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Stored at construction and surfaced as `IWinRTObject.NativeObject`.
            /// </summary>
            private readonly ObjectReference<global::WinRT.Interop.IUnknownVftbl> _nativeDelegate;

            public NativeDelegateWrapper(ObjectReference<global::WinRT.Interop.IUnknownVftbl> nativeDelegate)
            {
                _nativeDelegate = nativeDelegate;
            }

            IObjectReference IWinRTObject.NativeObject => _nativeDelegate;

            bool IWinRTObject.HasUnwrappableNativeObject => true;

            /// <summary>
            /// Null until first requested. The `volatile` read lets a thread see a dictionary
            /// another thread has already published.
            /// </summary>
            private volatile ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
            private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
            {
                // The exchange succeeds only against null, so a racing thread's extra dictionary
                // is thrown away. The field is reread so every caller returns the single stored
                // instance.
                _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private volatile ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
            private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }

        /// <summary>
        /// The invoke signature here has one `IntPtr` argument besides `thisPtr`. The
        /// function-pointer cast in this constructor must match it.
        /// </summary>
        static unsafe MethodResultCallback()
        {
            // One pointer slot is reserved beyond the `IUnknown` table. On 32-bit that is 12 + 4 =
            // 16 bytes. After the `IUnknown` entries are copied in, index 3 (byte offset 12) is
            // set to `Do_Abi_Invoke`, which native callers reach as the first method after
            // `Release`.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.MethodResultCallback), sizeof(global::WinRT.Interop.IUnknownVftbl) + sizeof(nint));
            *(global::WinRT.Interop.IUnknownVftbl*)AbiToProjectionVftablePtr = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl;
            ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>*)AbiToProjectionVftablePtr)[3] = &Do_Abi_Invoke;
        }
        /// <summary>
        /// Entered from native code only; it cannot let an exception escape, hence the try/catch
        /// that maps failures to an HRESULT.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, IntPtr outputWriter)
        {
            try
            {
                // The managed callback is found from `thisPtr`, and the writer pointer is
                // converted to `IJSValueWriter` before it is called.
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.MethodResultCallback>(thisPtr).Invoke(MarshalInterface<global::Microsoft.ReactNative.IJSValueWriter>.FromAbi(outputWriter));
            }
            catch (Exception __exception__)
            {
                // Records the exception as error info on the thread before the HRESULT is
                // returned, so both reach the native caller.
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero signals success to the native caller.
            return 0;
        }
    }

    internal sealed class MethodResultCallbackWinRTTypeDetails : global::WinRT.DelegateTypeDetails<global::Microsoft.ReactNative.MethodResultCallback>
    {
        public override global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry GetDelegateInterface()
        {
            // Gives `ComWrappers` the interface ID and the vtable prepared in the static
            // constructor for managed callbacks passed to native code.
            return new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry { IID = MethodResultCallback.IID, Vtable = MethodResultCallback.AbiToProjectionVftablePtr };
        }
    }
}
