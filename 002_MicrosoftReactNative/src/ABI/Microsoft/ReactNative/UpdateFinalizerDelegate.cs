/*
 * Converts UpdateFinalizerDelegate between its managed form and its native COM form in both
 * directions. Going outward, CreateMarshaler, CreateMarshaler2 and FromManaged pass a managed
 * delegate to MarshalDelegate under this type's IID. Native callers then reach it through a vtable
 * whose fourth slot is Do_Abi_Invoke, and UpdateFinalizerDelegateWinRTTypeDetails hands that
 * vtable to the WinRT library together with the IID. Going inward, CreateRcw wraps a native
 * pointer in NativeDelegateWrapper and returns a managed delegate bound to the wrapper's Invoke.
 * The vtable is built once, by the static constructor, before AbiToProjectionVftablePtr can be
 * read.
 */
using ABI.Microsoft.ReactNative;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Foundation.Metadata;
using WinRT;
#pragma warning disable 0169 // warning CS0169: The field 'xxx' is never used
#pragma warning disable 0649 // warning CS0649: Field 'xxx' is never assigned to, and will always have its default value null

#pragma warning disable CA1416
#pragma warning disable CA2249
namespace ABI.Microsoft.ReactNative
{
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.GuidAttribute("32A73F64-BCAE-56B5-A684-5A88CB90C2AA")]
    public static partial class UpdateFinalizerDelegate
    {
        /// <summary>
        /// A null delegate returns null at once and never reaches the library; any other delegate
        /// is wrapped by MarshalDelegate under this type's IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.UpdateFinalizerDelegate managedDelegate) => managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.Microsoft.ReactNative.UpdateFinalizerDelegate.IID);
        /// <summary>
        /// Unlike CreateMarshaler, this method has no null check, so null handling is left to
        /// MarshalDelegate.CreateMarshaler2. FromManaged and CreateMarshalerArray both build on
        /// this value-type result.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.UpdateFinalizerDelegate managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.Microsoft.ReactNative.UpdateFinalizerDelegate.IID);
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdateFinalizerDelegate>.GetAbi(value);
        public static global::Microsoft.ReactNative.UpdateFinalizerDelegate FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::Microsoft.ReactNative.UpdateFinalizerDelegate>(nativeDelegate);
        /// <summary>
        /// The raw pointer is first wrapped in an object reference queried for this IID, and a
        /// NativeDelegateWrapper holds that reference. The returned managed delegate targets the
        /// wrapper's Invoke, so calling it runs that method.
        /// </summary>
        public static global::Microsoft.ReactNative.UpdateFinalizerDelegate CreateRcw(IntPtr ptr) => new global::Microsoft.ReactNative.UpdateFinalizerDelegate(new global::ABI.Microsoft.ReactNative.UpdateFinalizerDelegate.NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IUnknownVftbl>(ptr, global::ABI.Microsoft.ReactNative.UpdateFinalizerDelegate.IID)).Invoke);
        /// <summary>
        /// Detach takes the raw pointer out of the ObjectReferenceValue so that it is not released
        /// with the marshaler. The receiver of the returned pointer takes over that reference.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.ReactNative.UpdateFinalizerDelegate managedDelegate) => global::ABI.Microsoft.ReactNative.UpdateFinalizerDelegate.CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdateFinalizerDelegate>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdateFinalizerDelegate>.DisposeAbi(abi);

        /// <summary>
        /// Each element goes through CreateMarshaler2, just as a single value does.
        /// DisposeMarshalerArray is the matching call that releases the result.
        /// </summary>
        public static unsafe MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdateFinalizerDelegate>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.UpdateFinalizerDelegate[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdateFinalizerDelegate>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdateFinalizerDelegate>.GetAbiArray(box);
        /// <summary>
        /// FromAbi converts each element, so every native pointer in the box becomes a managed
        /// delegate exactly as a lone value would.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.UpdateFinalizerDelegate[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdateFinalizerDelegate>.FromAbiArray(box, FromAbi);
        public static unsafe void CopyAbiArray(global::Microsoft.ReactNative.UpdateFinalizerDelegate[] array, object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdateFinalizerDelegate>.CopyAbiArray(array, box, FromAbi);
        public static (int length, IntPtr data) FromManagedArray(global::Microsoft.ReactNative.UpdateFinalizerDelegate[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdateFinalizerDelegate>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdateFinalizerDelegate>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdateFinalizerDelegate>.DisposeMarshalerArray(array);
        /// <summary>
        /// Disposal goes through MarshalInspectable&lt;object&gt;, not through the delegate-typed
        /// helper that the other array methods use.
        /// </summary>
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);

        /// <summary>
        /// UnmanagedCallersOnly with stdcall lets the static constructor take this method's address
        /// as a native function pointer. The language forbids calling it directly from managed
        /// code.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, IntPtr source, global::Microsoft.ReactNative.ComponentViewUpdateMask updateMask)
        {
            try
            {
                // thisPtr is the interface pointer that the native call arrived on, and FindObject
                // maps it back to the managed delegate. source becomes a managed ComponentView,
                // and the updateMask enum is passed on unchanged.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.UpdateFinalizerDelegate>(thisPtr).Invoke(global::ABI.Microsoft.ReactNative.ComponentView.FromAbi(source), updateMask);
            }
            catch (Exception __exception__)
            {
                // An exception must not unwind into native code. Its error info is therefore
                // recorded, and the exception is turned into a failure HRESULT that is returned
                // instead of success.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // 0 is S_OK, the success HRESULT.
            return 0;
        }

        /// <summary>
        /// The single native vtable built for this type. GetDelegateInterface reads it whenever a
        /// managed delegate is exposed to native code.
        /// </summary>
        public static readonly IntPtr AbiToProjectionVftablePtr;
        static unsafe UpdateFinalizerDelegate()
        {
            // The block holds the three IUnknown entries plus one pointer-sized slot, for example
            // 3*8+8 = 32 bytes in a 64-bit process. QueryInterface, AddRef and Release are copied
            // into slots 0 to 2, and Do_Abi_Invoke goes into slot 3. The function-pointer type
            // cast on that slot must match Do_Abi_Invoke's signature.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.UpdateFinalizerDelegate), sizeof(global::WinRT.Interop.IUnknownVftbl) + sizeof(nint));
            *(global::WinRT.Interop.IUnknownVftbl*)AbiToProjectionVftablePtr = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl;
            ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, global::Microsoft.ReactNative.ComponentViewUpdateMask, int>*)AbiToProjectionVftablePtr)[3] = &Do_Abi_Invoke;
        }
        private sealed partial class NativeDelegateWrapper : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The native delegate reference that this wrapper stands for; it is also exposed as
            /// IWinRTObject.NativeObject.
            /// </summary>
            private readonly global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> _nativeDelegate;
            /// <summary>
            /// Stays null until the first read through QueryInterfaceCache. It is volatile because
            /// several threads may race to create it.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> nativeDelegate) => _nativeDelegate = nativeDelegate;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // CompareExchange stores the new dictionary only while the field is still null.
                // When two threads race, the losing thread's dictionary is dropped, and both
                // threads return the one instance read back from the field.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
                return _queryInterfaceCache;
            }
            /// <summary>
            /// If a cache already exists it is returned without any allocation; only a null field
            /// takes the creation path.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
                return _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
    /// <summary>
    /// Supplies the WinRT library with the COM interface entry under which a managed
    /// UpdateFinalizerDelegate is exposed to native code.
    /// </summary>
    internal sealed class UpdateFinalizerDelegateWinRTTypeDetails : global::WinRT.DelegateTypeDetails<global::Microsoft.ReactNative.UpdateFinalizerDelegate>
    {
        /// <summary>
        /// Reading AbiToProjectionVftablePtr runs the explicit static constructor first if it has
        /// not yet run. The entry therefore carries a filled vtable.
        /// </summary>
        public override global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry GetDelegateInterface() => new()
        {
            IID = global::ABI.Microsoft.ReactNative.UpdateFinalizerDelegate.IID,
            Vtable = global::ABI.Microsoft.ReactNative.UpdateFinalizerDelegate.AbiToProjectionVftablePtr
        };
    }
}
#pragma warning restore CA2249
#pragma warning restore CA1416
