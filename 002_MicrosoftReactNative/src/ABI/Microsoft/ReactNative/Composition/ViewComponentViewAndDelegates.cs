/*
 * Converts two composition-layer Windows Runtime classes and two delegates between their managed
 * projections and native ABI pointers. The two structs turn projected objects into interface
 * references, raw pointers and pointer arrays, and back again, while the RCW factory attributes
 * build a projected object from an inspectable the runtime has already wrapped. For each delegate,
 * a static class does the same conversions and, in the other direction, wraps a native delegate
 * pointer in a NativeDelegateWrapper whose Invoke becomes the body of a new managed delegate. The
 * TypeDetails classes give ComWrappers the IID and vtable to use when a managed delegate is
 * exposed to native code. Ownership follows one rule throughout: results of FromManaged and
 * FromManagedArray carry a reference the receiver frees with DisposeAbi or DisposeAbiArray, and
 * marshalers are freed with DisposeMarshaler or DisposeMarshalerArray.
 */
namespace ABI.Microsoft.ReactNative.Composition
{
    /// <summary>
    /// EditorBrowsableState value 1 is Never, so this helper stays out of IntelliSense; it shares
    /// its name with the projected class, which is why every reference to that class is written
    /// with a global:: path.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable((global::System.ComponentModel.EditorBrowsableState)1)]
    public struct UriBrushFactoryImageResponse
    {
        /// <summary>
        /// Returns a disposable reference to the object as the IUriBrushFactoryImageResponse
        /// interface, or null for a null object, so callers can pass null straight through; the
        /// caller releases the result with DisposeMarshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.Composition.UriBrushFactoryImageResponse obj)
        {
            if ((object)obj == null)
            {
                return null;
            }
            // The true flag lets an object that already wraps a native instance give back that
            // instance instead of getting a new wrapper.
            return global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.Composition.UriBrushFactoryImageResponse>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, ABI.Microsoft.ReactNative.Composition.IUriBrushFactoryImageResponseMethods.IID, true);
        }

