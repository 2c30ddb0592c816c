/*
 * Exposes the static entry points of the Microsoft.ReactNative.ReactCoreInjection runtime class.
 * These set a UI batch complete callback, timer factory, platform name override or top-level
 * window id on a property bag, read that window id back, post a callback to the UI batching queue
 * and make a view host. Each static passes its arguments to the ABI statics helpers through a
 * factory reference cached per COM context. An instance wraps a reference narrowed to
 * IReactCoreInjection and uses its native pointer for equality, hashing and QueryInterface, with
 * lazily built concurrent dictionaries for cached interface lookups and type data.
 */
namespace Microsoft.ReactNative
{
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1715:IdentifiersShouldHaveCorrectPrefix")]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.ReactNative.IReactCoreInjection))]
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.ReactNative.ReactCoreInjection))]
    [global::ABI.Microsoft.ReactNative.ReactCoreInjectionRcwFactory]
    [global::Windows.Foundation.Metadata.Experimental]
    public sealed class ReactCoreInjection : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<ReactCoreInjection>
    { 
        /// <summary>
        /// Set once by the constructor to a reference narrowed to IReactCoreInjection; every
        /// instance member resolves through it.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IReactCoreInjection => _inner;
        /// <summary>
        /// Looks up the factory by runtime class name on each call and casts it to I; the cached
        /// statics field is not used.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.ReactCoreInjection").AsInterface<I>();
        /// <summary>
        /// Shared statics factory reference. It is volatile so writes from one thread are seen by
        /// others; concurrent first calls may each do the lookup, and the last assignment is kept.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_ReactNative_IReactCoreInjectionStatics;
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IReactCoreInjectionStatics
        {
            get
            {
                // Reuse requires both a cached value and a match with the current COM context;
                // otherwise the factory is fetched again and the cache is overwritten.
                if (___objRef_global__Microsoft_ReactNative_IReactCoreInjectionStatics is not null && ___objRef_global__Microsoft_ReactNative_IReactCoreInjectionStatics.IsInCurrentContext)
                {
                    return ___objRef_global__Microsoft_ReactNative_IReactCoreInjectionStatics;
                }
                else
                {
                    // Requests the factory for the statics interface IID and stores it for later
                    // calls from this context.
                    return ___objRef_global__Microsoft_ReactNative_IReactCoreInjectionStatics = global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.ReactCoreInjection", global::ABI.Microsoft.ReactNative.IReactCoreInjectionStaticsMethods.IID);
                }
            }
        }
        /// <summary>
        /// Stores the callback, passed as xamlRoot, into the given property bag on the native side;
        /// the property bag is the channel between these setters and the native runtime.
        /// </summary>
        public static void SetUIBatchCompleteCallback(global::Microsoft.ReactNative.IReactPropertyBag properties, global::Microsoft.ReactNative.UIBatchCompleteCallback xamlRoot) => global::ABI.Microsoft.ReactNative.IReactCoreInjectionStaticsMethods.SetUIBatchCompleteCallback(_objRef_global__Microsoft_ReactNative_IReactCoreInjectionStatics, properties, xamlRoot);
        /// <summary>
        /// Returns what the native MakeViewHost returns for the host and options; nothing is cached
        /// in this class.
        /// </summary>
        public static global::Microsoft.ReactNative.IReactViewHost MakeViewHost(global::Microsoft.ReactNative.ReactNativeHost host, global::Microsoft.ReactNative.ReactViewOptions viewOptions) => global::ABI.Microsoft.ReactNative.IReactCoreInjectionStaticsMethods.MakeViewHost(_objRef_global__Microsoft_ReactNative_IReactCoreInjectionStatics, host, viewOptions);
        /// <summary>
        /// Hands the callback and context to the native side, which queues it on the UI batching
        /// queue; this method does not run the callback itself.
        /// </summary>
        public static void PostToUIBatchingQueue(global::Microsoft.ReactNative.IReactContext context, global::Microsoft.ReactNative.ReactDispatcherCallback callback) => global::ABI.Microsoft.ReactNative.IReactCoreInjectionStaticsMethods.PostToUIBatchingQueue(_objRef_global__Microsoft_ReactNative_IReactCoreInjectionStatics, context, callback);
        public static void SetPlatformNameOverride(global::Microsoft.ReactNative.IReactPropertyBag properties, string platformName) => global::ABI.Microsoft.ReactNative.IReactCoreInjectionStaticsMethods.SetPlatformNameOverride(_objRef_global__Microsoft_ReactNative_IReactCoreInjectionStatics, properties, platformName);
        /// <summary>
        /// Reads the window id kept in the property bag; SetTopLevelWindowId below writes it.
        /// </summary>
        public static ulong GetTopLevelWindowId(global::Microsoft.ReactNative.IReactPropertyBag properties) => global::ABI.Microsoft.ReactNative.IReactCoreInjectionStaticsMethods.GetTopLevelWindowId(_objRef_global__Microsoft_ReactNative_IReactCoreInjectionStatics, properties);
        public static void SetTopLevelWindowId(global::Microsoft.ReactNative.IReactPropertyBag properties, ulong windowId) => global::ABI.Microsoft.ReactNative.IReactCoreInjectionStaticsMethods.SetTopLevelWindowId(_objRef_global__Microsoft_ReactNative_IReactCoreInjectionStatics, properties, windowId);
        public static void SetTimerFactory(global::Microsoft.ReactNative.IReactPropertyBag properties, global::Microsoft.ReactNative.TimerFactory timerFactory) => global::ABI.Microsoft.ReactNative.IReactCoreInjectionStaticsMethods.SetTimerFactory(_objRef_global__Microsoft_ReactNative_IReactCoreInjectionStatics, properties, timerFactory);
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Narrows the reference to the IReactCoreInjection IID before storing it, so NativeObject
        /// exposes that interface.
        /// </summary>
        internal ReactCoreInjection(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.Microsoft.ReactNative.IReactCoreInjectionMethods.IID);
        /// <summary>
        /// A zero pointer gives null; any other pointer goes to MarshalInspectable for the wrapper.
        /// </summary>
        public static global::Microsoft.ReactNative.ReactCoreInjection FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<Microsoft.ReactNative.ReactCoreInjection>.FromAbi(thisPtr);

        /// <summary>
        /// Falls back to NativeObject, which is _inner itself, so both branches yield the same
        /// pointer.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        // Equality of projected types is defined to be just reference equality on the underlying COM object.
        public static bool operator ==(ReactCoreInjection x, ReactCoreInjection y) => (x?.ThisPtr ?? default(nint)) == (y?.ThisPtr ?? default(nint));
        /// <summary>
        /// Built on ==, which treats a null wrapper as pointer zero: null != null is false, and
        /// null != live wrapper is true.
        /// </summary>
        public static bool operator !=(ReactCoreInjection x, ReactCoreInjection y) => !(x == y);

        public bool Equals(ReactCoreInjection other) => this == other;
        /// <summary>
        /// Other types and null never match; a ReactCoreInjection is compared by native pointer.
        /// </summary>
        public override bool Equals(object obj) => obj is ReactCoreInjection that && this == that;

        /// <summary>
        /// Uses the pointer that == compares, keeping hash codes consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();


        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // CompareExchange installs the dictionary only while the field is null, so racing
            // threads end up returning the same instance.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }

        /// <summary>
        /// The null check skips the allocation once the cache exists.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// No interface IID is overridable here, so GetInterface always moves on to the
        /// IInspectable check.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {

            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable is left to the default handling, not answered from the native object.
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                // A non-negative HRESULT means the native object supplied the interface and ppv
                // holds it.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            else
            {
                // Any failure HRESULT becomes NotHandled; no exception is thrown here.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }
    }
}
