/*
 * Wraps six native Windows Runtime classes from the Microsoft.ReactNative library as managed
 * types. CompositionUIService, CustomResourceResult and FocusManager stand alone, while
 * ContentIslandComponentView, DebuggingOverlayComponentView and ImageComponentView derive from
 * ViewComponentView. Each wrapper holds one native object reference in _inner and forwards every
 * member call to the matching ABI method class along with that reference. Static members fetch a
 * per-class activation factory, cached in a volatile field and reused only while it belongs to the
 * current context. Equality, hashing and custom QueryInterface all work on the native pointer
 * rather than on the managed wrapper, so two wrappers of one native object count as the same.
 */
#pragma warning disable 0108
#pragma warning disable 0169

namespace Microsoft.ReactNative.Composition
{
    /// <summary>
    /// Exposes only static entry points plus the interop plumbing, because its instance interface
    /// adds no members of its own; an instance can still be obtained from a native pointer through
    /// FromAbi.
    /// </summary>
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.ReactNative.Composition.CompositionUIService))]
    [global::ABI.Microsoft.ReactNative.Composition.CompositionUIServiceRcwFactory]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::Microsoft.ReactNative.Composition.ICompositionUIService))]
    [global::Windows.Foundation.Metadata.Experimental]
    public sealed class CompositionUIService : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<CompositionUIService>
    {
        /// <summary>
        /// Holds the native object reference, already narrowed to the ICompositionUIService
        /// interface by the constructor; every instance member below reads its pointer from here.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Yields the raw native pointer that the equality operators and GetHashCode compare, so
        /// identity follows the native object and not the managed wrapper.
        /// </summary>
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Aliases _inner under the interface-specific name, because _inner was already cast to
        /// that interface and no extra QueryInterface is needed.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_Composition_ICompositionUIService => _inner;

        public static I As<I>() => global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.Composition.CompositionUIService").AsInterface<I>();
        /// <summary>
        /// Is marked volatile so that a factory reference stored by one thread is seen whole by
        /// other threads reading it without a lock.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_ReactNative_Composition_ICompositionUIServiceStatics;
        /// <summary>
        /// Returns the statics factory that SetCompositor, GetCompositor and ComponentFromReactTag
        /// all pass to the native layer.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_Composition_ICompositionUIServiceStatics
        {
            get
            {
                var factory = ___objRef_global__Microsoft_ReactNative_Composition_ICompositionUIServiceStatics;
                // Reuses the cached factory only when it belongs to the calling thread's apartment
                // context; a reference from another context is not reused here.
                if (factory != null && factory.IsInCurrentContext)
                {
                    return factory;
                }
                else
                {
                    // Fetches a new factory for the statics interface and overwrites the cache;
                    // when two threads race, both fetch, and whichever store lands last is what
                    // later calls reuse.
                    return ___objRef_global__Microsoft_ReactNative_Composition_ICompositionUIServiceStatics = global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.Composition.CompositionUIService", global::ABI.Microsoft.ReactNative.Composition.ICompositionUIServiceStaticsMethods.IID);
                }
            }
        }
        /// <summary>
        /// Passes the settings object and the compositor together to the native statics method;
        /// nothing is stored on the managed side.
        /// </summary>
        public static void SetCompositor(global::Microsoft.ReactNative.ReactInstanceSettings settings, global::Microsoft.UI.Composition.Compositor compositor) => global::ABI.Microsoft.ReactNative.Composition.ICompositionUIServiceStaticsMethods.SetCompositor(_objRef_global__Microsoft_ReactNative_Composition_ICompositionUIServiceStatics, settings, compositor);
        /// <summary>
        /// Reads a compositor back out of the given property bag through the native statics
        /// interface, so the result depends on what was placed in that bag earlier.
        /// </summary>
        public static global::Microsoft.UI.Composition.Compositor GetCompositor(global::Microsoft.ReactNative.IReactPropertyBag properties) => global::ABI.Microsoft.ReactNative.Composition.ICompositionUIServiceStaticsMethods.GetCompositor(_objRef_global__Microsoft_ReactNative_Composition_ICompositionUIServiceStatics, properties);
        /// <summary>
        /// Maps a React tag to a ComponentView inside the given context through the native statics
        /// call; what comes back for an unknown tag is decided by the native side.
        /// </summary>
        public static global::Microsoft.ReactNative.ComponentView ComponentFromReactTag(global::Microsoft.ReactNative.IReactContext context, long reactTag) => global::ABI.Microsoft.ReactNative.Composition.ICompositionUIServiceStaticsMethods.ComponentFromReactTag(_objRef_global__Microsoft_ReactNative_Composition_ICompositionUIServiceStatics, context, reactTag);
        /// <summary>
        /// Turns a raw native pointer into a managed wrapper, with a zero pointer as the only
        /// special case.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.CompositionUIService FromAbi(nint thisPtr)
        {
            // A zero pointer yields null directly instead of reaching the marshaller, so callers
            // must handle a null result.
            if (thisPtr == default(nint))
            {
                return null;
            }
            else
            {
                return global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.Composition.CompositionUIService>.FromAbi(thisPtr);
            }
        }

        /// <summary>
        /// Narrows the incoming reference to the ICompositionUIService interface ID; if the native
        /// object lacks that interface, construction fails instead of leaving a half-built wrapper.
        /// </summary>
        internal CompositionUIService(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.Microsoft.ReactNative.Composition.ICompositionUIServiceMethods.IID);
        /// <summary>
        /// Treats a null operand as pointer zero, so two nulls compare equal and null never equals
        /// a live wrapper; for example, x null and y null compare 0 == 0 and give true.
        /// </summary>
        public static bool operator ==(global::Microsoft.ReactNative.Composition.CompositionUIService x, global::Microsoft.ReactNative.Composition.CompositionUIService y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(global::Microsoft.ReactNative.Composition.CompositionUIService x, global::Microsoft.ReactNative.Composition.CompositionUIService y) => !(x == y);
        /// <summary>
        /// Routes through the == operator so typed equality, object equality and the operators all
        /// agree on pointer identity.
        /// </summary>
        public bool Equals(global::Microsoft.ReactNative.Composition.CompositionUIService other) => this == other;
        /// <summary>
        /// Returns false for any object that is not this exact wrapper type before comparing
        /// pointers, even if the object wraps the same native instance.
        /// </summary>
        public override bool Equals(object obj) => (obj is global::Microsoft.ReactNative.Composition.CompositionUIService o) && this == o;

        /// <summary>
        /// Hashes the native pointer, which is what equality compares, so equal wrappers land in
        /// the same hash bucket.
        /// </summary>
        public override int GetHashCode()
        {
            return ThisPtr.GetHashCode();
        }

        /// <summary>
        /// Reports that the native object can be unwrapped, letting interop code reach _inner
        /// instead of treating this wrapper as a managed-only object.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Hands _inner to the IWinRTObject machinery; ThisPtr and GetInterface both go through
        /// this property.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Stays null until first use, so wrappers that are never cast to another interface do not
        /// allocate a dictionary.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

        /// <summary>
        /// Creates the interface cache lazily and is reached only when the field is still null.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
#pragma warning disable CS0420
            // Installs a new dictionary only if the field is still null; a thread that loses the
            // race drops its own dictionary, and reading the field afterwards gives every caller
            // the same instance.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
#pragma warning restore CS0420
            return _queryInterfaceCache;
        }

        /// <summary>
        /// Reads the field first and calls MakeQueryInterfaceCache only on a null result, so after
        /// the first call no allocation or interlocked operation happens.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Holds per-type extra data for the interop layer; it is created lazily by the same
        /// compare-and-swap pattern as the interface cache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
#pragma warning disable CS0420
            // The same race rule applies: only the first dictionary installed survives, and the
            // return reads the shared field rather than the local one.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
#pragma warning restore CS0420
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Returns false, so no interface ID is held back from the native object in GetInterface.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Answers runtime QueryInterface requests for this wrapper by delegating them to the
        /// native object.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable is always left NotHandled so the runtime's own handling answers it
            // instead of the native pointer being handed out.
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any HRESULT of zero or more counts as success and returns the native interface
            // pointer in ppv; a negative HRESULT falls through to NotHandled with ppv already set
            // to zero.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Microsoft.ReactNative.Composition
{
    /// <summary>
    /// Wraps a view that derives from ViewComponentView and adds a single Connect method for
    /// attaching a ContentIsland.
    /// </summary>
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.ReactNative.Composition.ContentIslandComponentView))]
    [global::ABI.Microsoft.ReactNative.Composition.ContentIslandComponentViewRcwFactory]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::Microsoft.ReactNative.Composition.IContentIslandComponentView))]
    [global::Windows.Foundation.Metadata.Experimental]
    public sealed class ContentIslandComponentView : global::Microsoft.ReactNative.Composition.ViewComponentView, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<ContentIslandComponentView>
    {
        private readonly global::WinRT.IObjectReference _inner;
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_Composition_IContentIslandComponentView => _inner;

        public static global::Microsoft.ReactNative.Composition.ContentIslandComponentView FromAbi(nint thisPtr)
        {
            if (thisPtr == default(nint))
            {
                return null;
            }
            else
            {
                return global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.Composition.ContentIslandComponentView>.FromAbi(thisPtr);
            }
        }

        /// <summary>
        /// Passes the DerivedComposed marker to the ViewComponentView constructor instead of an
        /// object reference, then sets this class's own _inner from objRef, narrowed to
        /// IContentIslandComponentView.
        /// </summary>
        internal ContentIslandComponentView(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance) => _inner = objRef.As(global::ABI.Microsoft.ReactNative.Composition.IContentIslandComponentViewMethods.IID);
        public static bool operator ==(global::Microsoft.ReactNative.Composition.ContentIslandComponentView x, global::Microsoft.ReactNative.Composition.ContentIslandComponentView y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(global::Microsoft.ReactNative.Composition.ContentIslandComponentView x, global::Microsoft.ReactNative.Composition.ContentIslandComponentView y) => !(x == y);
        public bool Equals(global::Microsoft.ReactNative.Composition.ContentIslandComponentView other) => this == other;
        public override bool Equals(object obj) => (obj is global::Microsoft.ReactNative.Composition.ContentIslandComponentView o) && this == o;

        public override int GetHashCode()
        {
            return ThisPtr.GetHashCode();
        }

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Hands the content island to the native Connect method on the wrapped view; nothing about
        /// the island is kept by this wrapper.
        /// </summary>
        public void Connect(global::Microsoft.UI.Content.ContentIsland contentIsland) => global::ABI.Microsoft.ReactNative.Composition.IContentIslandComponentViewMethods.Connect(_objRef_global__Microsoft_ReactNative_Composition_IContentIslandComponentView, contentIsland);
        /// <summary>
        /// Defers the decision to ViewComponentView, so whichever interface IDs the base marks as
        /// overridable are also skipped by this class's GetInterface.
        /// </summary>
        protected override bool IsOverridableInterface(global::System.Guid iid)
        {
            return base.IsOverridableInterface(iid);
        }
        /// <summary>
        /// Follows the same order as the standalone wrappers: overridable IDs and IInspectable are
        /// declined first, then the native object is asked; here the first check depends on the
        /// base class.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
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
namespace Microsoft.ReactNative.Composition
{
    /// <summary>
    /// Wraps a native result object with two read-write properties; each get and set is a separate
    /// native call, so a value read back reflects whatever the native object holds at that moment.
    /// </summary>
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.ReactNative.Composition.CustomResourceResult))]
    [global::ABI.Microsoft.ReactNative.Composition.CustomResourceResultRcwFactory]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::Microsoft.ReactNative.Composition.ICustomResourceResult))]
    [global::Windows.Foundation.Metadata.Experimental]
    public sealed class CustomResourceResult : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<CustomResourceResult>
    {
        private readonly global::WinRT.IObjectReference _inner;
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_Composition_ICustomResourceResult => _inner;

        public static global::Microsoft.ReactNative.Composition.CustomResourceResult FromAbi(nint thisPtr)
        {
            if (thisPtr == default(nint))
            {
                return null;
            }
            else
            {
                return global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.Composition.CustomResourceResult>.FromAbi(thisPtr);
            }
        }

        internal CustomResourceResult(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.Microsoft.ReactNative.Composition.ICustomResourceResultMethods.IID);
        public static bool operator ==(global::Microsoft.ReactNative.Composition.CustomResourceResult x, global::Microsoft.ReactNative.Composition.CustomResourceResult y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(global::Microsoft.ReactNative.Composition.CustomResourceResult x, global::Microsoft.ReactNative.Composition.CustomResourceResult y) => !(x == y);
        public bool Equals(global::Microsoft.ReactNative.Composition.CustomResourceResult other) => this == other;
        public override bool Equals(object obj) => (obj is global::Microsoft.ReactNative.Composition.CustomResourceResult o) && this == o;

        public override int GetHashCode()
        {
            return ThisPtr.GetHashCode();
        }

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
#pragma warning disable CS0420
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
#pragma warning restore CS0420
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
#pragma warning disable CS0420
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
#pragma warning restore CS0420
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Forwards both get and set of the string to the native object; a value read back is
        /// whatever the native object returns, not a copy held in managed state.
        /// </summary>
        public string AlternateResourceId
        {
            get => global::ABI.Microsoft.ReactNative.Composition.ICustomResourceResultMethods.get_AlternateResourceId(_objRef_global__Microsoft_ReactNative_Composition_ICustomResourceResult);
            set => global::ABI.Microsoft.ReactNative.Composition.ICustomResourceResultMethods.set_AlternateResourceId(_objRef_global__Microsoft_ReactNative_Composition_ICustomResourceResult, value);
        }
        /// <summary>
        /// Carries the resource as a plain object through the native property, so callers must cast
        /// it to the type they expect.
        /// </summary>
        public object Resource
        {
            get => global::ABI.Microsoft.ReactNative.Composition.ICustomResourceResultMethods.get_Resource(_objRef_global__Microsoft_ReactNative_Composition_ICustomResourceResult);
            set => global::ABI.Microsoft.ReactNative.Composition.ICustomResourceResultMethods.set_Resource(_objRef_global__Microsoft_ReactNative_Composition_ICustomResourceResult, value);
        }
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Declines IInspectable and, since IsOverridableInterface above returns false, offers
        /// every other interface ID to the native object.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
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
namespace Microsoft.ReactNative.Composition
{
    /// <summary>
    /// Wraps a ViewComponentView subclass that adds no members beyond identity and interop, so all
    /// of its behaviour comes from the base class or the native object.
    /// </summary>
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.ReactNative.Composition.DebuggingOverlayComponentView))]
    [global::ABI.Microsoft.ReactNative.Composition.DebuggingOverlayComponentViewRcwFactory]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::Microsoft.ReactNative.Composition.IDebuggingOverlayComponentView))]
    [global::Windows.Foundation.Metadata.Experimental]
    public sealed class DebuggingOverlayComponentView : global::Microsoft.ReactNative.Composition.ViewComponentView, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<DebuggingOverlayComponentView>
    {
        private readonly global::WinRT.IObjectReference _inner;
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_Composition_IDebuggingOverlayComponentView => _inner;

        public static global::Microsoft.ReactNative.Composition.DebuggingOverlayComponentView FromAbi(nint thisPtr)
        {
            if (thisPtr == default(nint))
            {
                return null;
            }
            else
            {
                return global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.Composition.DebuggingOverlayComponentView>.FromAbi(thisPtr);
            }
        }

        /// <summary>
        /// Like the other derived views, the base receives only the DerivedComposed marker, and the
        /// native reference is kept in this class's _inner narrowed to
        /// IDebuggingOverlayComponentView.
        /// </summary>
        internal DebuggingOverlayComponentView(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance) => _inner = objRef.As(global::ABI.Microsoft.ReactNative.Composition.IDebuggingOverlayComponentViewMethods.IID);
        public static bool operator ==(global::Microsoft.ReactNative.Composition.DebuggingOverlayComponentView x, global::Microsoft.ReactNative.Composition.DebuggingOverlayComponentView y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(global::Microsoft.ReactNative.Composition.DebuggingOverlayComponentView x, global::Microsoft.ReactNative.Composition.DebuggingOverlayComponentView y) => !(x == y);
        public bool Equals(global::Microsoft.ReactNative.Composition.DebuggingOverlayComponentView other) => this == other;
        public override bool Equals(object obj) => (obj is global::Microsoft.ReactNative.Composition.DebuggingOverlayComponentView o) && this == o;

        public override int GetHashCode()
        {
            return ThisPtr.GetHashCode();
        }

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Uses the base's overridable-interface rule unchanged, so the GetInterface below declines
        /// the same IDs that ViewComponentView declines.
        /// </summary>
        protected override bool IsOverridableInterface(global::System.Guid iid)
        {
            return base.IsOverridableInterface(iid);
        }
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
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
namespace Microsoft.ReactNative.Composition
{
    /// <summary>
    /// Exposes static search helpers over component views, backed by a cached statics factory in
    /// the same way as CompositionUIService.
    /// </summary>
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.ReactNative.Composition.FocusManager))]
    [global::ABI.Microsoft.ReactNative.Composition.FocusManagerRcwFactory]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::Microsoft.ReactNative.Composition.IFocusManager))]
    [global::Windows.Foundation.Metadata.Experimental]
    public sealed class FocusManager : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<FocusManager>
    {
        private readonly global::WinRT.IObjectReference _inner;
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_Composition_IFocusManager => _inner;

        public static I As<I>() => global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.Composition.FocusManager").AsInterface<I>();
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_ReactNative_Composition_IFocusManagerStatics;
        /// <summary>
        /// Reuses the cached factory only when it is valid in the current context; otherwise it
        /// fetches a new one and stores it, with the last writer winning on a race.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_Composition_IFocusManagerStatics
        {
            get
            {
                var factory = ___objRef_global__Microsoft_ReactNative_Composition_IFocusManagerStatics;
                if (factory != null && factory.IsInCurrentContext)
                {
                    return factory;
                }
                else
                {
                    return ___objRef_global__Microsoft_ReactNative_Composition_IFocusManagerStatics = global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.Composition.FocusManager", global::ABI.Microsoft.ReactNative.Composition.IFocusManagerStaticsMethods.IID);
                }
            }
        }
        /// <summary>
        /// Hands the search scope to the native statics method and returns its result; what it
        /// returns when the scope holds no focusable view is decided on the native side.
        /// </summary>
        public static global::Microsoft.ReactNative.ComponentView FindFirstFocusableElement(global::Microsoft.ReactNative.ComponentView searchScope) => global::ABI.Microsoft.ReactNative.Composition.IFocusManagerStaticsMethods.FindFirstFocusableElement(_objRef_global__Microsoft_ReactNative_Composition_IFocusManagerStatics, searchScope);
        /// <summary>
        /// Mirrors FindFirstFocusableElement through the same statics factory, differing only in
        /// which native method is called.
        /// </summary>
        public static global::Microsoft.ReactNative.ComponentView FindLastFocusableElement(global::Microsoft.ReactNative.ComponentView searchScope) => global::ABI.Microsoft.ReactNative.Composition.IFocusManagerStaticsMethods.FindLastFocusableElement(_objRef_global__Microsoft_ReactNative_Composition_IFocusManagerStatics, searchScope);
        public static global::Microsoft.ReactNative.Composition.FocusManager FromAbi(nint thisPtr)
        {
            if (thisPtr == default(nint))
            {
                return null;
            }
            else
            {
                return global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.Composition.FocusManager>.FromAbi(thisPtr);
            }
        }

        /// <summary>
        /// Narrows the reference to the IFocusManager interface ID before storing it, so a native
        /// object without that interface fails during construction.
        /// </summary>
        internal FocusManager(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.Microsoft.ReactNative.Composition.IFocusManagerMethods.IID);
        public static bool operator ==(global::Microsoft.ReactNative.Composition.FocusManager x, global::Microsoft.ReactNative.Composition.FocusManager y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(global::Microsoft.ReactNative.Composition.FocusManager x, global::Microsoft.ReactNative.Composition.FocusManager y) => !(x == y);
        public bool Equals(global::Microsoft.ReactNative.Composition.FocusManager other) => this == other;
        public override bool Equals(object obj) => (obj is global::Microsoft.ReactNative.Composition.FocusManager o) && this == o;

        public override int GetHashCode()
        {
            return ThisPtr.GetHashCode();
        }

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
#pragma warning disable CS0420
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
#pragma warning restore CS0420
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
#pragma warning disable CS0420
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
#pragma warning restore CS0420
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Like the other standalone wrappers, no interface ID is held back from delegation.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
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
namespace Microsoft.ReactNative.Composition
{
    /// <summary>
    /// Wraps an image view derived from ViewComponentView that adds one read-only property,
    /// ViewProps.
    /// </summary>
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.ReactNative.Composition.ImageComponentView))]
    [global::ABI.Microsoft.ReactNative.Composition.ImageComponentViewRcwFactory]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::Microsoft.ReactNative.Composition.IImageComponentView))]
    [global::Windows.Foundation.Metadata.Experimental]
    public sealed class ImageComponentView : global::Microsoft.ReactNative.Composition.ViewComponentView, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<ImageComponentView>
    {
        private readonly global::WinRT.IObjectReference _inner;
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_Composition_IImageComponentView => _inner;

        public static global::Microsoft.ReactNative.Composition.ImageComponentView FromAbi(nint thisPtr)
        {
            if (thisPtr == default(nint))
            {
                return null;
            }
            else
            {
                return global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.Composition.ImageComponentView>.FromAbi(thisPtr);
            }
        }

        /// <summary>
        /// The base gets only the DerivedComposed marker, while _inner holds the reference narrowed
        /// to IImageComponentView, which ViewProps reads through.
        /// </summary>
        internal ImageComponentView(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance) => _inner = objRef.As(global::ABI.Microsoft.ReactNative.Composition.IImageComponentViewMethods.IID);
        public static bool operator ==(global::Microsoft.ReactNative.Composition.ImageComponentView x, global::Microsoft.ReactNative.Composition.ImageComponentView y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(global::Microsoft.ReactNative.Composition.ImageComponentView x, global::Microsoft.ReactNative.Composition.ImageComponentView y) => !(x == y);
        public bool Equals(global::Microsoft.ReactNative.Composition.ImageComponentView other) => this == other;
        public override bool Equals(object obj) => (obj is global::Microsoft.ReactNative.Composition.ImageComponentView o) && this == o;

        public override int GetHashCode()
        {
            return ThisPtr.GetHashCode();
        }

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Fetches the props from the native object on every access; nothing is cached, so repeated
        /// reads may return different ImageProps wrappers.
        /// </summary>
        public global::Microsoft.ReactNative.ImageProps ViewProps => global::ABI.Microsoft.ReactNative.Composition.IImageComponentViewMethods.get_ViewProps(_objRef_global__Microsoft_ReactNative_Composition_IImageComponentView);
        protected override bool IsOverridableInterface(global::System.Guid iid)
        {
            return base.IsOverridableInterface(iid);
        }
        /// <summary>
        /// Declines the base class's overridable IDs and IInspectable, then returns the native
        /// object's answer for any other interface ID.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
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
