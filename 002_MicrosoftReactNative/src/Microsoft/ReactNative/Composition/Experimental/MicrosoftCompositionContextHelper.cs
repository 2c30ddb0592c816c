/*
 * Wraps one Windows Runtime helper object and exposes static helpers that move between
 * Microsoft.UI.Composition objects and the ReactNative experimental composition interfaces, in
 * both directions: Create* wraps and Inner* unwraps. Every static helper forwards through one
 * statics activation-factory reference, which is cached in a volatile static field and fetched
 * again when the cached one belongs to another COM context. An instance holds a single reference
 * narrowed to the helper interface; equality, hashing and NativeObject all read it. Per-instance
 * dictionaries for IWinRTObject are created lazily with CompareExchange, and GetInterface passes
 * QueryInterface to the native object except for IInspectable.
 */
#pragma warning disable 0169
#pragma warning disable 0414
#pragma warning disable 0649
using System;
using WinRT;

namespace Microsoft.ReactNative.Composition.Experimental
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.ReactNative.Composition.Experimental.MicrosoftCompositionContextHelper))]
    [global::ABI.Microsoft.ReactNative.Composition.Experimental.MicrosoftCompositionContextHelperRcwFactory()]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(IMicrosoftCompositionContextHelper))]
    [global::Windows.Foundation.Metadata.Experimental]
    public sealed unsafe class MicrosoftCompositionContextHelper : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Microsoft.ReactNative.Composition.Experimental.MicrosoftCompositionContextHelper>
    {
        /// <summary>
        /// Native reference already queried for the helper interface in the constructor; ThisPtr,
        /// NativeObject and the equality members all read through it.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Cached statics factory shared by all callers; volatile so a thread reading it sees the
        /// latest reference another thread stored.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_Microsoft_ReactNative_Composition_Experimental_IMicrosoftCompositionContextHelperStatics;

        /// <summary>
        /// Raw native pointer used as the object's identity by ==, Equals and GetHashCode.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Looks up the activation factory by class name alone on every call, without the cached
        /// statics field, and casts it to the requested interface.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.Composition.Experimental.MicrosoftCompositionContextHelper").AsInterface<I>();
        private global::WinRT.IObjectReference _objRef_Microsoft_ReactNative_Composition_Experimental_IMicrosoftCompositionContextHelper => _inner;
        private static global::WinRT.IObjectReference _objRef_Microsoft_ReactNative_Composition_Experimental_IMicrosoftCompositionContextHelperStatics
        {
            get
            {
                // Copy the volatile field once so the check and the return use the same reference
                // even if another thread replaces it meanwhile.
                var objRef = ___objRef_Microsoft_ReactNative_Composition_Experimental_IMicrosoftCompositionContextHelperStatics;
                // A reference obtained in another COM context is not reused here; only one from
                // the current context returns directly.
                if (objRef is not null && objRef.IsInCurrentContext)
                {
                    return objRef;
                }
                // Fetch the factory for the statics IID and store it. Two threads can both get
                // here and both fetch; the later store wins, and each caller still receives a
                // usable reference.
                return ___objRef_Microsoft_ReactNative_Composition_Experimental_IMicrosoftCompositionContextHelperStatics = global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.Composition.Experimental.MicrosoftCompositionContextHelper", global::ABI.Microsoft.ReactNative.Composition.Experimental.IMicrosoftCompositionContextHelperStaticsMethods.IID);
            }
        }

        /// <summary>
        /// Created on first use by MakeQueryInterfaceCache and never reset afterwards.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Passes the compositor to the native statics method and returns the ICompositionContext
        /// it produces; InnerCompositor goes the other way.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext CreateContext(global::Microsoft.UI.Composition.Compositor compositor)
        {
            return global::ABI.Microsoft.ReactNative.Composition.Experimental.IMicrosoftCompositionContextHelperStaticsMethods.CreateContext(_objRef_Microsoft_ReactNative_Composition_Experimental_IMicrosoftCompositionContextHelperStatics, compositor);
        }

        /// <summary>
        /// Wraps a composition Visual as an IVisual; InnerVisual returns the Visual again.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.Experimental.IVisual CreateVisual(global::Microsoft.UI.Composition.Visual visual)
        {
            return global::ABI.Microsoft.ReactNative.Composition.Experimental.IMicrosoftCompositionContextHelperStaticsMethods.CreateVisual(_objRef_Microsoft_ReactNative_Composition_Experimental_IMicrosoftCompositionContextHelperStatics, visual);
        }

        public static global::Microsoft.UI.Composition.Compositor InnerCompositor(global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext context)
        {
            return global::ABI.Microsoft.ReactNative.Composition.Experimental.IMicrosoftCompositionContextHelperStaticsMethods.InnerCompositor(_objRef_Microsoft_ReactNative_Composition_Experimental_IMicrosoftCompositionContextHelperStatics, context);
        }

        public static global::Microsoft.UI.Composition.Visual InnerVisual(global::Microsoft.ReactNative.Composition.Experimental.IVisual visual)
        {
            return global::ABI.Microsoft.ReactNative.Composition.Experimental.IMicrosoftCompositionContextHelperStaticsMethods.InnerVisual(_objRef_Microsoft_ReactNative_Composition_Experimental_IMicrosoftCompositionContextHelperStatics, visual);
        }

        /// <summary>
        /// The Inner* helpers below each make one native call and return its result unchanged.
        /// </summary>
        public static global::Microsoft.UI.Composition.DropShadow InnerDropShadow(global::Microsoft.ReactNative.Composition.Experimental.IDropShadow shadow)
        {
            return global::ABI.Microsoft.ReactNative.Composition.Experimental.IMicrosoftCompositionContextHelperStaticsMethods.InnerDropShadow(_objRef_Microsoft_ReactNative_Composition_Experimental_IMicrosoftCompositionContextHelperStatics, shadow);
        }

        public static global::Microsoft.UI.Composition.CompositionBrush InnerBrush(global::Microsoft.ReactNative.Composition.Experimental.IBrush brush)
        {
            return global::ABI.Microsoft.ReactNative.Composition.Experimental.IMicrosoftCompositionContextHelperStaticsMethods.InnerBrush(_objRef_Microsoft_ReactNative_Composition_Experimental_IMicrosoftCompositionContextHelperStatics, brush);
        }

        public static global::Microsoft.UI.Composition.ICompositionSurface InnerSurface(global::Microsoft.ReactNative.Composition.Experimental.IDrawingSurfaceBrush surface)
        {
            return global::ABI.Microsoft.ReactNative.Composition.Experimental.IMicrosoftCompositionContextHelperStaticsMethods.InnerSurface(_objRef_Microsoft_ReactNative_Composition_Experimental_IMicrosoftCompositionContextHelperStatics, surface);
        }

        /// <summary>
        /// A zero pointer maps to null without touching the marshaler; any other pointer is
        /// resolved by MarshalInspectable and cast to this class.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.Experimental.MicrosoftCompositionContextHelper FromAbi(nint thisPtr) =>
            thisPtr == global::System.IntPtr.Zero ? null : (global::Microsoft.ReactNative.Composition.Experimental.MicrosoftCompositionContextHelper)global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.Composition.Experimental.MicrosoftCompositionContextHelper>.FromAbi(thisPtr);

        internal MicrosoftCompositionContextHelper(global::WinRT.IObjectReference objRef)
        {
            // Query the incoming reference for the helper interface, so later calls on _inner use
            // that interface.
            _inner = objRef.As(global::ABI.Microsoft.ReactNative.Composition.Experimental.IMicrosoftCompositionContextHelperMethods.IID);
        }

        /// <summary>
        /// A null operand counts as a zero pointer, so two nulls compare equal. Two different
        /// managed wrappers over the same native pointer also compare equal.
        /// </summary>
        public static bool operator ==(global::Microsoft.ReactNative.Composition.Experimental.MicrosoftCompositionContextHelper x, global::Microsoft.ReactNative.Composition.Experimental.MicrosoftCompositionContextHelper y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(global::Microsoft.ReactNative.Composition.Experimental.MicrosoftCompositionContextHelper x, global::Microsoft.ReactNative.Composition.Experimental.MicrosoftCompositionContextHelper y) => !(x == y);

        public bool Equals(global::Microsoft.ReactNative.Composition.Experimental.MicrosoftCompositionContextHelper other) => this == other;
        public override bool Equals(object obj) => obj is MicrosoftCompositionContextHelper other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so wrappers that are equal land in the same
        /// hash bucket.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();


        /// <summary>
        /// Tells the WinRT runtime that NativeObject can be unwrapped to reach the native object
        /// behind this wrapper.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;


        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Installs a new dictionary only while the field is still null. A thread that loses
            // the race drops its own dictionary, and reading the field back hands every caller the
            // same instance.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();


        /// <summary>
        /// Same lazy, race-tolerant creation as the query-interface cache, applied to the per-type
        /// data dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Always false, so among all interface IDs only IInspectable is excluded from forwarding
        /// in GetInterface.
        /// </summary>
        private bool IsOverridableInterface(Guid iid) => false;

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable is reported NotHandled and ppv stays zero, which lets the runtime fall
            // back to its default handling for it.
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs returns an HRESULT. Any non-negative value means success, and ppv then holds
            // the native interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // A failed query leaves ppv zero and returns NotHandled, so the runtime tries its own
            // lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
