/*
 * Exposes the native XamlUIService, which has no managed base class. Most of its surface is
 * static, and those methods forward through a statics factory cached per COM context. FromContext
 * gets a service for a React context. The Set/Get pairs for the XAML root, the accessible root and
 * the island window handle each take an IReactPropertyBag and forward it with the value. Instances
 * otherwise come from FromAbi. Because there is no base class, the class builds its own lazily
 * created query-interface cache and type-data dictionaries for the IWinRTObject contract.
 */
using Microsoft.ReactNative.Composition.Input;
using Microsoft.UI.Composition;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using System;
using System.Numerics;
using System.Runtime.CompilerServices;
using WinRT;
namespace Microsoft.ReactNative
{
    [WindowsRuntimeType("Microsoft.ReactNative")]
    [WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.XamlUIService))]
    [global::ABI.Microsoft.ReactNative.XamlUIServiceRcwFactory]
    [ProjectedRuntimeClass(typeof(IXamlUIService))]
    public sealed class XamlUIService : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<XamlUIService>
    {
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Uses _inner when it is set, and otherwise the NativeObject of the IWinRTObject view.
        /// </summary>
        private IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IXamlUIService => _inner;
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_ReactNative_IXamlUIServiceStatics;
        /// <summary>
        /// Fetches the activation factory anew on each call, bypassing the statics cache, and casts
        /// it to the requested interface.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.XamlUIService").AsInterface<I>();
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IXamlUIServiceStatics
        {
            get
            {
                // The cached statics reference is reused only when it is non-null and still valid
                // in the caller's context.
                var objRef = ___objRef_global__Microsoft_ReactNative_IXamlUIServiceStatics;
                if (objRef is not null && objRef.IsInCurrentContext)
                {
                    return objRef;
                }
                // On a context change or the first use, the statics interface is fetched again by
                // its IID and replaces the cache.
                return ___objRef_global__Microsoft_ReactNative_IXamlUIServiceStatics = global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.XamlUIService", ABI.Microsoft.ReactNative.IXamlUIServiceStaticsMethods.IID);
            }
        }
        /// <summary>
        /// The native code builds or returns the service for the given context; the wrapper adds no
        /// logic.
        /// </summary>
        public static global::Microsoft.ReactNative.XamlUIService FromContext(global::Microsoft.ReactNative.IReactContext context) => global::ABI.Microsoft.ReactNative.IXamlUIServiceStaticsMethods.FromContext(_objRef_global__Microsoft_ReactNative_IXamlUIServiceStatics, context);
        /// <summary>
        /// All the property-bag accessors forward their arguments unchanged; nothing is cached on
        /// the managed side.
        /// </summary>
        public static void SetXamlRoot(global::Microsoft.ReactNative.IReactPropertyBag properties, global::Microsoft.UI.Xaml.XamlRoot xamlRoot) => global::ABI.Microsoft.ReactNative.IXamlUIServiceStaticsMethods.SetXamlRoot(_objRef_global__Microsoft_ReactNative_IXamlUIServiceStatics, properties, xamlRoot);
        public static void SetAccessibleRoot(global::Microsoft.ReactNative.IReactPropertyBag properties, global::Microsoft.UI.Xaml.FrameworkElement accessibleRoot) => global::ABI.Microsoft.ReactNative.IXamlUIServiceStaticsMethods.SetAccessibleRoot(_objRef_global__Microsoft_ReactNative_IXamlUIServiceStatics, properties, accessibleRoot);
        public static global::Microsoft.UI.Xaml.XamlRoot GetXamlRoot(global::Microsoft.ReactNative.IReactPropertyBag properties) => global::ABI.Microsoft.ReactNative.IXamlUIServiceStaticsMethods.GetXamlRoot(_objRef_global__Microsoft_ReactNative_IXamlUIServiceStatics, properties);
        public static global::Microsoft.UI.Xaml.FrameworkElement GetAccessibleRoot(global::Microsoft.ReactNative.IReactPropertyBag properties) => global::ABI.Microsoft.ReactNative.IXamlUIServiceStaticsMethods.GetAccessibleRoot(_objRef_global__Microsoft_ReactNative_IXamlUIServiceStatics, properties);
        /// <summary>
        /// The window handle travels as a 64-bit unsigned value in both directions.
        /// </summary>
        public static ulong GetIslandWindowHandle(global::Microsoft.ReactNative.IReactPropertyBag properties) => global::ABI.Microsoft.ReactNative.IXamlUIServiceStaticsMethods.GetIslandWindowHandle(_objRef_global__Microsoft_ReactNative_IXamlUIServiceStatics, properties);
        public static void SetIslandWindowHandle(global::Microsoft.ReactNative.IReactPropertyBag properties, ulong windowHandle) => global::ABI.Microsoft.ReactNative.IXamlUIServiceStaticsMethods.SetIslandWindowHandle(_objRef_global__Microsoft_ReactNative_IXamlUIServiceStatics, properties, windowHandle);
        public static XamlUIService FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<XamlUIService>.FromAbi(thisPtr);
        /// <summary>
        /// There is no base class to call; the constructor only narrows objRef to IXamlUIService.
        /// </summary>
        internal XamlUIService(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(ABI.Microsoft.ReactNative.IXamlUIServiceMethods.IID);
        }
        /// <summary>
        /// Two wrappers are equal when their native pointers match; null counts as IntPtr.Zero.
        /// </summary>
        public static bool operator ==(XamlUIService x, XamlUIService y) => (x is null ? IntPtr.Zero : x.ThisPtr) == (y is null ? IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(XamlUIService x, XamlUIService y) => !(x == y);
        public bool Equals(XamlUIService other) => this == other;
        public override bool Equals(object obj) => obj is XamlUIService other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Creates the dictionary only on first use; if two threads race, only one dictionary
            // is kept and both callers return it.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// IWinRTObject reads this cache through the property, which builds it on first access.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Uses the same one-time publication as the query-interface cache, so every caller
            // sees a single dictionary.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Has no base class to consult, so no interface is treated as overridable.
        /// </summary>
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // Only IInspectable is left to the runtime's default handling here.
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT from TryAs means success, with the interface pointer written
            // to ppv.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
