/*
 * Converts UpdateStateDelegate between managed and native COM form, for a callback that receives a
 * component view and a new state. Outbound marshaling goes through MarshalDelegate under this
 * type's IID. Native calls then land in Do_Abi_Invoke, through slot 3 of the vtable that
 * UpdateStateDelegateWinRTTypeDetails registers together with the IID. Inbound pointers become
 * managed delegates in CreateRcw: the pointer is wrapped in NativeDelegateWrapper and the delegate
 * is bound to the wrapper's Invoke. The array helpers hand the single-value conversions to
 * MarshalInterfaceHelper as per-element callbacks.
 */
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
    [global::System.Runtime.InteropServices.GuidAttribute("75E6E8C8-1CEF-5391-B2FD-E3FB0599DF84")]
    public static partial class UpdateStateDelegate
    {
        /// <summary>
        /// Returns null for a null delegate without involving the library; otherwise
        /// MarshalDelegate builds the marshaler under this IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.UpdateStateDelegate managedDelegate) => managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.Microsoft.ReactNative.UpdateStateDelegate.IID);
        /// <summary>
        /// There is no null guard here, unlike CreateMarshaler; whatever
        /// MarshalDelegate.CreateMarshaler2 does with null also applies to FromManaged.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.UpdateStateDelegate managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.Microsoft.ReactNative.UpdateStateDelegate.IID);
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdateStateDelegate>.GetAbi(value);
        public static global::Microsoft.ReactNative.UpdateStateDelegate FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::Microsoft.ReactNative.UpdateStateDelegate>(nativeDelegate);
        /// <summary>
        /// The pointer becomes an object reference for this IID, a NativeDelegateWrapper holds that
        /// reference, and the returned managed delegate invokes the wrapper's Invoke.
        /// </summary>
        public static global::Microsoft.ReactNative.UpdateStateDelegate CreateRcw(IntPtr ptr) => new global::Microsoft.ReactNative.UpdateStateDelegate(new global::ABI.Microsoft.ReactNative.UpdateStateDelegate.NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IUnknownVftbl>(ptr, global::ABI.Microsoft.ReactNative.UpdateStateDelegate.IID)).Invoke);
        /// <summary>
        /// Detach releases the marshaler's hold on the pointer, so ownership of the reference
        /// passes to whoever receives the IntPtr.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.ReactNative.UpdateStateDelegate managedDelegate) => global::ABI.Microsoft.ReactNative.UpdateStateDelegate.CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdateStateDelegate>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdateStateDelegate>.DisposeAbi(abi);

        /// <summary>
        /// Each element goes through CreateMarshaler2, and the matching release is
        /// DisposeMarshalerArray.
        /// </summary>
        public static unsafe MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdateStateDelegate>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.UpdateStateDelegate[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdateStateDelegate>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdateStateDelegate>.GetAbiArray(box);
        /// <summary>
        /// Each element converts through FromAbi, the same path used for a single native pointer.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.UpdateStateDelegate[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdateStateDelegate>.FromAbiArray(box, FromAbi);
        public static unsafe void CopyAbiArray(global::Microsoft.ReactNative.UpdateStateDelegate[] array, object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdateStateDelegate>.CopyAbiArray(array, box, FromAbi);
        public static (int length, IntPtr data) FromManagedArray(global::Microsoft.ReactNative.UpdateStateDelegate[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdateStateDelegate>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdateStateDelegate>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdateStateDelegate>.DisposeMarshalerArray(array);
        /// <summary>
        /// Disposal uses MarshalInspectable&lt;object&gt; instead of the delegate-typed helper that
        /// the other array methods call.
        /// </summary>
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);

        /// <summary>
        /// Marked so that its address can be stored as a stdcall function pointer in the native
        /// vtable; the language does not allow direct managed calls to it.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, IntPtr source, IntPtr newState)
        {
            try
            {
                // FindObject maps the incoming interface pointer back to the managed delegate.
                // source is converted to a ComponentView, and newState is converted through
                // MarshalInterface<IComponentState>.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.UpdateStateDelegate>(thisPtr).Invoke(global::ABI.Microsoft.ReactNative.ComponentView.FromAbi(source), global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IComponentState>.FromAbi(newState));
            }
            catch (Exception __exception__)
            {
                // Native code cannot handle a managed exception, so the error info is recorded and
                // the exception's HRESULT is returned in place of success.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // 0 is S_OK.
            return 0;
        }

        /// <summary>
        /// The vtable native callers use for any managed UpdateStateDelegate, set up once by the
        /// static constructor below.
        /// </summary>
        public static readonly IntPtr AbiToProjectionVftablePtr;
        static unsafe UpdateStateDelegate()
        {
            // The block is sized for the three IUnknown entries plus one Invoke pointer, 32 bytes
            // when pointers are 8 bytes. Slot 3 receives Do_Abi_Invoke, and the cast type
            // (thisPtr, source, newState, int result) has to match its signature.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.UpdateStateDelegate), sizeof(global::WinRT.Interop.IUnknownVftbl) + sizeof(nint));
            *(global::WinRT.Interop.IUnknownVftbl*)AbiToProjectionVftablePtr = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl;
            ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr, int>*)AbiToProjectionVftablePtr)[3] = &Do_Abi_Invoke;
        }
        private sealed partial class NativeDelegateWrapper : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The native delegate this wrapper represents; IWinRTObject.NativeObject returns it.
            /// </summary>
            private readonly global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> _nativeDelegate;
            /// <summary>
            /// Null until the first read; it is volatile since more than one thread may try to
            /// create it at once.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> nativeDelegate) => _nativeDelegate = nativeDelegate;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // CompareExchange installs the new dictionary only when the field is still null. A
                // thread that loses the race discards its own dictionary and returns the stored
                // one.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
                return _queryInterfaceCache;
            }
            /// <summary>
            /// An existing cache is returned directly; creation happens only while the field is
            /// null.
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
    /// Registers with the WinRT library how a managed UpdateStateDelegate appears to native code:
    /// this IID together with the vtable built above.
    /// </summary>
    internal sealed class UpdateStateDelegateWinRTTypeDetails : global::WinRT.DelegateTypeDetails<global::Microsoft.ReactNative.UpdateStateDelegate>
    {
        /// <summary>
        /// Accessing AbiToProjectionVftablePtr triggers the static constructor if needed, so the
        /// entry is handed a populated vtable.
        /// </summary>
        public override global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry GetDelegateInterface() => new()
        {
            IID = global::ABI.Microsoft.ReactNative.UpdateStateDelegate.IID,
            Vtable = global::ABI.Microsoft.ReactNative.UpdateStateDelegate.AbiToProjectionVftablePtr
        };
    }
}
#pragma warning restore CA2249
#pragma warning restore CA1416
