#pragma warning disable 0108 // new keyword hiding

namespace ABI.Microsoft.ReactNative.Composition
{
    /// <summary>
    /// Declares no member bodies, so a dynamic cast to the projected activity indicator interface
    /// resolves here without any call being forwarded from this code.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("0D891FFB-7019-5544-AFCF-660C2B728C08")]
    internal interface IActivityIndicatorComponentView : global::Microsoft.ReactNative.Composition.IActivityIndicatorComponentView
    {
    }

    /// <summary>
    /// Forwards two pointer methods, one event, two read-only properties and one read-write
    /// property. Each member repeats the object reference lookup on every call; no reference is
    /// kept in this interface.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("FBD2967C-954F-56AB-9396-31BE47DB64A7")]
    internal interface IComponentView : global::Microsoft.ReactNative.Composition.IComponentView
    {
        /// <summary>
        /// An explicit implementation, reachable only through the projected interface type. The
        /// pointer is passed on as given and the bool returned is whatever the forwarded call
        /// returns. The cast to IWinRTObject throws InvalidCastException if the object does not
        /// implement that interface.
        /// </summary>
        bool global::Microsoft.ReactNative.Composition.IComponentView.CapturePointer(global::Microsoft.ReactNative.Composition.Input.Pointer pointer) => global::ABI.Microsoft.ReactNative.Composition.IComponentViewMethods.CapturePointer(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.IComponentView).TypeHandle), pointer);
        /// <summary>
        /// Follows the CapturePointer path exactly, with the same lookup and pointer argument but
        /// no return value.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.IComponentView.ReleasePointerCapture(global::Microsoft.ReactNative.Composition.Input.Pointer pointer) => global::ABI.Microsoft.ReactNative.Composition.IComponentViewMethods.ReleasePointerCapture(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.IComponentView).TypeHandle), pointer);
        /// <summary>
        /// The event has no backing field here; handlers are held by the event source that the
        /// forwarding method returns.
        /// </summary>
        event global::System.EventHandler<object> global::Microsoft.ReactNative.Composition.IComponentView.ThemeChanged
        {
            // Adding a handler first fetches the event source from Get_ThemeChanged2, giving it
            // both the object reference and this object, then subscribes the handler on that
            // source.
            add => global::ABI.Microsoft.ReactNative.Composition.IComponentViewMethods.Get_ThemeChanged2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.IComponentView).TypeHandle), (global::WinRT.IWinRTObject)this).Subscribe(value);
            // Removal repeats the same fetch with the same two arguments and calls Unsubscribe, so
            // add and remove stay parallel; editing one path and not the other would make them
            // reach sources obtained differently.
            remove => global::ABI.Microsoft.ReactNative.Composition.IComponentViewMethods.Get_ThemeChanged2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.IComponentView).TypeHandle), (global::WinRT.IWinRTObject)this).Unsubscribe(value);
        }
        /// <summary>
        /// Getter only, so Compositor cannot be assigned through this interface.
        /// </summary>
        global::Microsoft.UI.Composition.Compositor global::Microsoft.ReactNative.Composition.IComponentView.Compositor => global::ABI.Microsoft.ReactNative.Composition.IComponentViewMethods.get_Compositor(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.IComponentView).TypeHandle));
        /// <summary>
        /// Same pattern as Compositor, returning the RootComponentView the forwarded call gives
        /// back.
        /// </summary>
        global::Microsoft.ReactNative.Composition.RootComponentView global::Microsoft.ReactNative.Composition.IComponentView.Root => global::ABI.Microsoft.ReactNative.Composition.IComponentViewMethods.get_Root(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.IComponentView).TypeHandle));
        /// <summary>
        /// The only read-write property in this interface; its getter and setter forward to
        /// separate methods.
        /// </summary>
        global::Microsoft.ReactNative.Composition.Theme global::Microsoft.ReactNative.Composition.IComponentView.Theme
        {
            // Getter and setter each look up the object reference on their own. The setter passes
            // value on without checking it, so a null theme reaches set_Theme as null.
            get => global::ABI.Microsoft.ReactNative.Composition.IComponentViewMethods.get_Theme(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.IComponentView).TypeHandle));
            set => global::ABI.Microsoft.ReactNative.Composition.IComponentViewMethods.set_Theme(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.IComponentView).TypeHandle), value);
        }
    }

    /// <summary>
    /// No member bodies are declared, so nothing is forwarded from here for the UI service
    /// interface.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("772F4769-7175-5A13-B8B6-1AF3B5F449FB")]
    internal interface ICompositionUIService : global::Microsoft.ReactNative.Composition.ICompositionUIService
    {
    }

    /// <summary>
    /// Supplies one forwarded method for attaching a content island to the component view.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("B1BD1157-F6FC-5DEA-B051-D0E9927603E6")]
    internal interface IContentIslandComponentView : global::Microsoft.ReactNative.Composition.IContentIslandComponentView
    {
        /// <summary>
        /// The ContentIsland argument goes to the forwarding method unchanged, and any exception it
        /// throws propagates to the caller.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.IContentIslandComponentView.Connect(global::Microsoft.UI.Content.ContentIsland contentIsland) => global::ABI.Microsoft.ReactNative.Composition.IContentIslandComponentViewMethods.Connect(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.IContentIslandComponentView).TypeHandle), contentIsland);
    }

    /// <summary>
    /// Both properties are read-write, each with its own getter and setter forwarding method.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("D4C4892B-51D6-5B01-B3DB-14D8D516BFE8")]
    internal interface ICustomResourceResult : global::Microsoft.ReactNative.Composition.ICustomResourceResult
    {
        /// <summary>
        /// The string is passed in both directions unchanged; no empty or null check is made here.
        /// </summary>
        string global::Microsoft.ReactNative.Composition.ICustomResourceResult.AlternateResourceId
        {
            get => global::ABI.Microsoft.ReactNative.Composition.ICustomResourceResultMethods.get_AlternateResourceId(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.ICustomResourceResult).TypeHandle));
            set => global::ABI.Microsoft.ReactNative.Composition.ICustomResourceResultMethods.set_AlternateResourceId(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.ICustomResourceResult).TypeHandle), value);
        }
        /// <summary>
        /// Typed as object, so any value, including null, can be handed to set_Resource; the getter
        /// returns whatever get_Resource yields.
        /// </summary>
        object global::Microsoft.ReactNative.Composition.ICustomResourceResult.Resource
        {
            get => global::ABI.Microsoft.ReactNative.Composition.ICustomResourceResultMethods.get_Resource(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.ICustomResourceResult).TypeHandle));
            set => global::ABI.Microsoft.ReactNative.Composition.ICustomResourceResultMethods.set_Resource(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.ICustomResourceResult).TypeHandle), value);
        }
    }

    /// <summary>
    /// Declares no member bodies, so no calls are forwarded for the debugging overlay interface.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("FCEF9B15-F7B7-5F42-985D-886A8A48D5E3")]
    internal interface IDebuggingOverlayComponentView : global::Microsoft.ReactNative.Composition.IDebuggingOverlayComponentView
    {
    }

    /// <summary>
    /// Declares no member bodies; the focus manager interface gets no forwarded members here.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("0130A57B-6C03-5D81-97F4-4B638DAB6C1D")]
    internal interface IFocusManager : global::Microsoft.ReactNative.Composition.IFocusManager
    {
    }

    /// <summary>
    /// Forwards one read-only property whose type is ImageProps, not the ViewProps type used by
    /// IViewComponentView.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("D1653FCD-E15F-52F6-B3CD-0D91A54EBA33")]
    internal interface IImageComponentView : global::Microsoft.ReactNative.Composition.IImageComponentView
    {
        /// <summary>
        /// The lookup uses IImageComponentView's type handle, so the reference found is the image
        /// view's, even when the object also answers the other component view interfaces.
        /// </summary>
        global::Microsoft.ReactNative.ImageProps global::Microsoft.ReactNative.Composition.IImageComponentView.ViewProps => global::ABI.Microsoft.ReactNative.Composition.IImageComponentViewMethods.get_ViewProps(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.IImageComponentView).TypeHandle));
    }

    /// <summary>
    /// Declares no member bodies; a cast to the failed image response interface forwards nothing
    /// from here.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("8ADA1332-942D-5021-95A7-C28F6FCB148A")]
    internal interface IImageFailedResponse : global::Microsoft.ReactNative.Composition.IImageFailedResponse
    {
    }

    /// <summary>
    /// Declares no member bodies, so the image response interface has no forwarded members in this
    /// code.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("379660DD-ACAF-5027-ADBC-DFF15EA42820")]
    internal interface IImageResponse : global::Microsoft.ReactNative.Composition.IImageResponse
    {
    }

    /// <summary>
    /// Forwards three read-only properties, each performing its own lookup, so reading all three
    /// makes three lookups.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("B83ADA0B-CACC-553D-9D37-7AC2C980251E")]
    internal interface IImageSource : global::Microsoft.ReactNative.Composition.IImageSource
    {
        /// <summary>
        /// Returns the float exactly as get_Scale gives it; no range is enforced here.
        /// </summary>
        float global::Microsoft.ReactNative.Composition.IImageSource.Scale => global::ABI.Microsoft.ReactNative.Composition.IImageSourceMethods.get_Scale(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.IImageSource).TypeHandle));
        /// <summary>
        /// Size is a value type, so the caller receives its own copy of the returned width and
        /// height.
        /// </summary>
        global::Windows.Foundation.Size global::Microsoft.ReactNative.Composition.IImageSource.Size => global::ABI.Microsoft.ReactNative.Composition.IImageSourceMethods.get_Size(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.IImageSource).TypeHandle));
        /// <summary>
        /// Returns a System.Uri, whatever get_Uri yields, with no validation at this layer.
        /// </summary>
        global::System.Uri global::Microsoft.ReactNative.Composition.IImageSource.Uri => global::ABI.Microsoft.ReactNative.Composition.IImageSourceMethods.get_Uri(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.IImageSource).TypeHandle));
    }

    /// <summary>
    /// Declares no member bodies, so nothing is forwarded for the paragraph view interface.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("3F1BC963-3805-54E7-8303-AF5819436CDF")]
    internal interface IParagraphComponentView : global::Microsoft.ReactNative.Composition.IParagraphComponentView
    {
    }

    /// <summary>
    /// Forwards a single read-only property linking a portal to the root view of its content.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("3750D395-63D5-5231-B3B7-DEF3A0BA8B49")]
    internal interface IPortalComponentView : global::Microsoft.ReactNative.Composition.IPortalComponentView
    {
        /// <summary>
        /// Returns a RootComponentView; IRootComponentView.Portal goes the other way, from root to
        /// portal.
        /// </summary>
        global::Microsoft.ReactNative.Composition.RootComponentView global::Microsoft.ReactNative.Composition.IPortalComponentView.ContentRoot => global::ABI.Microsoft.ReactNative.Composition.IPortalComponentViewMethods.get_ContentRoot(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.IPortalComponentView).TypeHandle));
    }

    /// <summary>
    /// Forwards one method and two read-only properties, each looking up the object reference under
    /// IRootComponentView's type handle.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("FAFC5994-955E-5BF0-9049-5065F134A8F6")]
    internal interface IRootComponentView : global::Microsoft.ReactNative.Composition.IRootComponentView
    {
        /// <summary>
        /// Written as a method taking no arguments rather than a property; every call forwards
        /// afresh and returns the ComponentView the forwarded method gives back.
        /// </summary>
        global::Microsoft.ReactNative.ComponentView global::Microsoft.ReactNative.Composition.IRootComponentView.GetFocusedComponent() => global::ABI.Microsoft.ReactNative.Composition.IRootComponentViewMethods.GetFocusedComponent(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.IRootComponentView).TypeHandle));
        /// <summary>
        /// Returns a PortalComponentView, the counterpart of IPortalComponentView.ContentRoot.
        /// </summary>
        global::Microsoft.ReactNative.Composition.PortalComponentView global::Microsoft.ReactNative.Composition.IRootComponentView.Portal => global::ABI.Microsoft.ReactNative.Composition.IRootComponentViewMethods.get_Portal(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.IRootComponentView).TypeHandle));
        /// <summary>
        /// Same lookup pattern, returning the ReactNativeIsland from get_ReactNativeIsland.
        /// </summary>
        global::Microsoft.ReactNative.ReactNativeIsland global::Microsoft.ReactNative.Composition.IRootComponentView.ReactNativeIsland => global::ABI.Microsoft.ReactNative.Composition.IRootComponentViewMethods.get_ReactNativeIsland(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.IRootComponentView).TypeHandle));
    }

    /// <summary>
    /// Forwards one event and no properties or methods.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("10CC6ED3-E770-50FC-95E5-8C364B4A5D82")]
    internal interface IScrollViewComponentView : global::Microsoft.ReactNative.Composition.IScrollViewComponentView
    {
        /// <summary>
        /// Mirrors IComponentView.ThemeChanged, but through Get_ViewChanged2 and
        /// IScrollViewComponentView's type handle.
        /// </summary>
        event global::System.EventHandler<object> global::Microsoft.ReactNative.Composition.IScrollViewComponentView.ViewChanged
        {
            // Each add fetches the event source anew with the object reference and this object
            // before subscribing.
            add => global::ABI.Microsoft.ReactNative.Composition.IScrollViewComponentViewMethods.Get_ViewChanged2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.IScrollViewComponentView).TypeHandle), (global::WinRT.IWinRTObject)this).Subscribe(value);
            // Removal uses the same arguments as add, keeping the two paths alike.
            remove => global::ABI.Microsoft.ReactNative.Composition.IScrollViewComponentViewMethods.Get_ViewChanged2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.IScrollViewComponentView).TypeHandle), (global::WinRT.IWinRTObject)this).Unsubscribe(value);
        }
    }

    /// <summary>
    /// Declares no member bodies; the stream image response interface forwards nothing here.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("9E4B021A-48F1-533A-8EE8-780CD178D49D")]
    internal interface IStreamImageResponse : global::Microsoft.ReactNative.Composition.IStreamImageResponse
    {
    }

    /// <summary>
    /// Declares no member bodies, so the switch view interface gets no forwarded members.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("5CE4C4FC-1A82-5648-B165-93ABBEFE40E8")]
    internal interface ISwitchComponentView : global::Microsoft.ReactNative.Composition.ISwitchComponentView
    {
    }

    /// <summary>
    /// Forwards two methods, one event and one read-only property, all looked up under ITheme's
    /// type handle.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("9293C0BF-22EF-52BF-9D3F-C6126685E68F")]
    internal interface ITheme : global::Microsoft.ReactNative.Composition.ITheme
    {
        /// <summary>
        /// The platform color name is passed unchanged; the brush returned, including null, comes
        /// from the forwarding method.
        /// </summary>
        global::Microsoft.UI.Composition.CompositionBrush global::Microsoft.ReactNative.Composition.ITheme.PlatformBrush(string platformColor) => global::ABI.Microsoft.ReactNative.Composition.IThemeMethods.PlatformBrush(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.ITheme).TypeHandle), platformColor);
        /// <summary>
        /// The out argument is passed straight through, so color holds whatever the forwarded
        /// method assigns, and the bool tells the caller whether to use it.
        /// </summary>
        bool global::Microsoft.ReactNative.Composition.ITheme.TryGetPlatformColor(string platformColor, out global::Windows.UI.Color color) => global::ABI.Microsoft.ReactNative.Composition.IThemeMethods.TryGetPlatformColor(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.ITheme).TypeHandle), platformColor, out color);
        /// <summary>
        /// Separate from IComponentView.ThemeChanged: it goes through IThemeMethods and ITheme's
        /// type handle, so a handler added on one interface is not added by this one.
        /// </summary>
        event global::System.EventHandler<object> global::Microsoft.ReactNative.Composition.ITheme.ThemeChanged
        {
            // Fetches the event source from Get_ThemeChanged2 with the object reference and this
            // object, then subscribes.
            add => global::ABI.Microsoft.ReactNative.Composition.IThemeMethods.Get_ThemeChanged2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.ITheme).TypeHandle), (global::WinRT.IWinRTObject)this).Subscribe(value);
            // Repeats the add path's fetch exactly and unsubscribes, so the two stay symmetrical.
            remove => global::ABI.Microsoft.ReactNative.Composition.IThemeMethods.Get_ThemeChanged2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.ITheme).TypeHandle), (global::WinRT.IWinRTObject)this).Unsubscribe(value);
        }
        /// <summary>
        /// Getter only; IsEmpty is computed by the forwarded call, not by this interface.
        /// </summary>
        bool global::Microsoft.ReactNative.Composition.ITheme.IsEmpty => global::ABI.Microsoft.ReactNative.Composition.IThemeMethods.get_IsEmpty(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.ITheme).TypeHandle));
    }

    /// <summary>
    /// Declares no member bodies; nothing is forwarded for the unimplemented native view interface.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("D906211D-D94F-549C-A67E-B99F155A2457")]
    internal interface IUnimplementedNativeViewComponentView : global::Microsoft.ReactNative.Composition.IUnimplementedNativeViewComponentView
    {
    }

    /// <summary>
    /// Declares no member bodies, so the brush factory image response interface has no forwarded
    /// members.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("3EF71A5B-3490-50CE-A3C5-15D71FE57AFA")]
    internal interface IUriBrushFactoryImageResponse : global::Microsoft.ReactNative.Composition.IUriBrushFactoryImageResponse
    {
    }

    /// <summary>
    /// Forwards one read-only property typed as ViewProps.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("E36CB2C8-C895-5608-8B9A-3EBD9B4AA87D")]
    internal interface IViewComponentView : global::Microsoft.ReactNative.Composition.IViewComponentView
    {
        /// <summary>
        /// Shares the name ViewProps with IImageComponentView but differs in return type and helper
        /// class; the type handle passed here picks this interface's object reference.
        /// </summary>
        global::Microsoft.ReactNative.ViewProps global::Microsoft.ReactNative.Composition.IViewComponentView.ViewProps => global::ABI.Microsoft.ReactNative.Composition.IViewComponentViewMethods.get_ViewProps(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.IViewComponentView).TypeHandle));
    }

    /// <summary>
    /// Declares no member bodies; the modal host view interface forwards nothing from here.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("8C8913C6-27F8-55C4-91F4-9E76ACAD1F2C")]
    internal interface IWindowsModalHostComponentView : global::Microsoft.ReactNative.Composition.IWindowsModalHostComponentView
    {
    }

    /// <summary>
    /// Declares no member bodies, so the text input view interface gets no forwarded members in
    /// this code.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("93E804B9-AC4F-5A2B-A6FE-5C63BA809F47")]
    internal interface IWindowsTextInputComponentView : global::Microsoft.ReactNative.Composition.IWindowsTextInputComponentView
    {
    }
}
#pragma warning restore 0108
