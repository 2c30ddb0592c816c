/*
 * Wraps a native host object that is created through its runtime activation factory when the
 * public constructor runs. It is then set up through Initialize with a handle value, and
 * afterwards handles window-style message triples, focus navigation requests, a settable React
 * view host and a read-only automation provider. Every call is forwarded through _inner, which
 * already holds the ICompositionHwndHost interface, so no second lazily derived reference is
 * needed. Equality, hashing, interface queries and the two lazy concurrent caches work as in the
 * other wrappers in this namespace.
 */
#pragma warning disable 0108
#pragma warning disable 0219
#pragma warning disable 0649
#pragma warning disable 1591

namespace Microsoft.ReactNative
{
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.CompositionHwndHost))]
    [global::ABI.Microsoft.ReactNative.CompositionHwndHostRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.ReactNative.ICompositionHwndHost))]
    [global::Windows.Foundation.Metadata.Experimental]
    public sealed class CompositionHwndHost : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<CompositionHwndHost>
    {
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Static activation factory reference, shared by all instances and refreshed when it is
        /// not valid in the calling context.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_ReactNative_CompositionHwndHost;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        private global::System.IntPtr ThisPtr => _inner is object ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Both constructors query for ICompositionHwndHost, so _inner can serve directly as the
        /// interface reference.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_ICompositionHwndHost => _inner;

        private static global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_CompositionHwndHost
        {
            get
            {
                var factory = ___objRef_global__Microsoft_ReactNative_CompositionHwndHost;
                if (factory is object && factory.IsInCurrentContext)
                {
                    return factory;
                }
                // Fetched by class name alone. The constructor then uses this factory to activate
                // an instance.
                return ___objRef_global__Microsoft_ReactNative_CompositionHwndHost = global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.CompositionHwndHost");
            }
        }

        /// <summary>
        /// The order matters: ThisPtr reads _inner, so the activation must assign _inner before the
        /// wrapper is registered against that pointer, and ComWrappersHelper.Init runs last on the
        /// finished reference.
        /// </summary>
        public CompositionHwndHost()
        {
            _inner = global::ABI.WinRT.Interop.IActivationFactoryMethods.ActivateInstanceUnsafe(_objRef_global__Microsoft_ReactNative_CompositionHwndHost, global::ABI.Microsoft.ReactNative.ICompositionHwndHostMethods.IID);
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer maps to null; any other pointer is resolved by MarshalInspectable into a
        /// managed wrapper.
        /// </summary>
        public static CompositionHwndHost FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<CompositionHwndHost>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Wraps an existing native reference instead of activating a new one, and narrows it to
        /// ICompositionHwndHost.
        /// </summary>
        internal CompositionHwndHost(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.Microsoft.ReactNative.ICompositionHwndHostMethods.IID);
        }

        /// <summary>
        /// Nulls count as zero pointers, so two nulls are equal and two wrappers over one native
        /// pointer compare equal.
        /// </summary>
        public static bool operator ==(CompositionHwndHost x, CompositionHwndHost y) => (x is object ? x.ThisPtr : global::System.IntPtr.Zero) == (y is object ? y.ThisPtr : global::System.IntPtr.Zero);
        public static bool operator !=(CompositionHwndHost x, CompositionHwndHost y) => !(x == y);
        public bool Equals(CompositionHwndHost other) => this == other;
        public override bool Equals(object obj) => obj is CompositionHwndHost that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// The class is sealed, so the exact-type check used by ComponentView is unnecessary and
        /// the answer is always true.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// The handle is passed as a 64-bit unsigned value and forwarded unchanged.
        /// </summary>
        public void Initialize(ulong hwnd)
        {
            global::ABI.Microsoft.ReactNative.ICompositionHwndHostMethods.Initialize(_objRef_global__Microsoft_ReactNative_ICompositionHwndHost, hwnd);
        }

        public global::Microsoft.ReactNative.FocusNavigationResult NavigateFocus(global::Microsoft.ReactNative.FocusNavigationRequest request)
        {
            return global::ABI.Microsoft.ReactNative.ICompositionHwndHostMethods.NavigateFocus(_objRef_global__Microsoft_ReactNative_ICompositionHwndHost, request);
        }

        /// <summary>
        /// Forwards the message, wParam and lParam unchanged and returns the native result as a
        /// 64-bit value.
        /// </summary>
        public long TranslateMessage(uint msg, ulong wParam, long lParam)
        {
            return global::ABI.Microsoft.ReactNative.ICompositionHwndHostMethods.TranslateMessage(_objRef_global__Microsoft_ReactNative_ICompositionHwndHost, msg, wParam, lParam);
        }

        /// <summary>
        /// Each get and set goes to the native host; this wrapper keeps no copy.
        /// </summary>
        public global::Microsoft.ReactNative.IReactViewHost ReactViewHost
        {
            get => global::ABI.Microsoft.ReactNative.ICompositionHwndHostMethods.get_ReactViewHost(_objRef_global__Microsoft_ReactNative_ICompositionHwndHost);
            set => global::ABI.Microsoft.ReactNative.ICompositionHwndHostMethods.set_ReactViewHost(_objRef_global__Microsoft_ReactNative_ICompositionHwndHost, value);
        }

        public object UiaProvider
        {
            get => global::ABI.Microsoft.ReactNative.ICompositionHwndHostMethods.get_UiaProvider(_objRef_global__Microsoft_ReactNative_ICompositionHwndHost);
        }

        /// <summary>
        /// Always false, and being private it cannot be overridden, so only IInspectable is
        /// declined before forwarding.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;

        /// <summary>
        /// A non-negative HRESULT from the native TryAs returns Handled with ppv filled. Anything
        /// else, and any IInspectable query, returns NotHandled with ppv left at zero.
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
