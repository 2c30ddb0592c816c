/*
 * Converts React Native runtime types between managed objects and native WinRT pointers: two
 * delegate types, ReactDispatcherCallback and ReactModuleProvider, and three runtime classes,
 * ReactInstanceSettings, ReactNativeAppBuilder and ReactNativeHost. When a managed delegate goes
 * out to native code, MarshalDelegate wraps it under the delegate's interface ID. When a native
 * delegate pointer comes in, it becomes a managed delegate bound to a NativeDelegateWrapper that
 * holds the COM reference. For ReactDispatcherCallback, a vtable built by hand routes native calls
 * to Do_Abi_Invoke, and its TypeDetails class publishes that vtable. A pointer returned by
 * FromManaged belongs to whoever receives it and is released through the matching DisposeAbi
 * method.
 */
#pragma warning disable 0657

#pragma warning disable 0105
using System;
using ABI.Microsoft.ReactNative;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Automation.Provider;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Interop;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using WinRT;
using WinRT.Interop;

#pragma warning disable CS0169

namespace ABI.Microsoft.ReactNative
{
    /// <summary>
    /// Gives the WinRT runtime the COM interface entry to expose when a managed
    /// ReactDispatcherCallback is wrapped for native callers. The entry pairs the delegate's IID
    /// with the vtable built in ReactDispatcherCallback's static constructor.
    /// </summary>
    internal sealed class ReactDispatcherCallbackWinRTTypeDetails : global::WinRT.DelegateTypeDetails<global::Microsoft.ReactNative.ReactDispatcherCallback>
    {
        /// <summary>
        /// A new entry is built on every call, but both values are static readonly, so every entry
        /// is identical.
        /// </summary>
        public override global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry GetDelegateInterface() => new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
        {
            IID = ABI.Microsoft.ReactNative.ReactDispatcherCallback.IID,
            Vtable = ABI.Microsoft.ReactNative.ReactDispatcherCallback.AbiToProjectionVftablePtr
        };
    }
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("B7377B32-6A11-5AB2-BD06-75DF473A0D79")]
    public static partial class ReactDispatcherCallback
    {
        private sealed partial class NativeDelegateWrapper : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The reference this wrapper owns to the native delegate. It is exposed as
            /// NativeObject so the interop layer can query other interfaces on the same native
            /// object.
            /// </summary>
            private readonly global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> _nativeDelegate;
            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> nativeDelegate)
            {
                _nativeDelegate = nativeDelegate;
            }
            /// <summary>
            /// The same reference as _nativeDelegate, seen through the IWinRTObject contract that
            /// the casting and marshaling helpers rely on.
            /// </summary>
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
            /// <summary>
            /// True because the wrapper always holds a real native object. Marshaling can therefore
            /// hand back that native reference instead of wrapping this managed object again.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
            /// <summary>
            /// Built lazily by MakeQueryInterfaceCache. It is volatile so a thread that reads it
            /// after another thread has published the dictionary sees that dictionary and not a
            /// stale null.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // CompareExchange stores the new dictionary only if the field is still null. When
                // two threads race, the losing thread's dictionary is dropped.
                _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                // The field is read back instead of returning the local allocation, so every
                // racing thread gets the one dictionary that was actually stored.
                return _queryInterfaceCache;
            }
            /// <summary>
            /// Once the cache exists, this getter returns it directly and allocates nothing.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            /// <summary>
            /// Per-type data that the interop layer attaches to this wrapper. It is created lazily
            /// with the same race-safe pattern as the query-interface cache.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                // As with the query-interface cache, only the first non-null value wins, and extra
                // allocations from a race are discarded.
                _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            /// <summary>
            /// Allocates on first access only; later reads return the stored dictionary.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
        /// <summary>
        /// Builds the native-callable vtable once per process. The three standard IUnknown slots
        /// (QueryInterface, AddRef, Release) are copied from the runtime's table, and slot 3 is set
        /// to Do_Abi_Invoke. In a 64-bit process the table is 3 × 8 + 8 = 32 bytes, with Invoke at
        /// byte offset 24. In a 32-bit process it is 16 bytes, with Invoke at offset 12.
        /// </summary>
        static unsafe ReactDispatcherCallback()
        {
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.ReactDispatcherCallback), sizeof(global::WinRT.Interop.IUnknownVftbl) + sizeof(nint));
            *(global::WinRT.Interop.IUnknownVftbl*)AbiToProjectionVftablePtr = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl;
            ((delegate* unmanaged[Stdcall]<IntPtr, int>*)AbiToProjectionVftablePtr)[3] = &Do_Abi_Invoke;
        }
        /// <summary>
        /// Native entry point stored in vtable slot 3. UnmanagedCallersOnly with stdcall lets its
        /// address be stored as a raw function pointer. Such a method must not let a managed
        /// exception escape into native code, so every exception is caught and turned into an
        /// HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new [] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr)
        {
            // The try covers both the lookup and the delegate call, so a failure in either is
            // reported as an error code and does not propagate.
            try
            {
                // Finds the managed delegate that owns the COM object at thisPtr and runs it. The
                // callback takes no arguments and returns nothing, so only success or failure goes
                // back to the caller.
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.ReactDispatcherCallback>(thisPtr).Invoke();
            }
            catch (global::System.Exception __exception__)
            {
                // Records the exception as the thread's error info before returning. A native
                // caller can then retrieve more than the bare code.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // Maps the exception to its HRESULT, a failure value that the native caller checks
                // in place of a thrown exception.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // 0 is S_OK, returned whenever the delegate completes normally.
            return 0;
        }

        /// <summary>
        /// A null delegate gives a null reference. Otherwise MarshalDelegate wraps the delegate as
        /// a COM object that answers to this delegate's IID.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.ReactNative.ReactDispatcherCallback managedDelegate) => managedDelegate is null ? null : MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.Microsoft.ReactNative.ReactDispatcherCallback.IID);
        /// <summary>
        /// Returns an ObjectReferenceValue instead of an object reference. FromManaged and
        /// CreateMarshalerArray both use this path.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.ReactDispatcherCallback managedDelegate) => MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.Microsoft.ReactNative.ReactDispatcherCallback.IID);
        /// <summary>
        /// Reads the raw interface pointer held by a marshaler made by CreateMarshaler. The
        /// marshaler keeps ownership of that pointer.
        /// </summary>
        public static IntPtr GetAbi(IObjectReference value) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactDispatcherCallback>.GetAbi(value);
        /// <summary>
        /// The native-to-managed counterpart of FromManaged. MarshalDelegate decides how the
        /// incoming pointer becomes a managed ReactDispatcherCallback.
        /// </summary>
        public static global::Microsoft.ReactNative.ReactDispatcherCallback FromAbi(IntPtr nativeDelegate) => MarshalDelegate.FromAbi<global::Microsoft.ReactNative.ReactDispatcherCallback>(nativeDelegate);
        /// <summary>
        /// Wraps a native delegate pointer. GetObjectReferenceForInterface takes a reference typed
        /// to this IID, NativeDelegateWrapper holds it, and the returned managed delegate is bound
        /// to the wrapper's Invoke, so calling the delegate forwards the call to native code.
        /// </summary>
        public unsafe static global::Microsoft.ReactNative.ReactDispatcherCallback CreateRcw(IntPtr ptr) => new global::Microsoft.ReactNative.ReactDispatcherCallback(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<IUnknownVftbl>(ptr, IID)).Invoke);
        /// <summary>
        /// Detach moves the reference out of the marshaler. The returned pointer is then owned by
        /// the caller and must be released, for example through DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.ReactNative.ReactDispatcherCallback managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        /// <summary>
        /// Releases a marshaler made by CreateMarshaler once the native call that used it has
        /// returned.
        /// </summary>
        public static void DisposeMarshaler(IObjectReference value) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactDispatcherCallback>.DisposeMarshaler(value);
        /// <summary>
        /// Releases a pointer the caller owns, such as one returned by FromManaged.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactDispatcherCallback>.DisposeAbi(abi);
        /// <summary>
        /// Marshals each array element with CreateMarshaler2. Release the resulting MarshalerArray
        /// with DisposeMarshalerArray after the call.
        /// </summary>
        public static MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactDispatcherCallback>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.ReactDispatcherCallback[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactDispatcherCallback>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactDispatcherCallback>.GetAbiArray(box);
        /// <summary>
        /// Builds a new managed array by converting each native element with FromAbi.
        /// </summary>
        public static global::Microsoft.ReactNative.ReactDispatcherCallback[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactDispatcherCallback>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Fills an existing managed array from the boxed native data instead of allocating a new
        /// one.
        /// </summary>
        public static void CopyAbiArray(global::Microsoft.ReactNative.ReactDispatcherCallback[] array, object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactDispatcherCallback>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Passes each element through FromManaged, so the returned buffer holds the references
        /// that FromManaged produced. DisposeAbiArray releases them.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::Microsoft.ReactNative.ReactDispatcherCallback[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactDispatcherCallback>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactDispatcherCallback>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactDispatcherCallback>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases a boxed native array such as one produced by FromManagedArray, using the
        /// inspectable array helper.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);

        /// <summary>
        /// Address of the vtable built by the static constructor. A single table serves every
        /// managed ReactDispatcherCallback exposed to native code, because Do_Abi_Invoke finds the
        /// delegate from thisPtr and not from the table.
        /// </summary>
        public static readonly IntPtr AbiToProjectionVftablePtr;
    }

    /// <summary>
    /// Has no fields. It only groups static conversions between the projected ReactInstanceSettings
    /// class and native pointers, all tied to the IReactInstanceSettingsMethods interface ID.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ReactInstanceSettings
    {
        /// <summary>
        /// Null gives null. Otherwise the object is exposed through the
        /// IReactInstanceSettingsMethods interface, using the typed inspectable helper.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.ReactInstanceSettings obj) => obj is null ? null : MarshalInspectable<global::Microsoft.ReactNative.ReactInstanceSettings>.CreateMarshaler<IUnknownVftbl>(obj, IReactInstanceSettingsMethods.IID);
        /// <summary>
        /// Uses the object-typed inspectable helper. DisposeMarshaler, DisposeAbi and
        /// DisposeAbiArray below use that same helper.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.ReactInstanceSettings obj) => MarshalInspectable<object>.CreateMarshaler2(obj, IReactInstanceSettingsMethods.IID);
        /// <summary>
        /// A null reference yields IntPtr.Zero without calling into the helper.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);
        /// <summary>
        /// Hands the conversion to the projected class's own FromAbi, which decides how a native
        /// pointer becomes a managed ReactInstanceSettings.
        /// </summary>
        public static global::Microsoft.ReactNative.ReactInstanceSettings FromAbi(IntPtr thisPtr) => global::Microsoft.ReactNative.ReactInstanceSettings.FromAbi(thisPtr);
        /// <summary>
        /// Null maps to IntPtr.Zero. Otherwise the detached pointer is owned by the caller and
        /// released with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.ReactNative.ReactInstanceSettings obj) => obj is null ? IntPtr.Zero : CreateMarshaler2(obj).Detach();
        /// <summary>
        /// Marshals each element with CreateMarshaler2. Release the result with
        /// DisposeMarshalerArray.
        /// </summary>
        public static MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactInstanceSettings>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.ReactInstanceSettings[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactInstanceSettings>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactInstanceSettings>.GetAbiArray(box);
        /// <summary>
        /// Converts each native element back through FromAbi above.
        /// </summary>
        public static global::Microsoft.ReactNative.ReactInstanceSettings[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactInstanceSettings>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Microsoft.ReactNative.ReactInstanceSettings[] array, object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactInstanceSettings>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Passes each element through FromManaged, so null elements become IntPtr.Zero and every
        /// other element yields a reference the buffer owns.
        /// </summary>
        public static (int, IntPtr) FromManagedArray(global::Microsoft.ReactNative.ReactInstanceSettings[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactInstanceSettings>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Releases a marshaler through the same object-typed helper that CreateMarshaler2 used to
        /// create it.
        /// </summary>
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactInstanceSettings>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactInstanceSettings>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases one caller-owned pointer, such as a FromManaged result.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Releases every element of a boxed native array produced by FromManagedArray.
        /// </summary>
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Lets the runtime build a managed ReactInstanceSettings for a native object of that runtime
    /// class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class ReactInstanceSettingsRcwFactoryAttribute : WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Reuses the inspectable's existing object reference, so the new wrapper shares that
        /// native object instead of acquiring a separate one.
        /// </summary>
        public override object CreateInstance(IInspectable inspectable) => new global::Microsoft.ReactNative.ReactInstanceSettings(inspectable.ObjRef);
    }

    /// <summary>
    /// Gives the WinRT runtime the COM interface entry for a managed ReactModuleProvider exposed to
    /// native code: the delegate's IID with AbiToProjectionVftablePtr.
    /// </summary>
    internal sealed class ReactModuleProviderWinRTTypeDetails : global::WinRT.DelegateTypeDetails<global::Microsoft.ReactNative.ReactModuleProvider>
    {
        /// <summary>
        /// Builds a new entry on each call from two static values.
        /// </summary>
        public override global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry GetDelegateInterface() => new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
        {
            IID = ABI.Microsoft.ReactNative.ReactModuleProvider.IID,
            Vtable = ABI.Microsoft.ReactNative.ReactModuleProvider.AbiToProjectionVftablePtr
        };
    }
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("C2255659-6670-5E55-A6CC-C317C45F2C91")]
    public static partial class ReactModuleProvider
    {
        private sealed partial class NativeDelegateWrapper : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The reference this wrapper owns to the native ReactModuleProvider. It is surfaced
            /// below as NativeObject.
            /// </summary>
            private readonly global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> _nativeDelegate;
            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> nativeDelegate)
            {
                _nativeDelegate = nativeDelegate;
            }
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
            /// <summary>
            /// Always true, as in the dispatcher callback's wrapper: the native reference can be
            /// handed back instead of rewrapped.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
            /// <summary>
            /// Lazily created and volatile, for the same publication reasons as the dispatcher
            /// callback wrapper's cache.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // Only the first non-null dictionary is stored, and reading the field back gives
                // every racing thread that same instance.
                _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            /// <summary>
            /// Per-type data slot, also created lazily and safely under races.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                // CompareExchange with a null comparand keeps the first dictionary stored and
                // discards later ones.
                _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }

        /// <summary>
        /// A null provider gives null. Otherwise MarshalDelegate wraps it under
        /// ReactModuleProvider's IID.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.ReactNative.ReactModuleProvider managedDelegate) => managedDelegate is null ? null : MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.Microsoft.ReactNative.ReactModuleProvider.IID);
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.ReactModuleProvider managedDelegate) => MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.Microsoft.ReactNative.ReactModuleProvider.IID);
        public static IntPtr GetAbi(IObjectReference value) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactModuleProvider>.GetAbi(value);
        /// <summary>
        /// The native-to-managed counterpart of FromManaged, done by MarshalDelegate.
        /// </summary>
        public static global::Microsoft.ReactNative.ReactModuleProvider FromAbi(IntPtr nativeDelegate) => MarshalDelegate.FromAbi<global::Microsoft.ReactNative.ReactModuleProvider>(nativeDelegate);
        /// <summary>
        /// Same construction as the dispatcher callback's CreateRcw. The returned managed
        /// ReactModuleProvider calls into native code through the wrapper's Invoke, which holds the
        /// reference obtained for this IID.
        /// </summary>
        public unsafe static global::Microsoft.ReactNative.ReactModuleProvider CreateRcw(IntPtr ptr) => new global::Microsoft.ReactNative.ReactModuleProvider(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<IUnknownVftbl>(ptr, IID)).Invoke);
        /// <summary>
        /// The detached pointer belongs to the caller, who releases it through DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.ReactNative.ReactModuleProvider managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(IObjectReference value) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactModuleProvider>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactModuleProvider>.DisposeAbi(abi);
        /// <summary>
        /// Marshals each element with CreateMarshaler2. Release the result with
        /// DisposeMarshalerArray.
        /// </summary>
        public static MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactModuleProvider>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.ReactModuleProvider[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactModuleProvider>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactModuleProvider>.GetAbiArray(box);
        public static global::Microsoft.ReactNative.ReactModuleProvider[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactModuleProvider>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Microsoft.ReactNative.ReactModuleProvider[] array, object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactModuleProvider>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Each element passes through FromManaged, and DisposeAbiArray releases the buffer.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::Microsoft.ReactNative.ReactModuleProvider[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactModuleProvider>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactModuleProvider>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactModuleProvider>.DisposeMarshalerArray(array);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);

        /// <summary>
        /// The vtable address that ReactModuleProviderWinRTTypeDetails reports for managed
        /// ReactModuleProvider delegates exposed to native code.
        /// </summary>
        public static readonly IntPtr AbiToProjectionVftablePtr;
    }

    /// <summary>
    /// Static conversions for the projected ReactNativeAppBuilder class, all keyed to the
    /// IReactNativeAppBuilderMethods interface ID. They follow the same null and ownership rules as
    /// ReactInstanceSettings.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ReactNativeAppBuilder
    {
        /// <summary>
        /// Null gives null. Otherwise the object is exposed through IReactNativeAppBuilderMethods.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.ReactNativeAppBuilder obj) => obj is null ? null : MarshalInspectable<global::Microsoft.ReactNative.ReactNativeAppBuilder>.CreateMarshaler<IUnknownVftbl>(obj, IReactNativeAppBuilderMethods.IID);
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.ReactNativeAppBuilder obj) => MarshalInspectable<object>.CreateMarshaler2(obj, IReactNativeAppBuilderMethods.IID);
        /// <summary>
        /// A null reference yields IntPtr.Zero.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);
        /// <summary>
        /// The projected class's own FromAbi performs the native-to-managed conversion.
        /// </summary>
        public static global::Microsoft.ReactNative.ReactNativeAppBuilder FromAbi(IntPtr thisPtr) => global::Microsoft.ReactNative.ReactNativeAppBuilder.FromAbi(thisPtr);
        /// <summary>
        /// Null maps to IntPtr.Zero. Any other result is a caller-owned pointer, released with
        /// DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.ReactNative.ReactNativeAppBuilder obj) => obj is null ? IntPtr.Zero : CreateMarshaler2(obj).Detach();
        public static MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactNativeAppBuilder>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.ReactNativeAppBuilder[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactNativeAppBuilder>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactNativeAppBuilder>.GetAbiArray(box);
        public static global::Microsoft.ReactNative.ReactNativeAppBuilder[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactNativeAppBuilder>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Microsoft.ReactNative.ReactNativeAppBuilder[] array, object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactNativeAppBuilder>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Null elements become IntPtr.Zero through FromManaged.
        /// </summary>
        public static (int, IntPtr) FromManagedArray(global::Microsoft.ReactNative.ReactNativeAppBuilder[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactNativeAppBuilder>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Releases through the object-typed helper that CreateMarshaler2 used.
        /// </summary>
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactNativeAppBuilder>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactNativeAppBuilder>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Lets the runtime build a managed ReactNativeAppBuilder around a native object of that
    /// runtime class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class ReactNativeAppBuilderRcwFactoryAttribute : WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Wraps the inspectable's existing object reference, so no second native reference is
        /// taken here.
        /// </summary>
        public override object CreateInstance(IInspectable inspectable) => new global::Microsoft.ReactNative.ReactNativeAppBuilder(inspectable.ObjRef);
    }

    /// <summary>
    /// Static conversions for the projected ReactNativeHost class through the
    /// IReactNativeHostMethods interface ID. The null and ownership rules match the other
    /// runtime-class helpers here.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ReactNativeHost
    {
        /// <summary>
        /// Null gives null. Otherwise the object is exposed through IReactNativeHostMethods.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.ReactNativeHost obj) => obj is null ? null : MarshalInspectable<global::Microsoft.ReactNative.ReactNativeHost>.CreateMarshaler<IUnknownVftbl>(obj, IReactNativeHostMethods.IID);
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.ReactNativeHost obj) => MarshalInspectable<object>.CreateMarshaler2(obj, IReactNativeHostMethods.IID);
        /// <summary>
        /// A null reference yields IntPtr.Zero.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);
        /// <summary>
        /// The projected ReactNativeHost class performs the native-to-managed conversion itself.
        /// </summary>
        public static global::Microsoft.ReactNative.ReactNativeHost FromAbi(IntPtr thisPtr) => global::Microsoft.ReactNative.ReactNativeHost.FromAbi(thisPtr);
        /// <summary>
        /// Null maps to IntPtr.Zero. A non-null result is owned by the caller until DisposeAbi
        /// releases it.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.ReactNative.ReactNativeHost obj) => obj is null ? IntPtr.Zero : CreateMarshaler2(obj).Detach();
        public static MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactNativeHost>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.ReactNativeHost[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactNativeHost>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactNativeHost>.GetAbiArray(box);
        public static global::Microsoft.ReactNative.ReactNativeHost[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactNativeHost>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Microsoft.ReactNative.ReactNativeHost[] array, object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactNativeHost>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Each element passes through FromManaged, so null entries become IntPtr.Zero.
        /// </summary>
        public static (int, IntPtr) FromManagedArray(global::Microsoft.ReactNative.ReactNativeHost[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactNativeHost>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Releases through the same object-typed helper that CreateMarshaler2 used.
        /// </summary>
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactNativeHost>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactNativeHost>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Releases every element of a boxed native array produced by FromManagedArray.
        /// </summary>
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
#pragma warning restore
