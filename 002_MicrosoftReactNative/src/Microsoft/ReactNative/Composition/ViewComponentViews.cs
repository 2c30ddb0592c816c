/*
 * Wraps three Windows Runtime view components as .NET classes in an inheritance chain:
 * ViewComponentView derives from ComponentView, and the modal host and text input views derive
 * from ViewComponentView. Each class keeps its own interface reference in _inner, set by the
 * constructor that takes an object reference, and passes DerivedComposed.Instance up to its base.
 * Because the base _inner is then left null, base-level members reach the native object through
 * NativeObject, which each subclass re-implements. ViewComponentView queries its
 * IViewComponentView reference lazily and keeps a static activation factory reference checked
 * against the current context. Equality compares native addresses, and GetInterface forwards COM
 * queries unless the base chain claims the IID.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 168 // variable declared but not used
#pragma warning disable 414, 649 // field is assigned but its value is never used
#pragma warning disable 1591 // Missing XML comment for publicly visible type or member

namespace Microsoft.ReactNative.Composition
{
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.ViewComponentView))]
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::ABI.Microsoft.ReactNative.Composition.ViewComponentViewRcwFactory]    [global::WinRT.ProjectedRuntimeClass(typeof(IViewComponentView))]
[global::Windows.Foundation.Metadata.Experimental]
    public partial class ViewComponentView :
        global::Microsoft.ReactNative.Composition.ComponentView,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.IEquatable<ViewComponentView>
    {
        /// <summary>
        /// Set only by the objRef constructor; the DerivedComposed constructor used by subclasses
        /// leaves it null.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
/// <summary>
/// IViewComponentView reference built on first use; volatile so a value published by one thread is
/// seen by others.
/// </summary>
private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_ReactNative_Composition_IViewComponentView;
        /// <summary>
        /// Static, so a single factory reference is shared by all instances and replaced whenever
        /// it is not valid in the calling context.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_ReactNative_Composition_IViewComponentViewFactory;
        /// <summary>
        /// When _inner is null, as on a subclass instance, the cast dispatches to the subclass's
        /// own NativeObject because each subclass re-implements IWinRTObject, so the address comes
        /// from the subclass's reference.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
/// <summary>
/// Resolves IViewComponentView through NativeObject rather than _inner, so it also works on
/// subclass instances whose base _inner is null.
/// </summary>
private global::WinRT.IObjectReference Make___objRef_global__Microsoft_ReactNative_Composition_IViewComponentView()
        {
            // Publishes the queried reference only if the field is still null; if threads race,
            // the loser's reference is dropped and both return the stored one.
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_ReactNative_Composition_IViewComponentView, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.ReactNative.Composition.IViewComponentViewMethods.IID), null);
            return ___objRef_global__Microsoft_ReactNative_Composition_IViewComponentView;
        }
        /// <summary>
        /// Fast path returns the cached reference; the first ViewProps read triggers the query.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_Composition_IViewComponentView => ___objRef_global__Microsoft_ReactNative_Composition_IViewComponentView ?? Make___objRef_global__Microsoft_ReactNative_Composition_IViewComponentView();
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_Composition_IViewComponentViewFactory { get
            {
                var ___objRef = ___objRef_global__Microsoft_ReactNative_Composition_IViewComponentViewFactory;
                // A cached factory is reused only when it is valid in the current context.
                if (___objRef is not null && ___objRef.IsInCurrentContext)
                {
                    return ___objRef;
                }
                // Otherwise the factory is fetched again by class name and IID and overwrites the
                // shared field, so callers in different contexts can replace each other's cached
                // value.
                return ___objRef_global__Microsoft_ReactNative_Composition_IViewComponentViewFactory = global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.Composition.ViewComponentView", global::ABI.Microsoft.ReactNative.Composition.IViewComponentViewFactoryMethods.IID);
            }
        }

        /// <summary>
        /// Zero pointer gives null; otherwise MarshalInspectable produces the wrapper.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.ViewComponentView FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.Composition.ViewComponentView>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Hands DerivedComposed.Instance to ComponentView, then queries objRef for
        /// IViewComponentView and keeps that reference as _inner.
        /// </summary>
        protected internal ViewComponentView(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::ABI.Microsoft.ReactNative.Composition.IViewComponentViewMethods.IID);
        }

        /// <summary>
        /// Identity is by native address with null counted as zero, so two nulls are equal and null
        /// never equals a live wrapper.
        /// </summary>
        public static bool operator==(ViewComponentView x, ViewComponentView y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator!=(ViewComponentView x, ViewComponentView y) => !(x == y);
        public bool Equals(ViewComponentView other) => this == other;
        public override bool Equals(object obj) => obj is ViewComponentView o && this == o;
        /// <summary>
        /// Hashes the same address that == compares.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Subclass entry point: leaves _inner null, so members at this level rely on the
        /// subclass's NativeObject, as ThisPtr and the lazy reference above show.
        /// </summary>
        protected ViewComponentView(global::WinRT.DerivedComposed o): base(o)
        {
        }

        /// <summary>
        /// True only when the runtime type is exactly ViewComponentView; an instance of a
        /// .NET-derived type reports false.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => GetType() == typeof(global::Microsoft.ReactNative.Composition.ViewComponentView);
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Reads through the lazily queried reference rather than _inner, so it works on subclass
        /// instances where _inner is null.
        /// </summary>
        public global::Microsoft.ReactNative.ViewProps ViewProps => global::ABI.Microsoft.ReactNative.Composition.IViewComponentViewMethods.get_ViewProps(_objRef_global__Microsoft_ReactNative_Composition_IViewComponentView);
/// <summary>
/// Defers to ComponentView to decide which IIDs are kept from being forwarded.
/// </summary>
protected override bool IsOverridableInterface(System.Guid iid) { return base.IsOverridableInterface(iid); }
        /// <summary>
        /// ppv is zeroed first so the early NotHandled path leaves it empty.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Any IID the base chain marks overridable, and IInspectable, is left NotHandled;
            // every other IID is asked of the native object.
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means the native object supports iid and ppv holds the
            // pointer; a failure returns NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.WindowsModalHostComponentView))]
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::ABI.Microsoft.ReactNative.Composition.WindowsModalHostComponentViewRcwFactory]    [global::WinRT.ProjectedRuntimeClass(typeof(IWindowsModalHostComponentView))]
[global::Windows.Foundation.Metadata.Experimental]
    public sealed partial class WindowsModalHostComponentView :
        global::Microsoft.ReactNative.Composition.ViewComponentView,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.IEquatable<WindowsModalHostComponentView>
    {
        /// <summary>
        /// Holds the IWindowsModalHostComponentView reference, which also serves as NativeObject
        /// for members inherited from ViewComponentView.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
/// <summary>
/// _inner is set by the only constructor shown, so the NativeObject fallback matters only if it is
/// null.
/// </summary>
private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_Composition_IWindowsModalHostComponentView => _inner;

        /// <summary>
        /// Zero pointer gives null; otherwise MarshalInspectable produces the wrapper.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.WindowsModalHostComponentView FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.Composition.WindowsModalHostComponentView>.FromAbi(thisPtr);
        }

        /// <summary>
        /// DerivedComposed.Instance sends the base to its subclass constructor, leaving
        /// ViewComponentView's _inner null; this class then queries objRef for its own interface.
        /// </summary>
        internal WindowsModalHostComponentView(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::ABI.Microsoft.ReactNative.Composition.IWindowsModalHostComponentViewMethods.IID);
        }

        /// <summary>
        /// Compares this class's interface addresses with null counted as zero, not the addresses
        /// ViewComponentView's operator would use.
        /// </summary>
        public static bool operator==(WindowsModalHostComponentView x, WindowsModalHostComponentView y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator!=(WindowsModalHostComponentView x, WindowsModalHostComponentView y) => !(x == y);
        public bool Equals(WindowsModalHostComponentView other) => this == other;
        public override bool Equals(object obj) => obj is WindowsModalHostComponentView o && this == o;
        /// <summary>
        /// Hashes the same address that == compares.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Always true; the class is sealed, so every instance is exactly this type.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
/// <summary>
/// Passes the decision to ViewComponentView, which in turn defers to ComponentView.
/// </summary>
protected override bool IsOverridableInterface(System.Guid iid) { return base.IsOverridableInterface(iid); }
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Overridable IIDs and IInspectable are left unhandled; all others go to the native
            // object.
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
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.WindowsTextInputComponentView))]
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::ABI.Microsoft.ReactNative.Composition.WindowsTextInputComponentViewRcwFactory]    [global::WinRT.ProjectedRuntimeClass(typeof(IWindowsTextInputComponentView))]
[global::Windows.Foundation.Metadata.Experimental]
    public sealed partial class WindowsTextInputComponentView :
        global::Microsoft.ReactNative.Composition.ViewComponentView,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.IEquatable<WindowsTextInputComponentView>
    {
        /// <summary>
        /// Same structure as the modal host view, holding the IWindowsTextInputComponentView
        /// reference that also backs inherited members.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_Composition_IWindowsTextInputComponentView => _inner;

        /// <summary>
        /// Zero pointer gives null; otherwise MarshalInspectable produces the wrapper.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.WindowsTextInputComponentView FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.Composition.WindowsTextInputComponentView>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Passes DerivedComposed.Instance to ViewComponentView so its _inner stays null, then
        /// queries objRef for IWindowsTextInputComponentView.
        /// </summary>
        internal WindowsTextInputComponentView(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::ABI.Microsoft.ReactNative.Composition.IWindowsTextInputComponentViewMethods.IID);
        }

        /// <summary>
        /// Identity by native interface address, with null counted as zero.
        /// </summary>
        public static bool operator==(WindowsTextInputComponentView x, WindowsTextInputComponentView y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator!=(WindowsTextInputComponentView x, WindowsTextInputComponentView y) => !(x == y);
        public bool Equals(WindowsTextInputComponentView other) => this == other;
        public override bool Equals(object obj) => obj is WindowsTextInputComponentView o && this == o;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Always true, as the class is sealed.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
/// <summary>
/// Passes the decision up the base chain.
/// </summary>
protected override bool IsOverridableInterface(System.Guid iid) { return base.IsOverridableInterface(iid); }
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means the interface was found and ppv is set; otherwise
            // NotHandled is returned.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
#pragma warning restore 108
#pragma warning restore 168
#pragma warning restore 414, 649
#pragma warning restore 1591