        /// <summary>
        /// Unlike CreateMarshaler there is no null check here, so null handling is left to
        /// MarshalInspectable; the value type result avoids a heap allocation per call.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.Composition.UriBrushFactoryImageResponse obj)
        {
            return global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, ABI.Microsoft.ReactNative.Composition.IUriBrushFactoryImageResponseMethods.IID, true);
        }

        /// <summary>
        /// Reads the raw interface pointer out of a marshaler without adding a reference, so the
        /// pointer is only valid while the marshaler is alive.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value)
        {
            if ((object)value != null)
            {
                return global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
            }
            // A null marshaler maps to a null native pointer, matching what CreateMarshaler
            // returns for a null object.
            return global::System.IntPtr.Zero;
        }

        /// <summary>
        /// Hands the conversion to the projected class's own FromAbi, so this struct and the class
        /// agree on how a pointer becomes an object.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.UriBrushFactoryImageResponse FromAbi(nint thisPtr)
        {
            return global::Microsoft.ReactNative.Composition.UriBrushFactoryImageResponse.FromAbi(thisPtr);
        }

        /// <summary>
        /// Produces a pointer that owns its reference: Detach takes the pointer out of the
        /// marshaler so the marshaler no longer releases it, and the receiver must free it with
        /// DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::Microsoft.ReactNative.Composition.UriBrushFactoryImageResponse obj)
        {
            if ((object)obj != null)
            {
                return ABI.Microsoft.ReactNative.Composition.UriBrushFactoryImageResponse.CreateMarshaler2(obj).Detach();
            }
            // Null maps to a zero pointer, and nothing is created, so there is nothing to release.
            return global::System.IntPtr.Zero;
        }

        /// <summary>
        /// Builds one marshaler per element through CreateMarshaler2; the returned array keeps them
        /// alive until DisposeMarshalerArray releases them all.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.UriBrushFactoryImageResponse>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.Composition.UriBrushFactoryImageResponse[] array)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.UriBrushFactoryImageResponse>.CreateMarshalerArray2(array, (global::Microsoft.ReactNative.Composition.UriBrushFactoryImageResponse o) => ABI.Microsoft.ReactNative.Composition.UriBrushFactoryImageResponse.CreateMarshaler2(o));
        }

        /// <summary>
        /// Returns the element count and a pointer to the native pointer block held in the boxed
        /// marshaler array, for passing to a native call.
        /// </summary>
        public static (int length, nint data) GetAbiArray(object box)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.UriBrushFactoryImageResponse>.GetAbiArray(box);
        }

        /// <summary>
        /// Turns a boxed native pointer array into a new managed array, converting each element
        /// through FromAbi above.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.UriBrushFactoryImageResponse[] FromAbiArray(object box)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.UriBrushFactoryImageResponse>.FromAbiArray(box, ABI.Microsoft.ReactNative.Composition.UriBrushFactoryImageResponse.FromAbi);
        }

        /// <summary>
        /// Fills the caller's existing array in place, element by element through FromAbi, instead
        /// of allocating a new one.
        /// </summary>
        public static void CopyAbiArray(global::Microsoft.ReactNative.Composition.UriBrushFactoryImageResponse[] array, object box)
        {
            global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.UriBrushFactoryImageResponse>.CopyAbiArray(array, box, ABI.Microsoft.ReactNative.Composition.UriBrushFactoryImageResponse.FromAbi);
        }

        /// <summary>
        /// Every element goes through FromManaged, so each pointer in the native block owns a
        /// reference; the whole block is freed with DisposeAbiArray.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.ReactNative.Composition.UriBrushFactoryImageResponse[] array)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.UriBrushFactoryImageResponse>.FromManagedArray(array, (global::Microsoft.ReactNative.Composition.UriBrushFactoryImageResponse o) => ABI.Microsoft.ReactNative.Composition.UriBrushFactoryImageResponse.FromManaged(o));
        }

        /// <summary>
        /// Releases a marshaler made by CreateMarshaler; this does not touch pointers already
        /// detached by FromManaged.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
        {
            global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        }

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.UriBrushFactoryImageResponse>.MarshalerArray array)
        {
            global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.UriBrushFactoryImageResponse>.DisposeMarshalerArray(array);
        }

        /// <summary>
        /// Frees the reference owned by a pointer from FromManaged.
        /// </summary>
        public static void DisposeAbi(nint abi)
        {
            global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        }

        /// <summary>
        /// Frees both the per-element references and the native block created by FromManagedArray.
        /// </summary>
        public static void DisposeAbiArray(object box)
        {
            global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
        }
    }
    /// <summary>
    /// The runtime uses this attribute when it meets a native instance of this class and needs a
    /// managed object for it.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable((global::System.ComponentModel.EditorBrowsableState)1)]
    internal sealed class UriBrushFactoryImageResponseRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            // The projected object is built on the inspectable's existing object reference, so it
            // shares that native instance rather than creating another one.
            return new global::Microsoft.ReactNative.Composition.UriBrushFactoryImageResponse(inspectable.ObjRef);
        }
    }
    /// <summary>
    /// Same conversions as the struct above, keyed to the IViewComponentView interface IID;
    /// ViewComponentView pointers also reach managed code this way when Do_Abi_Invoke below
    /// receives one.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable((global::System.ComponentModel.EditorBrowsableState)1)]
    public struct ViewComponentView
    {
        /// <summary>
        /// Returns null for a null view, otherwise a reference to the view as IViewComponentView
        /// that the caller releases with DisposeMarshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.Composition.ViewComponentView obj)
        {
            if ((object)obj == null)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.Composition.ViewComponentView>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, ABI.Microsoft.ReactNative.Composition.IViewComponentViewMethods.IID, true);
        }

        /// <summary>
        /// Leaves null handling to MarshalInspectable and returns a value type marshaler whose
        /// Detach is used by FromManaged.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.Composition.ViewComponentView obj)
        {
            return global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, ABI.Microsoft.ReactNative.Composition.IViewComponentViewMethods.IID, true);
        }

        /// <summary>
        /// The pointer is borrowed from the marshaler, so it must not be used after the marshaler
        /// is disposed.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value)
        {
            if ((object)value != null)
            {
                return global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
            }
            return global::System.IntPtr.Zero;
        }

        /// <summary>
        /// Used by Do_Abi_Invoke to turn the incoming view pointer into the projected view before
        /// the managed initializer sees it.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.ViewComponentView FromAbi(nint thisPtr)
        {
            return global::Microsoft.ReactNative.Composition.ViewComponentView.FromAbi(thisPtr);
        }

        /// <summary>
        /// The returned pointer carries its own reference, taken out of the marshaler by Detach,
        /// and must be freed with DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::Microsoft.ReactNative.Composition.ViewComponentView obj)
        {
            if ((object)obj != null)
            {
                return ABI.Microsoft.ReactNative.Composition.ViewComponentView.CreateMarshaler2(obj).Detach();
            }
            return global::System.IntPtr.Zero;
        }

        /// <summary>
        /// Each element is marshaled with CreateMarshaler2; release the result with
        /// DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ViewComponentView>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.Composition.ViewComponentView[] array)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ViewComponentView>.CreateMarshalerArray2(array, (global::Microsoft.ReactNative.Composition.ViewComponentView o) => ABI.Microsoft.ReactNative.Composition.ViewComponentView.CreateMarshaler2(o));
        }

        public static (int length, nint data) GetAbiArray(object box)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ViewComponentView>.GetAbiArray(box);
        }

        /// <summary>
        /// Each native element is converted through FromAbi into a new managed array.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.ViewComponentView[] FromAbiArray(object box)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ViewComponentView>.FromAbiArray(box, ABI.Microsoft.ReactNative.Composition.ViewComponentView.FromAbi);
        }

        /// <summary>
        /// Writes the converted elements into the caller's array instead of returning a new one.
        /// </summary>
        public static void CopyAbiArray(global::Microsoft.ReactNative.Composition.ViewComponentView[] array, object box)
        {
            global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ViewComponentView>.CopyAbiArray(array, box, ABI.Microsoft.ReactNative.Composition.ViewComponentView.FromAbi);
        }

        /// <summary>
        /// Each native element owns a reference from FromManaged, so the block must be freed with
        /// DisposeAbiArray.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.ReactNative.Composition.ViewComponentView[] array)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ViewComponentView>.FromManagedArray(array, (global::Microsoft.ReactNative.Composition.ViewComponentView o) => ABI.Microsoft.ReactNative.Composition.ViewComponentView.FromManaged(o));
        }

        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
        {
            global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        }

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ViewComponentView>.MarshalerArray array)
        {
            global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ViewComponentView>.DisposeMarshalerArray(array);
        }

        public static void DisposeAbi(nint abi)
        {
            // Releases the reference owned by a pointer from FromManaged.
            global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        }

        public static void DisposeAbiArray(object box)
        {
            global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
        }
    }
    /// <summary>
    /// Gives the runtime a way to turn a native ViewComponentView instance into the projected class
    /// around its existing object reference.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable((global::System.ComponentModel.EditorBrowsableState)1)]
    internal sealed class ViewComponentViewRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            return new global::Microsoft.ReactNative.Composition.ViewComponentView(inspectable.ObjRef);
        }
    }
    [global::System.ComponentModel.EditorBrowsable((global::System.ComponentModel.EditorBrowsableState)1)]
    [global::System.Runtime.InteropServices.Guid("0303FAA8-6A52-59E3-A662-CA9B59E63BCE")]
    public static partial class ViewComponentViewInitializer
    {
        private sealed partial class NativeDelegateWrapper : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The reference to the native delegate, typed only as IUnknown; every call through
            /// this wrapper goes to that native object, and NativeObject returns it.
            /// </summary>
            private readonly global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> _nativeDelegate;

            /// <summary>
            /// Created lazily, because many wrappers never need a cast; volatile makes a dictionary
            /// stored by one thread visible to readers on other threads.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;

            /// <summary>
            /// Reports that the native object may be handed back as is, so passing this delegate
            /// back to native code reuses _nativeDelegate instead of wrapping the wrapper.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

            /// <summary>
            /// Safe under races: CompareExchange stores the new dictionary only if the field is
            /// still null, so when two threads both see null, one stores its dictionary, the
            /// other's is dropped, and both return the one that was stored.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                // The field is read again instead of returning the local dictionary, because the
                // local one may have lost the race.
                return _queryInterfaceCache;
            }

            /// <summary>
            /// The fast path is a plain read, and MakeQueryInterfaceCache runs only while the field
            /// is still null.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            /// <summary>
            /// Holds per-type data for this wrapper, created on first use in the same lazy way as
            /// _queryInterfaceCache.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                // Same rule as above: only the first dictionary stored wins, and later callers all
                // see it.
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }

            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

            /// <summary>
            /// The wrapper takes ownership of nativeDelegate and keeps it for its lifetime;
            /// CreateRcw is the caller that builds it.
            /// </summary>
            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> nativeDelegate)
            {
                _nativeDelegate = nativeDelegate;
            }
        }

        /// <summary>
        /// The native vtable exposed for managed initializers;
        /// ViewComponentViewInitializerWinRTTypeDetails pairs it with the delegate IID.
        /// </summary>
        public static readonly nint AbiToProjectionVftablePtr;

        /// <summary>
        /// Returns null for a null delegate, otherwise a reference to it as the delegate interface;
        /// release it with DisposeMarshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.Composition.ViewComponentViewInitializer managedDelegate)
        {
            if (managedDelegate is null)
            {
                return null;
            }
            return global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.Microsoft.ReactNative.Composition.ViewComponentViewInitializer.IID, true);
        }

        /// <summary>
        /// Has no null check of its own, and FromManaged relies on it for both null and non-null
        /// delegates.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.Composition.ViewComponentViewInitializer managedDelegate)
        {
            return global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.Microsoft.ReactNative.Composition.ViewComponentViewInitializer.IID, true);
        }

        public static nint GetAbi(global::WinRT.IObjectReference value)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ViewComponentViewInitializer>.GetAbi(value);
        }

        /// <summary>
        /// Resolves a native delegate pointer to a managed delegate through MarshalDelegate, which
        /// decides whether to reuse an existing delegate or build a new one.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.ViewComponentViewInitializer FromAbi(nint nativeDelegate)
        {
            return global::WinRT.MarshalDelegate.FromAbi<global::Microsoft.ReactNative.Composition.ViewComponentViewInitializer>(nativeDelegate);
        }

        /// <summary>
        /// Builds a managed delegate for a native one: the pointer is wrapped in an object
        /// reference for the delegate IID, that reference goes into a NativeDelegateWrapper, and
        /// the new delegate calls the wrapper's Invoke, so calls from managed code go to the native
        /// object.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.ViewComponentViewInitializer CreateRcw(nint ptr)
        {
            return new global::Microsoft.ReactNative.Composition.ViewComponentViewInitializer(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IUnknownVftbl>(ptr, ABI.Microsoft.ReactNative.Composition.ViewComponentViewInitializer.IID)).Invoke);
        }

        /// <summary>
        /// Detach gives the caller a pointer that owns its reference, to be freed with DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::Microsoft.ReactNative.Composition.ViewComponentViewInitializer managedDelegate)
        {
            return CreateMarshaler2(managedDelegate).Detach();
        }

        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
        {
            global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ViewComponentViewInitializer>.DisposeMarshaler(value);
        }

        public static void DisposeAbi(nint abi)
        {
            global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ViewComponentViewInitializer>.DisposeAbi(abi);
        }

        /// <summary>
        /// Each delegate is marshaled through CreateMarshaler2; release the whole set with
        /// DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ViewComponentViewInitializer>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.Composition.ViewComponentViewInitializer[] array)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ViewComponentViewInitializer>.CreateMarshalerArray2(array, (global::Microsoft.ReactNative.Composition.ViewComponentViewInitializer o) => CreateMarshaler2(o));
        }

        public static (int length, nint data) GetAbiArray(object box)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ViewComponentViewInitializer>.GetAbiArray(box);
        }

        /// <summary>
        /// Each native element is converted with FromAbi above.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.ViewComponentViewInitializer[] FromAbiArray(object box)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ViewComponentViewInitializer>.FromAbiArray(box, FromAbi);
        }

        /// <summary>
        /// Converts into the caller's array in place rather than allocating.
        /// </summary>
        public static void CopyAbiArray(global::Microsoft.ReactNative.Composition.ViewComponentViewInitializer[] array, object box)
        {
            global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ViewComponentViewInitializer>.CopyAbiArray(array, box, FromAbi);
        }

        /// <summary>
        /// Every native element owns a reference from FromManaged, so the block must be freed with
        /// DisposeAbiArray.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.ReactNative.Composition.ViewComponentViewInitializer[] array)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ViewComponentViewInitializer>.FromManagedArray(array, (global::Microsoft.ReactNative.Composition.ViewComponentViewInitializer o) => FromManaged(o));
        }

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ViewComponentViewInitializer>.MarshalerArray array)
        {
            global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.ViewComponentViewInitializer>.DisposeMarshalerArray(array);
        }

        public static void DisposeAbiArray(object box)
        {
            global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
        }

        /// <summary>
        /// Native code calls this directly with the stdcall convention, so it must return an
        /// HRESULT and must not let a managed exception escape.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_Invoke(nint thisPtr, nint view)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.ViewComponentViewInitializer>(thisPtr).Invoke(global::ABI.Microsoft.ReactNative.Composition.ViewComponentView.FromAbi(view));
            }
            catch (global::System.Exception exception)
            {
                // Error info is recorded before the HRESULT is taken, so native callers can read
                // the details of the failure.
                global::WinRT.ExceptionHelpers.SetErrorInfo(exception);
                return global::WinRT.ExceptionHelpers.GetHRForException(exception);
            }
            // Zero is S_OK, returned when the initializer finished without throwing.
            return 0;
        }
    }
    /// <summary>
    /// Tells ComWrappers which interface to expose when a managed initializer is passed to native
    /// code.
    /// </summary>
    internal sealed class ViewComponentViewInitializerWinRTTypeDetails : global::WinRT.DelegateTypeDetails<global::Microsoft.ReactNative.Composition.ViewComponentViewInitializer>
    {
        public override global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry GetDelegateInterface()
        {
            return new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
            {
                // The IID and vtable must belong to the same delegate interface, or native calls
                // would land in the wrong entry points.
                IID = global::ABI.Microsoft.ReactNative.Composition.ViewComponentViewInitializer.IID,
                Vtable = global::ABI.Microsoft.ReactNative.Composition.ViewComponentViewInitializer.AbiToProjectionVftablePtr
            };
        }
    }
}
namespace ABI.Microsoft.ReactNative.Composition
{
    [global::System.ComponentModel.EditorBrowsable((global::System.ComponentModel.EditorBrowsableState)1)]
    [global::System.Runtime.InteropServices.Guid("A575F39B-EDE8-5543-9D22-0DEDADFB2658")]
    public static partial class VisualToMountChildrenIntoDelegate
    {
        private sealed partial class NativeDelegateWrapper : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The native delegate reference behind this wrapper; NativeObject returns it and all
            /// calls through the wrapper reach it.
            /// </summary>
            private readonly global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> _nativeDelegate;

