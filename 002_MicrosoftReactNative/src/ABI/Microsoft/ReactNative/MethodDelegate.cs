/*
 * Marshals `MethodDelegate` delegates across the COM boundary in both directions, and lets native
 * code call a managed `MethodDelegate`. The static constructor builds a vtable that copies the
 * `IUnknown` entries and adds `Do_Abi_Invoke` as the next slot. `MethodDelegateWinRTTypeDetails`
 * hands that vtable to `ComWrappers` with `IID`. A native call then enters `Do_Abi_Invoke`, which
 * finds the managed delegate and converts the reader, the writer and two result callbacks. The
 * callbacks go through `MethodResultCallback.FromAbi` before the delegate runs. Managed exceptions
 * are turned into an HRESULT there instead of crossing into native code.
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
    [global::System.Runtime.InteropServices.GuidAttribute("0FB54B32-ECEA-57B4-8445-8B893A2C4802")]
    public static partial class MethodDelegate
    {
        /// <summary>
        /// Assigned once in the static constructor and read by `GetDelegateInterface`. Its memory
        /// is allocated for this type and holds the `IUnknown` entries followed by the invoke
        /// entry.
        /// </summary>
        public static readonly IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// A null delegate gives a null marshaler; a non-null one is wrapped by `MarshalDelegate`
        /// against `IID`.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.MethodDelegate managedDelegate)
        {
            return managedDelegate is not null ? MarshalDelegate.CreateMarshaler(managedDelegate, IID, true) : null;
        }
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.MethodDelegate managedDelegate) => MarshalDelegate.CreateMarshaler2(managedDelegate, IID, true);

        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => MarshalInterfaceHelper<global::Microsoft.ReactNative.MethodDelegate>.GetAbi(value);

        public static global::Microsoft.ReactNative.MethodDelegate FromAbi(IntPtr nativeDelegate)
        {
            return MarshalDelegate.FromAbi<global::Microsoft.ReactNative.MethodDelegate>(nativeDelegate);
        }

        /// <summary>
        /// The delegate created here is bound to `NativeDelegateWrapper.Invoke`, so calling it
        /// forwards to the native object held by the wrapper's object reference.
        /// </summary>
        public static global::Microsoft.ReactNative.MethodDelegate CreateRcw(IntPtr ptr) => new(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IUnknownVftbl>(ptr, IID)).Invoke);

        /// <summary>
        /// The pointer returned carries the reference detached from the marshaler, and the caller
        /// must release it; this method does no null test of its own.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.ReactNative.MethodDelegate managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => MarshalInterfaceHelper<global::Microsoft.ReactNative.MethodDelegate>.DisposeMarshaler(value);

        public static void DisposeAbi(IntPtr abi) => MarshalInterfaceHelper<global::Microsoft.ReactNative.MethodDelegate>.DisposeAbi(abi);

        public static MarshalInterfaceHelper<global::Microsoft.ReactNative.MethodDelegate>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.MethodDelegate[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.MethodDelegate>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.MethodDelegate>.GetAbiArray(box);

        public unsafe static global::Microsoft.ReactNative.MethodDelegate[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.MethodDelegate>.FromAbiArray(box, FromAbi);

        public static void CopyAbiArray(global::Microsoft.ReactNative.MethodDelegate[] array, object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.MethodDelegate>.CopyAbiArray(array, box, FromAbi);

        public unsafe static (int length, IntPtr data) FromManagedArray(global::Microsoft.ReactNative.MethodDelegate[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.MethodDelegate>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.ReactNative.MethodDelegate>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.MethodDelegate>.DisposeMarshalerArray(array);

        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);

        private sealed partial class NativeDelegateWrapper : IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private readonly ObjectReference<global::WinRT.Interop.IUnknownVftbl> _nativeDelegate;

            public NativeDelegateWrapper(ObjectReference<global::WinRT.Interop.IUnknownVftbl> nativeDelegate)
            {
                _nativeDelegate = nativeDelegate;
            }

            IObjectReference IWinRTObject.NativeObject => _nativeDelegate;

            bool IWinRTObject.HasUnwrappableNativeObject => true;

            /// <summary>
            /// Lazily created per wrapper and shared by all threads once set; see the
            /// `CompareExchange` below.
            /// </summary>
            private volatile ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
            private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
            {
                // Only the first thread to find the field null installs its dictionary; any others
                // drop theirs and return the installed one, so there is only ever one cache per
                // wrapper.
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
        /// Runs before any member of this class is first used, so the vtable exists by the time
        /// `GetDelegateInterface` reads `AbiToProjectionVftablePtr`.
        /// </summary>
        static unsafe MethodDelegate()
        {
            // The size is the three `IUnknown` pointers plus one extra pointer. On 64-bit that is
            // 24 + 8 = 32 bytes. The table is then seeded with the standard `IUnknown` entries,
            // and index 3 (byte offset 24) receives `Do_Abi_Invoke`. The pointer type's five
            // `IntPtr` arguments and `int` result must match `Do_Abi_Invoke` exactly.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.MethodDelegate), sizeof(global::WinRT.Interop.IUnknownVftbl) + sizeof(nint));
            *(global::WinRT.Interop.IUnknownVftbl*)AbiToProjectionVftablePtr = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl;
            ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>*)AbiToProjectionVftablePtr)[3] = &Do_Abi_Invoke;
        }
        /// <summary>
        /// Called directly from native code with the stdcall convention; `thisPtr` is the COM
        /// object that `ComWrappers` created for a managed `MethodDelegate`.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, IntPtr inputReader, IntPtr outputWriter, IntPtr resolve, IntPtr reject)
        {
            try
            {
                // Argument order is fixed by the vtable signature: reader, writer, then resolve
                // and reject. The two callbacks are converted with the `MethodResultCallback`
                // marshaler.
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.MethodDelegate>(thisPtr).Invoke(MarshalInterface<global::Microsoft.ReactNative.IJSValueReader>.FromAbi(inputReader), MarshalInterface<global::Microsoft.ReactNative.IJSValueWriter>.FromAbi(outputWriter), MethodResultCallback.FromAbi(resolve), MethodResultCallback.FromAbi(reject));
            }
            catch (Exception __exception__)
            {
                // Any exception from lookup, conversion or the delegate itself lands here. Error
                // info is recorded first, so the native caller can retrieve details along with the
                // HRESULT.
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is the success HRESULT; failure values come only from the catch block.
            return 0;
        }
    }

    internal sealed class MethodDelegateWinRTTypeDetails : global::WinRT.DelegateTypeDetails<global::Microsoft.ReactNative.MethodDelegate>
    {
        public override global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry GetDelegateInterface()
        {
            // Supplies `ComWrappers` with the interface ID and the vtable built in the static
            // constructor, which is how a managed `MethodDelegate` becomes callable from native
            // code.
            return new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry { IID = MethodDelegate.IID, Vtable = MethodDelegate.AbiToProjectionVftablePtr };
        }
    }
}
