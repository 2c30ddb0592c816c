/*
 * Converts two delegate types and three projected classes of the React Native interop layer
 * between managed objects and native COM/WinRT interface pointers. Each type gets a static helper
 * with matching pairs of methods. CreateMarshaler, CreateMarshaler2 and FromManaged produce native
 * references. FromAbi and CreateRcw turn pointers back into managed objects. The Dispose methods
 * release what the create methods handed out, and the array variants apply the same conversion to
 * each element. For JsiInitializerDelegate a static constructor builds a vtable whose slot 3
 * points at Do_Abi_Invoke, and the TypeDetails classes hand an IID and vtable pair to ComWrappers.
 * Delegates built from native pointers sit on NativeDelegateWrapper, which keeps the native
 * reference and lazily creates its lookup caches.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace ABI.Microsoft.ReactNative
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Guid("A836BDE8-67F3-5BBD-B99C-5F9F81869741")]
    public static partial class JsiHostFunction
    {
        /// <summary>
        /// As a static readonly field this can only be assigned during type initialization;
        /// JsiHostFunctionWinRTTypeDetails pairs it with IID when a managed JsiHostFunction is
        /// exposed to native code.
        /// </summary>
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// A null delegate yields a null reference instead of a marshaler, so callers must handle
        /// null; any other delegate is wrapped by MarshalDelegate for the interface IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.JsiHostFunction managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, IID) : null;

        /// <summary>
        /// The returned value holds its own reference and must either be disposed or, as in
        /// FromManaged, detached.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.JsiHostFunction managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, IID);

        /// <summary>
        /// Reads the native pointer held by a marshaler from CreateMarshaler; the marshaler still
        /// owns it, so release the marshaler with DisposeMarshaler rather than the pointer.
        /// </summary>
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiHostFunction>.GetAbi(value);

        /// <summary>
        /// FromAbiArray and CopyAbiArray reuse this conversion for each element.
        /// </summary>
        public static global::Microsoft.ReactNative.JsiHostFunction FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::Microsoft.ReactNative.JsiHostFunction>(nativeDelegate);

        /// <summary>
        /// The object reference for IID is held by a NativeDelegateWrapper, and the returned
        /// delegate is bound to that wrapper's Invoke; because the delegate's target is the
        /// wrapper, the native reference stays alive as long as the delegate does.
        /// </summary>
        public static global::Microsoft.ReactNative.JsiHostFunction CreateRcw(global::System.IntPtr ptr) => new(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IUnknownVftbl>(ptr, IID)).Invoke);

        public static global::System.IntPtr FromManaged(global::Microsoft.ReactNative.JsiHostFunction managedDelegate)
        {
            // Detach takes the reference out of the marshaler, so nothing releases it here; the
            // caller owns the returned pointer and frees it with DisposeAbi.
            return CreateMarshaler2(managedDelegate).Detach();
        }

        /// <summary>
        /// Releases a marshaler object; raw pointers from FromManaged go to DisposeAbi instead, and
        /// mixing the two up leaks or double-releases.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiHostFunction>.DisposeMarshaler(value);

        /// <summary>
        /// Counterpart of FromManaged: releases the reference that Detach handed over.
        /// </summary>
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiHostFunction>.DisposeAbi(abi);

        /// <summary>
        /// Each element is marshaled with CreateMarshaler2; pass the result to
        /// DisposeMarshalerArray so that every element's reference is released.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiHostFunction>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.JsiHostFunction[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiHostFunction>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        /// <summary>
        /// Returns the element count first, then the native data pointer.
        /// </summary>
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiHostFunction>.GetAbiArray(box);

        /// <summary>
        /// Allocates a new managed array and converts each native element with FromAbi.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JsiHostFunction[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiHostFunction>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// Fills the caller's existing array instead of allocating one, again element by element
        /// through FromAbi.
        /// </summary>
        public static void CopyAbiArray(global::Microsoft.ReactNative.JsiHostFunction[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiHostFunction>.CopyAbiArray(array, box, FromAbi);

        /// <summary>
        /// Each element comes from FromManaged, so each native slot holds a detached reference
        /// owned by whoever receives the array.
        /// </summary>
        public static unsafe (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.ReactNative.JsiHostFunction[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiHostFunction>.FromManagedArray(array, (o) => FromManaged(o));

        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiHostFunction>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiHostFunction>.DisposeMarshalerArray(array);

        /// <summary>
        /// The array is released through the generic MarshalInspectable&lt;object&gt; helper rather
        /// than the JsiHostFunction-specific one.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);

        private sealed partial class NativeDelegateWrapper : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Owns the native reference that CreateRcw obtained; it is also what the wrapper
            /// reports as its NativeObject.
            /// </summary>
            private readonly global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> _nativeDelegate;
            /// <summary>
            /// Both caches start null and are created on first access; volatile makes a dictionary
            /// published by one thread visible to readers on other threads.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> nativeDelegate)
            {
                _nativeDelegate = nativeDelegate;
            }

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;

            /// <summary>
            /// Always true for this wrapper, which always holds a native object reference.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // CompareExchange installs the new dictionary only if the field is still null. If
                // another thread got there first, this thread's dictionary is dropped, and
                // re-reading the field returns the winner's, so every caller shares one cache.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }

            /// <summary>
            /// The fast path is a plain field read; only the first accesses fall through to
            /// MakeQueryInterfaceCache.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                // Uses the same first-writer-wins pattern as MakeQueryInterfaceCache, here for the
                // additional type data store.
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }

            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
namespace ABI.Microsoft.ReactNative
{
    /// <summary>
    /// Supplies the ComWrappers interface entry used when a managed JsiHostFunction is handed to
    /// native code.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0008:Use explicit type", Justification = "<Pending>")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0011:Add braces", Justification = "<Pending>")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0040:Accessibility modifiers required", Justification = "<Pending>")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "CA2211:Non-constant fields should not be visible", Justification = "<Pending>")]
    internal sealed class JsiHostFunctionWinRTTypeDetails : global::WinRT.DelegateTypeDetails<global::Microsoft.ReactNative.JsiHostFunction>
    {
        /// <summary>
        /// Pairs the JsiHostFunction IID with its vtable pointer; both values are read when the
        /// entry is built, after the helper class has been initialized.
        /// </summary>
        public override global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry GetDelegateInterface() => new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry { IID = global::ABI.Microsoft.ReactNative.JsiHostFunction.IID, Vtable = global::ABI.Microsoft.ReactNative.JsiHostFunction.AbiToProjectionVftablePtr };
    }
}
namespace ABI.Microsoft.ReactNative
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Guid("8FDB63D4-E065-56B3-A975-241FAA539889")]
    public static partial class JsiInitializerDelegate
    {
        /// <summary>
        /// Assigned once in the static constructor below and read by
        /// JsiInitializerDelegateWinRTTypeDetails.
        /// </summary>
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Runs before any member of this class is used, so the vtable exists before ComWrappers
        /// can ask for it.
        /// </summary>
        static unsafe JsiInitializerDelegate()
        {
            // Reserves the three IUnknown slots plus one pointer-sized slot for Invoke: on a
            // 64-bit process that is 3*8 + 8 = 32 bytes, and on a 32-bit process 3*4 + 4 = 16
            // bytes.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.JsiInitializerDelegate), sizeof(global::WinRT.Interop.IUnknownVftbl) + sizeof(nint));
            *(global::WinRT.Interop.IUnknownVftbl*)AbiToProjectionVftablePtr = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>*)AbiToProjectionVftablePtr)[3] = &Do_Abi_Invoke;
        }

        /// <summary>
        /// Any non-null delegate is wrapped by MarshalDelegate for IID; null gives a null
        /// reference.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.JsiInitializerDelegate managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, IID) : null;

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.JsiInitializerDelegate managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, IID);

        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiInitializerDelegate>.GetAbi(value);

        public static global::Microsoft.ReactNative.JsiInitializerDelegate FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::Microsoft.ReactNative.JsiInitializerDelegate>(nativeDelegate);

        /// <summary>
        /// Used for pointers coming from native code: calling the returned delegate runs the
        /// wrapper's Invoke, and the wrapper holds the native reference.
        /// </summary>
        public static global::Microsoft.ReactNative.JsiInitializerDelegate CreateRcw(global::System.IntPtr ptr) => new(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IUnknownVftbl>(ptr, IID)).Invoke);

        public static global::System.IntPtr FromManaged(global::Microsoft.ReactNative.JsiInitializerDelegate managedDelegate)
        {
            // The returned pointer carries its own reference; release it with DisposeAbi once
            // native code no longer needs it.
            return CreateMarshaler2(managedDelegate).Detach();
        }

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiInitializerDelegate>.DisposeMarshaler(value);

        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiInitializerDelegate>.DisposeAbi(abi);

        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiInitializerDelegate>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.JsiInitializerDelegate[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiInitializerDelegate>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiInitializerDelegate>.GetAbiArray(box);

        public static unsafe global::Microsoft.ReactNative.JsiInitializerDelegate[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiInitializerDelegate>.FromAbiArray(box, FromAbi);

        public static void CopyAbiArray(global::Microsoft.ReactNative.JsiInitializerDelegate[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiInitializerDelegate>.CopyAbiArray(array, box, FromAbi);

        /// <summary>
        /// Each element is detached through FromManaged, so the receiver owns every pointer in the
        /// array.
        /// </summary>
        public static unsafe (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.ReactNative.JsiInitializerDelegate[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiInitializerDelegate>.FromManagedArray(array, (o) => FromManaged(o));

        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiInitializerDelegate>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiInitializerDelegate>.DisposeMarshalerArray(array);

        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);

        /// <summary>
        /// Native code reaches this method through vtable slot 3. UnmanagedCallersOnly with stdcall
        /// is what allows its address to be taken in the static constructor, and such a method must
        /// not let exceptions escape, hence the catch-all below.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_Invoke(global::System.IntPtr thisPtr, global::System.IntPtr __reactContext, global::System.IntPtr __runtimeHandle)
        {
            try
            {
                // FindObject recovers the managed delegate behind thisPtr. The context pointer is
                // marshaled as IReactContext and the runtime handle as a plain object before the
                // delegate runs.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.JsiInitializerDelegate>(thisPtr).Invoke(global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactContext>.FromAbi(__reactContext), global::WinRT.MarshalInspectable<object>.FromAbi(__runtimeHandle));
            }
            catch (global::System.Exception __exception__)
            {
                // Error info is recorded first so the native caller can retrieve the exception's
                // details together with the returned code.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // The result is derived from the exception, so the caller receives a failure code
                // instead of the success value 0.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            // 0 is S_OK: the delegate ran without throwing.
            return 0;
        }

        private sealed partial class NativeDelegateWrapper : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Keeps the native initializer alive for as long as the managed delegate built around
            /// this wrapper exists.
            /// </summary>
            private readonly global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> _nativeDelegate;
            /// <summary>
            /// Null until first use; volatile makes a cache published on one thread visible to the
            /// others.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> nativeDelegate)
            {
                _nativeDelegate = nativeDelegate;
            }

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;

            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // A losing thread discards its dictionary, and re-reading the field returns
                // whichever instance won the exchange.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }

            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                // Same race handling as MakeQueryInterfaceCache: only one dictionary ever becomes
                // visible.
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }

            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
namespace ABI.Microsoft.ReactNative
{
    /// <summary>
    /// Supplies the ComWrappers entry for exposing a managed JsiInitializerDelegate.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0008:Use explicit type", Justification = "<Pending>")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0011:Add braces", Justification = "<Pending>")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0040:Accessibility modifiers required", Justification = "<Pending>")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "CA2211:Non-constant fields should not be visible", Justification = "<Pending>")]
    internal sealed class JsiInitializerDelegateWinRTTypeDetails : global::WinRT.DelegateTypeDetails<global::Microsoft.ReactNative.JsiInitializerDelegate>
    {
        /// <summary>
        /// The vtable here is the one whose slot 3 is Do_Abi_Invoke, so a native call through the
        /// exposed interface runs the managed initializer.
        /// </summary>
        public override global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry GetDelegateInterface() => new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry { IID = global::ABI.Microsoft.ReactNative.JsiInitializerDelegate.IID, Vtable = global::ABI.Microsoft.ReactNative.JsiInitializerDelegate.AbiToProjectionVftablePtr };
    }
}
namespace ABI.Microsoft.ReactNative
{
    /// <summary>
    /// Marshaling helpers for the JsiPreparedJavaScript class, used wherever it crosses the native
    /// boundary.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe struct JsiPreparedJavaScript
    {
        /// <summary>
        /// Null yields a null reference; any other object is marshaled as an inspectable for
        /// IJsiPreparedJavaScriptMethods.IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.JsiPreparedJavaScript obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.JsiPreparedJavaScript>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, IJsiPreparedJavaScriptMethods.IID) : null;

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.JsiPreparedJavaScript obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, IJsiPreparedJavaScriptMethods.IID);

        /// <summary>
        /// A null marshaler gives the zero pointer without calling the helper.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? default : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);

        /// <summary>
        /// Defers to the projected class's own FromAbi, which the array conversions below also use.
        /// </summary>
        public static global::Microsoft.ReactNative.JsiPreparedJavaScript FromAbi(global::System.IntPtr thisPtr) => global::Microsoft.ReactNative.JsiPreparedJavaScript.FromAbi(thisPtr);

        /// <summary>
        /// Null becomes the zero pointer; otherwise the detached reference belongs to the caller
        /// and is freed with DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::Microsoft.ReactNative.JsiPreparedJavaScript obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiPreparedJavaScript>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.JsiPreparedJavaScript[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiPreparedJavaScript>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiPreparedJavaScript>.GetAbiArray(box);

        public static unsafe global::Microsoft.ReactNative.JsiPreparedJavaScript[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiPreparedJavaScript>.FromAbiArray(box, FromAbi);

        public static void CopyAbiArray(global::Microsoft.ReactNative.JsiPreparedJavaScript[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiPreparedJavaScript>.CopyAbiArray(array, box, FromAbi);

        public static unsafe (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.ReactNative.JsiPreparedJavaScript[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiPreparedJavaScript>.FromManagedArray(array, (o) => FromManaged(o));

        /// <summary>
        /// Disposal goes through MarshalInspectable&lt;object&gt;, the same helper CreateMarshaler2
        /// uses to build the reference.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiPreparedJavaScript>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiPreparedJavaScript>.DisposeMarshalerArray(array);

        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
namespace ABI.Microsoft.ReactNative
{
    /// <summary>
    /// Lets the interop layer build a JsiPreparedJavaScript when it has only an IInspectable.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0008:Use explicit type", Justification = "<Pending>")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0011:Add braces", Justification = "<Pending>")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0040:Accessibility modifiers required", Justification = "<Pending>")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "CA2211:Non-constant fields should not be visible", Justification = "<Pending>")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class JsiPreparedJavaScriptRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Passes the inspectable's existing object reference to the projected constructor rather
        /// than creating a new one.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::Microsoft.ReactNative.JsiPreparedJavaScript(inspectable.ObjRef);
    }
}
namespace ABI.Microsoft.ReactNative
{
    /// <summary>
    /// Same marshaling shape as JsiPreparedJavaScript, keyed on IJsiRuntimeMethods.IID.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe struct JsiRuntime
    {
        /// <summary>
        /// Null gives a null reference; otherwise the runtime object is marshaled as an inspectable
        /// for IJsiRuntimeMethods.IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.JsiRuntime obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.JsiRuntime>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, IJsiRuntimeMethods.IID) : null;

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.JsiRuntime obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, IJsiRuntimeMethods.IID);

        /// <summary>
        /// Guards null so an absent marshaler reads as the zero pointer.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? default : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);

        /// <summary>
        /// Pointer-to-object conversion is delegated to the projected JsiRuntime class.
        /// </summary>
        public static global::Microsoft.ReactNative.JsiRuntime FromAbi(global::System.IntPtr thisPtr) => global::Microsoft.ReactNative.JsiRuntime.FromAbi(thisPtr);

        /// <summary>
        /// The caller owns the detached pointer; pass it to DisposeAbi when done. Null maps to
        /// zero.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::Microsoft.ReactNative.JsiRuntime obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiRuntime>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.JsiRuntime[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiRuntime>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiRuntime>.GetAbiArray(box);

        /// <summary>
        /// Each native element becomes a JsiRuntime through FromAbi.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JsiRuntime[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiRuntime>.FromAbiArray(box, FromAbi);

        public static void CopyAbiArray(global::Microsoft.ReactNative.JsiRuntime[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiRuntime>.CopyAbiArray(array, box, FromAbi);

        public static unsafe (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.ReactNative.JsiRuntime[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiRuntime>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiRuntime>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.JsiRuntime>.DisposeMarshalerArray(array);

        /// <summary>
        /// Releases a pointer produced by FromManaged.
        /// </summary>
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
namespace ABI.Microsoft.ReactNative
{
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0008:Use explicit type", Justification = "<Pending>")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0011:Add braces", Justification = "<Pending>")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0040:Accessibility modifiers required", Justification = "<Pending>")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "CA2211:Non-constant fields should not be visible", Justification = "<Pending>")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class JsiRuntimeRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Wraps the inspectable's object reference in a projected JsiRuntime.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::Microsoft.ReactNative.JsiRuntime(inspectable.ObjRef);
    }
}
namespace ABI.Microsoft.ReactNative
{
    /// <summary>
    /// Marshaling helpers for LayoutContext, keyed on ILayoutContextMethods.IID.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe struct LayoutContext
    {
        /// <summary>
        /// Null yields a null reference; any other context is marshaled as an inspectable for
        /// ILayoutContextMethods.IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.LayoutContext obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.LayoutContext>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, ILayoutContextMethods.IID) : null;

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.LayoutContext obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, ILayoutContextMethods.IID);

        /// <summary>
        /// A null marshaler reads as the zero pointer.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? default : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);

        /// <summary>
        /// Conversion from a pointer is delegated to the projected LayoutContext class.
        /// </summary>
        public static global::Microsoft.ReactNative.LayoutContext FromAbi(global::System.IntPtr thisPtr) => global::Microsoft.ReactNative.LayoutContext.FromAbi(thisPtr);

        /// <summary>
        /// Null becomes zero; otherwise ownership of the detached reference passes to the caller,
        /// who releases it with DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::Microsoft.ReactNative.LayoutContext obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        /// <summary>
        /// Release the result with DisposeMarshalerArray so that every element's reference is
        /// freed.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.LayoutContext>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.LayoutContext[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.LayoutContext>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.LayoutContext>.GetAbiArray(box);

        public static unsafe global::Microsoft.ReactNative.LayoutContext[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.LayoutContext>.FromAbiArray(box, FromAbi);

        public static void CopyAbiArray(global::Microsoft.ReactNative.LayoutContext[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.LayoutContext>.CopyAbiArray(array, box, FromAbi);

        public static unsafe (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.ReactNative.LayoutContext[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.LayoutContext>.FromManagedArray(array, (o) => FromManaged(o));

        /// <summary>
        /// Uses the same MarshalInspectable&lt;object&gt; helper that created the reference in
        /// CreateMarshaler2.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.LayoutContext>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.LayoutContext>.DisposeMarshalerArray(array);

        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
namespace ABI.Microsoft.ReactNative
{
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0008:Use explicit type", Justification = "<Pending>")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0011:Add braces", Justification = "<Pending>")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0040:Accessibility modifiers required", Justification = "<Pending>")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "CA2211:Non-constant fields should not be visible", Justification = "<Pending>")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class LayoutContextRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Builds the projected LayoutContext around the inspectable's object reference.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::Microsoft.ReactNative.LayoutContext(inspectable.ObjRef);
    }
}
