/*
 * Wraps a native Windows Runtime object in a .NET class so managed code can read three values from
 * it: Context, Failed and RuntimeHandle. The constructor narrows the incoming object reference to
 * the IInstanceLoadedEventArgs interface and keeps it in _inner. Every property read, equality
 * check and interface query goes through that one reference. Two per-object dictionaries, one
 * caching interface lookups and one holding extra type data, are created on first use, and only
 * one of each is ever stored even when threads race. Equality and hashing compare native pointers,
 * not managed identity.
 */
#pragma warning disable 0108 // suppress "Foo hides inherited member Foo. Use the new keyword if hiding was intended."
#pragma warning disable 0169 // suppress "The field 'Foo._bar' is never used"
#pragma warning disable 0649 // suppress "Field 'Foo._bar' is never assigned to, and will always have its default value null"

namespace Microsoft.ReactNative
{
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.InstanceLoadedEventArgs))]
    [global::ABI.Microsoft.ReactNative.InstanceLoadedEventArgsRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.ReactNative.IInstanceLoadedEventArgs))]
    public sealed class InstanceLoadedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.IEquatable<InstanceLoadedEventArgs>
    {
        /// <summary>
        /// Alias the property getters pass to each ABI call; it is exactly _inner.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IInstanceLoadedEventArgs => _inner;

        /// <summary>
        /// Set once in the constructor to the reference obtained for the default interface's IID;
        /// readonly, so it never changes afterwards.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Null until MakeQueryInterfaceCache runs; volatile so a dictionary published by one
        /// thread is seen by others.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Native pointer used by equality and hashing; the fallback goes through
        /// IWinRTObject.NativeObject, which in this class also returns _inner.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        // IInstanceLoadedEventArgs is a non-overridable default interface.
        public static InstanceLoadedEventArgs FromAbi(global::System.IntPtr thisPtr) => thisPtr != default ? global::WinRT.MarshalInspectable<InstanceLoadedEventArgs>.FromAbi(thisPtr) : null;

        /// <summary>
        /// Stores the result of querying objRef for the IInstanceLoadedEventArgs IID, not objRef
        /// itself, so later calls use the interface the getters expect.
        /// </summary>
        internal InstanceLoadedEventArgs(WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(ABI.Microsoft.ReactNative.IInstanceLoadedEventArgsMethods.IID);
        }

        /// <summary>
        /// Two wrappers are equal when they hold the same native pointer, even if they are
        /// different managed objects; null maps to IntPtr.Zero, so null == null is true.
        /// </summary>
        public static bool operator ==(InstanceLoadedEventArgs x, InstanceLoadedEventArgs y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(InstanceLoadedEventArgs x, InstanceLoadedEventArgs y) => !(x == y);

        public bool Equals(InstanceLoadedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is InstanceLoadedEventArgs that && this == that;
        /// <summary>
        /// Hashes the same pointer the operator compares, keeping Equals and GetHashCode
        /// consistent.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // CompareExchange installs the new dictionary only if the field is still null; if
            // another thread won, the new one is dropped. Rereading the field returns the winner,
            // so every caller shares one cache.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        /// <summary>
        /// Once the cache exists this skips the allocation entirely.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same race-safe pattern as MakeQueryInterfaceCache, applied to the type-data
            // dictionary.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Each getter calls through the native interface on every read; nothing is cached on the
        /// managed side.
        /// </summary>
        public global::Microsoft.ReactNative.IReactContext Context => global::ABI.Microsoft.ReactNative.IInstanceLoadedEventArgsMethods.get_Context(_objRef_global__Microsoft_ReactNative_IInstanceLoadedEventArgs);
        public bool Failed => global::ABI.Microsoft.ReactNative.IInstanceLoadedEventArgsMethods.get_Failed(_objRef_global__Microsoft_ReactNative_IInstanceLoadedEventArgs);
        public object RuntimeHandle => global::ABI.Microsoft.ReactNative.IInstanceLoadedEventArgsMethods.get_RuntimeHandle(_objRef_global__Microsoft_ReactNative_IInstanceLoadedEventArgs);

        /// <summary>
        /// Returns false for every IID, so only the IInspectable check in GetInterface can turn a
        /// query away before the native lookup.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Answers COM interface queries on this managed wrapper by forwarding them to the wrapped
        /// native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // ppv must be assigned on every path; zero is what the caller gets when the query is
            // not handled here.
            ppv = global::System.IntPtr.Zero;

            // IInspectable is left to the runtime's default handling instead of being forwarded.
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                // Reached when TryAs returned a non-negative HRESULT, meaning success, with ppv
                // holding the native pointer for the requested interface.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // Any failing HRESULT from TryAs ends here, leaving the query to default handling.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
