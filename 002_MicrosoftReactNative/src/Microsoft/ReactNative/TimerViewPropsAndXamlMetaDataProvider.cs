/*
 * Wraps four Windows Runtime objects from the Microsoft.ReactNative component in .NET classes,
 * each holding an object reference to its native counterpart and forwarding property reads and
 * method calls to static ABI helper methods. A wrapper gets its native reference from an existing
 * object reference passed to an internal constructor or, for XamlMetaDataProvider, by activating a
 * new instance through an activation factory cached in a static field. Equality and hashing
 * compare the interface pointer each wrapper holds, not managed identity. Per-instance
 * dictionaries used by the WinRT runtime are created lazily with an atomic compare-exchange, and
 * COM QueryInterface requests are answered by the native object, except IInspectable, which is
 * left to the default implementation.
 */
using System;

#pragma warning disable 169 // warning CS0169: The field '...' is never used
#pragma warning disable 414 // warning CS0414: The field '...' is assigned but its value is never used
#pragma warning disable 67  // warning CS0067: The event '...' is never used

namespace Microsoft.ReactNative {

    /// <summary>
    /// Wrapper around a native Timer whose instance reference is narrowed to ITimer2; its only
    /// members beyond plumbing are the static Create and As entry points, which go through the
    /// activation factory rather than an instance.
    /// </summary>
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.ReactNative.ITimer2))]
    
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Timer))]
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::ABI.Microsoft.ReactNative.TimerRcwFactory]
    public sealed class Timer : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.IEquatable<global::Microsoft.ReactNative.Timer>
    {
        /// <summary>
        /// Native reference already queried for ITimer2 in the constructor; ThisPtr, equality,
        /// hashing and QueryInterface all read it, and it never changes after construction.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;

        /// <summary>
        /// Uses _inner when it is set and otherwise asks the IWinRTObject.NativeObject
        /// implementation, so the pointer always comes from the object reference the wrapper holds.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Static cache for the ITimerStatics factory reference, shared by every caller; volatile
        /// so a reference stored by one thread is seen by reads on other threads.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_ReactNative_ITimerStatics;
        private WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_ITimer2 => _inner;

/// <summary>
/// Calls the statics interface through the cached factory reference and returns the ITimer
/// interface, not a Timer wrapper, for the given property bag.
/// </summary>
public static global::Microsoft.ReactNative.ITimer Create(global::Microsoft.ReactNative.IReactPropertyBag properties) =>
ABI.Microsoft.ReactNative.ITimerStaticsMethods.Create(_objRef_global__Microsoft_ReactNative_ITimerStatics, properties);

        /// <summary>
        /// Looks up the Timer activation factory on every call, with no caching, and converts it to
        /// the requested interface type I.
        /// </summary>
        public static I As<I>()
        {
            var inst = global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.Timer");
            return inst.AsInterface<I>();
        }

        private static WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_ITimerStatics
        {
            get
            {
                // A cached reference is reused only while it belongs to the caller's current COM
                // context; a reference obtained in another apartment is replaced rather than used
                // across contexts.
                if (___objRef_global__Microsoft_ReactNative_ITimerStatics is WinRT.IObjectReference o && o.IsInCurrentContext)
                {
                    return o;
                }
                // The assignment both refreshes the cache and returns the new reference; two
                // threads racing here may each fetch a factory, and the field keeps whichever was
                // written last.
                return ___objRef_global__Microsoft_ReactNative_ITimerStatics = global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.Timer", ABI.Microsoft.ReactNative.ITimerStaticsMethods.IID);
            }
        }

        /// <summary>
        /// A zero pointer maps to null; any other pointer is handed to MarshalInspectable, which
        /// produces the Timer wrapper for that native object.
        /// </summary>
        public static unsafe Timer FromAbi(nint thisPtr) =>
            thisPtr == IntPtr.Zero ? null : global::WinRT.MarshalInspectable<Timer>.FromAbi(thisPtr);
        /// <summary>
        /// Queries the incoming reference for ITimer2 and keeps only that narrowed reference.
        /// </summary>
        internal Timer(WinRT.IObjectReference objRef) : base()
        {
            _inner = objRef.As(global::ABI.Microsoft.ReactNative.ITimer2Methods.IID);
        }

        /// <summary>
        /// Null sides are treated as a zero pointer, so two nulls compare equal, while null against
        /// a live wrapper compares unequal because its pointer is nonzero.
        /// </summary>
        public static bool operator ==(Timer x, Timer y) => ((x is null) ? IntPtr.Zero : x.ThisPtr) == ((y is null) ? IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(Timer x, Timer y) => !(x == y);

        public bool Equals(Timer other) => this == other;
        public override bool Equals(object obj) => obj is Timer o && this == o;
        /// <summary>
        /// Hashes the same pointer the equality operator compares, so equal wrappers give equal
        /// hash codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// The class is sealed, so the runtime may always hand out the wrapped native object
        /// instead of treating this wrapper as carrying managed behaviour.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Races to install a fresh dictionary only while the field is still null; a thread that
        /// loses the race drops its own dictionary and returns the one already stored, so all
        /// callers share one cache.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Fast path reads the volatile field and only falls into the compare-exchange the first
        /// time, while the field is still null.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Same lazy, first-writer-wins creation as the query-interface cache, for extra per-type
        /// data the runtime attaches to this wrapper.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Always false here, so the only interface left to the default implementation is
        /// IInspectable.
        /// </summary>
        private bool IsOverridableInterface(Guid iid) => false;
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            // Zeroed first so every NotHandled return leaves ppv empty.
            ppv = IntPtr.Zero;
            // Give precedence for IInspectable to the default CCW implemention to avoid hitting the
            // slow path in WinRT.Runtime within QueryInterface
            if (IsOverridableInterface(iid) || WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT; any non-negative value is success and ppv then holds the
            // native interface pointer, while a failure falls through and leaves the request to
            // the default path.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Microsoft.ReactNative {

    /// <summary>
    /// Wrapper for the arguments of a child-view unmount call; it exposes the child component view
    /// and its index as read-only properties read from the native object.
    /// </summary>
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.ReactNative.IUnmountChildComponentViewArgs))]
    
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.UnmountChildComponentViewArgs))]
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::ABI.Microsoft.ReactNative.UnmountChildComponentViewArgsRcwFactory]
    [global::Windows.Foundation.Metadata.Experimental]
    public sealed class UnmountChildComponentViewArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.IEquatable<global::Microsoft.ReactNative.UnmountChildComponentViewArgs>
    {
        /// <summary>
        /// Set once in the constructor to the native reference queried for
        /// IUnmountChildComponentViewArgs.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;

        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Alias for _inner, so property calls go straight through the reference narrowed in the
        /// constructor without a further query.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IUnmountChildComponentViewArgs => _inner;

        /// <summary>
        /// Zero maps to null; other pointers go to MarshalInspectable to obtain the wrapper.
        /// </summary>
        public static unsafe UnmountChildComponentViewArgs FromAbi(nint thisPtr) =>
            thisPtr == IntPtr.Zero ? null : global::WinRT.MarshalInspectable<UnmountChildComponentViewArgs>.FromAbi(thisPtr);
        /// <summary>
        /// Only reachable from within the assembly; instances otherwise come from FromAbi when the
        /// native side passes the arguments object in.
        /// </summary>
        internal UnmountChildComponentViewArgs(WinRT.IObjectReference objRef) : base()
        {
            _inner = objRef.As(global::ABI.Microsoft.ReactNative.IUnmountChildComponentViewArgsMethods.IID);
        }

        /// <summary>
        /// Pointer comparison with null counted as zero, matching the other wrappers in this
        /// namespace.
        /// </summary>
        public static bool operator ==(UnmountChildComponentViewArgs x, UnmountChildComponentViewArgs y) => ((x is null) ? IntPtr.Zero : x.ThisPtr) == ((y is null) ? IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(UnmountChildComponentViewArgs x, UnmountChildComponentViewArgs y) => !(x == y);

        public bool Equals(UnmountChildComponentViewArgs other) => this == other;
        public override bool Equals(object obj) => obj is UnmountChildComponentViewArgs o && this == o;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Sealed class, so the native object can always be unwrapped.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Created on first access and shared after that, as in Timer.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

/// <summary>
/// Each read crosses to the native object through get_Child; nothing is cached on the managed side.
/// </summary>
public global::Microsoft.ReactNative.ComponentView Child => ABI.Microsoft.ReactNative.IUnmountChildComponentViewArgsMethods.get_Child(_objRef_global__Microsoft_ReactNative_IUnmountChildComponentViewArgs);
/// <summary>
/// Unsigned index read from the native object on every access.
/// </summary>
public uint Index => ABI.Microsoft.ReactNative.IUnmountChildComponentViewArgsMethods.get_Index(_objRef_global__Microsoft_ReactNative_IUnmountChildComponentViewArgs);
        private bool IsOverridableInterface(Guid iid) => false;
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            // Cleared before any path so an unhandled request returns a zero pointer.
            ppv = IntPtr.Zero;
            // Give precedence for IInspectable to the default CCW implemention to avoid hitting the
            // slow path in WinRT.Runtime within QueryInterface
            if (IsOverridableInterface(iid) || WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Success is any non-negative HRESULT from TryAs on the native object.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Microsoft.ReactNative {

    /// <summary>
    /// Unsealed wrapper over native view properties; a subclass can be composed over it, which is
    /// why its interface reference and unwrapping rule differ from the sealed wrappers.
    /// </summary>
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.ReactNative.IViewProps))]

    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.ViewProps))]
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::ABI.Microsoft.ReactNative.ViewPropsRcwFactory]
    [global::Windows.Foundation.Metadata.Experimental]
    public class ViewProps : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.IEquatable<global::Microsoft.ReactNative.ViewProps>
    {
        /// <summary>
        /// Set by the object-reference constructor; the DerivedComposed constructor does not assign
        /// it.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;

        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Lazily filled reference to IViewProps taken from NativeObject rather than directly from
        /// _inner, so every property call goes through whatever NativeObject returns.
        /// </summary>
        private volatile WinRT.IObjectReference ___objRef_global__Microsoft_ReactNative_IViewProps;
        /// <summary>
        /// Returns the cached reference when present and otherwise builds it once.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IViewProps => ___objRef_global__Microsoft_ReactNative_IViewProps ?? (Make___objRef_global__Microsoft_ReactNative_IViewProps());
        private WinRT.IObjectReference Make___objRef_global__Microsoft_ReactNative_IViewProps()
        {
            // Queries IViewProps and stores the result only if the field is still null; a second
            // thread's reference is discarded and the stored one is returned to everyone.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_ReactNative_IViewProps, ((WinRT.IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.ReactNative.IViewPropsMethods.IID), null);
            return ___objRef_global__Microsoft_ReactNative_IViewProps;
        }

        /// <summary>
        /// Static cache for the IViewPropsFactory activation factory, reused only within the COM
        /// context it was obtained in.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_ReactNative_IViewPropsFactory;
        private static WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IViewPropsFactory
        {
            get
            {
                if (___objRef_global__Microsoft_ReactNative_IViewPropsFactory is WinRT.IObjectReference o && o.IsInCurrentContext)
                {
                    return o;
                }
                // Fetches the factory for the IViewPropsFactory interface specifically and
                // overwrites the cache, replacing any reference from another context.
                return ___objRef_global__Microsoft_ReactNative_IViewPropsFactory = global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.ViewProps", global::ABI.Microsoft.ReactNative.IViewPropsFactoryMethods.IID);
            }
        }

        public static unsafe ViewProps FromAbi(nint thisPtr) =>
            thisPtr == IntPtr.Zero ? null : global::WinRT.MarshalInspectable<ViewProps>.FromAbi(thisPtr);
        /// <summary>
        /// Protected internal so subclasses can also wrap an existing object reference; the
        /// reference is narrowed to IViewProps.
        /// </summary>
        protected internal ViewProps(WinRT.IObjectReference objRef) : base()
        {
            _inner = objRef.As(global::ABI.Microsoft.ReactNative.IViewPropsMethods.IID);
        }

        /// <summary>
        /// Null sides count as a zero pointer, so null equals null and never equals a live wrapper.
        /// </summary>
        public static bool operator ==(ViewProps x, ViewProps y) => ((x is null) ? IntPtr.Zero : x.ThisPtr) == ((y is null) ? IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(ViewProps x, ViewProps y) => !(x == y);

        public bool Equals(ViewProps other) => this == other;
        public override bool Equals(object obj) => obj is ViewProps o && this == o;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Constructor for derived composed types; it leaves _inner unassigned, so ThisPtr then
        /// depends on what NativeObject returns.
        /// </summary>
        protected ViewProps(WinRT.DerivedComposed _)
        {
        }

        /// <summary>
        /// True only for an exact ViewProps instance; a subclass reports false because the object
        /// carries managed behaviour that unwrapping to the native object would lose.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => GetType() == typeof(ViewProps);

        global::WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Lazy per-instance cache with first-writer-wins creation.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

/// <summary>
/// Each of these four properties calls the native getter on every read through the lazily queried
/// IViewProps reference; values are not stored on the managed side.
/// </summary>
public string AccessibilityLabel => ABI.Microsoft.ReactNative.IViewPropsMethods.get_AccessibilityLabel(_objRef_global__Microsoft_ReactNative_IViewProps);
/// <summary>
/// Returns the native Color object for the background as given by the getter.
/// </summary>
public global::Microsoft.ReactNative.Color BackgroundColor => ABI.Microsoft.ReactNative.IViewPropsMethods.get_BackgroundColor(_objRef_global__Microsoft_ReactNative_IViewProps);
/// <summary>
/// Float opacity as reported natively; no range check is applied here.
/// </summary>
public float Opacity => ABI.Microsoft.ReactNative.IViewPropsMethods.get_Opacity(_objRef_global__Microsoft_ReactNative_IViewProps);
public string TestId => ABI.Microsoft.ReactNative.IViewPropsMethods.get_TestId(_objRef_global__Microsoft_ReactNative_IViewProps);
        /// <summary>
        /// Virtual so a subclass can claim an interface ID, which then makes QueryInterface return
        /// NotHandled and fall back to the default implementation instead of the native object.
        /// </summary>
        protected virtual bool IsOverridableInterface(Guid iid) => false;
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            // Zeroed first so every NotHandled path returns an empty pointer.
            ppv = IntPtr.Zero;
            // Give precedence for IInspectable to the default CCW implemention to avoid hitting the
            // slow path in WinRT.Runtime within QueryInterface
            if (IsOverridableInterface(iid) || WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Success is any non-negative HRESULT; a failure leaves the request unhandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Microsoft.ReactNative {

    /// <summary>
    /// Wrapper over a native IXamlMetadataProvider; unlike the others it can be created from .NET
    /// with new, which activates a fresh native instance.
    /// </summary>
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider))]
    
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.XamlMetaDataProvider))]
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::ABI.Microsoft.ReactNative.XamlMetaDataProviderRcwFactory]
    public sealed class XamlMetaDataProvider : global::System.Runtime.InteropServices.ICustomQueryInterface, global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider, global::WinRT.IWinRTObject, global::System.IEquatable<global::Microsoft.ReactNative.XamlMetaDataProvider>
    {
        /// <summary>
        /// Reference to IXamlMetadataProvider, set by either constructor and used for every
        /// forwarded call.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;

        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Static cache for the default activation factory of XamlMetaDataProvider.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_ReactNative_XamlMetaDataProvider;
        private WinRT.IObjectReference _objRef_global__Microsoft_UI_Xaml_Markup_IXamlMetadataProvider => _inner;

        private static WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_XamlMetaDataProvider
        {
            get
            {
                // A cached factory is reused only in the COM context it was obtained in; otherwise
                // it is fetched again.
                if (___objRef_global__Microsoft_ReactNative_XamlMetaDataProvider is WinRT.IObjectReference o && o.IsInCurrentContext)
                {
                    return o;
                }
                // Fetched without an interface ID, so the plain activation factory is returned, as
                // ActivateInstanceUnsafe in the public constructor needs.
                return ___objRef_global__Microsoft_ReactNative_XamlMetaDataProvider = global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.XamlMetaDataProvider");
            }
        }

        /// <summary>
        /// Order matters: the instance must be activated before ThisPtr can be read, and
        /// registration must happen before the wrapper is handed out.
        /// </summary>
        public XamlMetaDataProvider()
        {
            // Activates a new native instance and queries it for IXamlMetadataProvider in one
            // step.
            _inner = ABI.WinRT.Interop.IActivationFactoryMethods.ActivateInstanceUnsafe(_objRef_global__Microsoft_ReactNative_XamlMetaDataProvider, ABI.Microsoft.UI.Xaml.Markup.IXamlMetadataProviderMethods.IID);
            // Associates this wrapper with the native pointer so later marshaling of the same
            // pointer yields this object rather than a second wrapper.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Zero maps to null; any other pointer goes to MarshalInspectable for its wrapper.
        /// </summary>
        public static unsafe XamlMetaDataProvider FromAbi(nint thisPtr) =>
            thisPtr == IntPtr.Zero ? null : global::WinRT.MarshalInspectable<XamlMetaDataProvider>.FromAbi(thisPtr);
        /// <summary>
        /// Wraps an existing native object instead of activating a new one, narrowing it to
        /// IXamlMetadataProvider.
        /// </summary>
        internal XamlMetaDataProvider(WinRT.IObjectReference objRef) : base()
        {
            _inner = objRef.As(global::ABI.Microsoft.UI.Xaml.Markup.IXamlMetadataProviderMethods.IID);
        }

        /// <summary>
        /// Null is counted as a zero pointer, so null equals only null.
        /// </summary>
        public static bool operator ==(XamlMetaDataProvider x, XamlMetaDataProvider y) => ((x is null) ? IntPtr.Zero : x.ThisPtr) == ((y is null) ? IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(XamlMetaDataProvider x, XamlMetaDataProvider y) => !(x == y);

        public bool Equals(XamlMetaDataProvider other) => this == other;
        public override bool Equals(object obj) => obj is XamlMetaDataProvider o && this == o;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Sealed, so the native object can always be unwrapped.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Created once on first access and shared by all later callers.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

/// <summary>
/// Forwards the managed Type to the native provider and returns the XAML type it reports.
/// </summary>
public global::Microsoft.UI.Xaml.Markup.IXamlType GetXamlType(global::System.Type type) => ABI.Microsoft.UI.Xaml.Markup.IXamlMetadataProviderMethods.GetXamlType(_objRef_global__Microsoft_UI_Xaml_Markup_IXamlMetadataProvider, type);
/// <summary>
/// Looks up a XAML type by its full name on the native provider.
/// </summary>
public global::Microsoft.UI.Xaml.Markup.IXamlType GetXamlType(string fullName) => ABI.Microsoft.UI.Xaml.Markup.IXamlMetadataProviderMethods.GetXamlType(_objRef_global__Microsoft_UI_Xaml_Markup_IXamlMetadataProvider, fullName);
/// <summary>
/// Returns the namespace definitions the native provider reports, as an array.
/// </summary>
public global::Microsoft.UI.Xaml.Markup.XmlnsDefinition[] GetXmlnsDefinitions() => ABI.Microsoft.UI.Xaml.Markup.IXamlMetadataProviderMethods.GetXmlnsDefinitions(_objRef_global__Microsoft_UI_Xaml_Markup_IXamlMetadataProvider);
        private bool IsOverridableInterface(Guid iid) => false;
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            // Cleared first so unhandled paths return a zero pointer.
            ppv = IntPtr.Zero;
            // Give precedence for IInspectable to the default CCW implemention to avoid hitting the
            // slow path in WinRT.Runtime within QueryInterface
            if (IsOverridableInterface(iid) || WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Success is any non-negative HRESULT from TryAs; failures leave the request to the
            // default implementation.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
