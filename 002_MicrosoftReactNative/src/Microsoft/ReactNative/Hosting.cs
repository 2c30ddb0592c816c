/*
 * Wraps native Windows Runtime objects of the Microsoft.ReactNative component as managed classes.
 * ReactNativeHost, ReactNativeIsland and ReactNativeWin32App each hold one object reference to a
 * native instance in _inner and forward their public methods, properties and events to the
 * matching ABI helper. ReactNotificationServiceHelper and ReactPropertyBagHelper are static and
 * expose only factory-level calls. Activation and static calls go through activation factory
 * references cached in volatile static fields, which are fetched again when the cached reference
 * does not belong to the current COM context. Equality, hashing and COM QueryInterface all work
 * from the native interface pointer, and per-instance interop caches are created lazily with a
 * compare-exchange.
 */
namespace Microsoft.ReactNative
{
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.ReactNativeHost))]
    [global::ABI.Microsoft.ReactNative.ReactNativeHostRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.ReactNative.IReactNativeHost))]
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    public sealed partial class ReactNativeHost : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Microsoft.ReactNative.ReactNativeHost>
    {
        /// <summary>
        /// Reference to the native object, typed for the IReactNativeHost interface. It is set once
        /// in a constructor, and every instance member below reaches the native host through it.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Cached default activation factory for the runtime class. It is shared by all instances
        /// and used by the public constructor. It is volatile so that a reference stored by one
        /// thread is seen by others that read it without a lock.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_ReactNative_ReactNativeHost;
        /// <summary>
        /// Cached reference to the activation factory queried for the statics interface. It backs
        /// the static FromContext call and is kept separately from the default factory above.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_ReactNative_IReactNativeHostStatics;
        /// <summary>
        /// Per-instance cache keyed by managed type handle. It is handed to the interop runtime
        /// through IWinRTObject.QueryInterfaceCache and stays null until first requested.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Per-instance store of extra data keyed by type handle, exposed as
        /// IWinRTObject.AdditionalTypeData. Like the query-interface cache, it is null until first
        /// requested.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Raw native interface pointer held by _inner. The constructor uses it to register this
        /// wrapper, and equality and hashing compare it.
        /// </summary>
        private global::System.IntPtr ThisPtr
        {
            get
            {
                if (_inner is not null)
                {
                    return _inner.ThisPtr;
                }
                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }

        /// <summary>
        /// Alias so that the forwarding members below read the interface reference by name; it is
        /// the same object as _inner.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IReactNativeHost => _inner;


        /// <summary>
        /// Returns the default activation factory, reusing the cached one only while it is valid in
        /// the calling COM context.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_ReactNativeHost
        {
            get
            {
                var objRef = ___objRef_global__Microsoft_ReactNative_ReactNativeHost;
                // A cached reference created in a different COM context is not reused. For
                // example, a first call finds null, fetches the factory and stores it. A later
                // call from another context sees IsInCurrentContext false and overwrites the field
                // with a fresh factory for that context.
                if (objRef is not null && objRef.IsInCurrentContext)
                {
                    return objRef;
                }
                // The assignment stores and returns the new reference in one expression.
                // Concurrent callers may each fetch a factory, and the last write stays in the
                // field.
                return ___objRef_global__Microsoft_ReactNative_ReactNativeHost = global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.ReactNativeHost");
            }
        }
        public ReactNativeHost()
        {
            // Activates a new native instance through the default factory and asks for the
            // IReactNativeHost interface. _inner must be set first, because ThisPtr on the next
            // line reads it.
            _inner = global::ABI.WinRT.Interop.IActivationFactoryMethods.ActivateInstanceUnsafe(_objRef_global__Microsoft_ReactNative_ReactNativeHost, global::ABI.Microsoft.ReactNative.IReactNativeHostMethods.IID);
            // Associates this managed object with the native pointer. Later marshaling of that
            // pointer can then map back to this wrapper.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Finishes interop setup for the reference just activated. It runs only after
            // registration, so the wrapper is already known by then.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Fetches the class's activation factory on every call, without using the cached fields,
        /// and casts it to the requested interface I.
        /// </summary>
        public static I As<I>()
        {
            return global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.ReactNativeHost").AsInterface<I>();
        }
        /// <summary>
        /// Same context-checked caching as the default factory, but the fetch asks for the
        /// IReactNativeHostStatics interface ID.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IReactNativeHostStatics
        {
            get
            {
                var objRef = ___objRef_global__Microsoft_ReactNative_IReactNativeHostStatics;
                if (objRef is not null && objRef.IsInCurrentContext)
                {
                    return objRef;
                }
                return ___objRef_global__Microsoft_ReactNative_IReactNativeHostStatics = global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.ReactNativeHost", global::ABI.Microsoft.ReactNative.IReactNativeHostStaticsMethods.IID);
            }
        }
        /// <summary>
        /// Static lookup that asks the native statics interface for the host belonging to the given
        /// react context. The wrapper comes back from the ABI helper.
        /// </summary>
        public static global::Microsoft.ReactNative.ReactNativeHost FromContext(global::Microsoft.ReactNative.IReactContext reactContext)
        {
            return global::ABI.Microsoft.ReactNative.IReactNativeHostStaticsMethods.FromContext(_objRef_global__Microsoft_ReactNative_IReactNativeHostStatics, reactContext);
        }
        /// <summary>
        /// Turns a raw native pointer into a managed ReactNativeHost.
        /// </summary>
        public static global::Microsoft.ReactNative.ReactNativeHost FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer maps to null rather than to a wrapper around nothing.
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.ReactNativeHost>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Wraps an existing object reference by querying it for the IReactNativeHost interface.
        /// Unlike the public constructor, it neither activates a new instance nor calls the
        /// registration steps.
        /// </summary>
        internal ReactNativeHost(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.Microsoft.ReactNative.IReactNativeHostMethods.IID);
        }
        /// <summary>
        /// Compares native interface pointers, with a null wrapper counting as IntPtr.Zero. Two
        /// nulls give Zero == Zero, so they are equal. A null and a live wrapper with pointer P
        /// give Zero == P, so they are not equal. Two separate wrappers holding the same pointer
        /// value are equal.
        /// </summary>
        public static bool operator ==(ReactNativeHost x, ReactNativeHost y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(ReactNativeHost x, ReactNativeHost y) => !(x == y);
        /// <summary>
        /// Both Equals overloads route through the == operator, so all three agree. The object
        /// overload returns false for any object that is not a ReactNativeHost.
        /// </summary>
        public bool Equals(ReactNativeHost other) => this == other;
        public override bool Equals(object obj) => obj is ReactNativeHost o && this == o;
        /// <summary>
        /// Hashes the same pointer that equality compares, so equal wrappers produce equal hash
        /// codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Lazily creates the query-interface cache without a lock.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Installs a new dictionary only if the field is still null. If two threads race, the
            // losing thread's dictionary is discarded, and both return the one that was stored.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Fast path returns the existing cache; only the first access pays for
        /// MakeQueryInterfaceCache.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same compare-exchange pattern as the query-interface cache, so every caller ends up
            // with a single shared dictionary.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Returns the native asynchronous action without waiting on it. Callers must await or
        /// observe it to learn whether loading completed or failed.
        /// </summary>
        public global::Windows.Foundation.IAsyncAction LoadInstance()
        {
            return global::ABI.Microsoft.ReactNative.IReactNativeHostMethods.LoadInstance(_objRef_global__Microsoft_ReactNative_IReactNativeHost);
        }
        /// <summary>
        /// Also returns the native action unawaited; the reload itself happens on the native side.
        /// </summary>
        public global::Windows.Foundation.IAsyncAction ReloadInstance()
        {
            return global::ABI.Microsoft.ReactNative.IReactNativeHostMethods.ReloadInstance(_objRef_global__Microsoft_ReactNative_IReactNativeHost);
        }
        /// <summary>
        /// Returns the native unload action; its completion is known only through the returned
        /// IAsyncAction.
        /// </summary>
        public global::Windows.Foundation.IAsyncAction UnloadInstance()
        {
            return global::ABI.Microsoft.ReactNative.IReactNativeHostMethods.UnloadInstance(_objRef_global__Microsoft_ReactNative_IReactNativeHost);
        }
        /// <summary>
        /// Reads and writes go straight to the native host on each access; the wrapper keeps no
        /// copy of the settings.
        /// </summary>
        public global::Microsoft.ReactNative.ReactInstanceSettings InstanceSettings
        {
            get
            {
                return global::ABI.Microsoft.ReactNative.IReactNativeHostMethods.get_InstanceSettings(_objRef_global__Microsoft_ReactNative_IReactNativeHost);
            }
            set
            {
                global::ABI.Microsoft.ReactNative.IReactNativeHostMethods.set_InstanceSettings(_objRef_global__Microsoft_ReactNative_IReactNativeHost, value);
            }
        }
        /// <summary>
        /// Read-only property. The list object is obtained from the native host on each access, and
        /// the wrapper offers no setter to replace it.
        /// </summary>
        public global::System.Collections.Generic.IList<global::Microsoft.ReactNative.IReactPackageProvider> PackageProviders
        {
            get
            {
                return global::ABI.Microsoft.ReactNative.IReactNativeHostMethods.get_PackageProviders(_objRef_global__Microsoft_ReactNative_IReactNativeHost);
            }
        }

        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Answers COM QueryInterface calls on this wrapper. Special cases are checked first, then
        /// the request is passed on to the native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv is cleared first, so every NotHandled path leaves the out parameter at zero.
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (global::WinRT.Interop.IID.IID_IInspectable == iid)
            {// QIs for IInspectable should always return NotHandled.  This is an optimization as the .NET runtime will always do a follow up QI for the actual type.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            else
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }
    }
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.ReactNative.IReactNativeIsland))]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.ReactNativeIsland))]
    [global::ABI.Microsoft.ReactNative.ReactNativeIslandRcwFactory]
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::Windows.Foundation.Metadata.Experimental]
    public sealed partial class ReactNativeIsland : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Microsoft.ReactNative.ReactNativeIsland>
    {
        /// <summary>
        /// Native reference typed for the IReactNativeIsland interface. It is set once by one of
        /// the three constructors, and all instance members forward through it.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Cached default activation factory, used by the parameterless constructor.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_ReactNative_ReactNativeIsland;
        /// <summary>
        /// Cached factory reference for the IReactNativeIslandFactory interface, used by the
        /// constructor that takes a Compositor.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_ReactNative_IReactNativeIslandFactory;
        /// <summary>
        /// Cached factory reference for the statics interface, used by CreatePortal.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_ReactNative_IReactNativeIslandStatics;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Raw pointer of _inner; equality, hashing and registration depend on it, just as in
        /// ReactNativeHost.
        /// </summary>
        private global::System.IntPtr ThisPtr
        {
            get
            {
                if (_inner is not null)
                {
                    return _inner.ThisPtr;
                }
                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }

        private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IReactNativeIsland => _inner;


        /// <summary>
        /// Returns the cached default factory while it is valid in the current COM context;
        /// otherwise it fetches and stores a new one.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_ReactNativeIsland
        {
            get
            {
                var objRef = ___objRef_global__Microsoft_ReactNative_ReactNativeIsland;
                if (objRef is not null && objRef.IsInCurrentContext)
                {
                    return objRef;
                }
                return ___objRef_global__Microsoft_ReactNative_ReactNativeIsland = global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.ReactNativeIsland");
            }
        }
        /// <summary>
        /// Activates a default island and then registers it, in the same order as the
        /// ReactNativeHost constructor: activate, register, then init.
        /// </summary>
        public ReactNativeIsland()
        {
            _inner = global::ABI.WinRT.Interop.IActivationFactoryMethods.ActivateInstanceUnsafe(_objRef_global__Microsoft_ReactNative_ReactNativeIsland, global::ABI.Microsoft.ReactNative.IReactNativeIslandMethods.IID);
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Factory reference queried by interface ID. A cached reference from another COM context
        /// is replaced, as with the other cached factories.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IReactNativeIslandFactory
        {
            get
            {
                var objRef = ___objRef_global__Microsoft_ReactNative_IReactNativeIslandFactory;
                if (objRef is not null && objRef.IsInCurrentContext)
                {
                    return objRef;
                }
                return ___objRef_global__Microsoft_ReactNative_IReactNativeIslandFactory = global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.ReactNativeIsland", global::ABI.Microsoft.ReactNative.IReactNativeIslandFactoryMethods.IID);
            }
        }
        /// <summary>
        /// Creates an island through the factory interface so that the native object is built with
        /// the given compositor.
        /// </summary>
        public unsafe ReactNativeIsland(global::Microsoft.UI.Composition.Compositor compositor)
        {
            // CreateInstance yields a raw pointer that this constructor is responsible for
            // releasing.
            var inner = _IReactNativeIslandFactoryMethods.CreateInstance(_objRef_global__Microsoft_ReactNative_IReactNativeIslandFactory, compositor);
            try
            {
                // Wraps the raw pointer as an object reference for the IReactNativeIsland
                // interface and stores it in _inner.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(inner, global::ABI.Microsoft.ReactNative.IReactNativeIslandMethods.IID, false);
            }
            finally
            {
                // Releases the raw pointer from CreateInstance whether or not the wrapping step
                // throws. From then on, the wrapper reaches the native object only through _inner.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(inner);
            }
            // Registration happens after _inner is set, because ThisPtr reads it.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Fetches the factory anew on each call and casts it to I, without touching the cached
        /// fields.
        /// </summary>
        public static I As<I>()
        {
            return global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.ReactNativeIsland").AsInterface<I>();
        }
        /// <summary>
        /// Statics factory reference, cached with the same current-context check.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IReactNativeIslandStatics
        {
            get
            {
                var objRef = ___objRef_global__Microsoft_ReactNative_IReactNativeIslandStatics;
                if (objRef is not null && objRef.IsInCurrentContext)
                {
                    return objRef;
                }
                return ___objRef_global__Microsoft_ReactNative_IReactNativeIslandStatics = global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.ReactNativeIsland", global::ABI.Microsoft.ReactNative.IReactNativeIslandStaticsMethods.IID);
            }
        }
        /// <summary>
        /// Static call that asks the native statics interface for an island built for the given
        /// portal component view.
        /// </summary>
        public static global::Microsoft.ReactNative.ReactNativeIsland CreatePortal(global::Microsoft.ReactNative.Composition.PortalComponentView portal)
        {
            return global::ABI.Microsoft.ReactNative.IReactNativeIslandStaticsMethods.CreatePortal(_objRef_global__Microsoft_ReactNative_IReactNativeIslandStatics, portal);
        }
        /// <summary>
        /// A zero pointer gives null; any other pointer is marshaled into a managed
        /// ReactNativeIsland.
        /// </summary>
        public static global::Microsoft.ReactNative.ReactNativeIsland FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.ReactNativeIsland>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Wraps an existing reference, querying it for the island interface; no activation or
        /// registration is done.
        /// </summary>
        internal ReactNativeIsland(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.Microsoft.ReactNative.IReactNativeIslandMethods.IID);
        }
        /// <summary>
        /// Pointer equality with null mapped to Zero, so two null islands are equal and a null
        /// never equals a live island.
        /// </summary>
        public static bool operator ==(ReactNativeIsland x, ReactNativeIsland y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(ReactNativeIsland x, ReactNativeIsland y) => !(x == y);
        public bool Equals(ReactNativeIsland other) => this == other;
        public override bool Equals(object obj) => obj is ReactNativeIsland o && this == o;
        /// <summary>
        /// Hash is based on the same pointer used by ==, which keeps it consistent with Equals.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first successful compare-exchange stores its dictionary; racing threads all
            // return that stored instance.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Lazily creates the additional-type-data dictionary with the same single-winner
            // compare-exchange.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Passes the focus request to the native island and returns its result unchanged.
        /// </summary>
        public global::Microsoft.ReactNative.FocusNavigationResult NavigateFocus(global::Microsoft.ReactNative.FocusNavigationRequest request)
        {
            return global::ABI.Microsoft.ReactNative.IReactNativeIslandMethods.NavigateFocus(_objRef_global__Microsoft_ReactNative_IReactNativeIsland, request);
        }
        /// <summary>
        /// Measure returns a size computed by the native island for the given constraints and
        /// viewport offset.
        /// </summary>
        public global::Windows.Foundation.Size Measure(global::Microsoft.ReactNative.LayoutConstraints layoutConstraints, global::Windows.Foundation.Point viewportOffset)
        {
            return global::ABI.Microsoft.ReactNative.IReactNativeIslandMethods.Measure(_objRef_global__Microsoft_ReactNative_IReactNativeIsland, layoutConstraints, viewportOffset);
        }
        /// <summary>
        /// Arrange takes the same constraints and offset as Measure but returns nothing; the layout
        /// work is done natively.
        /// </summary>
        public void Arrange(global::Microsoft.ReactNative.LayoutConstraints layoutConstraints, global::Windows.Foundation.Point viewportOffset)
        {
            global::ABI.Microsoft.ReactNative.IReactNativeIslandMethods.Arrange(_objRef_global__Microsoft_ReactNative_IReactNativeIsland, layoutConstraints, viewportOffset);
        }
        /// <summary>
        /// Returns the native UI Automation provider as a plain object.
        /// </summary>
        public object GetUiaProvider()
        {
            return global::ABI.Microsoft.ReactNative.IReactNativeIslandMethods.GetUiaProvider(_objRef_global__Microsoft_ReactNative_IReactNativeIsland);
        }
        /// <summary>
        /// Hands the writer delegate to the native island, which uses it to supply the properties.
        /// </summary>
        public void SetProperties(global::Microsoft.ReactNative.JSValueArgWriter props)
        {
            global::ABI.Microsoft.ReactNative.IReactNativeIslandMethods.SetProperties(_objRef_global__Microsoft_ReactNative_IReactNativeIsland, props);
        }
        /// <summary>
        /// Event accessors do not keep a delegate list in this wrapper.
        /// </summary>
        public event global::System.EventHandler<global::Microsoft.ReactNative.RootViewSizeChangedEventArgs> SizeChanged
        {
            // Each add or remove looks up the event source with this island as the sender, then
            // subscribes or unsubscribes the handler on it.
            add => global::ABI.Microsoft.ReactNative.IReactNativeIslandMethods.Get_SizeChanged2(_objRef_global__Microsoft_ReactNative_IReactNativeIsland, this).Subscribe(value);
            remove => global::ABI.Microsoft.ReactNative.IReactNativeIslandMethods.Get_SizeChanged2(_objRef_global__Microsoft_ReactNative_IReactNativeIsland, this).Unsubscribe(value);
        }
        /// <summary>
        /// Read-only value supplied by the native island on each read.
        /// </summary>
        public float FontSizeMultiplier
        {
            get
            {
                return global::ABI.Microsoft.ReactNative.IReactNativeIslandMethods.get_FontSizeMultiplier(_objRef_global__Microsoft_ReactNative_IReactNativeIsland);
            }
        }
        public global::Microsoft.UI.Content.ContentIsland Island
        {
            get
            {
                return global::ABI.Microsoft.ReactNative.IReactNativeIslandMethods.get_Island(_objRef_global__Microsoft_ReactNative_IReactNativeIsland);
            }
        }
        /// <summary>
        /// Get and set both go straight to the native island; the wrapper does not store the host.
        /// </summary>
        public global::Microsoft.ReactNative.IReactViewHost ReactViewHost
        {
            get
            {
                return global::ABI.Microsoft.ReactNative.IReactNativeIslandMethods.get_ReactViewHost(_objRef_global__Microsoft_ReactNative_IReactNativeIsland);
            }
            set
            {
                global::ABI.Microsoft.ReactNative.IReactNativeIslandMethods.set_ReactViewHost(_objRef_global__Microsoft_ReactNative_IReactNativeIsland, value);
            }
        }
        public global::Microsoft.ReactNative.Composition.ICustomResourceLoader Resources
        {
            get
            {
                return global::ABI.Microsoft.ReactNative.IReactNativeIslandMethods.get_Resources(_objRef_global__Microsoft_ReactNative_IReactNativeIsland);
            }
            set
            {
                global::ABI.Microsoft.ReactNative.IReactNativeIslandMethods.set_Resources(_objRef_global__Microsoft_ReactNative_IReactNativeIsland, value);
            }
        }
        /// <summary>
        /// Read-only native value, fetched on each access.
        /// </summary>
        public long RootTag
        {
            get
            {
                return global::ABI.Microsoft.ReactNative.IReactNativeIslandMethods.get_RootTag(_objRef_global__Microsoft_ReactNative_IReactNativeIsland);
            }
        }
        public global::Microsoft.UI.Composition.Visual RootVisual
        {
            get
            {
                return global::ABI.Microsoft.ReactNative.IReactNativeIslandMethods.get_RootVisual(_objRef_global__Microsoft_ReactNative_IReactNativeIsland);
            }
        }
        /// <summary>
        /// Read and written through the native island on each access; the wrapper keeps no cached
        /// value.
        /// </summary>
        public float ScaleFactor
        {
            get
            {
                return global::ABI.Microsoft.ReactNative.IReactNativeIslandMethods.get_ScaleFactor(_objRef_global__Microsoft_ReactNative_IReactNativeIsland);
            }
            set
            {
                global::ABI.Microsoft.ReactNative.IReactNativeIslandMethods.set_ScaleFactor(_objRef_global__Microsoft_ReactNative_IReactNativeIsland, value);
            }
        }
        public global::Windows.Foundation.Size Size
        {
            get
            {
                return global::ABI.Microsoft.ReactNative.IReactNativeIslandMethods.get_Size(_objRef_global__Microsoft_ReactNative_IReactNativeIsland);
            }
        }
        public global::Microsoft.ReactNative.Composition.Theme Theme
        {
            get
            {
                return global::ABI.Microsoft.ReactNative.IReactNativeIslandMethods.get_Theme(_objRef_global__Microsoft_ReactNative_IReactNativeIsland);
            }
        }

        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// QueryInterface handling follows the same order as in ReactNativeHost: clear ppv, check
        /// the overridable and IInspectable cases, then try the native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (global::WinRT.Interop.IID.IID_IInspectable == iid)
            {// QIs for IInspectable should always return NotHandled.  This is an optimization as the .NET runtime will always do a follow up QI for the actual type.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            else
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }
    }
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.ReactNative.IReactNativeWin32App))]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.ReactNativeWin32App))]
    [global::ABI.Microsoft.ReactNative.ReactNativeWin32AppRcwFactory]
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::Windows.Foundation.Metadata.Experimental]
    public sealed partial class ReactNativeWin32App : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Microsoft.ReactNative.ReactNativeWin32App>
    {
        /// <summary>
        /// Native reference for the IReactNativeWin32App interface. This class has no activation
        /// factory fields, so its only constructor here wraps an existing reference.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Pointer used by equality and hashing, taken from _inner.
        /// </summary>
        private global::System.IntPtr ThisPtr
        {
            get
            {
                if (_inner is not null)
                {
                    return _inner.ThisPtr;
                }
                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }

        private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IReactNativeWin32App => _inner;
        /// <summary>
        /// Maps a zero pointer to null and marshals any other pointer into a managed
        /// ReactNativeWin32App.
        /// </summary>
        public static global::Microsoft.ReactNative.ReactNativeWin32App FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.ReactNativeWin32App>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Queries the given reference for the app interface and stores the result; no registration
        /// or init step follows.
        /// </summary>
        internal ReactNativeWin32App(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.Microsoft.ReactNative.IReactNativeWin32AppMethods.IID);
        }
        /// <summary>
        /// Null wrappers compare as IntPtr.Zero, so two nulls are equal and a null never matches a
        /// live app object.
        /// </summary>
        public static bool operator ==(ReactNativeWin32App x, ReactNativeWin32App y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(ReactNativeWin32App x, ReactNativeWin32App y) => !(x == y);
        public bool Equals(ReactNativeWin32App other) => this == other;
        public override bool Equals(object obj) => obj is ReactNativeWin32App o && this == o;
        /// <summary>
        /// Hash comes from the pointer compared by ==, keeping equal objects' hashes equal.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Compare-exchange stores a dictionary only while the field is null, and every caller
            // returns the stored one.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same lazy single-winner creation for the additional-type-data dictionary.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Forwards Start to the native app object; this wrapper does nothing else.
        /// </summary>
        public void Start()
        {
            global::ABI.Microsoft.ReactNative.IReactNativeWin32AppMethods.Start(_objRef_global__Microsoft_ReactNative_IReactNativeWin32App);
        }
        public global::Microsoft.UI.Windowing.AppWindow AppWindow
        {
            get
            {
                return global::ABI.Microsoft.ReactNative.IReactNativeWin32AppMethods.get_AppWindow(_objRef_global__Microsoft_ReactNative_IReactNativeWin32App);
            }
        }
        /// <summary>
        /// Returns the host that the native app object holds, wrapped as a ReactNativeHost.
        /// </summary>
        public global::Microsoft.ReactNative.ReactNativeHost ReactNativeHost
        {
            get
            {
                return global::ABI.Microsoft.ReactNative.IReactNativeWin32AppMethods.get_ReactNativeHost(_objRef_global__Microsoft_ReactNative_IReactNativeWin32App);
            }
        }
        /// <summary>
        /// Read-only view options obtained from the native app object on each access.
        /// </summary>
        public global::Microsoft.ReactNative.ReactViewOptions ReactViewOptions
        {
            get
            {
                return global::ABI.Microsoft.ReactNative.IReactNativeWin32AppMethods.get_ReactViewOptions(_objRef_global__Microsoft_ReactNative_IReactNativeWin32App);
            }
        }

        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Cleared so that any path returning NotHandled leaves ppv at zero.
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (global::WinRT.Interop.IID.IID_IInspectable == iid)
            {// QIs for IInspectable should always return NotHandled.  This is an optimization as the .NET runtime will always do a follow up QI for the actual type.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            else
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    public static partial class ReactNotificationServiceHelper
    {
        /// <summary>
        /// Cached statics factory for the notification service helper, shared by all static calls
        /// in this class.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_ReactNative_IReactNotificationServiceHelperStatics;
        public static I As<I>()
        {
            // Fetches the factory on each call, bypassing the cache, and casts it to I.
            return global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.ReactNotificationServiceHelper").AsInterface<I>();
        }
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IReactNotificationServiceHelperStatics
        {
            get
            {
                var objRef = ___objRef_global__Microsoft_ReactNative_IReactNotificationServiceHelperStatics;
                // The cached reference is reused only within the COM context that created it.
                if (objRef is not null && objRef.IsInCurrentContext)
                {
                    return objRef;
                }
                // Otherwise a new factory reference for the statics interface is fetched and
                // stored.
                return ___objRef_global__Microsoft_ReactNative_IReactNotificationServiceHelperStatics = global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.ReactNotificationServiceHelper", global::ABI.Microsoft.ReactNative.IReactNotificationServiceHelperStaticsMethods.IID);
            }
        }
        /// <summary>
        /// Asks the native statics interface for a new notification service; the result is returned
        /// as the interface type.
        /// </summary>
        public static global::Microsoft.ReactNative.IReactNotificationService CreateNotificationService()
        {
            return global::ABI.Microsoft.ReactNative.IReactNotificationServiceHelperStaticsMethods.CreateNotificationService(_objRef_global__Microsoft_ReactNative_IReactNotificationServiceHelperStatics);
        }

    }
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    public static partial class ReactPropertyBagHelper
    {
        /// <summary>
        /// Cached statics factory for the property bag helper, used by all four static members
        /// below.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_ReactNative_IReactPropertyBagHelperStatics;
        public static I As<I>()
        {
            // Fetches the factory on each call, bypassing the cache, and casts it to I.
            return global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.ReactPropertyBagHelper").AsInterface<I>();
        }
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IReactPropertyBagHelperStatics
        {
            get
            {
                var objRef = ___objRef_global__Microsoft_ReactNative_IReactPropertyBagHelperStatics;
                // Reuse is limited to the COM context that created the cached reference; from any
                // other context, a fresh one is fetched.
                if (objRef is not null && objRef.IsInCurrentContext)
                {
                    return objRef;
                }
                return ___objRef_global__Microsoft_ReactNative_IReactPropertyBagHelperStatics = global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.ReactPropertyBagHelper", global::ABI.Microsoft.ReactNative.IReactPropertyBagHelperStaticsMethods.IID);
            }
        }
        /// <summary>
        /// Looks up a namespace object for the given name through the native statics interface.
        /// </summary>
        public static global::Microsoft.ReactNative.IReactPropertyNamespace GetNamespace(string namespaceName)
        {
            return global::ABI.Microsoft.ReactNative.IReactPropertyBagHelperStaticsMethods.GetNamespace(_objRef_global__Microsoft_ReactNative_IReactPropertyBagHelperStatics, namespaceName);
        }
        /// <summary>
        /// Combines a namespace with a local name into a property name object, again resolved
        /// natively.
        /// </summary>
        public static global::Microsoft.ReactNative.IReactPropertyName GetName(global::Microsoft.ReactNative.IReactPropertyNamespace ns, string localName)
        {
            return global::ABI.Microsoft.ReactNative.IReactPropertyBagHelperStaticsMethods.GetName(_objRef_global__Microsoft_ReactNative_IReactPropertyBagHelperStatics, ns, localName);
        }
        /// <summary>
        /// Creates a new empty property bag through the native statics interface.
        /// </summary>
        public static global::Microsoft.ReactNative.IReactPropertyBag CreatePropertyBag()
        {
            return global::ABI.Microsoft.ReactNative.IReactPropertyBagHelperStaticsMethods.CreatePropertyBag(_objRef_global__Microsoft_ReactNative_IReactPropertyBagHelperStatics);
        }
        /// <summary>
        /// Read-only static property. Each read asks the native statics interface for the global
        /// namespace.
        /// </summary>
        public static global::Microsoft.ReactNative.IReactPropertyNamespace GlobalNamespace
        {
            get
            {
                return global::ABI.Microsoft.ReactNative.IReactPropertyBagHelperStaticsMethods.get_GlobalNamespace(_objRef_global__Microsoft_ReactNative_IReactPropertyBagHelperStatics);
            }
        }
    }
}
