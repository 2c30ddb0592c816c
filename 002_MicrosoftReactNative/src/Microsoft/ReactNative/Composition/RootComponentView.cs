/*
 * Managed wrapper around a native root component view, derived from ViewComponentView. It exposes
 * the focused component, the portal view and the ReactNativeIsland through the native
 * IRootComponentView interface, with each member making a fresh native call. Instances come only
 * from native references, through FromAbi or the internal constructor, which narrows the reference
 * and builds the base in derived-composed mode. Identity is that interface pointer, and
 * QueryInterface requests other than IInspectable and overridable IIDs are forwarded to the native
 * object.
 */
namespace Microsoft.ReactNative.Composition
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.WindowsRuntime;
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Interop;
    using Microsoft.UI.Xaml.Data;
    using global::WinRT;
    using ABI.Microsoft.ReactNative.Composition;
}

namespace Microsoft.ReactNative.Composition
{
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.RootComponentView))]
    [global::ABI.Microsoft.ReactNative.Composition.RootComponentViewRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.ReactNative.Composition.IRootComponentView))]
    [global::Windows.Foundation.Metadata.ExperimentalAttribute]
    public sealed class RootComponentView : global::Microsoft.ReactNative.Composition.ViewComponentView, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.IEquatable<global::Microsoft.ReactNative.Composition.RootComponentView>
    {
        /// <summary>
        /// The native reference that every member call and identity check reads.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;

        private global::System.IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_Composition_IRootComponentView => _inner;

        /// <summary>
        /// Creates the <see cref="RootComponentView"/> from a native pointer.
        /// Warning: This assumes that the pointer is SemanticallyEqual.
        /// </summary>
        public static new global::Microsoft.ReactNative.Composition.RootComponentView FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer gives null; any other pointer is handed to MarshalInspectable for a
            // RootComponentView wrapper.
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.Composition.RootComponentView>.FromAbi(thisPtr);
        }

        /// <summary>
        /// The base is built without a native reference of its own, so NativeObject and ThisPtr
        /// both depend on the _inner set here.
        /// </summary>
        internal RootComponentView(global::WinRT.IObjectReference objRef) :
            base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::ABI.Microsoft.ReactNative.Composition.IRootComponentViewMethods.IID);
        }

        /// <summary>
        /// Null is read as IntPtr.Zero, so null == null is true; GetHashCode hashes the same
        /// pointer.
        /// </summary>
        public static bool operator ==(RootComponentView x, RootComponentView y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(RootComponentView x, RootComponentView y) => !(x == y);
        public bool Equals(RootComponentView other) => this == other;
        public override bool Equals(object obj) => obj is RootComponentView o && this == o;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// True for every instance, because the class is sealed.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        public global::Microsoft.ReactNative.ComponentView GetFocusedComponent()
        {
            // Returns the base ComponentView type, so callers need a type check before using
            // members of a specific view class. It is queried from native code on each call.
            return global::ABI.Microsoft.ReactNative.Composition.IRootComponentViewMethods.GetFocusedComponent(_objRef_global__Microsoft_ReactNative_Composition_IRootComponentView);

        }
        public global::Microsoft.ReactNative.Composition.PortalComponentView Portal
        {
            get
            {
                // Returns a PortalComponentView wrapper; its ContentRoot property goes the other
                // way, to a RootComponentView.
                return global::ABI.Microsoft.ReactNative.Composition.IRootComponentViewMethods.get_Portal(_objRef_global__Microsoft_ReactNative_Composition_IRootComponentView);

            }
        }
        public global::Microsoft.ReactNative.ReactNativeIsland ReactNativeIsland
        {
            get
            {
                // Read from the native object on every access, with no managed caching.
                return global::ABI.Microsoft.ReactNative.Composition.IRootComponentViewMethods.get_ReactNativeIsland(_objRef_global__Microsoft_ReactNative_Composition_IRootComponentView);

            }
        }
        /// <summary>
        /// Adds no overridable interfaces and returns ViewComponentView's answer.
        /// </summary>
        protected override bool IsOverridableInterface(global::System.Guid iid)
        {
            return base.IsOverridableInterface(iid);
        }
        /// <summary>
        /// IInspectable and overridable IIDs return NotHandled. Other IIDs go to the native
        /// object's TryAs, and a non-negative HRESULT means Handled with ppv holding the interface.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            else
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }
    }
}
