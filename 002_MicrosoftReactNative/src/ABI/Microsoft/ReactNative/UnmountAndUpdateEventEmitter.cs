/*
 * Marshals one runtime class and two delegate types between managed code and their native WinRT
 * form. The struct converts the arguments object to and from native pointers and arrays through
 * the WinRT helpers, keyed by its interface IID. Each delegate class builds a native vtable in its
 * static constructor, whose fourth slot points at Do_Abi_Invoke, so native code can call a managed
 * delegate. CreateRcw goes the other way: it wraps a native delegate pointer in a
 * NativeDelegateWrapper so it can be called as a managed delegate. The TypeDetails classes give
 * ComWrappers the IID and that vtable for a delegate.
 */
namespace ABI.Microsoft.ReactNative
{
    /// <summary>
    /// Static marshaling helpers for UnmountChildComponentViewArgs. It is hidden from editor
    /// browsing and holds no state.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct UnmountChildComponentViewArgs
    {
        /// <summary>
        /// Returns null for a null object. Otherwise it wraps the object as an IUnknown-based
        /// reference for the args interface IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.UnmountChildComponentViewArgs obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.UnmountChildComponentViewArgs>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, IUnmountChildComponentViewArgsMethods.IID) : null;
        /// <summary>
        /// There is no null check here, unlike CreateMarshaler, so null input is handled only by
        /// MarshalInspectable. The result is a value-type ObjectReferenceValue rather than an
        /// IObjectReference.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.UnmountChildComponentViewArgs obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, IUnmountChildComponentViewArgsMethods.IID);
        /// <summary>
        /// A null reference gives the zero pointer instead of reaching the helper.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? default : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        /// <summary>
        /// Delegates to the projected class's own FromAbi, so both directions produce the same
        /// projected type.
        /// </summary>
        public static global::Microsoft.ReactNative.UnmountChildComponentViewArgs FromAbi(nint thisPtr) => global::Microsoft.ReactNative.UnmountChildComponentViewArgs.FromAbi(thisPtr);
        /// <summary>
        /// Returns zero for null. Otherwise Detach takes the pointer out of the marshaler, and the
        /// caller must later release it, for example with DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::Microsoft.ReactNative.UnmountChildComponentViewArgs obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        /// <summary>
        /// Builds the per-element marshalers with CreateMarshaler2. The returned MarshalerArray
        /// must be released with DisposeMarshalerArray.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UnmountChildComponentViewArgs>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.UnmountChildComponentViewArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UnmountChildComponentViewArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        /// <summary>
        /// Reads the length and data pointer out of a boxed native array.
        /// </summary>
        public static unsafe (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UnmountChildComponentViewArgs>.GetAbiArray(box);
        /// <summary>
        /// Rebuilds a managed array, converting each element with FromAbi.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.UnmountChildComponentViewArgs[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UnmountChildComponentViewArgs>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Fills an existing managed array from the boxed native array, using FromAbi for each
        /// element.
        /// </summary>
        public static unsafe void CopyAbiArray(global::Microsoft.ReactNative.UnmountChildComponentViewArgs[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UnmountChildComponentViewArgs>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Produces a native length/pointer pair, detaching a reference per element through
        /// FromManaged.
        /// </summary>
        public static unsafe (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.ReactNative.UnmountChildComponentViewArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UnmountChildComponentViewArgs>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Disposal goes through the untyped MarshalInspectable&lt;object&gt; helpers, so it does
        /// not depend on the element type.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UnmountChildComponentViewArgs>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UnmountChildComponentViewArgs>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Attribute that tells the WinRT runtime how to build a managed instance when a native object
    /// of this class arrives.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class UnmountChildComponentViewArgsRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Wraps the incoming object's ObjRef in a new projected UnmountChildComponentViewArgs
        /// instead of a generic inspectable wrapper.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::Microsoft.ReactNative.UnmountChildComponentViewArgs(inspectable.ObjRef);
    }
}
namespace ABI.Microsoft.ReactNative
{
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("D8A1FFED-19E9-5041-B0DB-6F1A6E292703")]
    public static partial class UnmountChildComponentViewDelegate
    {
        /// <summary>
        /// Address of the native vtable for this delegate. It is set once in the static constructor
        /// and read by GetDelegateInterface.
        /// </summary>
        public static readonly nint AbiToProjectionVftablePtr;
        /// <summary>
        /// Builds the vtable before any member of this class is used, because reading a static
        /// field triggers this constructor first.
        /// </summary>
        static unsafe UnmountChildComponentViewDelegate()
        {
            // Allocates the three IUnknown slots (QueryInterface, AddRef, Release) plus one
            // pointer for Invoke. On a 64-bit process that is 24 + 8 = 32 bytes, four slots.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.UnmountChildComponentViewDelegate), sizeof(global::WinRT.Interop.IUnknownVftbl) + sizeof(nint));
            *(global::WinRT.Interop.IUnknownVftbl*)AbiToProjectionVftablePtr = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl;
            ((delegate* unmanaged[Stdcall]<void*, void*, void*, int>*)AbiToProjectionVftablePtr)[3] = &Do_Abi_Invoke;
        }
        /// <summary>
        /// Null gives a null reference. Otherwise MarshalDelegate wraps the delegate for the
        /// delegate IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.UnmountChildComponentViewDelegate managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.Microsoft.ReactNative.UnmountChildComponentViewDelegate.IID) : null;
        /// <summary>
        /// No null check is made here, so null input is handled only by MarshalDelegate.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.UnmountChildComponentViewDelegate managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.Microsoft.ReactNative.UnmountChildComponentViewDelegate.IID);
        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UnmountChildComponentViewDelegate>.GetAbi(value);
        /// <summary>
        /// Turns a native delegate pointer back into the managed delegate type through
        /// MarshalDelegate.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.UnmountChildComponentViewDelegate FromAbi(nint nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::Microsoft.ReactNative.UnmountChildComponentViewDelegate>(nativeDelegate);
        /// <summary>
        /// Takes a reference to the pointer's interface for the delegate IID and stores it in a
        /// NativeDelegateWrapper. It returns the wrapper's Invoke method as the delegate, so
        /// calling it calls into the held native object.
        /// </summary>
        public static global::Microsoft.ReactNative.UnmountChildComponentViewDelegate CreateRcw(nint ptr) => new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IUnknownVftbl>(ptr, global::ABI.Microsoft.ReactNative.UnmountChildComponentViewDelegate.IID)).Invoke;
        /// <summary>
        /// Detach hands the native reference to the caller. The caller must release it, for example
        /// with DisposeAbi.
        /// </summary>
        public static unsafe nint FromManaged(global::Microsoft.ReactNative.UnmountChildComponentViewDelegate managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        /// <summary>
        /// These disposal and array helpers mirror the args struct but use the delegate's own type
        /// for each element.
        /// </summary>
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UnmountChildComponentViewDelegate>.DisposeMarshaler(value);
        public static unsafe void DisposeAbi(nint abi) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UnmountChildComponentViewDelegate>.DisposeAbi(abi);
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UnmountChildComponentViewDelegate>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.UnmountChildComponentViewDelegate[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UnmountChildComponentViewDelegate>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UnmountChildComponentViewDelegate>.GetAbiArray(box);
        public static unsafe global::Microsoft.ReactNative.UnmountChildComponentViewDelegate[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UnmountChildComponentViewDelegate>.FromAbiArray(box, FromAbi);
        public static unsafe void CopyAbiArray(global::Microsoft.ReactNative.UnmountChildComponentViewDelegate[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UnmountChildComponentViewDelegate>.CopyAbiArray(array, box, FromAbi);
        public static unsafe (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.ReactNative.UnmountChildComponentViewDelegate[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UnmountChildComponentViewDelegate>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UnmountChildComponentViewDelegate>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UnmountChildComponentViewDelegate>.DisposeMarshalerArray(array);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);

        /// <summary>
        /// Native entry point stored in vtable slot 3. It can only be reached through that function
        /// pointer with the stdcall convention, not called from managed code.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(void* thisPtr, void* source, void* args)
        {
            // No exception may cross back into native code. Every failure is turned into an
            // HRESULT.
            try
            {
                // thisPtr is the native object that stands for a managed delegate, and FindObject
                // recovers that delegate. The source and args pointers are converted to projected
                // objects before the delegate is invoked.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.UnmountChildComponentViewDelegate>((nint)thisPtr).Invoke(global::ABI.Microsoft.ReactNative.ComponentView.FromAbi((nint)source), global::ABI.Microsoft.ReactNative.UnmountChildComponentViewArgs.FromAbi((nint)args));
            }
            catch (global::System.Exception __exception__)
            {
                // Stores the exception's error information for the native caller before the code
                // is returned.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // Returns the failure HRESULT mapped from the exception.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is the success HRESULT returned after the delegate completes.
            return 0;
        }

        private sealed partial class NativeDelegateWrapper : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The native delegate reference behind this wrapper. It is exposed as NativeObject and
            /// used by Invoke.
            /// </summary>
            private readonly global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> _nativeDelegate;
            /// <summary>
            /// Created on first use by MakeQueryInterfaceCache. It is volatile so other threads see
            /// the published dictionary.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            /// <summary>
            /// Created on first use by MakeAdditionalTypeData, with the same publication rule as
            /// the query cache.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> nativeDelegate)
            {
                _nativeDelegate = nativeDelegate;
            }

            /// <summary>
            /// Gives the WinRT runtime the held native reference for casts and queries on this
            /// wrapper.
            /// </summary>
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
            /// <summary>
            /// Always reports true, declaring that this wrapper stands for the held native object.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
            /// <summary>
            /// CompareExchange installs a new dictionary only if the field is still null and
            /// returns the old value. If two threads race, the loser gets the winner's dictionary
            /// back. The winner gets null and rereads the field, so both end up with one shared
            /// instance.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
            /// <summary>
            /// Fast path when the cache already exists. Otherwise it is created once through
            /// MakeQueryInterfaceCache.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            /// <summary>
            /// Same lazy, race-tolerant creation as MakeQueryInterfaceCache, for the type data
            /// dictionary.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
            /// <summary>
            /// Returns the existing dictionary or creates it on first access.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
    /// <summary>
    /// Gives ComWrappers the interface entry to expose when a managed
    /// UnmountChildComponentViewDelegate is passed to native code.
    /// </summary>
    internal sealed class UnmountChildComponentViewDelegateWinRTTypeDetails : global::WinRT.DelegateTypeDetails<global::Microsoft.ReactNative.UnmountChildComponentViewDelegate>
    {
        /// <summary>
        /// Reading AbiToProjectionVftablePtr runs the static constructor first, so the vtable is
        /// always filled before it is handed out.
        /// </summary>
        public override global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry GetDelegateInterface() => new() { IID = global::ABI.Microsoft.ReactNative.UnmountChildComponentViewDelegate.IID, Vtable = global::ABI.Microsoft.ReactNative.UnmountChildComponentViewDelegate.AbiToProjectionVftablePtr };
    }
}
namespace ABI.Microsoft.ReactNative
{
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("19C0E69F-B3F4-5FA8-8BAC-FE9743BDD3D4")]
    public static partial class UpdateEventEmitterDelegate
    {
        /// <summary>
        /// Native vtable address for UpdateEventEmitterDelegate. It is filled once by the static
        /// constructor below.
        /// </summary>
        public static readonly nint AbiToProjectionVftablePtr;
        /// <summary>
        /// Builds the vtable the same way as for the unmount delegate, but with this class's own
        /// Do_Abi_Invoke in slot 3.
        /// </summary>
        static unsafe UpdateEventEmitterDelegate()
        {
            // Reserves the IUnknown slots plus one for Invoke, four pointer-sized slots in all.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.UpdateEventEmitterDelegate), sizeof(global::WinRT.Interop.IUnknownVftbl) + sizeof(nint));
            *(global::WinRT.Interop.IUnknownVftbl*)AbiToProjectionVftablePtr = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl;
            ((delegate* unmanaged[Stdcall]<void*, void*, void*, int>*)AbiToProjectionVftablePtr)[3] = &Do_Abi_Invoke;
        }
        /// <summary>
        /// Returns null for a null delegate. Otherwise it wraps the delegate for this delegate's
        /// IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.UpdateEventEmitterDelegate managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.Microsoft.ReactNative.UpdateEventEmitterDelegate.IID) : null;
        /// <summary>
        /// This variant checks for null nowhere itself.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.UpdateEventEmitterDelegate managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.Microsoft.ReactNative.UpdateEventEmitterDelegate.IID);
        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdateEventEmitterDelegate>.GetAbi(value);
        /// <summary>
        /// Converts a native delegate pointer to the managed UpdateEventEmitterDelegate through
        /// MarshalDelegate.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.UpdateEventEmitterDelegate FromAbi(nint nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::Microsoft.ReactNative.UpdateEventEmitterDelegate>(nativeDelegate);
        /// <summary>
        /// Wraps the native pointer in this class's NativeDelegateWrapper and returns its Invoke as
        /// a managed delegate.
        /// </summary>
        public static global::Microsoft.ReactNative.UpdateEventEmitterDelegate CreateRcw(nint ptr) => new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IUnknownVftbl>(ptr, global::ABI.Microsoft.ReactNative.UpdateEventEmitterDelegate.IID)).Invoke;
        /// <summary>
        /// Detaches the native reference, and the caller becomes responsible for releasing it.
        /// </summary>
        public static unsafe nint FromManaged(global::Microsoft.ReactNative.UpdateEventEmitterDelegate managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        /// <summary>
        /// Disposal and array conversion follow the same pattern as the unmount delegate, typed for
        /// UpdateEventEmitterDelegate.
        /// </summary>
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdateEventEmitterDelegate>.DisposeMarshaler(value);
        public static unsafe void DisposeAbi(nint abi) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdateEventEmitterDelegate>.DisposeAbi(abi);
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdateEventEmitterDelegate>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.UpdateEventEmitterDelegate[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdateEventEmitterDelegate>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdateEventEmitterDelegate>.GetAbiArray(box);
        public static unsafe global::Microsoft.ReactNative.UpdateEventEmitterDelegate[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdateEventEmitterDelegate>.FromAbiArray(box, FromAbi);
        public static unsafe void CopyAbiArray(global::Microsoft.ReactNative.UpdateEventEmitterDelegate[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdateEventEmitterDelegate>.CopyAbiArray(array, box, FromAbi);
        public static unsafe (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.ReactNative.UpdateEventEmitterDelegate[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdateEventEmitterDelegate>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdateEventEmitterDelegate>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.UpdateEventEmitterDelegate>.DisposeMarshalerArray(array);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);

        /// <summary>
        /// Stdcall entry point reached from native code through vtable slot 3 only.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(void* thisPtr, void* source, void* eventEmitter)
        {
            // Exceptions are caught so they never unwind into native code.
            try
            {
                // Recovers the managed delegate from thisPtr. It then converts the source to a
                // ComponentView and the emitter pointer to an EventEmitter before invoking it.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.UpdateEventEmitterDelegate>((nint)thisPtr).Invoke(global::ABI.Microsoft.ReactNative.ComponentView.FromAbi((nint)source), global::ABI.Microsoft.ReactNative.EventEmitter.FromAbi((nint)eventEmitter));
            }
            catch (global::System.Exception __exception__)
            {
                // Records error information for the native caller before returning the code.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // Returns the failure HRESULT mapped from the exception.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero signals success to the native caller.
            return 0;
        }

        private sealed partial class NativeDelegateWrapper : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Native delegate reference held by this wrapper and exposed as NativeObject.
            /// </summary>
            private readonly global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> _nativeDelegate;
            /// <summary>
            /// Cache dictionary created on first use. It is volatile for cross-thread visibility.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            /// <summary>
            /// Type data dictionary, created on first use like the query cache.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> nativeDelegate)
            {
                _nativeDelegate = nativeDelegate;
            }

            /// <summary>
            /// Exposes the held native reference to the WinRT runtime.
            /// </summary>
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
            /// <summary>
            /// Publishes exactly one dictionary even when threads race: whichever CompareExchange
            /// lands first is the instance every caller receives.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
            /// <summary>
            /// Returns the existing cache, or creates it on first access.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            /// <summary>
            /// Lazily creates the type data dictionary with the same CompareExchange rule.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
            /// <summary>
            /// Returns the existing dictionary, or creates it once.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
    /// <summary>
    /// Supplies the interface entry that ComWrappers uses for a managed UpdateEventEmitterDelegate
    /// sent to native code.
    /// </summary>
    internal sealed class UpdateEventEmitterDelegateWinRTTypeDetails : global::WinRT.DelegateTypeDetails<global::Microsoft.ReactNative.UpdateEventEmitterDelegate>
    {
        /// <summary>
        /// Pairs this delegate's IID with its vtable. Reading the vtable field first runs the
        /// static constructor that fills it.
        /// </summary>
        public override global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry GetDelegateInterface() => new() { IID = global::ABI.Microsoft.ReactNative.UpdateEventEmitterDelegate.IID, Vtable = global::ABI.Microsoft.ReactNative.UpdateEventEmitterDelegate.AbiToProjectionVftablePtr };
    }
}
