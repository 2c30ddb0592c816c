/*
 * Converts UpdatePropsDelegate between managed and native COM form. It follows the same pattern as
 * the other delegate bridges, but its callback carries a component view plus new and old props.
 * Managed delegates leave through MarshalDelegate under this type's IID, and native callers come
 * back in through Do_Abi_Invoke in the fourth vtable slot. UpdatePropsDelegateWinRTTypeDetails
 * pairs that vtable with the IID for the WinRT library. In the other direction, CreateRcw wraps a
 * native pointer in NativeDelegateWrapper and binds a managed delegate to the wrapper's Invoke.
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
    [global::System.Runtime.InteropServices.GuidAttribute("221BA698-FEE4-5F91-A230-E5E7B871DAC4")]
    public static partial class UpdatePropsDelegate
    {
        /// <summary>
        /// Null returns null without calling MarshalDelegate; any other delegate is wrapped for
        /// this IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.UpdatePropsDelegate managedDelegate) => managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.Microsoft.ReactNative.UpdatePropsDelegate.IID);
        /// <summary>
        /// This method has no null check, so null handling here depends on
        /// MarshalDelegate.CreateMarshaler2. Both FromManaged and the array marshaler rely on it.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.UpdatePropsDelegate managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.Microsoft.ReactNative.UpdatePropsDelegate.IID);
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdatePropsDelegate>.GetAbi(value);
        public static global::Microsoft.ReactNative.UpdatePropsDelegate FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::Microsoft.ReactNative.UpdatePropsDelegate>(nativeDelegate);
        /// <summary>
        /// The native pointer is wrapped in an IID-specific object reference, which a
        /// NativeDelegateWrapper then holds. The new managed delegate calls that wrapper's Invoke.
        /// </summary>
        public static global::Microsoft.ReactNative.UpdatePropsDelegate CreateRcw(IntPtr ptr) => new global::Microsoft.ReactNative.UpdatePropsDelegate(new global::ABI.Microsoft.ReactNative.UpdatePropsDelegate.NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IUnknownVftbl>(ptr, global::ABI.Microsoft.ReactNative.UpdatePropsDelegate.IID)).Invoke);
        /// <summary>
        /// After Detach, the marshaler no longer owns the pointer, so the receiver must release the
        /// reference it now holds.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.ReactNative.UpdatePropsDelegate managedDelegate) => global::ABI.Microsoft.ReactNative.UpdatePropsDelegate.CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdatePropsDelegate>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdatePropsDelegate>.DisposeAbi(abi);

        /// <summary>
        /// Each element is marshaled with CreateMarshaler2; DisposeMarshalerArray releases the
        /// array that is produced.
        /// </summary>
        public static unsafe MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdatePropsDelegate>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.UpdatePropsDelegate[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdatePropsDelegate>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdatePropsDelegate>.GetAbiArray(box);
        /// <summary>
        /// Uses FromAbi for each element, so array items and single values convert alike.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.UpdatePropsDelegate[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdatePropsDelegate>.FromAbiArray(box, FromAbi);
        public static unsafe void CopyAbiArray(global::Microsoft.ReactNative.UpdatePropsDelegate[] array, object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdatePropsDelegate>.CopyAbiArray(array, box, FromAbi);
        public static (int length, IntPtr data) FromManagedArray(global::Microsoft.ReactNative.UpdatePropsDelegate[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdatePropsDelegate>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdatePropsDelegate>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdatePropsDelegate>.DisposeMarshalerArray(array);
        /// <summary>
        /// Goes through MarshalInspectable&lt;object&gt; rather than the delegate-typed helper that
        /// the sibling array methods use.
        /// </summary>
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);

        /// <summary>
        /// The attribute lets this method's address sit in the vtable as a stdcall native function
        /// pointer. Managed code cannot call it directly.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, IntPtr source, IntPtr newProps, IntPtr oldProps)
        {
            try
            {
                // FindObject recovers the managed delegate from the interface pointer the call
                // came through. newProps and oldProps are each converted through
                // MarshalInterface<IComponentProps>, and the arguments keep the native order:
                // source, new props, old props.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.UpdatePropsDelegate>(thisPtr).Invoke(global::ABI.Microsoft.ReactNative.ComponentView.FromAbi(source), global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IComponentProps>.FromAbi(newProps), global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IComponentProps>.FromAbi(oldProps));
            }
            catch (Exception __exception__)
            {
                // No exception may cross back into native code. The error info is recorded, and
                // the mapped HRESULT becomes the return value.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // S_OK: the managed callback finished without throwing.
            return 0;
        }

        /// <summary>
        /// The one vtable for this delegate type, filled in by the static constructor and handed
        /// out by GetDelegateInterface.
        /// </summary>
        public static readonly IntPtr AbiToProjectionVftablePtr;
        static unsafe UpdatePropsDelegate()
        {
            // The block is sized for the three IUnknown slots plus the Invoke slot, for example 32
            // bytes with 8-byte pointers. Slot 3, the first slot past IUnknownVftbl, gets
            // Do_Abi_Invoke. The cast's parameter list (thisPtr, source, newProps, oldProps, int
            // result) must match that method.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.UpdatePropsDelegate), sizeof(global::WinRT.Interop.IUnknownVftbl) + sizeof(nint));
            *(global::WinRT.Interop.IUnknownVftbl*)AbiToProjectionVftablePtr = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl;
            ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr, IntPtr, int>*)AbiToProjectionVftablePtr)[3] = &Do_Abi_Invoke;
        }
        private sealed partial class NativeDelegateWrapper : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The reference to the wrapped native delegate; it is returned as
            /// IWinRTObject.NativeObject.
            /// </summary>
            private readonly global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> _nativeDelegate;
            /// <summary>
            /// Created lazily on first access. It is volatile because concurrent first reads may
            /// each try to create it.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> nativeDelegate) => _nativeDelegate = nativeDelegate;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // Only the first CompareExchange finds null and installs its dictionary; any later
                // one leaves the field alone. Every caller then returns the installed instance,
                // not its own.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
                return _queryInterfaceCache;
            }
            /// <summary>
            /// Avoids allocating once the cache exists; a null field goes through
            /// MakeQueryInterfaceCache.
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
    /// Gives the WinRT library the IID and vtable it needs to expose a managed UpdatePropsDelegate
    /// to native callers.
    /// </summary>
    internal sealed class UpdatePropsDelegateWinRTTypeDetails : global::WinRT.DelegateTypeDetails<global::Microsoft.ReactNative.UpdatePropsDelegate>
    {
        /// <summary>
        /// Reading the static field forces the static constructor to run first, so Vtable is
        /// already populated.
        /// </summary>
        public override global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry GetDelegateInterface() => new()
        {
            IID = global::ABI.Microsoft.ReactNative.UpdatePropsDelegate.IID,
            Vtable = global::ABI.Microsoft.ReactNative.UpdatePropsDelegate.AbiToProjectionVftablePtr
        };
    }
}
#pragma warning restore CA2249
#pragma warning restore CA1416
