/*
 * Wraps the native XamlApplication, a WinUI Application that also acts as a XAML metadata
 * provider. The public constructor activates a new native instance through the class activation
 * factory. Wrappers for existing native objects come from the internal constructor or FromAbi. The
 * static Current getter reaches native code through a cached statics factory. AddMetadataProvider
 * goes through _inner. The three metadata lookups go through a lazily queried
 * IXamlMetadataProvider reference. Factory references are cached in volatile statics and fetched
 * again whenever the caller is in a different COM context.
 */
using Microsoft.ReactNative.Composition.Input;
using System;
using System.Numerics;
using System.Runtime.CompilerServices;
using WinRT;
namespace Microsoft.ReactNative.Xaml
{
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Xaml.XamlApplication))]
    [global::ABI.Microsoft.ReactNative.Xaml.XamlApplicationRcwFactory]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(IXamlApplication))]
    public sealed class XamlApplication : global::Microsoft.UI.Xaml.Application, global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<XamlApplication>
    {
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Caches the IXamlMetadataProvider reference after the first metadata lookup.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_UI_Xaml_Markup_IXamlMetadataProvider;
        private IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_Xaml_IXamlApplication => _inner;
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_UI_Xaml_Markup_IXamlMetadataProvider()
        {
            // Only the first stored reference is kept; a query result that loses a race is
            // dropped, and every caller returns the stored one.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_UI_Xaml_Markup_IXamlMetadataProvider, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(ABI.Microsoft.UI.Xaml.Markup.IXamlMetadataProviderMethods.IID), null);
            return ___objRef_global__Microsoft_UI_Xaml_Markup_IXamlMetadataProvider;
        }
        private global::WinRT.IObjectReference _objRef_global__Microsoft_UI_Xaml_Markup_IXamlMetadataProvider => ___objRef_global__Microsoft_UI_Xaml_Markup_IXamlMetadataProvider ?? Make___objRef_global__Microsoft_UI_Xaml_Markup_IXamlMetadataProvider();
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_ReactNative_Xaml_XamlApplication;
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_Xaml_XamlApplication
        {
            get
            {
                var objRef = ___objRef_global__Microsoft_ReactNative_Xaml_XamlApplication;
                // The cached factory is reused only when it is non-null and valid in the current
                // context; otherwise a new one is fetched and overwrites the cache.
                if (objRef is not null && objRef.IsInCurrentContext)
                {
                    return objRef;
                }
                // No IID is passed, so the factory comes back as the plain activation factory that
                // the constructor uses to create instances.
                return ___objRef_global__Microsoft_ReactNative_Xaml_XamlApplication = global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.Xaml.XamlApplication");
            }
        }
        public XamlApplication() : base(WinRT.DerivedComposed.Instance)
        {
            // Creates a new native instance and asks it for IXamlApplication; this must run first
            // because ThisPtr reads _inner.
            _inner = ABI.WinRT.Interop.IActivationFactoryMethods.ActivateInstanceUnsafe(_objRef_global__Microsoft_ReactNative_Xaml_XamlApplication, ABI.Microsoft.ReactNative.Xaml.IXamlApplicationMethods.IID);
            // Maps the native pointer to this managed wrapper, so later marshalling of that
            // pointer resolves to this object.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Fetches the activation factory afresh on every call, without the cache, and casts it to
        /// the requested interface.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.Xaml.XamlApplication").AsInterface<I>();
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_ReactNative_Xaml_IXamlApplicationStatics;
        /// <summary>
        /// Holds the factory for the static interface, with the same per-context caching as the
        /// activation factory above.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_Xaml_IXamlApplicationStatics
        {
            get
            {
                var objRef = ___objRef_global__Microsoft_ReactNative_Xaml_IXamlApplicationStatics;
                if (objRef is not null && objRef.IsInCurrentContext)
                {
                    return objRef;
                }
                return ___objRef_global__Microsoft_ReactNative_Xaml_IXamlApplicationStatics = global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.Xaml.XamlApplication", ABI.Microsoft.ReactNative.Xaml.IXamlApplicationStaticsMethods.IID);
            }
        }
        /// <summary>
        /// Each read goes to native code and returns the current application wrapper; nothing is
        /// stored here.
        /// </summary>
        public static global::Microsoft.ReactNative.Xaml.XamlApplication Current => global::ABI.Microsoft.ReactNative.Xaml.IXamlApplicationStaticsMethods.get_Current(_objRef_global__Microsoft_ReactNative_Xaml_IXamlApplicationStatics);
        /// <summary>
        /// A zero pointer yields null; any other pointer is resolved to a wrapper by
        /// MarshalInspectable.
        /// </summary>
        public static XamlApplication FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<XamlApplication>.FromAbi(thisPtr);
        internal XamlApplication(global::WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Wraps an existing native object by narrowing objRef to IXamlApplication; no new
            // instance is activated.
            _inner = objRef.As(ABI.Microsoft.ReactNative.Xaml.IXamlApplicationMethods.IID);
        }
        /// <summary>
        /// Compares native pointers, with null mapped to IntPtr.Zero.
        /// </summary>
        public static bool operator ==(XamlApplication x, XamlApplication y) => (x is null ? IntPtr.Zero : x.ThisPtr) == (y is null ? IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(XamlApplication x, XamlApplication y) => !(x == y);
        public bool Equals(XamlApplication other) => this == other;
        public override bool Equals(object obj) => obj is XamlApplication other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Passes the other provider straight to native code through _inner.
        /// </summary>
        public void AddMetadataProvider(global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider otherProvider) => global::ABI.Microsoft.ReactNative.Xaml.IXamlApplicationMethods.AddMetadataProvider(_objRef_global__Microsoft_ReactNative_Xaml_IXamlApplication, otherProvider);
        /// <summary>
        /// Both GetXamlType overloads and GetXmlnsDefinitions go through the lazily built metadata
        /// provider reference, so the first call triggers the interface query.
        /// </summary>
        public global::Microsoft.UI.Xaml.Markup.IXamlType GetXamlType(global::System.Type type) => global::ABI.Microsoft.UI.Xaml.Markup.IXamlMetadataProviderMethods.GetXamlType(_objRef_global__Microsoft_UI_Xaml_Markup_IXamlMetadataProvider, type);
        public global::Microsoft.UI.Xaml.Markup.IXamlType GetXamlType(string fullName) => global::ABI.Microsoft.UI.Xaml.Markup.IXamlMetadataProviderMethods.GetXamlType(_objRef_global__Microsoft_UI_Xaml_Markup_IXamlMetadataProvider, fullName);
        public global::Microsoft.UI.Xaml.Markup.XmlnsDefinition[] GetXmlnsDefinitions() => global::ABI.Microsoft.UI.Xaml.Markup.IXamlMetadataProviderMethods.GetXmlnsDefinitions(_objRef_global__Microsoft_UI_Xaml_Markup_IXamlMetadataProvider);
        protected override bool IsOverridableInterface(Guid iid)
        {
            // Adds no overridable interfaces; the Application base decides.
            return false || base.IsOverridableInterface(iid);
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // Leaves IInspectable and overridable interfaces to the runtime's default handling.
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT means the native object handed back the interface in ppv.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
