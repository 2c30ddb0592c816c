/*
 * Wraps a native argument object that carries a default automation peer, exposed as a plain
 * object. There is no public constructor, so instances come only from FromAbi or from the internal
 * constructor over an existing reference, and each one holds that reference in _inner as the
 * ICreateAutomationPeerArgs interface. Equality compares native pointers. Interface queries other
 * than IInspectable are forwarded to the native object.
 */
#pragma warning disable 0108
#pragma warning disable 0219
#pragma warning disable 0649
#pragma warning disable 1591

namespace Microsoft.ReactNative
{
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.CreateAutomationPeerArgs))]
    [global::ABI.Microsoft.ReactNative.CreateAutomationPeerArgsRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.ReactNative.ICreateAutomationPeerArgs))]
    public sealed class CreateAutomationPeerArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<CreateAutomationPeerArgs>
    {
        /// <summary>
        /// Set once by the internal constructor. Every member, including ThisPtr and
        /// DefaultAutomationPeer, reads through it.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        private global::System.IntPtr ThisPtr => _inner is object ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_ICreateAutomationPeerArgs => _inner;

        /// <summary>
        /// Returns null for a zero pointer; otherwise MarshalInspectable produces or finds the
        /// managed wrapper.
        /// </summary>
        public static CreateAutomationPeerArgs FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<CreateAutomationPeerArgs>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Narrows the given reference to ICreateAutomationPeerArgs. Since this is the only
        /// constructor, _inner always holds that interface.
        /// </summary>
        internal CreateAutomationPeerArgs(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.Microsoft.ReactNative.ICreateAutomationPeerArgsMethods.IID);
        }

        /// <summary>
        /// Nulls are treated as zero pointers, so null equals null and two wrappers over the same
        /// native pointer are equal.
        /// </summary>
        public static bool operator ==(CreateAutomationPeerArgs x, CreateAutomationPeerArgs y) => (x is object ? x.ThisPtr : global::System.IntPtr.Zero) == (y is object ? y.ThisPtr : global::System.IntPtr.Zero);
        public static bool operator !=(CreateAutomationPeerArgs x, CreateAutomationPeerArgs y) => !(x == y);
        public bool Equals(CreateAutomationPeerArgs other) => this == other;
        public override bool Equals(object obj) => obj is CreateAutomationPeerArgs that && this == that;
        /// <summary>
        /// Uses the same pointer as ==, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Stores a new dictionary only while the field is still null, so concurrent first callers
        /// share one instance.
        /// </summary>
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
        /// Read from the native object on each access and typed as object, so callers must cast it
        /// to the peer type they expect.
        /// </summary>
        public object DefaultAutomationPeer
        {
            get => global::ABI.Microsoft.ReactNative.ICreateAutomationPeerArgsMethods.get_DefaultAutomationPeer(_objRef_global__Microsoft_ReactNative_ICreateAutomationPeerArgs);
        }

        private bool IsOverridableInterface(global::System.Guid iid) => false;

        /// <summary>
        /// Sets ppv to zero up front. IInspectable is declined, other IIDs are tried on the native
        /// object, and a non-negative HRESULT means Handled.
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
