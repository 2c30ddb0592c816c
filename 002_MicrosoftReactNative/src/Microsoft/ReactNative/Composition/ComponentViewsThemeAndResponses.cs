/*
 * Wraps six native Windows Runtime classes in managed objects: three component views, two image
 * responses and a theme. Each wrapper keeps one native interface reference in _inner, and every
 * member call, event subscription and interface query goes through it. The internal constructors
 * wrap a native object that already exists. The public constructors on StreamImageResponse, Theme
 * and UriBrushFactoryImageResponse activate a new native object through a cached activation
 * factory and then register the wrapper against its pointer. Equality and hashing compare native
 * interface pointers, so distinct wrapper instances over one native interface are equal.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Threading;
using WinRT;
using AbiComposition = ABI.Microsoft.ReactNative.Composition;

namespace Microsoft.ReactNative.Composition
{
    /// <summary>
    /// A view wrapper with no public constructor. Instances come only from FromAbi or the internal
    /// constructor, so the native view is always created elsewhere; this class adds the ViewChanged
    /// event on top of ViewComponentView.
    /// </summary>
    [WindowsRuntimeType("Microsoft.ReactNative")]
    [WindowsRuntimeHelperType(typeof(AbiComposition.ScrollViewComponentView))]
    [AbiComposition.ScrollViewComponentViewRcwFactory]
    [ProjectedRuntimeClass(typeof(IScrollViewComponentView))]
    [global::Windows.Foundation.Metadata.Experimental]
    public sealed class ScrollViewComponentView : ViewComponentView, ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable, IEquatable<ScrollViewComponentView>
    {
        /// <summary>
        /// Native object narrowed to this class's own interface; readonly and set once by the
        /// constructor, and the only path the members use to reach the native side.
        /// </summary>
        private readonly IObjectReference _inner;

        /// <summary>
        /// Raw interface pointer of the wrapped object; ==, Equals and GetHashCode are all built on
        /// it, so identity follows the native object and not the managed wrapper.
        /// </summary>
        private IntPtr ThisPtr
        {
            get { return _inner is null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr; }
        }

        private IObjectReference ScrollViewComponentViewRef
        {
            get { return _inner; }
        }

        /// <summary>
        /// A zero pointer maps to null without touching the marshaler; any other pointer is turned
        /// into a managed object by MarshalInspectable.
        /// </summary>
        public static ScrollViewComponentView FromAbi(IntPtr thisPtr)
        {
            return thisPtr == IntPtr.Zero ? null : MarshalInspectable<ScrollViewComponentView>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Wraps a native object obtained elsewhere by querying it for this class's interface;
        /// nothing is activated here.
        /// </summary>
        internal ScrollViewComponentView(IObjectReference objRef) : base(DerivedComposed.Instance)
        {
            _inner = objRef.As(AbiComposition.IScrollViewComponentViewMethods.IID);
        }

        /// <summary>
        /// Null operands count as IntPtr.Zero, so null == null is true; two wrappers over the same
        /// native interface pointer compare equal even if they are different managed instances.
        /// </summary>
        public static bool operator ==(ScrollViewComponentView x, ScrollViewComponentView y)
        {
            IntPtr left = x is null ? IntPtr.Zero : x.ThisPtr;
            IntPtr right = y is null ? IntPtr.Zero : y.ThisPtr;
            return left == right;
        }

        public static bool operator !=(ScrollViewComponentView x, ScrollViewComponentView y)
        {
            return !(x == y);
        }

        public bool Equals(ScrollViewComponentView other)
        {
            return this == other;
        }

        /// <summary>
        /// Anything that is not a ScrollViewComponentView, null included, yields false before the
        /// pointer comparison is reached.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is ScrollViewComponentView other && this == other;
        }

        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers always land in the same hash
        /// bucket.
        /// </summary>
        public override int GetHashCode()
        {
            return ThisPtr.GetHashCode();
        }

        /// <summary>
        /// Tells the CsWinRT marshaler the native object can be taken straight from this wrapper
        /// when it is passed back to native code.
        /// </summary>
        bool IWinRTObject.HasUnwrappableNativeObject
        {
            get { return true; }
        }

        IObjectReference IWinRTObject.NativeObject
        {
            get { return _inner; }
        }

        /// <summary>
        /// Each add or remove fetches the native event source bound to this wrapper; removing only
        /// detaches the handler if the same delegate instance that was added is passed.
        /// </summary>
        public event EventHandler<object> ViewChanged
        {
            add { AbiComposition.IScrollViewComponentViewMethods.Get_ViewChanged2(ScrollViewComponentViewRef, this).Subscribe(value); }
            remove { AbiComposition.IScrollViewComponentViewMethods.Get_ViewChanged2(ScrollViewComponentViewRef, this).Unsubscribe(value); }
        }

        /// <summary>
        /// Defers to ViewComponentView, so which interfaces the managed side may override is
        /// decided entirely by the base class.
        /// </summary>
        protected override bool IsOverridableInterface(Guid iid)
        {
            return base.IsOverridableInterface(iid);
        }

        /// <summary>
        /// ppv is cleared first so every NotHandled path hands back a zero pointer. Overridable
        /// interfaces and IInspectable stay NotHandled and are answered by the runtime from the
        /// managed object. Any other IID goes to the native object through TryAs: an HRESULT of 0
        /// or above means success and gives Handled, while a negative failure code gives
        /// NotHandled.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || iid == WinRT.Interop.IID.IID_IInspectable)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            return ((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0
                ? CustomQueryInterfaceResult.Handled
                : CustomQueryInterfaceResult.NotHandled;
        }
    }

    [WindowsRuntimeType("Microsoft.ReactNative")]
    [WindowsRuntimeHelperType(typeof(AbiComposition.StreamImageResponse))]
    [AbiComposition.StreamImageResponseRcwFactory]
    [ProjectedRuntimeClass(typeof(IStreamImageResponse))]
    [global::Windows.Foundation.Metadata.Experimental]
    public sealed partial class StreamImageResponse : ImageResponse, ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable, IEquatable<StreamImageResponse>
    {
        /// <summary>
        /// Image response created from a stream; unlike the view wrappers it can be constructed
        /// from managed code, which is what the factory cache below serves.
        /// </summary>
        private readonly IObjectReference _inner;
        /// <summary>
        /// Static cache of the activation factory; volatile so a reference written by one thread is
        /// visible to the others. Threads racing through FactoryRef may each fetch a factory, and
        /// the last write is the one kept.
        /// </summary>
        private static volatile IObjectReference s_factoryRef;

        private IntPtr ThisPtr
        {
            get { return _inner is null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr; }
        }

        private IObjectReference StreamImageResponseRef
        {
            get { return _inner; }
        }

        /// <summary>
        /// The cached factory is reused only while IsInCurrentContext holds. From any other context
        /// it is fetched again and overwrites the cache, so callers that alternate between contexts
        /// refetch on every switch.
        /// </summary>
        private static IObjectReference FactoryRef
        {
            get
            {
                IObjectReference cached = s_factoryRef;
                if (cached is not null && cached.IsInCurrentContext)
                {
                    return cached;
                }
                s_factoryRef = ActivationFactory.Get("Microsoft.ReactNative.Composition.StreamImageResponse", AbiComposition.IStreamImageResponseFactoryMethods.IID);
                return s_factoryRef;
            }
        }

        /// <summary>
        /// Steps run in order. The factory creates the native instance, which is wrapped as this
        /// class's interface. The finally then releases the raw pointer CreateInstance returned,
        /// even if wrapping throws. Registration needs ThisPtr, which reads _inner, so it can only
        /// follow the assignment; it lets a later FromAbi on the same pointer resolve to this
        /// wrapper. Init runs last, once _inner exists.
        /// </summary>
        public StreamImageResponse(global::Windows.Storage.Streams.IRandomAccessStream stream) : base(DerivedComposed.Instance)
        {
            IntPtr instance = _IStreamImageResponseFactoryMethods.CreateInstance(FactoryRef, stream);
            try
            {
                _inner = ComWrappersSupport.GetObjectReferenceForInterface(instance, AbiComposition.IStreamImageResponseMethods.IID, false);
            }
            finally
            {
                MarshalInspectable<object>.DisposeAbi(instance);
            }
            ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            ComWrappersHelper.Init(_inner, false);
        }

        public static StreamImageResponse FromAbi(IntPtr thisPtr)
        {
            return thisPtr == IntPtr.Zero ? null : MarshalInspectable<StreamImageResponse>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Used when the native object already exists, for example when the marshaler creates a
        /// wrapper for an incoming pointer; no factory is involved.
        /// </summary>
        internal StreamImageResponse(IObjectReference objRef) : base(DerivedComposed.Instance)
        {
            _inner = objRef.As(AbiComposition.IStreamImageResponseMethods.IID);
        }

        /// <summary>
        /// Compares native pointers; a null operand is treated as a zero pointer rather than
        /// throwing.
        /// </summary>
        public static bool operator ==(StreamImageResponse x, StreamImageResponse y)
        {
            IntPtr left = x is null ? IntPtr.Zero : x.ThisPtr;
            IntPtr right = y is null ? IntPtr.Zero : y.ThisPtr;
            return left == right;
        }

        public static bool operator !=(StreamImageResponse x, StreamImageResponse y)
        {
            return !(x == y);
        }

        public bool Equals(StreamImageResponse other)
        {
            return this == other;
        }

        public override bool Equals(object obj)
        {
            return obj is StreamImageResponse other && this == other;
        }

        /// <summary>
        /// Hash code agrees with == because both read ThisPtr.
        /// </summary>
        public override int GetHashCode()
        {
            return ThisPtr.GetHashCode();
        }

        bool IWinRTObject.HasUnwrappableNativeObject
        {
            get { return true; }
        }

        IObjectReference IWinRTObject.NativeObject
        {
            get { return _inner; }
        }

        protected override bool IsOverridableInterface(Guid iid)
        {
            return base.IsOverridableInterface(iid);
        }

        /// <summary>
        /// Same query routing as the other wrappers: IInspectable and base-overridable IIDs go to
        /// the runtime, all others are tried on the native object.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || iid == WinRT.Interop.IID.IID_IInspectable)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            return ((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0
                ? CustomQueryInterfaceResult.Handled
                : CustomQueryInterfaceResult.NotHandled;
        }
    }

    /// <summary>
    /// Switch view wrapper; like the other view wrappers it only wraps native objects created
    /// elsewhere and exposes no members of its own beyond identity and interface routing.
    /// </summary>
    [WindowsRuntimeType("Microsoft.ReactNative")]
    [WindowsRuntimeHelperType(typeof(AbiComposition.SwitchComponentView))]
    [AbiComposition.SwitchComponentViewRcwFactory]
    [ProjectedRuntimeClass(typeof(ISwitchComponentView))]
    [global::Windows.Foundation.Metadata.Experimental]
    public sealed class SwitchComponentView : ViewComponentView, ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable, IEquatable<SwitchComponentView>
    {
        /// <summary>
        /// Holds the native switch view as its own interface; every identity check here reads its
        /// pointer.
        /// </summary>
        private readonly IObjectReference _inner;

        private IntPtr ThisPtr
        {
            get { return _inner is null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr; }
        }

        private IObjectReference SwitchComponentViewRef
        {
            get { return _inner; }
        }

        /// <summary>
        /// Zero in, null out; otherwise the marshaler supplies the managed object for the pointer.
        /// </summary>
        public static SwitchComponentView FromAbi(IntPtr thisPtr)
        {
            return thisPtr == IntPtr.Zero ? null : MarshalInspectable<SwitchComponentView>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Narrows the given reference with As to the switch interface before storing it.
        /// </summary>
        internal SwitchComponentView(IObjectReference objRef) : base(DerivedComposed.Instance)
        {
            _inner = objRef.As(AbiComposition.ISwitchComponentViewMethods.IID);
        }

        public static bool operator ==(SwitchComponentView x, SwitchComponentView y)
        {
            IntPtr left = x is null ? IntPtr.Zero : x.ThisPtr;
            IntPtr right = y is null ? IntPtr.Zero : y.ThisPtr;
            return left == right;
        }

        public static bool operator !=(SwitchComponentView x, SwitchComponentView y)
        {
            return !(x == y);
        }

        public bool Equals(SwitchComponentView other)
        {
            return this == other;
        }

        /// <summary>
        /// Type test first, so objects of other projected types are never equal to a switch view,
        /// even over the same native object.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is SwitchComponentView other && this == other;
        }

        public override int GetHashCode()
        {
            return ThisPtr.GetHashCode();
        }

        bool IWinRTObject.HasUnwrappableNativeObject
        {
            get { return true; }
        }

        IObjectReference IWinRTObject.NativeObject
        {
            get { return _inner; }
        }

        protected override bool IsOverridableInterface(Guid iid)
        {
            return base.IsOverridableInterface(iid);
        }

        /// <summary>
        /// IIDs that are neither IInspectable nor overridable are answered by the native switch
        /// view's own QueryInterface result.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || iid == WinRT.Interop.IID.IID_IInspectable)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            return ((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0
                ? CustomQueryInterfaceResult.Handled
                : CustomQueryInterfaceResult.NotHandled;
        }
    }

    [WindowsRuntimeType("Microsoft.ReactNative")]
    [WindowsRuntimeHelperType(typeof(AbiComposition.Theme))]
    [AbiComposition.ThemeRcwFactory]
    [ProjectedRuntimeClass(typeof(ITheme))]
    [global::Windows.Foundation.Metadata.Experimental]
    public sealed partial class Theme : ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable, IEquatable<Theme>
    {
        /// <summary>
        /// Theme has no managed base class, so besides _inner it carries the per-object caches that
        /// IWinRTObject needs.
        /// </summary>
        private readonly IObjectReference _inner;
        /// <summary>
        /// Activation factory cache for the constructor, kept separate from the statics cache
        /// because each is fetched for a different interface IID.
        /// </summary>
        private static volatile IObjectReference s_factoryRef;
        /// <summary>
        /// Cache for the static-members interface that GetDefaultTheme and SetDefaultResources call
        /// through.
        /// </summary>
        private static volatile IObjectReference s_staticsRef;
        /// <summary>
        /// Created lazily by MakeQueryInterfaceCache; null until IWinRTObject.QueryInterfaceCache
        /// is first read.
        /// </summary>
        private volatile ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Same lazy pattern as the query cache, created by MakeAdditionalTypeData on first read.
        /// </summary>
        private volatile ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;

        private IntPtr ThisPtr
        {
            get { return _inner is null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr; }
        }

        private IObjectReference ThemeRef
        {
            get { return _inner; }
        }

        /// <summary>
        /// Refetched whenever the cached factory does not belong to the current context.
        /// </summary>
        private static IObjectReference FactoryRef
        {
            get
            {
                IObjectReference cached = s_factoryRef;
                if (cached is not null && cached.IsInCurrentContext)
                {
                    return cached;
                }
                s_factoryRef = ActivationFactory.Get("Microsoft.ReactNative.Composition.Theme", AbiComposition.IThemeFactoryMethods.IID);
                return s_factoryRef;
            }
        }

        /// <summary>
        /// Same order as the other activating constructors: create, wrap, release the raw pointer,
        /// register, init. There is no base constructor call because Theme derives from nothing
        /// projected.
        /// </summary>
        public Theme(IReactContext reactContext, ICustomResourceLoader resourceLoader)
        {
            IntPtr instance = _IThemeFactoryMethods.CreateInstance(FactoryRef, reactContext, resourceLoader);
            try
            {
                _inner = ComWrappersSupport.GetObjectReferenceForInterface(instance, AbiComposition.IThemeMethods.IID, false);
            }
            finally
            {
                MarshalInspectable<object>.DisposeAbi(instance);
            }
            ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Fetches the activation factory on every call, with no caching, and returns it viewed as
        /// interface I.
        /// </summary>
        public static I As<I>()
        {
            return ActivationFactory.Get("Microsoft.ReactNative.Composition.Theme").AsInterface<I>();
        }

        /// <summary>
        /// Follows the FactoryRef pattern but caches a separate reference for the statics IID.
        /// </summary>
        private static IObjectReference StaticsRef
        {
            get
            {
                IObjectReference cached = s_staticsRef;
                if (cached is not null && cached.IsInCurrentContext)
                {
                    return cached;
                }
                s_staticsRef = ActivationFactory.Get("Microsoft.ReactNative.Composition.Theme", AbiComposition.IThemeStaticsMethods.IID);
                return s_staticsRef;
            }
        }

        /// <summary>
        /// Goes through StaticsRef, so the first call from a new context fetches the statics
        /// interface again.
        /// </summary>
        public static Theme GetDefaultTheme(IReactContext context)
        {
            return AbiComposition.IThemeStaticsMethods.GetDefaultTheme(StaticsRef, context);
        }

        /// <summary>
        /// Forwarded unchanged to the native statics; the parameter named theme is a resource
        /// loader.
        /// </summary>
        public static void SetDefaultResources(ReactInstanceSettings settings, ICustomResourceLoader theme)
        {
            AbiComposition.IThemeStaticsMethods.SetDefaultResources(StaticsRef, settings, theme);
        }

        public static Theme FromAbi(IntPtr thisPtr)
        {
            return thisPtr == IntPtr.Zero ? null : MarshalInspectable<Theme>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Wraps an existing native theme; no factory is used and neither lazy cache is created
        /// here.
        /// </summary>
        internal Theme(IObjectReference objRef)
        {
            _inner = objRef.As(AbiComposition.IThemeMethods.IID);
        }

        public static bool operator ==(Theme x, Theme y)
        {
            // Null maps to a zero pointer, so comparing a null Theme with a live one gives false.
            IntPtr left = x is null ? IntPtr.Zero : x.ThisPtr;
            IntPtr right = y is null ? IntPtr.Zero : y.ThisPtr;
            return left == right;
        }

        public static bool operator !=(Theme x, Theme y)
        {
            return !(x == y);
        }

        public bool Equals(Theme other)
        {
            return this == other;
        }

        public override bool Equals(object obj)
        {
            return obj is Theme other && this == other;
        }

        public override int GetHashCode()
        {
            return ThisPtr.GetHashCode();
        }

        bool IWinRTObject.HasUnwrappableNativeObject
        {
            get { return true; }
        }

        IObjectReference IWinRTObject.NativeObject
        {
            get { return _inner; }
        }

        /// <summary>
        /// CompareExchange installs the new dictionary only if the field is still null, and the
        /// method returns the field rather than the local. If two threads both see null and both
        /// build dictionaries, the first exchange wins, the second finds the field set and changes
        /// nothing, and both return the winner, so every caller shares one cache.
        /// </summary>
        private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
        {
            Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        /// <summary>
        /// Reads the field first and calls MakeQueryInterfaceCache only while it is still null.
        /// </summary>
        ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache
        {
            get { return _queryInterfaceCache ?? MakeQueryInterfaceCache(); }
        }

        /// <summary>
        /// Same single-instance rule as MakeQueryInterfaceCache, applied to the type-data
        /// dictionary.
        /// </summary>
        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData
        {
            get { return _additionalTypeData ?? MakeAdditionalTypeData(); }
        }

        /// <summary>
        /// Brush lookup by platform color name is done entirely by the native theme.
        /// </summary>
        public global::Microsoft.UI.Composition.CompositionBrush PlatformBrush(string platformColor)
        {
            return AbiComposition.IThemeMethods.PlatformBrush(ThemeRef, platformColor);
        }

        /// <summary>
        /// The bool result and color come straight from the native call; the method adds no check
        /// of its own.
        /// </summary>
        public bool TryGetPlatformColor(string platformColor, out global::Windows.UI.Color color)
        {
            return AbiComposition.IThemeMethods.TryGetPlatformColor(ThemeRef, platformColor, out color);
        }

        /// <summary>
        /// Subscriptions are made on the native event source with this wrapper passed in; removal
        /// needs the same delegate instance that was added.
        /// </summary>
        public event EventHandler<object> ThemeChanged
        {
            add { AbiComposition.IThemeMethods.Get_ThemeChanged2(ThemeRef, this).Subscribe(value); }
            remove { AbiComposition.IThemeMethods.Get_ThemeChanged2(ThemeRef, this).Unsubscribe(value); }
        }

        /// <summary>
        /// Read from the native theme on every access and never cached, so it reflects the current
        /// native state.
        /// </summary>
        public bool IsEmpty
        {
            get { return AbiComposition.IThemeMethods.get_IsEmpty(ThemeRef); }
        }

        /// <summary>
        /// Always false: Theme has no base class whose interfaces could be overridden, so in
        /// GetInterface only IInspectable is left to the runtime.
        /// </summary>
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Because IsOverridableInterface is always false, every IID except IInspectable is
        /// forwarded to the native theme through TryAs.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || iid == WinRT.Interop.IID.IID_IInspectable)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            return ((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0
                ? CustomQueryInterfaceResult.Handled
                : CustomQueryInterfaceResult.NotHandled;
        }
    }

    /// <summary>
    /// Wrapper for the view used for unimplemented native components; it adds no members beyond
    /// identity and interface routing.
    /// </summary>
    [WindowsRuntimeType("Microsoft.ReactNative")]
    [WindowsRuntimeHelperType(typeof(AbiComposition.UnimplementedNativeViewComponentView))]
    [AbiComposition.UnimplementedNativeViewComponentViewRcwFactory]
    [ProjectedRuntimeClass(typeof(IUnimplementedNativeViewComponentView))]
    [global::Windows.Foundation.Metadata.Experimental]
    public sealed class UnimplementedNativeViewComponentView : ViewComponentView, ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable, IEquatable<UnimplementedNativeViewComponentView>
    {
        /// <summary>
        /// Native reference narrowed to this view's interface; ThisPtr and NativeObject both read
        /// it.
        /// </summary>
        private readonly IObjectReference _inner;

        private IntPtr ThisPtr
        {
            get { return _inner is null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr; }
        }

        private IObjectReference UnimplementedNativeViewComponentViewRef
        {
            get { return _inner; }
        }

        public static UnimplementedNativeViewComponentView FromAbi(IntPtr thisPtr)
        {
            return thisPtr == IntPtr.Zero ? null : MarshalInspectable<UnimplementedNativeViewComponentView>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Narrows the supplied native reference to this view's interface; this is the only way the
        /// class gets a native object.
        /// </summary>
        internal UnimplementedNativeViewComponentView(IObjectReference objRef) : base(DerivedComposed.Instance)
        {
            _inner = objRef.As(AbiComposition.IUnimplementedNativeViewComponentViewMethods.IID);
        }

        public static bool operator ==(UnimplementedNativeViewComponentView x, UnimplementedNativeViewComponentView y)
        {
            IntPtr left = x is null ? IntPtr.Zero : x.ThisPtr;
            IntPtr right = y is null ? IntPtr.Zero : y.ThisPtr;
            return left == right;
        }

        public static bool operator !=(UnimplementedNativeViewComponentView x, UnimplementedNativeViewComponentView y)
        {
            return !(x == y);
        }

        public bool Equals(UnimplementedNativeViewComponentView other)
        {
            return this == other;
        }

        public override bool Equals(object obj)
        {
            return obj is UnimplementedNativeViewComponentView other && this == other;
        }

        /// <summary>
        /// Consistent with ==: equal pointers give equal hash codes.
        /// </summary>
        public override int GetHashCode()
        {
            return ThisPtr.GetHashCode();
        }

        bool IWinRTObject.HasUnwrappableNativeObject
        {
            get { return true; }
        }

        IObjectReference IWinRTObject.NativeObject
        {
            get { return _inner; }
        }

        /// <summary>
        /// Leaves the override decision to ViewComponentView, just as the other view wrappers do.
        /// </summary>
        protected override bool IsOverridableInterface(Guid iid)
        {
            return base.IsOverridableInterface(iid);
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || iid == WinRT.Interop.IID.IID_IInspectable)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            return ((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0
                ? CustomQueryInterfaceResult.Handled
                : CustomQueryInterfaceResult.NotHandled;
        }
    }

    [WindowsRuntimeType("Microsoft.ReactNative")]
    [WindowsRuntimeHelperType(typeof(AbiComposition.UriBrushFactoryImageResponse))]
    [AbiComposition.UriBrushFactoryImageResponseRcwFactory]
    [ProjectedRuntimeClass(typeof(IUriBrushFactoryImageResponse))]
    [global::Windows.Foundation.Metadata.Experimental]
    public sealed partial class UriBrushFactoryImageResponse : ImageResponse, ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable, IEquatable<UriBrushFactoryImageResponse>
    {
        /// <summary>
        /// Image response built around a UriBrushFactory; the wrapped native object does the actual
        /// work.
        /// </summary>
        private readonly IObjectReference _inner;
        /// <summary>
        /// Per-class factory cache, not shared with StreamImageResponse even though both derive
        /// from ImageResponse.
        /// </summary>
        private static volatile IObjectReference s_factoryRef;

        private IntPtr ThisPtr
        {
            get { return _inner is null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr; }
        }

        private IObjectReference UriBrushFactoryImageResponseRef
        {
            get { return _inner; }
        }

        /// <summary>
        /// Refetched only when the cached factory is missing or belongs to another context.
        /// </summary>
        private static IObjectReference FactoryRef
        {
            get
            {
                IObjectReference cached = s_factoryRef;
                if (cached is not null && cached.IsInCurrentContext)
                {
                    return cached;
                }
                s_factoryRef = ActivationFactory.Get("Microsoft.ReactNative.Composition.UriBrushFactoryImageResponse", AbiComposition.IUriBrushFactoryImageResponseFactoryMethods.IID);
                return s_factoryRef;
            }
        }

        /// <summary>
        /// Same activation order as StreamImageResponse: CreateInstance, wrap, release the raw
        /// pointer in finally, then register and init.
        /// </summary>
        public UriBrushFactoryImageResponse(UriBrushFactory factory) : base(DerivedComposed.Instance)
        {
            IntPtr instance = _IUriBrushFactoryImageResponseFactoryMethods.CreateInstance(FactoryRef, factory);
            try
            {
                _inner = ComWrappersSupport.GetObjectReferenceForInterface(instance, AbiComposition.IUriBrushFactoryImageResponseMethods.IID, false);
            }
            finally
            {
                MarshalInspectable<object>.DisposeAbi(instance);
            }
            ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            ComWrappersHelper.Init(_inner, false);
        }

        public static UriBrushFactoryImageResponse FromAbi(IntPtr thisPtr)
        {
            return thisPtr == IntPtr.Zero ? null : MarshalInspectable<UriBrushFactoryImageResponse>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Wrapper over an existing native response; the factory is never touched on this path.
        /// </summary>
        internal UriBrushFactoryImageResponse(IObjectReference objRef) : base(DerivedComposed.Instance)
        {
            _inner = objRef.As(AbiComposition.IUriBrushFactoryImageResponseMethods.IID);
        }

        public static bool operator ==(UriBrushFactoryImageResponse x, UriBrushFactoryImageResponse y)
        {
            IntPtr left = x is null ? IntPtr.Zero : x.ThisPtr;
            IntPtr right = y is null ? IntPtr.Zero : y.ThisPtr;
            return left == right;
        }

        public static bool operator !=(UriBrushFactoryImageResponse x, UriBrushFactoryImageResponse y)
        {
            return !(x == y);
        }

        public bool Equals(UriBrushFactoryImageResponse other)
        {
            return this == other;
        }

        public override bool Equals(object obj)
        {
            return obj is UriBrushFactoryImageResponse other && this == other;
        }

        public override int GetHashCode()
        {
            return ThisPtr.GetHashCode();
        }

        bool IWinRTObject.HasUnwrappableNativeObject
        {
            get { return true; }
        }

        IObjectReference IWinRTObject.NativeObject
        {
            get { return _inner; }
        }

        protected override bool IsOverridableInterface(Guid iid)
        {
            return base.IsOverridableInterface(iid);
        }

        /// <summary>
        /// Only IInspectable and base-overridable IIDs are left to the runtime; the native response
        /// decides the rest.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || iid == WinRT.Interop.IID.IID_IInspectable)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            return ((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0
                ? CustomQueryInterfaceResult.Handled
                : CustomQueryInterfaceResult.NotHandled;
        }
    }
}
