/*
 * Wraps a native Windows Runtime object in a .NET class that offers no data of its own, only
 * identity and interface queries. The constructor narrows the incoming reference to the
 * IJsiPreparedJavaScript interface and keeps it in _inner. Equality, hashing and COM interface
 * lookups all work through that single reference. The two per-object dictionaries are created on
 * first use, and only one of each survives if threads race.
 */
#pragma warning disable 0108 // suppress "Foo hides inherited member Foo. Use the new keyword if hiding was intended."
#pragma warning disable 0169 // suppress "The field 'Foo._bar' is never used"
#pragma warning disable 0649 // suppress "Field 'Foo._bar' is never assigned to, and will always have its default value null"

namespace Microsoft.ReactNative
{
    [global::Windows.Foundation.Metadata.Experimental]
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.JsiPreparedJavaScript))]
    [global::ABI.Microsoft.ReactNative.JsiPreparedJavaScriptRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.ReactNative.IJsiPreparedJavaScript))]
    public sealed class JsiPreparedJavaScript : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.IEquatable<JsiPreparedJavaScript>
    {
        /// <summary>
        /// Returns _inner; declared for the same role as in the other wrappers even though no
        /// getter here reads it.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IJsiPreparedJavaScript => _inner;

        /// <summary>
        /// Holds the interface reference for the object's whole lifetime; readonly after
        /// construction.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Null until first requested through the IWinRTObject.QueryInterfaceCache property.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Native pointer that defines identity for ==, Equals and GetHashCode.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        // IJsiPreparedJavaScript is a non-overridable default interface.
        public static JsiPreparedJavaScript FromAbi(global::System.IntPtr thisPtr) => thisPtr != default ? global::WinRT.MarshalInspectable<JsiPreparedJavaScript>.FromAbi(thisPtr) : null;

        /// <summary>
        /// Stores the reference obtained by querying objRef for the IJsiPreparedJavaScript IID
        /// rather than objRef itself.
        /// </summary>
        internal JsiPreparedJavaScript(WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(ABI.Microsoft.ReactNative.IJsiPreparedJavaScriptMethods.IID);
        }

        /// <summary>
        /// Null on either side becomes IntPtr.Zero before comparing, so two nulls are equal and
        /// identity follows the native pointer.
        /// </summary>
        public static bool operator ==(JsiPreparedJavaScript x, JsiPreparedJavaScript y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(JsiPreparedJavaScript x, JsiPreparedJavaScript y) => !(x == y);

        public bool Equals(JsiPreparedJavaScript other) => this == other;
        public override bool Equals(object obj) => obj is JsiPreparedJavaScript that && this == that;
        /// <summary>
        /// Hashing the same pointer keeps equal wrappers in the same hash bucket.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // CompareExchange writes only when the field is null; a losing thread's dictionary is
            // thrown away and the shared one is returned.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        /// <summary>
        /// Returns the existing dictionary without allocating once it has been set.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Uses the same single-winner publication for the type-data dictionary.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Returns false for every IID passed in.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Lets COM callers reach interfaces of the native object through this managed wrapper.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;

            // IInspectable is never forwarded; the runtime's default handling answers it.
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                // TryAs succeeded with a non-negative HRESULT and ppv now holds the native
                // interface pointer.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // Any failed lookup ends here as not handled.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