            /// <summary>
            /// Filled lazily on first use, and volatile so that a dictionary stored by one thread
            /// is seen by the others.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;

            /// <summary>
            /// Lets the marshaling layer pass _nativeDelegate back to native code directly instead
            /// of wrapping this wrapper.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

            /// <summary>
            /// CompareExchange keeps only the first dictionary stored; a thread that loses the race
            /// drops its own copy.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                // Returns the stored field, not the new dictionary, so every caller ends up with
                // the same instance.
                return _queryInterfaceCache;
            }

            /// <summary>
            /// A plain read serves later calls once the field is set.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            /// <summary>
            /// Per-type data for this wrapper, built lazily in the same way as
            /// _queryInterfaceCache.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                // If another thread already stored a dictionary, this call's new one is discarded.
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }

            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

            /// <summary>
            /// The wrapper owns the reference passed in; CreateRcw builds it from a raw pointer.
            /// </summary>
            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> nativeDelegate)
            {
                _nativeDelegate = nativeDelegate;
            }
        }

        /// <summary>
        /// The native vtable used when a managed VisualToMountChildrenIntoDelegate is exposed to
        /// native code, paired with the IID in VisualToMountChildrenIntoDelegateWinRTTypeDetails.
        /// </summary>
        public static readonly nint AbiToProjectionVftablePtr;

        /// <summary>
        /// Null gives null; otherwise the result is a reference to the delegate interface, released
        /// with DisposeMarshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.Composition.VisualToMountChildrenIntoDelegate managedDelegate)
        {
            if (managedDelegate is null)
            {
                return null;
            }
            return global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.Microsoft.ReactNative.Composition.VisualToMountChildrenIntoDelegate.IID, true);
        }

        /// <summary>
        /// Leaves null handling to MarshalDelegate; FromManaged goes through here for every input.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.Composition.VisualToMountChildrenIntoDelegate managedDelegate)
        {
            return global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.Microsoft.ReactNative.Composition.VisualToMountChildrenIntoDelegate.IID, true);
        }

        public static nint GetAbi(global::WinRT.IObjectReference value)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.VisualToMountChildrenIntoDelegate>.GetAbi(value);
        }

        /// <summary>
        /// Lets MarshalDelegate turn a native pointer into a managed delegate, reusing one if it
        /// already exists.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.VisualToMountChildrenIntoDelegate FromAbi(nint nativeDelegate)
        {
            return global::WinRT.MarshalDelegate.FromAbi<global::Microsoft.ReactNative.Composition.VisualToMountChildrenIntoDelegate>(nativeDelegate);
        }

        /// <summary>
        /// The raw pointer becomes an object reference for this delegate's IID, that reference is
        /// wrapped in a NativeDelegateWrapper, and the new managed delegate forwards each call to
        /// the wrapper's Invoke.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.VisualToMountChildrenIntoDelegate CreateRcw(nint ptr)
        {
            return new global::Microsoft.ReactNative.Composition.VisualToMountChildrenIntoDelegate(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IUnknownVftbl>(ptr, ABI.Microsoft.ReactNative.Composition.VisualToMountChildrenIntoDelegate.IID)).Invoke);
        }

        /// <summary>
        /// The detached pointer owns a reference that the receiver must free with DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::Microsoft.ReactNative.Composition.VisualToMountChildrenIntoDelegate managedDelegate)
        {
            return CreateMarshaler2(managedDelegate).Detach();
        }

        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
        {
            global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.VisualToMountChildrenIntoDelegate>.DisposeMarshaler(value);
        }

        public static void DisposeAbi(nint abi)
        {
            global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.VisualToMountChildrenIntoDelegate>.DisposeAbi(abi);
        }

        /// <summary>
        /// Marshalers for each element come from CreateMarshaler2 and are released together by
        /// DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.VisualToMountChildrenIntoDelegate>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.Composition.VisualToMountChildrenIntoDelegate[] array)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.VisualToMountChildrenIntoDelegate>.CreateMarshalerArray2(array, (global::Microsoft.ReactNative.Composition.VisualToMountChildrenIntoDelegate o) => CreateMarshaler2(o));
        }

        public static (int length, nint data) GetAbiArray(object box)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.VisualToMountChildrenIntoDelegate>.GetAbiArray(box);
        }

        /// <summary>
        /// Each native element is converted back through FromAbi.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.VisualToMountChildrenIntoDelegate[] FromAbiArray(object box)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.VisualToMountChildrenIntoDelegate>.FromAbiArray(box, FromAbi);
        }

        /// <summary>
        /// Writes the converted elements into the caller's array.
        /// </summary>
        public static void CopyAbiArray(global::Microsoft.ReactNative.Composition.VisualToMountChildrenIntoDelegate[] array, object box)
        {
            global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.VisualToMountChildrenIntoDelegate>.CopyAbiArray(array, box, FromAbi);
        }

        /// <summary>
        /// Each element owns a reference from FromManaged, so the block is freed with
        /// DisposeAbiArray.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.ReactNative.Composition.VisualToMountChildrenIntoDelegate[] array)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.VisualToMountChildrenIntoDelegate>.FromManagedArray(array, (global::Microsoft.ReactNative.Composition.VisualToMountChildrenIntoDelegate o) => FromManaged(o));
        }

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.VisualToMountChildrenIntoDelegate>.MarshalerArray array)
        {
            global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.Composition.VisualToMountChildrenIntoDelegate>.DisposeMarshalerArray(array);
        }

        public static void DisposeAbiArray(object box)
        {
            global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
        }
    }
    /// <summary>
    /// Supplies ComWrappers with the interface entry for exposing a managed
    /// VisualToMountChildrenIntoDelegate to native code.
    /// </summary>
    internal sealed class VisualToMountChildrenIntoDelegateWinRTTypeDetails : global::WinRT.DelegateTypeDetails<global::Microsoft.ReactNative.Composition.VisualToMountChildrenIntoDelegate>
    {
        public override global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry GetDelegateInterface()
        {
            return new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry
            {
                // The IID and vtable come from the same static class, so native callers get the
                // entry points that match this delegate's interface.
                IID = global::ABI.Microsoft.ReactNative.Composition.VisualToMountChildrenIntoDelegate.IID,
                Vtable = global::ABI.Microsoft.ReactNative.Composition.VisualToMountChildrenIntoDelegate.AbiToProjectionVftablePtr
            };
        }
    }
}
