/*
 * Wraps a native Windows Runtime error object in a .NET class exposing five read-only values:
 * ErrorDetails, ErrorType, Message, Stack and Value. The constructor narrows the incoming
 * reference to the IJsiError interface and stores it in _inner, which every getter, equality check
 * and interface query then uses. Lookup caches are created on first use, with only one of each
 * ever kept per object under concurrent access. Two wrappers count as equal when they point at the
 * same native object.
 */
#pragma warning disable 0108 // suppress "Foo hides inherited member Foo. Use the new keyword if hiding was intended."
#pragma warning disable 0169 // suppress "The field 'Foo._bar' is never used"
#pragma warning disable 0649 // suppress "Field 'Foo._bar' is never assigned to, and will always have its default value null"

namespace Microsoft.ReactNative
{
    [global::Windows.Foundation.Metadata.Experimental]
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.JsiError))]
    [global::ABI.Microsoft.ReactNative.JsiErrorRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.ReactNative.IJsiError))]
    public sealed class JsiError : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.IEquatable<JsiError>
    {
        /// <summary>
        /// Alias passed to every IJsiErrorMethods getter; it simply returns _inner.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IJsiError => _inner;

        /// <summary>
        /// Assigned once in the constructor and never replaced.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Stays null until the explicit QueryInterfaceCache property first asks for it; volatile
        /// so a value written by one thread is visible to the others.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Pointer compared by == and hashed by GetHashCode; the fallback path reads NativeObject,
        /// which here is also _inner.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        // IJsiError is a non-overridable default interface.
        public static JsiError FromAbi(global::System.IntPtr thisPtr) => thisPtr != default ? global::WinRT.MarshalInspectable<JsiError>.FromAbi(thisPtr) : null;

        /// <summary>
        /// Keeps the reference returned by querying objRef for the IJsiError IID, so the getters
        /// always call through that interface.
        /// </summary>
        internal JsiError(WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(ABI.Microsoft.ReactNative.IJsiErrorMethods.IID);
        }

        /// <summary>
        /// Compares native pointers with null treated as IntPtr.Zero; two separate wrappers over
        /// one native object therefore compare equal.
        /// </summary>
        public static bool operator ==(JsiError x, JsiError y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(JsiError x, JsiError y) => !(x == y);

        public bool Equals(JsiError other) => this == other;
        public override bool Equals(object obj) => obj is JsiError that && this == that;
        /// <summary>
        /// Uses the same pointer as ==, so objects that are equal share a hash code.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // If two threads race, CompareExchange lets only the first non-null write stick; the
            // losing dictionary is discarded and both threads return the stored one.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        /// <summary>
        /// Reads the field directly once it is set, avoiding a needless allocation.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same single-winner publication as the query-interface cache.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Each of these properties crosses into native code on every access and returns a fresh
        /// result; repeated reads are not cached here.
        /// </summary>
        public string ErrorDetails => global::ABI.Microsoft.ReactNative.IJsiErrorMethods.get_ErrorDetails(_objRef_global__Microsoft_ReactNative_IJsiError);
        public global::Microsoft.ReactNative.JsiErrorType ErrorType => global::ABI.Microsoft.ReactNative.IJsiErrorMethods.get_ErrorType(_objRef_global__Microsoft_ReactNative_IJsiError);
        public string Message => global::ABI.Microsoft.ReactNative.IJsiErrorMethods.get_Message(_objRef_global__Microsoft_ReactNative_IJsiError);
        public string Stack => global::ABI.Microsoft.ReactNative.IJsiErrorMethods.get_Stack(_objRef_global__Microsoft_ReactNative_IJsiError);
        /// <summary>
        /// Returns a JsiValueRef, a value handle produced by the native side.
        /// </summary>
        public global::Microsoft.ReactNative.JsiValueRef Value => global::ABI.Microsoft.ReactNative.IJsiErrorMethods.get_Value(_objRef_global__Microsoft_ReactNative_IJsiError);

        /// <summary>
        /// Always false, so no IID is treated as overridable.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Forwards COM interface queries on the managed wrapper to the native error object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Clears ppv first because it is an out parameter that every return path must leave
            // assigned.
            ppv = global::System.IntPtr.Zero;

            // IInspectable queries are declined so the runtime answers them itself.
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                // Success case: TryAs gave a non-negative HRESULT and filled ppv.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // A negative HRESULT from TryAs lands here and the query falls back to default
            // handling.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
