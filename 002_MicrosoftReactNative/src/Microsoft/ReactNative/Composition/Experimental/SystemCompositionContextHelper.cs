/*
 * Wraps a Windows Runtime class so C# can call it. The static members go through a cached
 * activation factory for the class's statics interface. They convert between the library's
 * experimental composition wrappers and the matching Windows.UI.Composition objects: compositor,
 * visual, drop shadow, brush and surface. An instance holds one IObjectReference in _inner.
 * Equality and hashing compare that native interface pointer, not the managed object. COM
 * QueryInterface requests arrive at GetInterface, which asks the wrapped native object for the
 * interface. Two lazily built concurrent dictionaries serve as the per-object caches that the
 * WinRT support code reads through IWinRTObject.
 */
#nullable enable

namespace Microsoft.ReactNative.Composition.Experimental
{
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(ABI.Microsoft.ReactNative.Composition.Experimental.SystemCompositionContextHelper))]
    [ABI.Microsoft.ReactNative.Composition.Experimental.SystemCompositionContextHelperRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.ReactNative.Composition.Experimental.ISystemCompositionContextHelper))]
    [global::Windows.Foundation.Metadata.ExperimentalAttribute()]
    public sealed class SystemCompositionContextHelper : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, System.Runtime.InteropServices.IDynamicInterfaceCastable, System.IEquatable<SystemCompositionContextHelper>
    {
        /// <summary>
        /// Both branches end at _inner, since NativeObject also returns _inner in this class, so
        /// this is the pointer of the class's default interface.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private readonly global::WinRT.IObjectReference _inner;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_Composition_Experimental_ISystemCompositionContextHelper => _inner;
        /// <summary>
        /// The cache is volatile and updated without a lock. Two threads that miss at once may each
        /// fetch the factory, and the last write is the one kept.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_ReactNative_Composition_Experimental_ISystemCompositionContextHelperStatics;
        /// <summary>
        /// The cached factory is reused only while it belongs to the calling context. A call from
        /// another context fetches a fresh factory and overwrites the cache, so callers that
        /// alternate between contexts keep fetching again.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_Composition_Experimental_ISystemCompositionContextHelperStatics => ___objRef_global__Microsoft_ReactNative_Composition_Experimental_ISystemCompositionContextHelperStatics is { } objRef && objRef.IsInCurrentContext ? objRef : (___objRef_global__Microsoft_ReactNative_Composition_Experimental_ISystemCompositionContextHelperStatics = global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.Composition.Experimental.SystemCompositionContextHelper", ABI.Microsoft.ReactNative.Composition.Experimental.ISystemCompositionContextHelperStaticsMethods.IID));
        /// <summary>
        /// Each static call reads the factory property above, so the first call on a thread's
        /// context pays for the activation lookup.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext CreateContext(global::Windows.UI.Composition.Compositor compositor) => ABI.Microsoft.ReactNative.Composition.Experimental.ISystemCompositionContextHelperStaticsMethods.CreateContext(_objRef_global__Microsoft_ReactNative_Composition_Experimental_ISystemCompositionContextHelperStatics, compositor);
        public static global::Microsoft.ReactNative.Composition.Experimental.IVisual CreateVisual(global::Windows.UI.Composition.Visual visual) => ABI.Microsoft.ReactNative.Composition.Experimental.ISystemCompositionContextHelperStaticsMethods.CreateVisual(_objRef_global__Microsoft_ReactNative_Composition_Experimental_ISystemCompositionContextHelperStatics, visual);
        public static global::Windows.UI.Composition.Compositor InnerCompositor(global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext context) => ABI.Microsoft.ReactNative.Composition.Experimental.ISystemCompositionContextHelperStaticsMethods.InnerCompositor(_objRef_global__Microsoft_ReactNative_Composition_Experimental_ISystemCompositionContextHelperStatics, context);
        public static global::Windows.UI.Composition.Visual InnerVisual(global::Microsoft.ReactNative.Composition.Experimental.IVisual visual) => ABI.Microsoft.ReactNative.Composition.Experimental.ISystemCompositionContextHelperStaticsMethods.InnerVisual(_objRef_global__Microsoft_ReactNative_Composition_Experimental_ISystemCompositionContextHelperStatics, visual);
        public static global::Windows.UI.Composition.DropShadow InnerDropShadow(global::Microsoft.ReactNative.Composition.Experimental.IDropShadow shadow) => ABI.Microsoft.ReactNative.Composition.Experimental.ISystemCompositionContextHelperStaticsMethods.InnerDropShadow(_objRef_global__Microsoft_ReactNative_Composition_Experimental_ISystemCompositionContextHelperStatics, shadow);
        public static global::Windows.UI.Composition.CompositionBrush InnerBrush(global::Microsoft.ReactNative.Composition.Experimental.IBrush brush) => ABI.Microsoft.ReactNative.Composition.Experimental.ISystemCompositionContextHelperStaticsMethods.InnerBrush(_objRef_global__Microsoft_ReactNative_Composition_Experimental_ISystemCompositionContextHelperStatics, brush);
        public static global::Windows.UI.Composition.ICompositionSurface InnerSurface(global::Microsoft.ReactNative.Composition.Experimental.IDrawingSurfaceBrush surface) => ABI.Microsoft.ReactNative.Composition.Experimental.ISystemCompositionContextHelperStaticsMethods.InnerSurface(_objRef_global__Microsoft_ReactNative_Composition_Experimental_ISystemCompositionContextHelperStatics, surface);
        /// <summary>
        /// A zero pointer gives null without reaching the marshaler. Any other pointer goes to
        /// MarshalInspectable, which yields a managed wrapper for it.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.Experimental.SystemCompositionContextHelper FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? (global::Microsoft.ReactNative.Composition.Experimental.SystemCompositionContextHelper)null : global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.Composition.Experimental.SystemCompositionContextHelper>.FromAbi(thisPtr);
        /// <summary>
        /// Unlike the static methods, this asks ActivationFactory for the class factory on every
        /// call and stores nothing, then casts it to the requested interface I.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.Composition.Experimental.SystemCompositionContextHelper").AsInterface<I>();
        /// <summary>
        /// _inner holds the result of querying objRef for the class's interface IID, not objRef
        /// itself. Every pointer comparison below therefore uses that interface.
        /// </summary>
        internal SystemCompositionContextHelper(global::WinRT.IObjectReference objRef) => _inner = objRef.As(ABI.Microsoft.ReactNative.Composition.Experimental.ISystemCompositionContextHelperMethods.IID);
        /// <summary>
        /// A null operand counts as a zero pointer, so two nulls are equal and null never equals a
        /// live wrapper. Two distinct managed wrappers over the same native interface pointer
        /// compare equal.
        /// </summary>
        public static bool operator ==(SystemCompositionContextHelper x, SystemCompositionContextHelper y) => (x is null ? default : x.ThisPtr) == (y is null ? default : y.ThisPtr);
        public static bool operator !=(SystemCompositionContextHelper x, SystemCompositionContextHelper y) => !(x == y);
        public bool Equals(SystemCompositionContextHelper other) => this == other;
        public override bool Equals(object obj) => obj is SystemCompositionContextHelper other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so objects that are equal always hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Several threads may build a dictionary at once. CompareExchange installs one only while
        /// the field is still null, and the method returns whatever the field holds, so every
        /// caller ends up sharing the same winning instance.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        /// <summary>
        /// After the first call the volatile read returns the existing cache, and no new dictionary
        /// is allocated.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> _additionalTypeData;
        /// <summary>
        /// Follows the same install-once pattern as MakeQueryInterfaceCache, for the per-type data
        /// dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object>(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// This class reserves no interface IIDs, so in GetInterface only IInspectable is left to
        /// default handling.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = default;
            // Returning NotHandled for IInspectable lets the runtime's own QueryInterface handling
            // answer that interface instead of the wrapped object.
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT, where any non-negative value means success and ppv then
            // holds the native interface. On failure ppv stays zero and the request falls through
            // as NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
