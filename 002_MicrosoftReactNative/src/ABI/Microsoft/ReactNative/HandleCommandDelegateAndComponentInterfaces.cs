/*
 * Connects Microsoft.ReactNative's HandleCommandDelegate and the IComponentProps and
 * IComponentState interfaces to native code in both directions. For each of the three, a static
 * constructor allocates a vtable, copies in the standard IUnknown or IInspectable entries, and
 * writes unmanaged entry points into the slots that follow. Those entry points find the managed
 * target behind the incoming this pointer, convert the arguments from ABI form, make the call, and
 * turn any exception into an HRESULT. In the other direction, native delegate pointers are wrapped
 * in NativeDelegateWrapper, and the explicit interface members fetch the object's reference and
 * forward to IComponentPropsMethods or IComponentStateMethods.
 * HandleCommandDelegateWinRTTypeDetails gives ComWrappers the delegate's IID and vtable.
 */
#pragma warning disable 0169 // The field '...' is never used
using System;
using System.Dynamic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Runtime.InteropServices.Marshalling;
using System.Threading;
using Windows.Foundation;
using Windows.Foundation.Collections;
using WinRT;

namespace ABI.Microsoft.ReactNative
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Guid("E05CB018-CFA9-511F-926F-4E9A183C37D0")]
    public static unsafe partial class HandleCommandDelegate
    {
        /// <summary>
        /// Holds the address of the vtable that native callers see for a managed
        /// HandleCommandDelegate; the static constructor fills it and
        /// HandleCommandDelegateWinRTTypeDetails reads it.
        /// </summary>
        public static readonly nint AbiToProjectionVftablePtr;
        static unsafe HandleCommandDelegate()
        {
            // Space is reserved for the three IUnknown slots (QueryInterface, AddRef, Release)
            // plus one pointer, which is 3 × 8 + 8 = 32 bytes in a 64-bit process; the IUnknown
            // entries are copied in first, and slot 3, the first one after them, receives
            // Do_Abi_Invoke.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.HandleCommandDelegate), sizeof(global::WinRT.Interop.IUnknownVftbl) + sizeof(nint));
            *(global::WinRT.Interop.IUnknownVftbl*)AbiToProjectionVftablePtr = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl;
            ((delegate* unmanaged[Stdcall]<nint, nint, nint, int>*)AbiToProjectionVftablePtr)[3] = &Do_Abi_Invoke;
        }
        /// <summary>
        /// A null delegate yields null; otherwise MarshalDelegate builds a reference under the
        /// delegate's IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.HandleCommandDelegate managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.Microsoft.ReactNative.HandleCommandDelegate.IID) : null;

        /// <summary>
        /// The delegate goes straight to MarshalDelegate.CreateMarshaler2 with no null test here.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.HandleCommandDelegate managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.Microsoft.ReactNative.HandleCommandDelegate.IID);

        public static nint GetAbi(IObjectReference value) => MarshalInterfaceHelper<global::Microsoft.ReactNative.HandleCommandDelegate>.GetAbi(value);

        /// <summary>
        /// MarshalDelegate turns the native delegate pointer back into a managed
        /// HandleCommandDelegate.
        /// </summary>
        public static global::Microsoft.ReactNative.HandleCommandDelegate FromAbi(nint nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::Microsoft.ReactNative.HandleCommandDelegate>(nativeDelegate);

        /// <summary>
        /// Wraps ptr in an object reference for the delegate IID, puts it in a
        /// NativeDelegateWrapper, and returns a new delegate bound to the wrapper's Invoke; the
        /// delegate's target is the wrapper, so the native reference stays alive as long as the
        /// delegate does.
        /// </summary>
        public static global::Microsoft.ReactNative.HandleCommandDelegate CreateRcw(nint ptr) => new(new global::ABI.Microsoft.ReactNative.HandleCommandDelegate.NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IUnknownVftbl>(ptr, global::ABI.Microsoft.ReactNative.HandleCommandDelegate.IID)).Invoke);

        /// <summary>
        /// The CreateMarshaler2 result is detached, so the pointer leaves with the return value and
        /// the caller takes over its reference.
        /// </summary>
        public static nint FromManaged(global::Microsoft.ReactNative.HandleCommandDelegate managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => MarshalInterfaceHelper<global::Microsoft.ReactNative.HandleCommandDelegate>.DisposeMarshaler(value);

        public static void DisposeAbi(nint abi) => MarshalInterfaceHelper<global::Microsoft.ReactNative.HandleCommandDelegate>.DisposeAbi(abi);
        /// <summary>
        /// Each element gets its own marshaler through CreateMarshaler2.
        /// </summary>
        public static MarshalInterfaceHelper<global::Microsoft.ReactNative.HandleCommandDelegate>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.HandleCommandDelegate[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.HandleCommandDelegate>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static (int length, nint data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.HandleCommandDelegate>.GetAbiArray(box);

        /// <summary>
        /// Each native element in box is turned into a managed delegate through FromAbi.
        /// </summary>
        public static global::Microsoft.ReactNative.HandleCommandDelegate[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.HandleCommandDelegate>.FromAbiArray(box, FromAbi);

        public static void CopyAbiArray(global::Microsoft.ReactNative.HandleCommandDelegate[] array, object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.HandleCommandDelegate>.CopyAbiArray(array, box, FromAbi);

        /// <summary>
        /// Each element is converted with FromManaged, and the result is returned with the element
        /// count.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.ReactNative.HandleCommandDelegate[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.HandleCommandDelegate>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.ReactNative.HandleCommandDelegate>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.HandleCommandDelegate>.DisposeMarshalerArray(array);

        /// <summary>
        /// This is the one release helper in the class taken from MarshalInspectable&lt;object&gt;
        /// rather than MarshalInterfaceHelper.
        /// </summary>
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);

        /// <summary>
        /// This entry point sits in vtable slot 3; native code calls it with the this pointer of a
        /// managed delegate's COM wrapper and the source and args pointers.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Invoke(nint thisPtr, nint source, nint args)
        {
            try
            {
                // FindObject maps thisPtr back to the managed delegate; source becomes a
                // ComponentView and args a HandleCommandArgs before the delegate runs.
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.HandleCommandDelegate>(thisPtr).Invoke(ABI.Microsoft.ReactNative.ComponentView.FromAbi(source), ABI.Microsoft.ReactNative.HandleCommandArgs.FromAbi(args));
            }
            catch (Exception __exception__)
            {
                // An exception must not escape an UnmanagedCallersOnly method, so it is recorded
                // as error info and its HRESULT is returned to the native caller.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__); return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero, which is S_OK, is returned only when the delegate finishes without throwing.
            return 0;
        }

        private sealed partial class NativeDelegateWrapper : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// This is the native delegate's reference, exposed as IWinRTObject.NativeObject, and
            /// it is kept for the wrapper's whole lifetime.
            /// </summary>
            private readonly ObjectReference<global::WinRT.Interop.IUnknownVftbl> _nativeDelegate;
            /// <summary>
            /// The cache is created on first use rather than in the constructor; the field is
            /// volatile so that a thread reading it sees a dictionary that MakeQueryInterfaceCache
            /// published on another thread.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache = null;
            /// <summary>
            /// Falls back to MakeQueryInterfaceCache only while the field is still null.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData = null;
            global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

            public NativeDelegateWrapper(ObjectReference<global::WinRT.Interop.IUnknownVftbl> nativeDelegate)
            {
                _nativeDelegate = nativeDelegate;
            }

            IObjectReference IWinRTObject.NativeObject => _nativeDelegate;

            /// <summary>
            /// Tells the runtime that this wrapper stands for a native object whose reference can
            /// be unwrapped.
            /// </summary>
            bool IWinRTObject.HasUnwrappableNativeObject => true;

            private global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
            {
                // CompareExchange stores the new dictionary only if the field is still null; if
                // two threads race, both build one, only the first is kept, and both return the
                // stored field.
                Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
                return _queryInterfaceCache;
            }

            private global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                // Uses the same first-writer-wins publication as MakeQueryInterfaceCache, so every
                // caller sees a single dictionary.
                Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
                return _additionalTypeData;
            }
        }
    }

#pragma warning disable CA1416 
    /// <summary>
    /// Gives ComWrappers the interface entry to expose when a managed HandleCommandDelegate goes to
    /// native code.
    /// </summary>
    internal sealed class HandleCommandDelegateWinRTTypeDetails : global::WinRT.DelegateTypeDetails<global::Microsoft.ReactNative.HandleCommandDelegate>
    {
        /// <summary>
        /// Pairs the delegate IID with AbiToProjectionVftablePtr; reading that field runs
        /// HandleCommandDelegate's static constructor first, so the vtable is filled before it is
        /// handed out.
        /// </summary>
        public override global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry GetDelegateInterface() => new()
        {
            IID = HandleCommandDelegate.IID,
            Vtable = HandleCommandDelegate.AbiToProjectionVftablePtr
        };
    }
#pragma warning restore CA1416  
};
namespace ABI.Microsoft.ReactNative
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices.WindowsRuntime;

    public static unsafe partial class IComponentPropsMethods
    {
        /// <summary>
        /// Forwards to the interface's own field; the first read runs IComponentProps's static
        /// constructor, which builds the vtable.
        /// </summary>
        public static nint AbiToProjectionVftablePtr => global::ABI.Microsoft.ReactNative.IComponentProps.AbiToProjectionVftablePtr;
    }

    /// <summary>
    /// The runtime uses this interface for objects backed by native code when they are cast to
    /// Microsoft.ReactNative.IComponentProps; its static part also builds the vtable for managed
    /// implementers.
    /// </summary>
    [Guid("3A4DF934-0047-5BDE-9666-83CF1041A7FF")]
    [DynamicInterfaceCastableImplementation]
    internal interface IComponentProps : global::Microsoft.ReactNative.IComponentProps
    {
        public static readonly nint AbiToProjectionVftablePtr;
        static unsafe IComponentProps()
        {
            // IInspectable takes slots 0 to 5 (the three IUnknown slots, then GetIids,
            // GetRuntimeClassName and GetTrustLevel), so one extra pointer places SetProp at slot
            // 6.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.IComponentProps), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 1);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<nint, uint, nint, nint, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_SetProp_0;
        }

        /// <summary>
        /// Native callers reach a managed IComponentProps here with a hash, a string handle and an
        /// IJSValueReader pointer.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_SetProp_0(nint thisPtr, uint hash, nint propName, nint value)
        {
            try
            {
                // The hash passes through unchanged, propName is read into a managed string, and
                // value is converted into the IJSValueReader projection before the managed SetProp
                // runs.
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IComponentProps>(thisPtr).SetProp(hash, global::WinRT.MarshalString.FromAbi(propName), global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IJSValueReader>.FromAbi(value));
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // The exception is turned into error info and an HRESULT, so it never reaches the
                // native caller.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// Runs when the object behind this interface is native: it fetches the object's reference
        /// for IComponentProps and forwards the call through IComponentPropsMethods.SetProp.
        /// </summary>
        void global::Microsoft.ReactNative.IComponentProps.SetProp(uint hash, string propName, global::Microsoft.ReactNative.IJSValueReader value)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentProps).TypeHandle);
            IComponentPropsMethods.SetProp(_obj, hash, propName, value);
        }
    }
};
namespace ABI.Microsoft.ReactNative
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices.WindowsRuntime;

    public static unsafe partial class IComponentStateMethods
    {
        /// <summary>
        /// The first read runs IComponentState's static constructor and so builds its vtable.
        /// </summary>
        public static nint AbiToProjectionVftablePtr => global::ABI.Microsoft.ReactNative.IComponentState.AbiToProjectionVftablePtr;
    }

    /// <summary>
    /// The runtime uses this interface for objects backed by native code when they are cast to
    /// Microsoft.ReactNative.IComponentState.
    /// </summary>
    [Guid("082E922F-C470-5A90-9F72-7EFA7B0A9BD8")]
    [DynamicInterfaceCastableImplementation]
    internal interface IComponentState : global::Microsoft.ReactNative.IComponentState
    {
        public static readonly nint AbiToProjectionVftablePtr;
        static unsafe IComponentState()
        {
            // Three pointers after the six IInspectable slots give slots 6, 7 and 8, filled in
            // order with get_Data, UpdateState and UpdateStateWithMutation; native callers reach
            // each method by its slot index.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.IComponentState), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 3);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<nint, nint*, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_get_Data_0;
            ((delegate* unmanaged[Stdcall]<nint, nint, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_UpdateState_1;
            ((delegate* unmanaged[Stdcall]<nint, nint, int>*)AbiToProjectionVftablePtr)[8] = &Do_Abi_UpdateStateWithMutation_2;
        }

        /// <summary>
        /// The out pointer is cleared before anything else, so a failed call returns zero rather
        /// than leftover memory.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_Data_0(nint thisPtr, nint* __return_value__)
        {
            *__return_value__ = default;
            // Data is converted with MarshalInspectable.FromManaged, and the pointer it yields is
            // written to the caller's out parameter.
            try
            {
                *__return_value__ = global::WinRT.MarshalInspectable<object>.FromManaged(global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IComponentState>(thisPtr).Data);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_UpdateState_1(nint thisPtr, nint data)
        {
            try
            {
                // The incoming data pointer is turned into a managed object before UpdateState is
                // called on the object found for thisPtr.
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IComponentState>(thisPtr).UpdateState(global::WinRT.MarshalInspectable<object>.FromAbi(data));
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_UpdateStateWithMutation_2(nint thisPtr, nint mutation)
        {
            try
            {
                // The mutation pointer is converted through StateUpdateMutation.FromAbi before the
                // managed UpdateStateWithMutation runs.
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IComponentState>(thisPtr).UpdateStateWithMutation(ABI.Microsoft.ReactNative.StateUpdateMutation.FromAbi(mutation));
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            // Success is reported only when the managed call returns without throwing.
            return 0;
        }

        void global::Microsoft.ReactNative.IComponentState.UpdateState(object data)
        {
            // Each explicit member fetches the reference for IComponentState from the
            // native-backed object before it forwards the call.
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentState).TypeHandle);
            IComponentStateMethods.UpdateState(_obj, data);
        }

        void global::Microsoft.ReactNative.IComponentState.UpdateStateWithMutation(global::Microsoft.ReactNative.StateUpdateMutation mutation)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentState).TypeHandle);
            // Forwards to IComponentStateMethods with the mutation as given, so any conversion
            // happens there.
            IComponentStateMethods.UpdateStateWithMutation(_obj, mutation);
        }

        object global::Microsoft.ReactNative.IComponentState.Data
        {
            get
            {
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentState).TypeHandle);
                // Reads Data through IComponentStateMethods.get_Data on every access rather than
                // keeping a copy here.
                return IComponentStateMethods.get_Data(_obj);
            }
        }
    }
};
