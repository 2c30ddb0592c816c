/*
 * Marshals two delegate types (CallFunc and ComponentViewInitializer) and three runtime classes
 * (CallInvoker, Color and ComponentView) between managed code and their native WinRT form. For
 * each delegate, a static constructor builds a native vtable whose slot after the IUnknown entries
 * points at Do_Abi_Invoke. When native code calls through that slot, Do_Abi_Invoke finds the
 * managed delegate behind thisPtr, converts the argument and runs it, turning any exception into
 * an HRESULT. In the other direction, CreateRcw wraps a native pointer in NativeDelegateWrapper
 * and hands back that wrapper's Invoke as the managed delegate. The class structs forward every
 * conversion to WinRT helpers keyed by the class's interface IID, and the RcwFactory attributes
 * build the projected object from an IInspectable.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0169 // Unused private fields

namespace ABI.Microsoft.ReactNative
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.GuidAttribute("F54A0F9A-3F7F-5C2A-9AC1-8E0F965E7A0B")]
    public static partial class CallFunc
    {
        /// <summary>
        /// Native vtable for CallFunc, written once by the static constructor and read by
        /// CallFuncWinRTTypeDetails.GetDelegateInterface when a managed CallFunc is exposed to
        /// native code.
        /// </summary>
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Sizes the table as one IUnknownVftbl plus one pointer slot. IUnknownVftbl holds the
        /// three IUnknown function pointers, so Invoke lands at index 3. On a 64-bit process that
        /// is 3*8 + 8 = 32 bytes.
        /// </summary>
        static unsafe CallFunc()
        {
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.CallFunc), sizeof(global::WinRT.Interop.IUnknownVftbl) + sizeof(nint));
            *(global::WinRT.Interop.IUnknownVftbl*)AbiToProjectionVftablePtr = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>*)AbiToProjectionVftablePtr)[3] = &Do_Abi_Invoke;
        }
        /// <summary>
        /// Returns null for a null delegate and otherwise wraps the delegate under the CallFunc
        /// IID, so a native caller receives a pointer whose vtable is AbiToProjectionVftablePtr.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.CallFunc managedDelegate) => (managedDelegate is not null) ? global::WinRT.MarshalDelegate.CreateMarshaler((global::System.Delegate)managedDelegate, global::ABI.Microsoft.ReactNative.CallFunc.IID, isAggregating: true) : null;
        /// <summary>
        /// Unlike CreateMarshaler, this passes the delegate to the helper with no null check of its
        /// own, and it returns an ObjectReferenceValue rather than an IObjectReference.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.CallFunc managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2((global::System.Delegate)managedDelegate, global::ABI.Microsoft.ReactNative.CallFunc.IID, isAggregating: true);
        /// <summary>
        /// Reads the raw interface pointer held by a reference made by CreateMarshaler.
        /// </summary>
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.CallFunc>.GetAbi(value);
        /// <summary>
        /// Turns a native delegate pointer back into a managed CallFunc through the WinRT delegate
        /// helper.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.CallFunc FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::Microsoft.ReactNative.CallFunc>(nativeDelegate);
        /// <summary>
        /// Resolves the pointer to an object reference for the CallFunc IID, wraps it in
        /// NativeDelegateWrapper and returns that wrapper's Invoke as the delegate. Because the
        /// wrapper is the delegate's target, its IWinRTObject members let the runtime get back to
        /// the native object.
        /// </summary>
        public static global::Microsoft.ReactNative.CallFunc CreateRcw(global::System.IntPtr ptr) => new global::ABI.Microsoft.ReactNative.CallFunc.NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IUnknownVftbl>(ptr, global::ABI.Microsoft.ReactNative.CallFunc.IID)).Invoke;
        /// <summary>
        /// Detach hands ownership of the reference to the caller, who must later release the
        /// returned pointer, for example through DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::Microsoft.ReactNative.CallFunc managedDelegate) => global::ABI.Microsoft.ReactNative.CallFunc.CreateMarshaler2(managedDelegate).Detach();
        /// <summary>
        /// Releases a reference made by CreateMarshaler.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.CallFunc>.DisposeMarshaler(value);
        /// <summary>
        /// Releases a raw pointer such as the one FromManaged returns.
        /// </summary>
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.CallFunc>.DisposeAbi(abi);
        /// <summary>
        /// Marshals an array one element at a time through CreateMarshaler2. The resulting
        /// MarshalerArray must be released with DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.CallFunc>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.CallFunc[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.CallFunc>.CreateMarshalerArray2(array, (o) => global::ABI.Microsoft.ReactNative.CallFunc.CreateMarshaler2(o));
        /// <summary>
        /// Reads the length and the native data pointer from a boxed ABI array.
        /// </summary>
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.CallFunc>.GetAbiArray(box);
        /// <summary>
        /// Rebuilds a managed array from a boxed ABI array, converting each element with FromAbi.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.CallFunc[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.CallFunc>.FromAbiArray(box, global::ABI.Microsoft.ReactNative.CallFunc.FromAbi);
        /// <summary>
        /// Fills an existing managed array from the box, again converting each element with
        /// FromAbi.
        /// </summary>
        public static unsafe void CopyAbiArray(global::Microsoft.ReactNative.CallFunc[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.CallFunc>.CopyAbiArray(array, box, global::ABI.Microsoft.ReactNative.CallFunc.FromAbi);
        /// <summary>
        /// Produces a native array whose elements come from FromManaged, so each element pointer is
        /// owned by the receiver.
        /// </summary>
        public static (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.ReactNative.CallFunc[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.CallFunc>.FromManagedArray(array, (o) => global::ABI.Microsoft.ReactNative.CallFunc.FromManaged(o));
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.CallFunc>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.CallFunc>.DisposeMarshalerArray(array);
        /// <summary>
        /// Frees the boxed array through the object-level inspectable helper rather than the
        /// CallFunc-typed helper used by the members above.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);

        /// <summary>
        /// UnmanagedCallersOnly with stdcall lets the static constructor take this method's address
        /// with &amp; and store it in the vtable. Managed code cannot call it directly.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(global::System.IntPtr thisPtr, global::System.IntPtr runtime)
        {
            // No managed exception may leave this method, because its caller is native code. Every
            // failure is therefore reported through the return value.
            try
            {
                // FindObject maps thisPtr back to the managed CallFunc it was created for. The
                // runtime argument is converted from an inspectable pointer into an object before
                // the delegate runs.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.CallFunc>(thisPtr).Invoke(global::WinRT.MarshalInspectable<global::System.Object>.FromAbi(runtime));
            }
            catch (global::System.Exception __exception__)
            {
                // Records error information for the native caller before the matching HRESULT is
                // returned.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK.
            return 0;
        }

        private sealed partial class NativeDelegateWrapper : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Reference to the native delegate. It is the only state the wrapper needs to forward
            /// calls.
            /// </summary>
            private readonly global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> _nativeDelegate;
            /// <summary>
            /// Created on first use rather than in the constructor. The field is volatile so the
            /// read in QueryInterfaceCache sees a dictionary that another thread has just
            /// installed.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            /// <summary>
            /// Same lazy, volatile pattern as _queryInterfaceCache, holding per-type data for
            /// IWinRTObject.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

            /// <summary>
            /// Takes the reference produced in CreateRcw and keeps it for the wrapper's lifetime.
            /// </summary>
            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> nativeDelegate)
            {
                _nativeDelegate = nativeDelegate;
            }

            /// <summary>
            /// Exposes the native reference so the runtime can unwrap this delegate back to its
            /// native pointer. HasUnwrappableNativeObject returning true allows that.
            /// </summary>
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

            /// <summary>
            /// CompareExchange installs the new dictionary only while the field is still null. If
            /// two threads race, the loser's dictionary is dropped and both threads return the
            /// single dictionary that was stored.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            /// <summary>
            /// Fast path when the cache already exists. Otherwise it falls back to the
            /// race-tolerant creation above.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            /// <summary>
            /// Same install-once logic as MakeQueryInterfaceCache, applied to _additionalTypeData.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            /// <summary>
            /// Returns the existing dictionary, or creates one the first time it is requested.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }

    }
}

namespace ABI.Microsoft.ReactNative
{
    // Type definitions for delegate type detail lookup
    internal sealed class CallFuncWinRTTypeDetails : global::WinRT.DelegateTypeDetails<global::Microsoft.ReactNative.CallFunc>
    {
        /// <summary>
        /// Pairs the CallFunc IID with its vtable. Reading AbiToProjectionVftablePtr runs
        /// CallFunc's static constructor first, so slot 3 is filled before native code can use the
        /// entry.
        /// </summary>
        public override global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry GetDelegateInterface()
        {
            return new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
            {
                IID = global::ABI.Microsoft.ReactNative.CallFunc.IID,
                Vtable = global::ABI.Microsoft.ReactNative.CallFunc.AbiToProjectionVftablePtr
            };
        }
    }

    /// <summary>
    /// Holds only static marshaling functions for the CallInvoker runtime class. Every conversion
    /// uses the ICallInvokerMethods IID.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CallInvoker
    {
        /// <summary>
        /// Null becomes a null reference. Otherwise the object is wrapped for the
        /// ICallInvokerMethods interface.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.CallInvoker obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.CallInvoker>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.ReactNative.ICallInvokerMethods.IID, isAggregating: true) : null;
        /// <summary>
        /// Uses the object-typed inspectable helper, with no null check in this method.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.CallInvoker obj) => global::WinRT.MarshalInspectable<global::System.Object>.CreateMarshaler2(obj, global::ABI.Microsoft.ReactNative.ICallInvokerMethods.IID, isAggregating: true);
        /// <summary>
        /// Returns a zero pointer for a null reference instead of calling the helper.
        /// </summary>
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : (global::System.IntPtr)0;
        /// <summary>
        /// Defers to the projected class's own FromAbi.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.CallInvoker FromAbi(global::System.IntPtr thisPtr) => global::Microsoft.ReactNative.CallInvoker.FromAbi(thisPtr);
        /// <summary>
        /// Null maps to a zero pointer. Otherwise Detach passes ownership of the new reference to
        /// the caller.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::Microsoft.ReactNative.CallInvoker obj) => obj is not null ? global::ABI.Microsoft.ReactNative.CallInvoker.CreateMarshaler2(obj).Detach() : (global::System.IntPtr)0;
        /// <summary>
        /// Each element goes through CreateMarshaler2. The result must later be passed to
        /// DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.CallInvoker>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.CallInvoker[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.CallInvoker>.CreateMarshalerArray2(array, (o) => global::ABI.Microsoft.ReactNative.CallInvoker.CreateMarshaler2(o));
        /// <summary>
        /// Reads the length and the native data pointer from a boxed ABI array.
        /// </summary>
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.CallInvoker>.GetAbiArray(box);
        /// <summary>
        /// Rebuilds each element with FromAbi.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.CallInvoker[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.CallInvoker>.FromAbiArray(box, ABI.Microsoft.ReactNative.CallInvoker.FromAbi);
        /// <summary>
        /// Writes the converted elements into the caller's existing array.
        /// </summary>
        public static unsafe void CopyAbiArray(global::Microsoft.ReactNative.CallInvoker[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.CallInvoker>.CopyAbiArray(array, box, ABI.Microsoft.ReactNative.CallInvoker.FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, so null elements become zero pointers.
        /// </summary>
        public static (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.ReactNative.CallInvoker[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.CallInvoker>.FromManagedArray(array, (o) => global::ABI.Microsoft.ReactNative.CallInvoker.FromManaged(o));
        /// <summary>
        /// Release goes through the object-level inspectable helper, matching CreateMarshaler2.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<global::System.Object>.DisposeMarshaler(value);
        /// <summary>
        /// Releases every element marshaler created by CreateMarshalerArray.
        /// </summary>
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.CallInvoker>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.CallInvoker>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases one pointer, such as the one FromManaged returns.
        /// </summary>
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<global::System.Object>.DisposeAbi(abi);
        /// <summary>
        /// Frees a boxed ABI array through the object-level inspectable helper.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<global::System.Object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Lets the WinRT runtime create a managed CallInvoker when it meets a native object of that
    /// class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class CallInvokerRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Wraps the object reference of the given inspectable in a new projected CallInvoker.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            return new global::Microsoft.ReactNative.CallInvoker(inspectable.ObjRef);
        }
    }
}

namespace ABI.Microsoft.ReactNative
{
    /// <summary>
    /// Marshaling helpers for the Color runtime class. They follow the same rules as CallInvoker,
    /// but every call is keyed by the IColorMethods IID.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct Color
    {
        /// <summary>
        /// Null becomes a null reference. Otherwise the object is wrapped for IColorMethods.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.Color obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.Color>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.ReactNative.IColorMethods.IID, isAggregating: true) : null;
        /// <summary>
        /// No null check here. The object-typed helper receives the value as given.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.Color obj) => global::WinRT.MarshalInspectable<global::System.Object>.CreateMarshaler2(obj, global::ABI.Microsoft.ReactNative.IColorMethods.IID, isAggregating: true);
        /// <summary>
        /// Zero pointer for a null reference.
        /// </summary>
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : (global::System.IntPtr)0;
        /// <summary>
        /// Defers to Color's own FromAbi.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Color FromAbi(global::System.IntPtr thisPtr) => global::Microsoft.ReactNative.Color.FromAbi(thisPtr);
        /// <summary>
        /// Null gives a zero pointer. Otherwise the detached reference belongs to the caller.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::Microsoft.ReactNative.Color obj) => obj is not null ? global::ABI.Microsoft.ReactNative.Color.CreateMarshaler2(obj).Detach() : (global::System.IntPtr)0;
        /// <summary>
        /// Builds one marshaler per element through CreateMarshaler2.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Color>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.Color[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Color>.CreateMarshalerArray2(array, (o) => global::ABI.Microsoft.ReactNative.Color.CreateMarshaler2(o));
        /// <summary>
        /// Reads the length and data pointer from the box.
        /// </summary>
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Color>.GetAbiArray(box);
        /// <summary>
        /// Converts each native element back with FromAbi.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Color[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Color>.FromAbiArray(box, ABI.Microsoft.ReactNative.Color.FromAbi);
        /// <summary>
        /// Writes the converted elements into the existing array.
        /// </summary>
        public static unsafe void CopyAbiArray(global::Microsoft.ReactNative.Color[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Color>.CopyAbiArray(array, box, ABI.Microsoft.ReactNative.Color.FromAbi);
        /// <summary>
        /// Converts each element with FromManaged.
        /// </summary>
        public static (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.ReactNative.Color[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Color>.FromManagedArray(array, (o) => global::ABI.Microsoft.ReactNative.Color.FromManaged(o));
        /// <summary>
        /// Releases a reference made by CreateMarshaler.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<global::System.Object>.DisposeMarshaler(value);
        /// <summary>
        /// Releases the element marshalers from CreateMarshalerArray.
        /// </summary>
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Color>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Color>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases a single detached pointer.
        /// </summary>
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<global::System.Object>.DisposeAbi(abi);
        /// <summary>
        /// Frees a boxed ABI array.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<global::System.Object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Used by the runtime to build a Color projection for a native Color object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class ColorRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Wraps the inspectable's object reference in a new Color.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            return new global::Microsoft.ReactNative.Color(inspectable.ObjRef);
        }
    }
}

namespace ABI.Microsoft.ReactNative
{
    /// <summary>
    /// Marshaling helpers for ComponentView, keyed by the IComponentViewMethods IID.
    /// ComponentViewInitializer.Do_Abi_Invoke uses this struct's FromAbi to convert its view
    /// argument.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ComponentView
    {
        /// <summary>
        /// Null becomes a null reference. Otherwise the object is wrapped for
        /// IComponentViewMethods.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.ComponentView obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.ComponentView>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.ReactNative.IComponentViewMethods.IID, isAggregating: true) : null;
        /// <summary>
        /// Passes the value to the object-typed helper with no null check.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.ComponentView obj) => global::WinRT.MarshalInspectable<global::System.Object>.CreateMarshaler2(obj, global::ABI.Microsoft.ReactNative.IComponentViewMethods.IID, isAggregating: true);
        /// <summary>
        /// Zero pointer for a null reference.
        /// </summary>
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : (global::System.IntPtr)0;
        /// <summary>
        /// Defers to ComponentView's own FromAbi.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.ComponentView FromAbi(global::System.IntPtr thisPtr) => global::Microsoft.ReactNative.ComponentView.FromAbi(thisPtr);
        /// <summary>
        /// Null gives a zero pointer. Otherwise ownership of the detached reference moves to the
        /// caller.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::Microsoft.ReactNative.ComponentView obj) => obj is not null ? global::ABI.Microsoft.ReactNative.ComponentView.CreateMarshaler2(obj).Detach() : (global::System.IntPtr)0;
        /// <summary>
        /// One marshaler per element through CreateMarshaler2.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ComponentView>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.ComponentView[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ComponentView>.CreateMarshalerArray2(array, (o) => global::ABI.Microsoft.ReactNative.ComponentView.CreateMarshaler2(o));
        /// <summary>
        /// Reads the length and data pointer from the box.
        /// </summary>
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ComponentView>.GetAbiArray(box);
        /// <summary>
        /// Converts each native element with FromAbi.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.ComponentView[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ComponentView>.FromAbiArray(box, ABI.Microsoft.ReactNative.ComponentView.FromAbi);
        /// <summary>
        /// Writes the converted elements into the existing array.
        /// </summary>
        public static unsafe void CopyAbiArray(global::Microsoft.ReactNative.ComponentView[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ComponentView>.CopyAbiArray(array, box, ABI.Microsoft.ReactNative.ComponentView.FromAbi);
        /// <summary>
        /// Converts each element with FromManaged.
        /// </summary>
        public static (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.ReactNative.ComponentView[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ComponentView>.FromManagedArray(array, (o) => global::ABI.Microsoft.ReactNative.ComponentView.FromManaged(o));
        /// <summary>
        /// Releases a reference made by CreateMarshaler.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<global::System.Object>.DisposeMarshaler(value);
        /// <summary>
        /// Releases the element marshalers.
        /// </summary>
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ComponentView>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ComponentView>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases a single detached pointer.
        /// </summary>
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<global::System.Object>.DisposeAbi(abi);
        /// <summary>
        /// Frees a boxed ABI array.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<global::System.Object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Used by the runtime to build a ComponentView projection for a native object of that class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class ComponentViewRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Wraps the inspectable's object reference in a new ComponentView.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            return new global::Microsoft.ReactNative.ComponentView(inspectable.ObjRef);
        }
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.GuidAttribute("652051AC-5718-553C-B7F8-E75E1CD37B31")]
    public static partial class ComponentViewInitializer
    {
        /// <summary>
        /// Native vtable for ComponentViewInitializer, laid out like CallFunc's: three IUnknown
        /// slots, then Invoke.
        /// </summary>
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Allocates room for the IUnknown entries plus one slot, copies in the IUnknown entries,
        /// then writes Do_Abi_Invoke at index 3.
        /// </summary>
        static unsafe ComponentViewInitializer()
        {
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.ComponentViewInitializer), sizeof(global::WinRT.Interop.IUnknownVftbl) + sizeof(nint));
            *(global::WinRT.Interop.IUnknownVftbl*)AbiToProjectionVftablePtr = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>*)AbiToProjectionVftablePtr)[3] = &Do_Abi_Invoke;
        }
        /// <summary>
        /// Null delegate gives a null reference. Otherwise the delegate is wrapped under the
        /// ComponentViewInitializer IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.ComponentViewInitializer managedDelegate) => (managedDelegate is not null) ? global::WinRT.MarshalDelegate.CreateMarshaler((global::System.Delegate)managedDelegate, global::ABI.Microsoft.ReactNative.ComponentViewInitializer.IID, isAggregating: true) : null;
        /// <summary>
        /// No null check here. The delegate goes straight to the helper.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.ComponentViewInitializer managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2((global::System.Delegate)managedDelegate, global::ABI.Microsoft.ReactNative.ComponentViewInitializer.IID, isAggregating: true);
        /// <summary>
        /// Raw pointer from a reference made by CreateMarshaler.
        /// </summary>
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ComponentViewInitializer>.GetAbi(value);
        /// <summary>
        /// Converts a native delegate pointer to a managed ComponentViewInitializer.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.ComponentViewInitializer FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::Microsoft.ReactNative.ComponentViewInitializer>(nativeDelegate);
        /// <summary>
        /// Wraps the native pointer in NativeDelegateWrapper and returns its Invoke as the managed
        /// delegate, the same scheme as CallFunc.CreateRcw.
        /// </summary>
        public static global::Microsoft.ReactNative.ComponentViewInitializer CreateRcw(global::System.IntPtr ptr) => new global::ABI.Microsoft.ReactNative.ComponentViewInitializer.NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IUnknownVftbl>(ptr, global::ABI.Microsoft.ReactNative.ComponentViewInitializer.IID)).Invoke;
        /// <summary>
        /// Detach leaves the caller owning the returned pointer.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::Microsoft.ReactNative.ComponentViewInitializer managedDelegate) => global::ABI.Microsoft.ReactNative.ComponentViewInitializer.CreateMarshaler2(managedDelegate).Detach();
        /// <summary>
        /// Releases a reference made by CreateMarshaler.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ComponentViewInitializer>.DisposeMarshaler(value);
        /// <summary>
        /// Releases a detached pointer.
        /// </summary>
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ComponentViewInitializer>.DisposeAbi(abi);
        /// <summary>
        /// One marshaler per element through CreateMarshaler2.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ComponentViewInitializer>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.ComponentViewInitializer[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ComponentViewInitializer>.CreateMarshalerArray2(array, (o) => global::ABI.Microsoft.ReactNative.ComponentViewInitializer.CreateMarshaler2(o));
        /// <summary>
        /// Reads the length and data pointer from the box.
        /// </summary>
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ComponentViewInitializer>.GetAbiArray(box);
        /// <summary>
        /// Converts each element with FromAbi.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.ComponentViewInitializer[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ComponentViewInitializer>.FromAbiArray(box, global::ABI.Microsoft.ReactNative.ComponentViewInitializer.FromAbi);
        /// <summary>
        /// Writes the converted elements into the existing array.
        /// </summary>
        public static unsafe void CopyAbiArray(global::Microsoft.ReactNative.ComponentViewInitializer[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ComponentViewInitializer>.CopyAbiArray(array, box, global::ABI.Microsoft.ReactNative.ComponentViewInitializer.FromAbi);
        /// <summary>
        /// Converts each element with FromManaged.
        /// </summary>
        public static (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.ReactNative.ComponentViewInitializer[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ComponentViewInitializer>.FromManagedArray(array, (o) => global::ABI.Microsoft.ReactNative.ComponentViewInitializer.FromManaged(o));
        /// <summary>
        /// Releases the element marshalers.
        /// </summary>
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ComponentViewInitializer>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ComponentViewInitializer>.DisposeMarshalerArray(array);
        /// <summary>
        /// Frees the boxed array through the object-level inspectable helper.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);

        /// <summary>
        /// Stdcall and UnmanagedCallersOnly let the address be stored in the vtable slot. Only
        /// native callers reach it.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(global::System.IntPtr thisPtr, global::System.IntPtr view)
        {
            // Exceptions are caught here so that none crosses into the native caller.
            try
            {
                // Maps thisPtr to the managed delegate. The view pointer becomes a projected
                // ComponentView through the ComponentView struct above before the delegate runs.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.ComponentViewInitializer>(thisPtr).Invoke(global::ABI.Microsoft.ReactNative.ComponentView.FromAbi(view));
            }
            catch (global::System.Exception __exception__)
            {
                // Stores error information for the native side before returning the HRESULT.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero reports success (S_OK).
            return 0;
        }

        private sealed partial class NativeDelegateWrapper : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Reference to the native ComponentViewInitializer that calls are forwarded to.
            /// </summary>
            private readonly global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> _nativeDelegate;
            /// <summary>
            /// Created lazily. The field is volatile so other threads see a dictionary once it has
            /// been installed.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            /// <summary>
            /// Lazily created per-type data for IWinRTObject, using the same pattern as the cache
            /// above.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

            /// <summary>
            /// Keeps the reference produced in CreateRcw.
            /// </summary>
            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> nativeDelegate)
            {
                _nativeDelegate = nativeDelegate;
            }

            /// <summary>
            /// Lets the runtime unwrap this delegate back to its native pointer.
            /// HasUnwrappableNativeObject returning true allows that.
            /// </summary>
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

            /// <summary>
            /// Installs a new dictionary only if the field is still null. Every racing thread then
            /// returns the single stored instance.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            /// <summary>
            /// Uses the existing cache if there is one, otherwise creates it.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            /// <summary>
            /// Install-once creation for _additionalTypeData, as in MakeQueryInterfaceCache.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            /// <summary>
            /// Returns the existing dictionary, or creates it on first access.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }

    }
}
