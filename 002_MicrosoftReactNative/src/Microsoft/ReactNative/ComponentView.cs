/*
 * Wraps a native Windows Runtime component view so managed code can do four things with it: read
 * its parent, children, layout metrics, tag and React context; attach arbitrary user data; request
 * focus; and subscribe to its input, focus and lifecycle events. Each instance keeps one native
 * reference in _inner. The IComponentView reference that every member call goes through is derived
 * from the native object on first use and then reused. Equality and hashing compare native
 * interface pointers rather than managed identity. The runtime's interface queries are forwarded
 * to the native object, and two lazily created concurrent dictionaries back the interop layer's
 * per-object caches.
 */
#pragma warning disable 0108
#pragma warning disable 0219
#pragma warning disable 0649
#pragma warning disable 1591

namespace Microsoft.ReactNative
{
    /// <summary>
    /// Unsealed, so managed subclasses can exist; several members below behave differently when the
    /// runtime type is a subclass rather than ComponentView itself.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.ComponentView))]
    [global::ABI.Microsoft.ReactNative.ComponentViewRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.ReactNative.IComponentView))]
    [global::Windows.Foundation.Metadata.Experimental]
    public class ComponentView : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<ComponentView>
    {
        /// <summary>
        /// Native reference obtained by the objRef constructor; the DerivedComposed constructor
        /// leaves it unset.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Cached IComponentView reference, filled at most once per instance by
        /// Make___objRef_global__Microsoft_ReactNative_IComponentView and read by every method,
        /// property and event below.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_ReactNative_IComponentView;
        /// <summary>
        /// Activation factory reference shared by all instances; it is replaced whenever the cached
        /// one is not usable from the calling context.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_ReactNative_IComponentViewFactory;
        /// <summary>
        /// Per-instance cache that the interop layer reads through
        /// IWinRTObject.QueryInterfaceCache; created on first access.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Native pointer used for equality and hashing; it falls back to the NativeObject view
        /// when _inner is null.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner is object ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Queries the native object for IComponentView and publishes the result only if the field
        /// is still null, then returns whatever the field holds.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_ReactNative_IComponentView()
        {
            // If two threads race here, both perform the query, but only the first reference is
            // stored; the second caller gets the stored one and its own result is dropped. So all
            // callers end up sharing one reference.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_ReactNative_IComponentView, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.ReactNative.IComponentViewMethods.IID), null);
            return ___objRef_global__Microsoft_ReactNative_IComponentView;
        }

        /// <summary>
        /// The volatile read makes the fast path lock-free; the slower Make method runs only while
        /// the field is still null.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IComponentView => ___objRef_global__Microsoft_ReactNative_IComponentView ?? Make___objRef_global__Microsoft_ReactNative_IComponentView();

        /// <summary>
        /// Returns the cached factory when it belongs to the current context; otherwise it fetches
        /// a new factory by class name and interface ID and overwrites the static. For example, a
        /// factory cached on one thread's context and then read from another context is fetched
        /// again.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IComponentViewFactory
        {
            get
            {
                var factory = ___objRef_global__Microsoft_ReactNative_IComponentViewFactory;
                if (factory is object && factory.IsInCurrentContext)
                {
                    return factory;
                }
                return ___objRef_global__Microsoft_ReactNative_IComponentViewFactory = global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.ComponentView", global::ABI.Microsoft.ReactNative.IComponentViewFactoryMethods.IID);
            }
        }

        /// <summary>
        /// A zero pointer maps to null without touching the interop layer. Any other pointer is
        /// resolved by MarshalInspectable, which may return an existing wrapper or create one.
        /// </summary>
        public static ComponentView FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<ComponentView>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Narrows the given reference to the IComponentView interface, so _inner always holds that
        /// interface when this constructor is used.
        /// </summary>
        protected internal ComponentView(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.Microsoft.ReactNative.IComponentViewMethods.IID);
        }

        /// <summary>
        /// A null operand counts as a zero pointer. Two nulls are therefore equal, and a null never
        /// equals a live view. Two different wrappers over the same native pointer compare equal.
        /// </summary>
        public static bool operator ==(ComponentView x, ComponentView y) => (x is object ? x.ThisPtr : global::System.IntPtr.Zero) == (y is object ? y.ThisPtr : global::System.IntPtr.Zero);
        public static bool operator !=(ComponentView x, ComponentView y) => !(x == y);
        public bool Equals(ComponentView other) => this == other;
        /// <summary>
        /// Only another ComponentView can be equal; any other type, including null, gives false.
        /// </summary>
        public override bool Equals(object obj) => obj is ComponentView that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers always produce equal hash
        /// codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Leaves every field at its default. It is reachable only from subclasses, which pass a
        /// DerivedComposed marker.
        /// </summary>
        protected ComponentView(global::WinRT.DerivedComposed _)
        {
        }

        /// <summary>
        /// True only when the runtime type is exactly ComponentView; any subclass reports false.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => GetType() == typeof(ComponentView);
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Publishes a new dictionary only if none exists yet. A racing caller's dictionary is
        /// discarded, so all threads see the same instance.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        /// <summary>
        /// Uses the same publish-once pattern as MakeQueryInterfaceCache, for the second per-object
        /// dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Forwards to the native view and returns its boolean answer unchanged.
        /// </summary>
        public bool TryFocus()
        {
            return global::ABI.Microsoft.ReactNative.IComponentViewMethods.TryFocus(_objRef_global__Microsoft_ReactNative_IComponentView);
        }

        /// <summary>
        /// Every event here follows the same pattern. Each add or remove asks the ABI helper for
        /// the event's source object, passing the IComponentView reference and this wrapper, and
        /// then subscribes or unsubscribes the handler on that source. Nothing is stored in this
        /// class itself.
        /// </summary>
        public event global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.CharacterReceivedRoutedEventArgs> CharacterReceived
        {
            add => global::ABI.Microsoft.ReactNative.IComponentViewMethods.Get_CharacterReceived2(_objRef_global__Microsoft_ReactNative_IComponentView, this).Subscribe(value);
            remove => global::ABI.Microsoft.ReactNative.IComponentViewMethods.Get_CharacterReceived2(_objRef_global__Microsoft_ReactNative_IComponentView, this).Unsubscribe(value);
        }

        public event global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.ContextMenuKeyEventArgs> ContextMenuKey
        {
            add => global::ABI.Microsoft.ReactNative.IComponentViewMethods.Get_ContextMenuKey2(_objRef_global__Microsoft_ReactNative_IComponentView, this).Subscribe(value);
            remove => global::ABI.Microsoft.ReactNative.IComponentViewMethods.Get_ContextMenuKey2(_objRef_global__Microsoft_ReactNative_IComponentView, this).Unsubscribe(value);
        }

        /// <summary>
        /// The event argument is a ComponentView, as it is for Mounted, Unmounted and
        /// PointerCaptureLost.
        /// </summary>
        public event global::System.EventHandler<ComponentView> Destroying
        {
            add => global::ABI.Microsoft.ReactNative.IComponentViewMethods.Get_Destroying2(_objRef_global__Microsoft_ReactNative_IComponentView, this).Subscribe(value);
            remove => global::ABI.Microsoft.ReactNative.IComponentViewMethods.Get_Destroying2(_objRef_global__Microsoft_ReactNative_IComponentView, this).Unsubscribe(value);
        }

        public event global::System.EventHandler<global::Microsoft.ReactNative.GettingFocusEventArgs> GettingFocus
        {
            add => global::ABI.Microsoft.ReactNative.IComponentViewMethods.Get_GettingFocus2(_objRef_global__Microsoft_ReactNative_IComponentView, this).Subscribe(value);
            remove => global::ABI.Microsoft.ReactNative.IComponentViewMethods.Get_GettingFocus2(_objRef_global__Microsoft_ReactNative_IComponentView, this).Unsubscribe(value);
        }

        public event global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.RoutedEventArgs> GotFocus
        {
            add => global::ABI.Microsoft.ReactNative.IComponentViewMethods.Get_GotFocus2(_objRef_global__Microsoft_ReactNative_IComponentView, this).Subscribe(value);
            remove => global::ABI.Microsoft.ReactNative.IComponentViewMethods.Get_GotFocus2(_objRef_global__Microsoft_ReactNative_IComponentView, this).Unsubscribe(value);
        }

        public event global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs> KeyDown
        {
            add => global::ABI.Microsoft.ReactNative.IComponentViewMethods.Get_KeyDown2(_objRef_global__Microsoft_ReactNative_IComponentView, this).Subscribe(value);
            remove => global::ABI.Microsoft.ReactNative.IComponentViewMethods.Get_KeyDown2(_objRef_global__Microsoft_ReactNative_IComponentView, this).Unsubscribe(value);
        }

        /// <summary>
        /// KeyUp shares its argument type with KeyDown, so one handler method can serve both.
        /// </summary>
        public event global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs> KeyUp
        {
            add => global::ABI.Microsoft.ReactNative.IComponentViewMethods.Get_KeyUp2(_objRef_global__Microsoft_ReactNative_IComponentView, this).Subscribe(value);
            remove => global::ABI.Microsoft.ReactNative.IComponentViewMethods.Get_KeyUp2(_objRef_global__Microsoft_ReactNative_IComponentView, this).Unsubscribe(value);
        }

        /// <summary>
        /// LayoutMetricsChanged is delivered through its own argument type, while the LayoutMetrics
        /// property below reads the current value on demand.
        /// </summary>
        public event global::System.EventHandler<global::Microsoft.ReactNative.LayoutMetricsChangedArgs> LayoutMetricsChanged
        {
            add => global::ABI.Microsoft.ReactNative.IComponentViewMethods.Get_LayoutMetricsChanged2(_objRef_global__Microsoft_ReactNative_IComponentView, this).Subscribe(value);
            remove => global::ABI.Microsoft.ReactNative.IComponentViewMethods.Get_LayoutMetricsChanged2(_objRef_global__Microsoft_ReactNative_IComponentView, this).Unsubscribe(value);
        }

        public event global::System.EventHandler<global::Microsoft.ReactNative.LosingFocusEventArgs> LosingFocus
        {
            add => global::ABI.Microsoft.ReactNative.IComponentViewMethods.Get_LosingFocus2(_objRef_global__Microsoft_ReactNative_IComponentView, this).Subscribe(value);
            remove => global::ABI.Microsoft.ReactNative.IComponentViewMethods.Get_LosingFocus2(_objRef_global__Microsoft_ReactNative_IComponentView, this).Unsubscribe(value);
        }

        public event global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.RoutedEventArgs> LostFocus
        {
            add => global::ABI.Microsoft.ReactNative.IComponentViewMethods.Get_LostFocus2(_objRef_global__Microsoft_ReactNative_IComponentView, this).Subscribe(value);
            remove => global::ABI.Microsoft.ReactNative.IComponentViewMethods.Get_LostFocus2(_objRef_global__Microsoft_ReactNative_IComponentView, this).Unsubscribe(value);
        }

        public event global::System.EventHandler<ComponentView> Mounted
        {
            add => global::ABI.Microsoft.ReactNative.IComponentViewMethods.Get_Mounted2(_objRef_global__Microsoft_ReactNative_IComponentView, this).Subscribe(value);
            remove => global::ABI.Microsoft.ReactNative.IComponentViewMethods.Get_Mounted2(_objRef_global__Microsoft_ReactNative_IComponentView, this).Unsubscribe(value);
        }

        public event global::System.EventHandler<ComponentView> PointerCaptureLost
        {
            add => global::ABI.Microsoft.ReactNative.IComponentViewMethods.Get_PointerCaptureLost2(_objRef_global__Microsoft_ReactNative_IComponentView, this).Subscribe(value);
            remove => global::ABI.Microsoft.ReactNative.IComponentViewMethods.Get_PointerCaptureLost2(_objRef_global__Microsoft_ReactNative_IComponentView, this).Unsubscribe(value);
        }

        /// <summary>
        /// The PointerEntered to PointerWheelChanged events all use PointerRoutedEventArgs.
        /// </summary>
        public event global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs> PointerEntered
        {
            add => global::ABI.Microsoft.ReactNative.IComponentViewMethods.Get_PointerEntered2(_objRef_global__Microsoft_ReactNative_IComponentView, this).Subscribe(value);
            remove => global::ABI.Microsoft.ReactNative.IComponentViewMethods.Get_PointerEntered2(_objRef_global__Microsoft_ReactNative_IComponentView, this).Unsubscribe(value);
        }

        public event global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs> PointerExited
        {
            add => global::ABI.Microsoft.ReactNative.IComponentViewMethods.Get_PointerExited2(_objRef_global__Microsoft_ReactNative_IComponentView, this).Subscribe(value);
            remove => global::ABI.Microsoft.ReactNative.IComponentViewMethods.Get_PointerExited2(_objRef_global__Microsoft_ReactNative_IComponentView, this).Unsubscribe(value);
        }

        public event global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs> PointerMoved
        {
            add => global::ABI.Microsoft.ReactNative.IComponentViewMethods.Get_PointerMoved2(_objRef_global__Microsoft_ReactNative_IComponentView, this).Subscribe(value);
            remove => global::ABI.Microsoft.ReactNative.IComponentViewMethods.Get_PointerMoved2(_objRef_global__Microsoft_ReactNative_IComponentView, this).Unsubscribe(value);
        }

        public event global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs> PointerPressed
        {
            add => global::ABI.Microsoft.ReactNative.IComponentViewMethods.Get_PointerPressed2(_objRef_global__Microsoft_ReactNative_IComponentView, this).Subscribe(value);
            remove => global::ABI.Microsoft.ReactNative.IComponentViewMethods.Get_PointerPressed2(_objRef_global__Microsoft_ReactNative_IComponentView, this).Unsubscribe(value);
        }

        public event global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs> PointerReleased
        {
            add => global::ABI.Microsoft.ReactNative.IComponentViewMethods.Get_PointerReleased2(_objRef_global__Microsoft_ReactNative_IComponentView, this).Subscribe(value);
            remove => global::ABI.Microsoft.ReactNative.IComponentViewMethods.Get_PointerReleased2(_objRef_global__Microsoft_ReactNative_IComponentView, this).Unsubscribe(value);
        }

        public event global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs> PointerWheelChanged
        {
            add => global::ABI.Microsoft.ReactNative.IComponentViewMethods.Get_PointerWheelChanged2(_objRef_global__Microsoft_ReactNative_IComponentView, this).Subscribe(value);
            remove => global::ABI.Microsoft.ReactNative.IComponentViewMethods.Get_PointerWheelChanged2(_objRef_global__Microsoft_ReactNative_IComponentView, this).Unsubscribe(value);
        }

        public event global::System.EventHandler<ComponentView> Unmounted
        {
            add => global::ABI.Microsoft.ReactNative.IComponentViewMethods.Get_Unmounted2(_objRef_global__Microsoft_ReactNative_IComponentView, this).Subscribe(value);
            remove => global::ABI.Microsoft.ReactNative.IComponentViewMethods.Get_Unmounted2(_objRef_global__Microsoft_ReactNative_IComponentView, this).Unsubscribe(value);
        }

        /// <summary>
        /// Each read goes to the native object; this class keeps no copy of the list.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<ComponentView> Children
        {
            get => global::ABI.Microsoft.ReactNative.IComponentViewMethods.get_Children(_objRef_global__Microsoft_ReactNative_IComponentView);
        }

        public global::Microsoft.ReactNative.LayoutMetrics LayoutMetrics
        {
            get => global::ABI.Microsoft.ReactNative.IComponentViewMethods.get_LayoutMetrics(_objRef_global__Microsoft_ReactNative_IComponentView);
        }

        /// <summary>
        /// Returned through the same ABI helper as the other getters. Whether the root has a parent
        /// depends on the native side.
        /// </summary>
        public ComponentView Parent
        {
            get => global::ABI.Microsoft.ReactNative.IComponentViewMethods.get_Parent(_objRef_global__Microsoft_ReactNative_IComponentView);
        }

        public global::Microsoft.ReactNative.IReactContext ReactContext
        {
            get => global::ABI.Microsoft.ReactNative.IComponentViewMethods.get_ReactContext(_objRef_global__Microsoft_ReactNative_IComponentView);
        }

        /// <summary>
        /// Read from the native view on each access.
        /// </summary>
        public int Tag
        {
            get => global::ABI.Microsoft.ReactNative.IComponentViewMethods.get_Tag(_objRef_global__Microsoft_ReactNative_IComponentView);
        }

        /// <summary>
        /// The getter and setter both pass through the ABI helper. The value is held by the native
        /// view, not by a field here.
        /// </summary>
        public object UserData
        {
            get => global::ABI.Microsoft.ReactNative.IComponentViewMethods.get_UserData(_objRef_global__Microsoft_ReactNative_IComponentView);
            set => global::ABI.Microsoft.ReactNative.IComponentViewMethods.set_UserData(_objRef_global__Microsoft_ReactNative_IComponentView, value);
        }

        /// <summary>
        /// Returns false in this class. A subclass can override it to return true for chosen IIDs,
        /// which makes GetInterface decline those queries instead of forwarding them to the native
        /// object.
        /// </summary>
        protected virtual bool IsOverridableInterface(global::System.Guid iid) => false;

        /// <summary>
        /// Sets ppv to zero first so the out parameter is assigned on every path. Overridable
        /// interfaces and IInspectable are left to default handling. Any other IID goes to the
        /// native object, and a non-negative HRESULT from TryAs counts as success; for example, 0
        /// returns Handled with ppv set, while a negative failure code returns NotHandled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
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
