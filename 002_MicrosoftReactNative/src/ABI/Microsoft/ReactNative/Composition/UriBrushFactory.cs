/*
 * Lets the UriBrushFactory delegate cross the WinRT ABI in both directions. For managed delegates
 * going to native code, the static constructor builds a vtable of the three IUnknown entries plus
 * an Invoke slot. UriBrushFactoryWinRTTypeDetails pairs that vtable with the delegate IID so the
 * COM wrapper machinery can expose the delegate. For native delegates coming in, CreateRcw wraps
 * the pointer in NativeDelegateWrapper and binds a new managed UriBrushFactory to that wrapper's
 * Invoke. Single-value and array marshal helpers sit on top, each with a dispose counterpart for
 * what it creates.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using WinRT;
using WinRT.Interop;

#pragma warning disable

namespace ABI.Microsoft.ReactNative.Composition
{
    internal sealed class UriBrushFactoryWinRTTypeDetails : global::WinRT.DelegateTypeDetails<global::Microsoft.ReactNative.Composition.UriBrushFactory>
    {
        /// <summary>
        /// Reading AbiToProjectionVftablePtr runs the static constructor first, so the entry always
        /// carries the fully built vtable rather than a zero pointer.
        /// </summary>
        public override global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry GetDelegateInterface()
        {
            return new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry()
            {
                IID = global::ABI.Microsoft.ReactNative.Composition.UriBrushFactory.IID,
                Vtable = global::ABI.Microsoft.ReactNative.Composition.UriBrushFactory.AbiToProjectionVftablePtr
            };
        }
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [Guid("3C8F31B3-272E-55F7-9CA8-A2B77D632E29")]
    public static partial class UriBrushFactory
    {
        /// <summary>
        /// Assigned once in the static constructor, it points at memory laid out as an
        /// IUnknownVftbl followed by one function-pointer slot.
        /// </summary>
        public static readonly IntPtr AbiToProjectionVftablePtr;
        static unsafe UriBrushFactory()
        {
            // The size is the three IUnknown pointers (QueryInterface, AddRef, Release) plus one
            // IntPtr for Invoke, for example 3×8 + 8 = 32 bytes on a 64-bit process.
            AbiToProjectionVftablePtr = ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.Composition.UriBrushFactory), sizeof(global::WinRT.Interop.IUnknownVftbl) + sizeof(global::System.IntPtr));
            *((global::WinRT.Interop.IUnknownVftbl*)AbiToProjectionVftablePtr) = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl;
            ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr, IntPtr*, int>*)AbiToProjectionVftablePtr)[3] = &Do_Abi_Invoke;
        }
        /// <summary>
        /// A null delegate gives a null reference rather than a marshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.Composition.UriBrushFactory managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.Microsoft.ReactNative.Composition.UriBrushFactory.IID, true) : null;
        /// <summary>
        /// This variant has no null check of its own, so null input is handled by MarshalDelegate.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.Composition.UriBrushFactory managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.Microsoft.ReactNative.Composition.UriBrushFactory.IID, true);
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.UriBrushFactory>.GetAbi(value);
        public static global::Microsoft.ReactNative.Composition.UriBrushFactory FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::Microsoft.ReactNative.Composition.UriBrushFactory>(nativeDelegate);
        /// <summary>
        /// Gets an object reference for ptr under the delegate IID and wraps it. It then returns a
        /// new UriBrushFactory bound to the wrapper's Invoke, so calling the managed delegate calls
        /// through to the native one.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.UriBrushFactory CreateRcw(IntPtr ptr) => new (new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<IUnknownVftbl>(ptr, global::ABI.Microsoft.ReactNative.Composition.UriBrushFactory.IID)).Invoke);
        /// <summary>
        /// The detached pointer belongs to the caller, who is responsible for releasing it, for
        /// example with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.ReactNative.Composition.UriBrushFactory managedDelegate) => global::ABI.Microsoft.ReactNative.Composition.UriBrushFactory.CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.UriBrushFactory>.DisposeMarshaler(value);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.UriBrushFactory>.DisposeAbi(abi);

        /// <summary>
        /// Each element goes through CreateMarshaler2, and the array is released with
        /// DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.UriBrushFactory>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.Composition.UriBrushFactory[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.UriBrushFactory>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe global::System.ValueTuple<int, nint> GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.UriBrushFactory>.GetAbiArray(box);
        public static unsafe global::Microsoft.ReactNative.Composition.UriBrushFactory[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.UriBrushFactory>.FromAbiArray(box, FromAbi);
        public static unsafe void CopyAbiArray(global::Microsoft.ReactNative.Composition.UriBrushFactory[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.UriBrushFactory>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, so every native entry is produced as a single
        /// delegate would be.
        /// </summary>
        public static unsafe global::System.ValueTuple<int, nint> FromManagedArray(global::Microsoft.ReactNative.Composition.UriBrushFactory[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.UriBrushFactory>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.UriBrushFactory>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.UriBrushFactory>.DisposeMarshalerArray(array);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);

        private sealed unsafe partial class NativeDelegateWrapper : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Holds the native delegate's reference, set once in the constructor and exposed
            /// through NativeObject.
            /// </summary>
            private readonly global::WinRT.ObjectReference<IUnknownVftbl> _nativeDelegate;

            /// <summary>
            /// The cache is created lazily on first access. Marking it volatile makes a dictionary
            /// published by one thread visible to readers on other threads.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // CompareExchange installs the new dictionary only if the field is still null. If
                // another thread got there first, its dictionary is kept and this one is
                // discarded, so re-reading the field returns the single shared instance.
                _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new (), null);
                return _queryInterfaceCache;
            }

            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                // Same lazy, race-tolerant creation as the query-interface cache: only one
                // dictionary ever ends up stored.
                _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new (), null);
                return _additionalTypeData;
            }

            public NativeDelegateWrapper(global::WinRT.ObjectReference<IUnknownVftbl> nativeDelegate)
            {
                _nativeDelegate = nativeDelegate;
            }

            public global::WinRT.IObjectReference NativeObject => _nativeDelegate;

            /// <summary>
            /// Always true, which reports that NativeObject can be taken out of this wrapper as the
            /// underlying native reference.
            /// </summary>
            public bool HasUnwrappableNativeObject => true;
        }
    }
}
