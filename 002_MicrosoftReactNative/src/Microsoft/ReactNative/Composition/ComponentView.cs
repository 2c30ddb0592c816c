/*
 * Wraps the native Composition ComponentView as a .NET class that other classes can derive from.
 * Pointer capture, the ThemeChanged event, and the Compositor, Root and Theme properties each
 * forward to native methods through a lazily built IComponentView reference. Nothing is cached on
 * the managed side, so every call reaches native code. The internal constructor wraps an existing
 * native object; the DerivedComposed constructor serves subclasses and leaves _inner unassigned.
 * Equality and hashing compare native pointers, and interface queries that are not overridable are
 * passed on to the native object.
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
    [WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.ComponentView))]
    [global::ABI.Microsoft.ReactNative.Composition.ComponentViewRcwFactory]
    [ProjectedRuntimeClass(typeof(IComponentView))]
    [Experimental]
    public class ComponentView : global::Microsoft.ReactNative.ComponentView, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<ComponentView>
    {
        private readonly global::WinRT.IObjectReference _inner;
        private IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// Holds the IComponentView reference once it has first been queried; it is volatile so
        /// that a reference published by one thread is seen by the others.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_ReactNative_Composition_IComponentView;
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_ReactNative_Composition_IComponentView()
        {
            // Stores the new reference only if the field is still null. When two threads race, one
            // reference wins and both return it; the other query result is dropped.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_ReactNative_Composition_IComponentView, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(ABI.Microsoft.ReactNative.Composition.IComponentViewMethods.IID), null);
            return ___objRef_global__Microsoft_ReactNative_Composition_IComponentView;
        }
        /// <summary>
        /// Reads the cached reference and builds it only on the first use that finds it null.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_Composition_IComponentView => ___objRef_global__Microsoft_ReactNative_Composition_IComponentView ?? Make___objRef_global__Microsoft_ReactNative_Composition_IComponentView();
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_ReactNative_Composition_IComponentViewFactory;
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_Composition_IComponentViewFactory
        {
            get
            {
                var objRef = ___objRef_global__Microsoft_ReactNative_Composition_IComponentViewFactory;
                // A cached factory is reused only while it is valid in the caller's COM context. A
                // call from a different context fetches a new factory, which then replaces the
                // cached one.
                if (objRef is not null && objRef.IsInCurrentContext)
                {
                    return objRef;
                }
                return ___objRef_global__Microsoft_ReactNative_Composition_IComponentViewFactory = global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.Composition.ComponentView", ABI.Microsoft.ReactNative.Composition.IComponentViewFactoryMethods.IID);
            }
        }
        public static ComponentView FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<ComponentView>.FromAbi(thisPtr);
        /// <summary>
        /// Narrows the given reference to IComponentView by its IID and keeps the result as _inner.
        /// </summary>
        protected internal ComponentView(global::WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(ABI.Microsoft.ReactNative.Composition.IComponentViewMethods.IID);
        }
        /// <summary>
        /// Two wrappers are equal when their native pointers match; null is treated as IntPtr.Zero.
        /// </summary>
        public static bool operator ==(ComponentView x, ComponentView y) => (x is null ? IntPtr.Zero : x.ThisPtr) == (y is null ? IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(ComponentView x, ComponentView y) => !(x == y);
        public bool Equals(ComponentView other) => this == other;
        public override bool Equals(object obj) => obj is ComponentView other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Only passes the marker to the base; _inner stays unassigned on this path.
        /// </summary>
        protected ComponentView(WinRT.DerivedComposed o) : base(o)
        {
        }
        /// <summary>
        /// Unwrapping is allowed only when the runtime type is exactly ComponentView; any subclass
        /// reports false.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => GetType() == typeof(ComponentView);
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Returns the bool result that the native CapturePointer produces for this pointer.
        /// </summary>
        public bool CapturePointer(global::Microsoft.ReactNative.Composition.Input.Pointer pointer) => global::ABI.Microsoft.ReactNative.Composition.IComponentViewMethods.CapturePointer(_objRef_global__Microsoft_ReactNative_Composition_IComponentView, pointer);
        public void ReleasePointerCapture(global::Microsoft.ReactNative.Composition.Input.Pointer pointer) => global::ABI.Microsoft.ReactNative.Composition.IComponentViewMethods.ReleasePointerCapture(_objRef_global__Microsoft_ReactNative_Composition_IComponentView, pointer);
        public event global::System.EventHandler<object> ThemeChanged
        {
            // Each add and remove fetches the event source again, passing this wrapper, and then
            // subscribes or unsubscribes the handler on that source.
            add => global::ABI.Microsoft.ReactNative.Composition.IComponentViewMethods.Get_ThemeChanged2(_objRef_global__Microsoft_ReactNative_Composition_IComponentView, this).Subscribe(value);
            remove => global::ABI.Microsoft.ReactNative.Composition.IComponentViewMethods.Get_ThemeChanged2(_objRef_global__Microsoft_ReactNative_Composition_IComponentView, this).Unsubscribe(value);
        }
        public global::Microsoft.UI.Composition.Compositor Compositor => global::ABI.Microsoft.ReactNative.Composition.IComponentViewMethods.get_Compositor(_objRef_global__Microsoft_ReactNative_Composition_IComponentView);
        public global::Microsoft.ReactNative.Composition.RootComponentView Root => global::ABI.Microsoft.ReactNative.Composition.IComponentViewMethods.get_Root(_objRef_global__Microsoft_ReactNative_Composition_IComponentView);
        /// <summary>
        /// Both the getter and the setter reach native code on every access; the managed side keeps
        /// no copy of the theme.
        /// </summary>
        public global::Microsoft.ReactNative.Composition.Theme Theme
        {
            get => global::ABI.Microsoft.ReactNative.Composition.IComponentViewMethods.get_Theme(_objRef_global__Microsoft_ReactNative_Composition_IComponentView);
            set => global::ABI.Microsoft.ReactNative.Composition.IComponentViewMethods.set_Theme(_objRef_global__Microsoft_ReactNative_Composition_IComponentView, value);
        }
        protected override bool IsOverridableInterface(Guid iid)
        {
            // Adds no overridable interfaces, so the base class decides.
            return false || base.IsOverridableInterface(iid);
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // IInspectable and overridable interfaces are left to the runtime's default handling.
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT from TryAs means the native object supports the interface,
            // and ppv then holds it.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
