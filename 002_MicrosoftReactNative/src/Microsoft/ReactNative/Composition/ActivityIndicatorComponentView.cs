/*
 * Wraps a native ActivityIndicatorComponentView as a sealed .NET class built on ViewComponentView,
 * and adds nothing beyond identity and interface lookup. Wrappers are made only through FromAbi or
 * the internal constructor. The constructor narrows the given reference to
 * IActivityIndicatorComponentView and keeps it in _inner. Equality, hashing and native interface
 * queries all go through that stored reference.
 */
using Microsoft.ReactNative.Composition.Input;
using Microsoft.UI.Composition;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using System;
using System.Numerics;
using System.Runtime.CompilerServices;
using Windows.Foundation.Metadata;
using WinRT;
namespace Microsoft.ReactNative.Composition
{
    [WindowsRuntimeType("Microsoft.ReactNative")]
    [WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.ActivityIndicatorComponentView))]
    [global::ABI.Microsoft.ReactNative.Composition.ActivityIndicatorComponentViewRcwFactory]
    [ProjectedRuntimeClass(typeof(IActivityIndicatorComponentView))]
    [Experimental]
    public sealed class ActivityIndicatorComponentView : global::Microsoft.ReactNative.Composition.ViewComponentView, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<ActivityIndicatorComponentView>
    {
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Reads _inner when it is set; otherwise it asks the IWinRTObject view for its
        /// NativeObject pointer.
        /// </summary>
        private IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_Composition_IActivityIndicatorComponentView => _inner;
        /// <summary>
        /// A zero pointer gives null instead of a wrapper; any other pointer is resolved to a
        /// managed wrapper by MarshalInspectable.
        /// </summary>
        public static ActivityIndicatorComponentView FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<ActivityIndicatorComponentView>.FromAbi(thisPtr);
        /// <summary>
        /// The base is built with the DerivedComposed marker; this object's native identity comes
        /// only from objRef.
        /// </summary>
        internal ActivityIndicatorComponentView(global::WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(ABI.Microsoft.ReactNative.Composition.IActivityIndicatorComponentViewMethods.IID);
        }
        /// <summary>
        /// Compares native pointers, with null mapped to IntPtr.Zero, so two nulls are equal and
        /// two wrappers of one native object are equal.
        /// </summary>
        public static bool operator ==(ActivityIndicatorComponentView x, ActivityIndicatorComponentView y) => (x is null ? IntPtr.Zero : x.ThisPtr) == (y is null ? IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(ActivityIndicatorComponentView x, ActivityIndicatorComponentView y) => !(x == y);
        public bool Equals(ActivityIndicatorComponentView other) => this == other;
        public override bool Equals(object obj) => obj is ActivityIndicatorComponentView other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, which keeps hashing consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        protected override bool IsOverridableInterface(Guid iid)
        {
            // This class adds no overridable interfaces, so the answer is whatever the base class
            // gives.
            return false || base.IsOverridableInterface(iid);
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // Returns NotHandled for IInspectable and for overridable interfaces, so the runtime
            // resolves them by its normal path.
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs returns an HRESULT; any non-negative value counts as success and leaves the
            // interface pointer in ppv.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
