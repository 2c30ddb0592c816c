/*
 * Wraps native Windows Runtime objects and value structs that carry layout, focus and child-mount
 * data between React Native code and managed code. Each of the four sealed classes keeps one
 * native reference, narrowed in its internal constructor to the class's own interface. The class
 * then forwards its properties and methods to static helpers in the ABI namespace, so no value is
 * stored on the managed side. Two wrappers are equal exactly when they hold the same native
 * pointer. COM interface requests arrive through GetInterface, and the per-instance caches the
 * interop layer needs are created lazily without locks through Interlocked.CompareExchange. The
 * three structs are plain values whose fields and equality are compared member by member.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0414 // The field 'xxx' is assigned but its value is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value null
#pragma warning disable 1998 // Async method lacks 'await' operators and will run synchronously
namespace Microsoft.ReactNative
{
    /// <summary>
    /// The attributes tie the class to its ABI helper type and RCW factory, place it in the
    /// Microsoft.ReactNative runtime namespace, and record ILayoutContext as its projected default
    /// interface. Experimental marks the type as experimental in metadata.
    /// </summary>
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.LayoutContext))]
    [global::ABI.Microsoft.ReactNative.LayoutContextRcwFactory]
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.ReactNative.ILayoutContext))]
    [global::Windows.Foundation.Metadata.Experimental]
    public sealed class LayoutContext : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Microsoft.ReactNative.LayoutContext>
    {
        /// <summary>
        /// The native reference already narrowed to ILayoutContext. It is assigned once in the
        /// constructor, and every property below reads and writes through it.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// The raw native interface pointer. The equality operators and GetHashCode compare this
        /// value rather than the managed object's identity.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// An alias of _inner that the forwarding property accessors pass to the ABI helpers.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_ILayoutContext => _inner;
        /// <summary>
        /// Turns a raw pointer received from native code into a wrapper. A zero pointer yields null
        /// instead of a wrapper; any other pointer is handed to MarshalInspectable to be wrapped.
        /// </summary>
        public static global::Microsoft.ReactNative.LayoutContext FromAbi(nint thisPtr)
        {
            if (thisPtr == default) return null;
            return global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.LayoutContext>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Queries the given object for the interface whose IID is ILayoutContextMethods.IID, and
        /// keeps the resulting reference as _inner. Every later call depends on this query having
        /// produced a reference.
        /// </summary>
        internal LayoutContext(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.Microsoft.ReactNative.ILayoutContextMethods.IID);
        }
        /// <summary>
        /// A null operand counts as pointer zero, so two nulls compare equal. Two distinct wrappers
        /// around the same native pointer also compare equal, even though they are different
        /// managed objects.
        /// </summary>
        public static bool operator ==(global::Microsoft.ReactNative.LayoutContext x, global::Microsoft.ReactNative.LayoutContext y) => (x?.ThisPtr ?? default(nint)) == (y?.ThisPtr ?? default(nint));
        public static bool operator !=(global::Microsoft.ReactNative.LayoutContext x, global::Microsoft.ReactNative.LayoutContext y) => !(x == y);
        /// <summary>
        /// Both Equals overloads defer to the == operator. The object overload returns false for
        /// any other type, including a different wrapper class that holds the same pointer.
        /// </summary>
        public bool Equals(global::Microsoft.ReactNative.LayoutContext other) => this == other;
        public override bool Equals(object obj) => (obj is global::Microsoft.ReactNative.LayoutContext o) && this == o;
        /// <summary>
        /// Hashes the same pointer that == compares, so wrappers that are equal always produce the
        /// same hash code.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Tells the WinRT interop layer that this wrapper has a native object it can expose
        /// through NativeObject.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Returns _inner. Both ThisPtr and GetInterface reach the native object through this
        /// member.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// CompareExchange stores the new dictionary only if the field is still null. If two
        /// threads race here, each builds a dictionary, but only the first one stored survives.
        /// Both threads then return the field, so they share the same instance.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// The fast path reads the field, and MakeQueryInterfaceCache runs only while that field is
        /// still null.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Declared volatile so that the lock-free read in the accessor above sees a dictionary
        /// that another thread has already published.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Follows the same lazy, race-tolerant pattern as the query-interface cache, but this
        /// dictionary holds arbitrary per-type objects keyed by runtime type handle.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Every get and set is a call across to the native object, and nothing is cached here. A
        /// read right after a write therefore returns whatever value the native side now holds.
        /// </summary>
        public float FontSizeMultiplier
        {
            get => global::ABI.Microsoft.ReactNative.ILayoutContextMethods.get_FontSizeMultiplier(_objRef_global__Microsoft_ReactNative_ILayoutContext);
            set => global::ABI.Microsoft.ReactNative.ILayoutContextMethods.set_FontSizeMultiplier(_objRef_global__Microsoft_ReactNative_ILayoutContext, value);
        }
        /// <summary>
        /// Like the other properties, this forwards straight to the native getter and setter
        /// through _inner.
        /// </summary>
        public float PointScaleFactor
        {
            get => global::ABI.Microsoft.ReactNative.ILayoutContextMethods.get_PointScaleFactor(_objRef_global__Microsoft_ReactNative_ILayoutContext);
            set => global::ABI.Microsoft.ReactNative.ILayoutContextMethods.set_PointScaleFactor(_objRef_global__Microsoft_ReactNative_ILayoutContext, value);
        }
        /// <summary>
        /// The bool crosses the boundary unchanged. Any meaning for right-to-left layout is applied
        /// by the native side, not here.
        /// </summary>
        public bool SwapLeftAndRightInRTL
        {
            get => global::ABI.Microsoft.ReactNative.ILayoutContextMethods.get_SwapLeftAndRightInRTL(_objRef_global__Microsoft_ReactNative_ILayoutContext);
            set => global::ABI.Microsoft.ReactNative.ILayoutContextMethods.set_SwapLeftAndRightInRTL(_objRef_global__Microsoft_ReactNative_ILayoutContext, value);
        }
        /// <summary>
        /// Point is a value type, so the getter returns a copy. Changing X or Y on that copy has no
        /// effect until the whole Point is assigned back through the setter.
        /// </summary>
        public global::Windows.Foundation.Point ViewportOffset
        {
            get => global::ABI.Microsoft.ReactNative.ILayoutContextMethods.get_ViewportOffset(_objRef_global__Microsoft_ReactNative_ILayoutContext);
            set => global::ABI.Microsoft.ReactNative.ILayoutContextMethods.set_ViewportOffset(_objRef_global__Microsoft_ReactNative_ILayoutContext, value);
        }
        /// <summary>
        /// Always returns false, so the first condition in GetInterface never decides the result.
        /// Only the IInspectable check and the native query matter.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }
        /// <summary>
        /// Called when COM asks this managed object for an interface. A request for IInspectable is
        /// declined so that the runtime supplies its own. Any other IID is passed to the native
        /// object through TryAs.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // An out parameter must be assigned on every path. Starting from zero means each
            // NotHandled return reports no pointer.
            ppv = default;

            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT, and any non-negative value counts as success, with ppv
            // holding the interface pointer. For example, S_OK is 0 and so passes, while any
            // failure code is negative and falls through.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // NotHandled tells the runtime to continue with its own interface lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Microsoft.ReactNative
{
    /// <summary>
    /// This wrapper follows the same pattern as LayoutContext, but its default interface is
    /// ILayoutMetricsChangedArgs and it exposes only getters.
    /// </summary>
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.LayoutMetricsChangedArgs))]
    [global::ABI.Microsoft.ReactNative.LayoutMetricsChangedArgsRcwFactory]
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.ReactNative.ILayoutMetricsChangedArgs))]
    [global::Windows.Foundation.Metadata.Experimental]
    public sealed class LayoutMetricsChangedArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Microsoft.ReactNative.LayoutMetricsChangedArgs>
    {
        /// <summary>
        /// The native reference narrowed to ILayoutMetricsChangedArgs. It is assigned once in the
        /// constructor and used by both metric getters.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_ILayoutMetricsChangedArgs => _inner;
        /// <summary>
        /// A zero pointer returns null. Any other pointer is wrapped by MarshalInspectable.
        /// </summary>
        public static global::Microsoft.ReactNative.LayoutMetricsChangedArgs FromAbi(nint thisPtr)
        {
            if (thisPtr == default) return null;
            return global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.LayoutMetricsChangedArgs>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Queries the object for ILayoutMetricsChangedArgsMethods.IID and keeps the result for
        /// every later call.
        /// </summary>
        internal LayoutMetricsChangedArgs(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.Microsoft.ReactNative.ILayoutMetricsChangedArgsMethods.IID);
        }
        /// <summary>
        /// Equality is by native pointer, and a null operand counts as zero, so two nulls compare
        /// equal.
        /// </summary>
        public static bool operator ==(global::Microsoft.ReactNative.LayoutMetricsChangedArgs x, global::Microsoft.ReactNative.LayoutMetricsChangedArgs y) => (x?.ThisPtr ?? default(nint)) == (y?.ThisPtr ?? default(nint));
        public static bool operator !=(global::Microsoft.ReactNative.LayoutMetricsChangedArgs x, global::Microsoft.ReactNative.LayoutMetricsChangedArgs y) => !(x == y);
        public bool Equals(global::Microsoft.ReactNative.LayoutMetricsChangedArgs other) => this == other;
        public override bool Equals(object obj) => (obj is global::Microsoft.ReactNative.LayoutMetricsChangedArgs o) && this == o;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// The first thread to store the dictionary wins, and every caller returns that shared
        /// instance.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Created lazily in the same way as the query-interface cache, and read through the
        /// AdditionalTypeData accessor.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Returns the LayoutMetrics struct by value from the native getter. Changing fields on a
        /// copy stored in a local does not affect the native arguments object.
        /// </summary>
        public global::Microsoft.ReactNative.LayoutMetrics NewLayoutMetrics
        {
            get => global::ABI.Microsoft.ReactNative.ILayoutMetricsChangedArgsMethods.get_NewLayoutMetrics(_objRef_global__Microsoft_ReactNative_ILayoutMetricsChangedArgs);
        }
        /// <summary>
        /// Comparing OldLayoutMetrics with NewLayoutMetrics through LayoutMetrics == reveals a
        /// change in either field. For example, an identical Frame with PointScaleFactor 1 versus
        /// 1.5 compares unequal.
        /// </summary>
        public global::Microsoft.ReactNative.LayoutMetrics OldLayoutMetrics
        {
            get => global::ABI.Microsoft.ReactNative.ILayoutMetricsChangedArgsMethods.get_OldLayoutMetrics(_objRef_global__Microsoft_ReactNative_ILayoutMetricsChangedArgs);
        }
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }
        /// <summary>
        /// Handles interface requests the same way as LayoutContext: IInspectable is left to the
        /// runtime, and any other IID goes to the native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;

            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Microsoft.ReactNative
{
    /// <summary>
    /// Besides ILosingFocusEventArgs, this wrapper also derives from RoutedEventArgs, so it keeps a
    /// second, lazily queried native reference for that interface.
    /// </summary>
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.LosingFocusEventArgs))]
    [global::ABI.Microsoft.ReactNative.LosingFocusEventArgsRcwFactory]
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.ReactNative.ILosingFocusEventArgs))]
    [global::Windows.Foundation.Metadata.Experimental]
    public sealed class LosingFocusEventArgs : global::Microsoft.ReactNative.Composition.Input.RoutedEventArgs, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Microsoft.ReactNative.LosingFocusEventArgs>
    {
        /// <summary>
        /// The native reference narrowed to ILosingFocusEventArgs. Every member except
        /// OriginalSource calls through it.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_ILosingFocusEventArgs => _inner;
        /// <summary>
        /// Queries NativeObject for the RoutedEventArgs IID on first use. Racing threads may each
        /// perform the query, but CompareExchange keeps only the first reference stored, and every
        /// caller returns that one.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_ReactNative_Composition_Input_RoutedEventArgs()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_ReactNative_Composition_Input_RoutedEventArgs, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.ReactNative.Composition.Input.RoutedEventArgsMethods.IID), null );
return ___objRef_global__Microsoft_ReactNative_Composition_Input_RoutedEventArgs;
        }

        /// <summary>
        /// The fast path reads the cached reference, and the query runs only while the field is
        /// null.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_Composition_Input_RoutedEventArgs => ___objRef_global__Microsoft_ReactNative_Composition_Input_RoutedEventArgs ?? Make___objRef_global__Microsoft_ReactNative_Composition_Input_RoutedEventArgs();
        /// <summary>
        /// Declared volatile so that the lock-free read in the accessor above sees a reference
        /// published by another thread.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_ReactNative_Composition_Input_RoutedEventArgs;
        /// <summary>
        /// A zero pointer gives null. Any other pointer is wrapped by MarshalInspectable.
        /// </summary>
        public static global::Microsoft.ReactNative.LosingFocusEventArgs FromAbi(nint thisPtr)
        {
            if (thisPtr == default) return null;
            return global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.LosingFocusEventArgs>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Queries the object for ILosingFocusEventArgsMethods.IID. The RoutedEventArgs reference
        /// is not obtained here; it is deferred until OriginalSource is first read.
        /// </summary>
        internal LosingFocusEventArgs(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.Microsoft.ReactNative.ILosingFocusEventArgsMethods.IID);
        }
        /// <summary>
        /// Both sides are compared by the ILosingFocusEventArgs pointer held in _inner, with null
        /// treated as zero.
        /// </summary>
        public static bool operator ==(global::Microsoft.ReactNative.LosingFocusEventArgs x, global::Microsoft.ReactNative.LosingFocusEventArgs y) => (x?.ThisPtr ?? default(nint)) == (y?.ThisPtr ?? default(nint));
        public static bool operator !=(global::Microsoft.ReactNative.LosingFocusEventArgs x, global::Microsoft.ReactNative.LosingFocusEventArgs y) => !(x == y);
        public bool Equals(global::Microsoft.ReactNative.LosingFocusEventArgs other) => this == other;
        public override bool Equals(object obj) => (obj is global::Microsoft.ReactNative.LosingFocusEventArgs o) && this == o;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// This cache and the additional-type-data dictionary below use the same publish-once
        /// pattern as in the other wrappers.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Forwards to the native object and returns nothing. Whether the cancellation takes effect
        /// is decided on the native side and is not reported here.
        /// </summary>
        public void TryCancel()
        {
            global::ABI.Microsoft.ReactNative.ILosingFocusEventArgsMethods.TryCancel(_objRef_global__Microsoft_ReactNative_ILosingFocusEventArgs);
        }
        /// <summary>
        /// Passes the component across as is. The wrapper does not check it, so any handling of the
        /// value is up to the native object.
        /// </summary>
        public void TrySetNewFocusedComponent(global::Microsoft.ReactNative.ComponentView component)
        {
            global::ABI.Microsoft.ReactNative.ILosingFocusEventArgsMethods.TrySetNewFocusedComponent(_objRef_global__Microsoft_ReactNative_ILosingFocusEventArgs, component);
        }
        /// <summary>
        /// Read-only, and read from the native object on each access.
        /// </summary>
        public global::Microsoft.ReactNative.FocusNavigationDirection Direction
        {
            get => global::ABI.Microsoft.ReactNative.ILosingFocusEventArgsMethods.get_Direction(_objRef_global__Microsoft_ReactNative_ILosingFocusEventArgs);
        }
        /// <summary>
        /// Read on each access rather than cached, so after TrySetNewFocusedComponent a fresh read
        /// returns whatever the native side now reports.
        /// </summary>
        public global::Microsoft.ReactNative.ComponentView NewFocusedComponent
        {
            get => global::ABI.Microsoft.ReactNative.ILosingFocusEventArgsMethods.get_NewFocusedComponent(_objRef_global__Microsoft_ReactNative_ILosingFocusEventArgs);
        }
        /// <summary>
        /// A read-only getter that forwards to the native object.
        /// </summary>
        public global::Microsoft.ReactNative.ComponentView OldFocusedComponent
        {
            get => global::ABI.Microsoft.ReactNative.ILosingFocusEventArgsMethods.get_OldFocusedComponent(_objRef_global__Microsoft_ReactNative_ILosingFocusEventArgs);
        }
        /// <summary>
        /// This is the only member that uses the RoutedEventArgs reference, so the first read here
        /// triggers the lazy interface query.
        /// </summary>
        public int OriginalSource
        {
            get => global::ABI.Microsoft.ReactNative.Composition.Input.RoutedEventArgsMethods.get_OriginalSource(_objRef_global__Microsoft_ReactNative_Composition_Input_RoutedEventArgs);
        }
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }
        /// <summary>
        /// The same routing as in the other wrappers: IInspectable is left to the runtime, and any
        /// other IID is forwarded with TryAs, where a non-negative HRESULT means handled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;

            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Microsoft.ReactNative
{
    /// <summary>
    /// Wraps the native IMountChildComponentViewArgs object with two read-only properties.
    /// Everything else follows the same wrapper pattern as the classes above.
    /// </summary>
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.MountChildComponentViewArgs))]
    [global::ABI.Microsoft.ReactNative.MountChildComponentViewArgsRcwFactory]
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.ReactNative.IMountChildComponentViewArgs))]
    [global::Windows.Foundation.Metadata.Experimental]
    public sealed class MountChildComponentViewArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Microsoft.ReactNative.MountChildComponentViewArgs>
    {
        /// <summary>
        /// The native reference narrowed to IMountChildComponentViewArgs. It is assigned once and
        /// read by Child and Index.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IMountChildComponentViewArgs => _inner;
        /// <summary>
        /// A zero pointer yields null. Any other pointer is wrapped by MarshalInspectable.
        /// </summary>
        public static global::Microsoft.ReactNative.MountChildComponentViewArgs FromAbi(nint thisPtr)
        {
            if (thisPtr == default) return null;
            return global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.MountChildComponentViewArgs>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Queries the object for IMountChildComponentViewArgsMethods.IID and keeps the result.
        /// </summary>
        internal MountChildComponentViewArgs(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.Microsoft.ReactNative.IMountChildComponentViewArgsMethods.IID);
        }
        /// <summary>
        /// Equal when both wrappers hold the same native pointer, and a null operand counts as
        /// zero.
        /// </summary>
        public static bool operator ==(global::Microsoft.ReactNative.MountChildComponentViewArgs x, global::Microsoft.ReactNative.MountChildComponentViewArgs y) => (x?.ThisPtr ?? default(nint)) == (y?.ThisPtr ?? default(nint));
        public static bool operator !=(global::Microsoft.ReactNative.MountChildComponentViewArgs x, global::Microsoft.ReactNative.MountChildComponentViewArgs y) => !(x == y);
        public bool Equals(global::Microsoft.ReactNative.MountChildComponentViewArgs other) => this == other;
        public override bool Equals(object obj) => (obj is global::Microsoft.ReactNative.MountChildComponentViewArgs o) && this == o;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// The first dictionary stored wins, and every caller returns that shared instance.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Returns the ComponentView obtained from the native getter each time it is read.
        /// </summary>
        public global::Microsoft.ReactNative.ComponentView Child
        {
            get => global::ABI.Microsoft.ReactNative.IMountChildComponentViewArgsMethods.get_Child(_objRef_global__Microsoft_ReactNative_IMountChildComponentViewArgs);
        }
        /// <summary>
        /// An unsigned 32-bit value, so it can never be negative. Its range and meaning are set by
        /// the native object.
        /// </summary>
        public uint Index
        {
            get => global::ABI.Microsoft.ReactNative.IMountChildComponentViewArgsMethods.get_Index(_objRef_global__Microsoft_ReactNative_IMountChildComponentViewArgs);
        }
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }
        /// <summary>
        /// IInspectable requests are declined so the runtime can handle them, and any other IID is
        /// forwarded to the native object through TryAs.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;

            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Microsoft.ReactNative
{
    /// <summary>
    /// The signature string declares a struct with a single u8 field, which is an unsigned 64-bit
    /// integer. This matches the one ulong field below.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative", "struct(Microsoft.ReactNative.JsiWeakObjectRef;u8)")]
    [global::Windows.Foundation.Metadata.Experimental]
    [global::WinRT.WinRTExposedType(typeof(global::WinRT.StructTypeDetails<global::Microsoft.ReactNative.JsiWeakObjectRef, global::Microsoft.ReactNative.JsiWeakObjectRef>))]
    [global::WinRT.WindowsRuntimeHelperType]
    public struct JsiWeakObjectRef : global::System.IEquatable<global::Microsoft.ReactNative.JsiWeakObjectRef>
    {
        /// <summary>
        /// The sole field. Equality and hashing look at nothing else.
        /// </summary>
        public ulong Data;
        public JsiWeakObjectRef(ulong _Data) { Data = _Data; }
        /// <summary>
        /// Two values are equal exactly when their Data fields are equal. The default struct
        /// compares equal to any other default struct.
        /// </summary>
        public static bool operator ==(global::Microsoft.ReactNative.JsiWeakObjectRef x, global::Microsoft.ReactNative.JsiWeakObjectRef y) => (x.Data == y.Data);
        public static bool operator !=(global::Microsoft.ReactNative.JsiWeakObjectRef x, global::Microsoft.ReactNative.JsiWeakObjectRef y) => !(x == y);
        public bool Equals(JsiWeakObjectRef other) => this == other;
        public override bool Equals(object obj) => (obj is global::Microsoft.ReactNative.JsiWeakObjectRef o) && this == o;
        public override int GetHashCode() => Data.GetHashCode();
    }
}
namespace Microsoft.ReactNative
{
    /// <summary>
    /// The signature lists two Size values, each a pair of f4 floats, followed by a LayoutDirection
    /// enum stored as i4. The fields below follow that same order.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative", "struct(Microsoft.ReactNative.LayoutConstraints;struct(Windows.Foundation.Size;f4;f4);struct(Windows.Foundation.Size;f4;f4);enum(Microsoft.ReactNative.LayoutDirection;i4))")]
    [global::Windows.Foundation.Metadata.Experimental]
    [global::WinRT.WinRTExposedType(typeof(global::WinRT.StructTypeDetails<global::Microsoft.ReactNative.LayoutConstraints, global::Microsoft.ReactNative.LayoutConstraints>))]
    [global::WinRT.WindowsRuntimeHelperType]
    public struct LayoutConstraints : global::System.IEquatable<global::Microsoft.ReactNative.LayoutConstraints>
    {
        /// <summary>
        /// Field order matches the signature string, which describes how the struct is laid out
        /// across the boundary.
        /// </summary>
        public global::Windows.Foundation.Size MinimumSize;
        public global::Windows.Foundation.Size MaximumSize;
        public global::Microsoft.ReactNative.LayoutDirection LayoutDirection;
        public LayoutConstraints(global::Windows.Foundation.Size _MinimumSize, global::Windows.Foundation.Size _MaximumSize, global::Microsoft.ReactNative.LayoutDirection _LayoutDirection) { MinimumSize = _MinimumSize; MaximumSize = _MaximumSize; LayoutDirection = _LayoutDirection; }
        /// <summary>
        /// Compares all three fields, using the equality operator of Windows.Foundation.Size for
        /// the two sizes.
        /// </summary>
        public static bool operator ==(global::Microsoft.ReactNative.LayoutConstraints x, global::Microsoft.ReactNative.LayoutConstraints y) => (x.MinimumSize == y.MinimumSize) && (x.MaximumSize == y.MaximumSize) && (x.LayoutDirection == y.LayoutDirection);
        public static bool operator !=(global::Microsoft.ReactNative.LayoutConstraints x, global::Microsoft.ReactNative.LayoutConstraints y) => !(x == y);
        public bool Equals(LayoutConstraints other) => this == other;
        public override bool Equals(object obj) => (obj is global::Microsoft.ReactNative.LayoutConstraints o) && this == o;
        /// <summary>
        /// XOR of the three field hashes. Swapping the sizes, for example a minimum of 10x20 with a
        /// maximum of 100x200 versus the reverse, gives the same hash, but == still tells the two
        /// apart.
        /// </summary>
        public override int GetHashCode() => MinimumSize.GetHashCode()^MaximumSize.GetHashCode()^LayoutDirection.GetHashCode();
    }
}
namespace Microsoft.ReactNative
{
    /// <summary>
    /// The signature describes a Rect made of four f4 floats, followed by one f4 scale factor.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative", "struct(Microsoft.ReactNative.LayoutMetrics;struct(Windows.Foundation.Rect;f4;f4;f4;f4);f4)")]
    [global::Windows.Foundation.Metadata.Experimental]
    [global::WinRT.WinRTExposedType(typeof(global::WinRT.StructTypeDetails<global::Microsoft.ReactNative.LayoutMetrics, global::Microsoft.ReactNative.LayoutMetrics>))]
    [global::WinRT.WindowsRuntimeHelperType]
    public struct LayoutMetrics : global::System.IEquatable<global::Microsoft.ReactNative.LayoutMetrics>
    {
        /// <summary>
        /// Frame and PointScaleFactor follow the order given in the signature above.
        /// </summary>
        public global::Windows.Foundation.Rect Frame;
        public float PointScaleFactor;
        public LayoutMetrics(global::Windows.Foundation.Rect _Frame, float _PointScaleFactor) { Frame = _Frame; PointScaleFactor = _PointScaleFactor; }
        /// <summary>
        /// Float equality here is exact, so 1.5 and 1.5000001 compare unequal. A NaN
        /// PointScaleFactor never compares equal, not even to itself.
        /// </summary>
        public static bool operator ==(global::Microsoft.ReactNative.LayoutMetrics x, global::Microsoft.ReactNative.LayoutMetrics y) => (x.Frame == y.Frame) && (x.PointScaleFactor == y.PointScaleFactor);
        public static bool operator !=(global::Microsoft.ReactNative.LayoutMetrics x, global::Microsoft.ReactNative.LayoutMetrics y) => !(x == y);
        public bool Equals(LayoutMetrics other) => this == other;
        public override bool Equals(object obj) => (obj is global::Microsoft.ReactNative.LayoutMetrics o) && this == o;
        /// <summary>
        /// Combines the two field hashes with XOR, so values that are equal under == always produce
        /// the same hash.
        /// </summary>
        public override int GetHashCode() => Frame.GetHashCode()^PointScaleFactor.GetHashCode();
    }
}
#pragma warning restore 0169
#pragma warning restore 0414
#pragma warning restore 0649
#pragma warning restore 1998
