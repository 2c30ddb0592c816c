/*
 * Wraps a Windows Runtime object of the Microsoft.ReactNative.QuirkSettings runtime class for .NET
 * callers. Each static setter gets the class's statics factory through a reference cached per COM
 * context, then hands the ReactInstanceSettings and the new value to the ABI helper that makes the
 * native call. An instance holds one reference narrowed to IQuirkSettings, and its equality,
 * hashing and custom QueryInterface all resolve through that reference's native pointer. Two
 * lazily created concurrent dictionaries hold cached interface lookups and extra type data for the
 * runtime's dynamic casting.
 */
namespace Microsoft.ReactNative
{
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1715:IdentifiersShouldHaveCorrectPrefix")]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.ReactNative.IQuirkSettings))]
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.ReactNative.QuirkSettings))]
    [global::ABI.Microsoft.ReactNative.QuirkSettingsRcwFactory]
    [global::Windows.Foundation.Metadata.Experimental]
    public sealed class QuirkSettings : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<QuirkSettings>
    { 
        /// <summary>
        /// Reference narrowed to IQuirkSettings by the constructor; it is readonly and backs
        /// NativeObject, ThisPtr and every interface query on the instance.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IQuirkSettings => _inner;
        /// <summary>
        /// Looks up the activation factory by runtime class name on every call and casts it to the
        /// requested interface I; it does not use the cached statics reference below.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.QuirkSettings").AsInterface<I>();
        /// <summary>
        /// Cache for the statics factory reference. It is volatile, so a value written by one
        /// thread is seen by others without a lock. If two threads race, both do the lookup and the
        /// last write is kept.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_ReactNative_IQuirkSettingsStatics;
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IQuirkSettingsStatics
        {
            get
            {
                // The cached reference is reused only when it belongs to the current COM context;
                // a reference obtained in another context is replaced rather than used across
                // contexts.
                if (___objRef_global__Microsoft_ReactNative_IQuirkSettingsStatics is not null && ___objRef_global__Microsoft_ReactNative_IQuirkSettingsStatics.IsInCurrentContext)
                {
                    return ___objRef_global__Microsoft_ReactNative_IQuirkSettingsStatics;
                }
                else
                {
                    // Fetches the factory for the statics interface IID and stores it, so later
                    // calls from the same context take the fast path above.
                    return ___objRef_global__Microsoft_ReactNative_IQuirkSettingsStatics = global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.QuirkSettings", global::ABI.Microsoft.ReactNative.IQuirkSettingsStaticsMethods.IID);
                }
            }
        }
        /// <summary>
        /// Each setter reads the statics property once per call, so the context check runs on every
        /// invocation; the settings object and value go to the native method unchanged.
        /// </summary>
        public static void SetMatchAndroidAndIOSStretchBehavior(global::Microsoft.ReactNative.ReactInstanceSettings settings, bool value) => global::ABI.Microsoft.ReactNative.IQuirkSettingsStaticsMethods.SetMatchAndroidAndIOSStretchBehavior(_objRef_global__Microsoft_ReactNative_IQuirkSettingsStatics, settings, value);
        public static void SetUseWebFlexBasisBehavior(global::Microsoft.ReactNative.ReactInstanceSettings settings, bool value) => global::ABI.Microsoft.ReactNative.IQuirkSettingsStaticsMethods.SetUseWebFlexBasisBehavior(_objRef_global__Microsoft_ReactNative_IQuirkSettingsStatics, settings, value);
        public static void SetAcceptSelfSigned(global::Microsoft.ReactNative.ReactInstanceSettings settings, bool value) => global::ABI.Microsoft.ReactNative.IQuirkSettingsStaticsMethods.SetAcceptSelfSigned(_objRef_global__Microsoft_ReactNative_IQuirkSettingsStatics, settings, value);
        /// <summary>
        /// Forwards the same way as the boolean setters, but the value is a
        /// BackNavigationHandlerKind.
        /// </summary>
        public static void SetBackHandlerKind(global::Microsoft.ReactNative.ReactInstanceSettings settings, global::Microsoft.ReactNative.BackNavigationHandlerKind kind) => global::ABI.Microsoft.ReactNative.IQuirkSettingsStaticsMethods.SetBackHandlerKind(_objRef_global__Microsoft_ReactNative_IQuirkSettingsStatics, settings, kind);
        public static void SetMapWindowDeactivatedToAppStateInactive(global::Microsoft.ReactNative.ReactInstanceSettings settings, bool value) => global::ABI.Microsoft.ReactNative.IQuirkSettingsStaticsMethods.SetMapWindowDeactivatedToAppStateInactive(_objRef_global__Microsoft_ReactNative_IQuirkSettingsStatics, settings, value);
        public static void SetSuppressWindowFocusOnViewFocus(global::Microsoft.ReactNative.ReactInstanceSettings settings, bool value) => global::ABI.Microsoft.ReactNative.IQuirkSettingsStaticsMethods.SetSuppressWindowFocusOnViewFocus(_objRef_global__Microsoft_ReactNative_IQuirkSettingsStatics, settings, value);
        public static void SetUseRuntimeScheduler(global::Microsoft.ReactNative.ReactInstanceSettings settings, bool value) => global::ABI.Microsoft.ReactNative.IQuirkSettingsStaticsMethods.SetUseRuntimeScheduler(_objRef_global__Microsoft_ReactNative_IQuirkSettingsStatics, settings, value);
        public static void SetUseRunOnQueueSync(global::Microsoft.ReactNative.ReactInstanceSettings settings, bool value) => global::ABI.Microsoft.ReactNative.IQuirkSettingsStaticsMethods.SetUseRunOnQueueSync(_objRef_global__Microsoft_ReactNative_IQuirkSettingsStatics, settings, value);
        /// <summary>
        /// Stays null until MakeQueryInterfaceCache first runs; volatile so the dictionary it
        /// publishes is visible to other threads.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Narrows the incoming reference to the IQuirkSettings IID, so _inner refers to that
        /// interface rather than whatever interface the caller held.
        /// </summary>
        internal QuirkSettings(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.Microsoft.ReactNative.IQuirkSettingsMethods.IID);
        /// <summary>
        /// A zero native pointer maps to a null wrapper; any other pointer is passed to
        /// MarshalInspectable to produce the managed wrapper.
        /// </summary>
        public static global::Microsoft.ReactNative.QuirkSettings FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<Microsoft.ReactNative.QuirkSettings>.FromAbi(thisPtr);

        /// <summary>
        /// Falls back to NativeObject when _inner is null, but NativeObject returns _inner itself,
        /// so both paths read the same reference.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        // Equality of projected types is defined to be just reference equality on the underlying COM object.
        public static bool operator ==(QuirkSettings x, QuirkSettings y) => (x?.ThisPtr ?? default(nint)) == (y?.ThisPtr ?? default(nint));
        /// <summary>
        /// Negates ==. Because == maps a null wrapper to pointer zero, two nulls compare equal,
        /// while one null and one live wrapper compare unequal.
        /// </summary>
        public static bool operator !=(QuirkSettings x, QuirkSettings y) => !(x == y);

        public bool Equals(QuirkSettings other) => this == other;
        /// <summary>
        /// Objects of any other type, and null, are never equal; a QuirkSettings falls through to
        /// the native pointer comparison.
        /// </summary>
        public override bool Equals(object obj) => obj is QuirkSettings that && this == that;

        /// <summary>
        /// Hashes the same native pointer that == compares, so equal wrappers give equal hash
        /// codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();


        /// <summary>
        /// Reports that the native object can be unwrapped from this wrapper, which holds because
        /// NativeObject returns _inner.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Installs a new dictionary only if the field is still null. When two threads race,
            // the losing dictionary is dropped and both return the winner, so all callers share
            // one cache.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// No interface IID is treated as overridable here, so this check never diverts a query.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {

            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv is zeroed first so the IInspectable path hands back a zero pointer.
            ppv = default;
            // IInspectable requests are left to the default runtime handling instead of being
            // answered from the native object.
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                // A non-negative HRESULT from TryAs means the native object supplied the
                // interface, and ppv carries its pointer back to the caller.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            else
            {
                // A failed HRESULT is reported as NotHandled rather than raised as an exception.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }
    }
}
