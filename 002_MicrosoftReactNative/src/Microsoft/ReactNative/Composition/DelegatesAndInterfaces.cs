/*
 * Declares the public projected surface of the Microsoft.ReactNative composition namespace. Its
 * delegate types let callers customize how component views are set up, how they create visuals,
 * how they react to layout changes and how they produce brushes, and its interfaces each carry a
 * fixed GUID. Every delegate and interface names an ABI helper type through
 * WindowsRuntimeHelperType, and that helper does the marshaling, so these declarations hold no
 * logic. Several interfaces declare no members and act only as identities to cast to. Warning 0108
 * about member hiding is silenced here and restored at the end.
 */
#pragma warning disable 0108 // new keyword hiding

namespace Microsoft.ReactNative.Composition
{
    /// <summary>
    /// Experimental marks the delegate in Windows metadata as not yet stable. It is the type taken
    /// by SetContentIslandComponentViewInitializer and receives the ContentIslandComponentView to
    /// set up.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer))]
    [global::Windows.Foundation.Metadata.Experimental]
    public delegate void ComponentIslandComponentViewInitializer(global::Microsoft.ReactNative.Composition.ContentIslandComponentView view);

    /// <summary>
    /// The counterpart for portal views, taken by SetPortalComponentViewInitializer.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.PortalComponentViewInitializer))]
    [global::Windows.Foundation.Metadata.Experimental]
    public delegate void PortalComponentViewInitializer(global::Microsoft.ReactNative.Composition.PortalComponentView view);

    /// <summary>
    /// Taken by SetViewComponentViewInitializer, and it receives a ViewComponentView.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.ViewComponentViewInitializer))]
    [global::Windows.Foundation.Metadata.Experimental]
    public delegate void ViewComponentViewInitializer(global::Microsoft.ReactNative.Composition.ViewComponentView view);

    /// <summary>
    /// Receives the view together with both its new and its old LayoutMetrics, so a handler sees
    /// the change in one call; SetUpdateLayoutMetricsHandler registers it.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.UpdateLayoutMetricsDelegate))]
    [global::Windows.Foundation.Metadata.Experimental]
    public delegate void UpdateLayoutMetricsDelegate(global::Microsoft.ReactNative.ComponentView source, global::Microsoft.ReactNative.LayoutMetrics newLayoutMetrics, global::Microsoft.ReactNative.LayoutMetrics oldLayoutMetrics);

    /// <summary>
    /// Returns the Visual for a ComponentView and is the type taken by SetCreateVisualHandler.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.CreateVisualDelegate))]
    [global::Windows.Foundation.Metadata.Experimental]
    public delegate global::Microsoft.UI.Composition.Visual CreateVisualDelegate(global::Microsoft.ReactNative.ComponentView view);

    /// <summary>
    /// Has the same signature as CreateVisualDelegate but its own type, taken by
    /// SetVisualToMountChildrenIntoHandler.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.VisualToMountChildrenIntoDelegate))]
    [global::Windows.Foundation.Metadata.Experimental]
    public delegate global::Microsoft.UI.Composition.Visual VisualToMountChildrenIntoDelegate(global::Microsoft.ReactNative.ComponentView view);

    /// <summary>
    /// Unlike the delegates above, it takes no view and builds a CompositionBrush from an
    /// IReactContext and the Compositor to create it with.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.UriBrushFactory))]
    [global::Windows.Foundation.Metadata.Experimental]
    public delegate global::Microsoft.UI.Composition.CompositionBrush UriBrushFactory(global::Microsoft.ReactNative.IReactContext reactContext, global::Microsoft.UI.Composition.Compositor compositor);

    // Passed by value across the ABI (IReactCompositionViewComponentBuilder's Do_Abi_SetViewFeatures_4).
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Flags]
    [global::Windows.Foundation.Metadata.Experimental]
    public enum ComponentViewFeatures : uint
    {
    }

    // Passed by value across the ABI (ICustomResourceLoader's Do_Abi_GetResource_0).
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::Windows.Foundation.Metadata.Experimental]
    public enum ResourceType : int
    {
    }

    /// <summary>
    /// The Guid is the interface ID used when a native object is queried for this interface; with
    /// no members declared, the interface serves only as a type to cast to.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("0D891FFB-7019-5544-AFCF-660C2B728C08")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.IActivityIndicatorComponentView))]
    public interface IActivityIndicatorComponentView
    {
    }

    /// <summary>
    /// Gathers the members shared by composition component views: pointer capture, theme
    /// notification, and access to the compositor, the root view and the theme.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("FBD2967C-954F-56AB-9396-31BE47DB64A7")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.IComponentView))]
    public interface IComponentView
    {
        /// <summary>
        /// Returns a bool for the capture request, and ReleasePointerCapture takes the same Pointer
        /// type to undo it.
        /// </summary>
        bool CapturePointer(global::Microsoft.ReactNative.Composition.Input.Pointer pointer);
        void ReleasePointerCapture(global::Microsoft.ReactNative.Composition.Input.Pointer pointer);
        /// <summary>
        /// WinRT events cross the ABI as add and remove methods with a registration token, and the
        /// projection exposes them as an ordinary .NET event with an object payload.
        /// </summary>
        event global::System.EventHandler<object> ThemeChanged;
        global::Microsoft.UI.Composition.Compositor Compositor { get; }
        global::Microsoft.ReactNative.Composition.RootComponentView Root { get; }
        /// <summary>
        /// Theme is the only property in this interface that has a setter.
        /// </summary>
        global::Microsoft.ReactNative.Composition.Theme Theme { get; set; }
    }

    /// <summary>
    /// Declares no members, so the GUID and helper type are all this projection carries.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("772F4769-7175-5A13-B8B6-1AF3B5F449FB")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.ICompositionUIService))]
    public interface ICompositionUIService
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("B1BD1157-F6FC-5DEA-B051-D0E9927603E6")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.IContentIslandComponentView))]
    public interface IContentIslandComponentView
    {
        /// <summary>
        /// Takes a ContentIsland from Microsoft.UI.Content to connect to this view.
        /// </summary>
        void Connect(global::Microsoft.UI.Content.ContentIsland contentIsland);
    }

    /// <summary>
    /// GetResource returns nothing; it answers through the result object it is given, and
    /// ResourcesChanged is the loader's notification event.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("4D5FFB00-1CF0-57C1-B057-07998DB6DD29")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.ICustomResourceLoader))]
    public interface ICustomResourceLoader
    {
        /// <summary>
        /// resourceType is the ResourceType enum passed by value, and the answer is written into
        /// result's settable properties.
        /// </summary>
        void GetResource(string resourceId, global::Microsoft.ReactNative.Composition.ResourceType resourceType, global::Microsoft.ReactNative.Composition.CustomResourceResult result);
        event global::System.EventHandler<object> ResourcesChanged;
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("D4C4892B-51D6-5B01-B3DB-14D8D516BFE8")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.ICustomResourceResult))]
    public interface ICustomResourceResult
    {
        /// <summary>
        /// Both properties are settable, so a loader can fill either an alternate id or the
        /// resource itself.
        /// </summary>
        string AlternateResourceId { get; set; }
        /// <summary>
        /// Typed as object, so any WinRT object can travel back as the resource.
        /// </summary>
        object Resource { get; set; }
    }

    /// <summary>
    /// Declares no members and is used only for its interface identity.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("FCEF9B15-F7B7-5F42-985D-886A8A48D5E3")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.IDebuggingOverlayComponentView))]
    public interface IDebuggingOverlayComponentView
    {
    }

    /// <summary>
    /// Declares no members in this projection.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("0130A57B-6C03-5D81-97F4-4B638DAB6C1D")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.IFocusManager))]
    public interface IFocusManager
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("D1653FCD-E15F-52F6-B3CD-0D91A54EBA33")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.IImageComponentView))]
    public interface IImageComponentView
    {
        /// <summary>
        /// Here ViewProps is typed as ImageProps, not as the ViewProps type that IViewComponentView
        /// returns.
        /// </summary>
        global::Microsoft.ReactNative.ImageProps ViewProps { get; }
    }

    /// <summary>
    /// Declares no members and acts only as a type identity among the image response interfaces.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("8ADA1332-942D-5021-95A7-C28F6FCB148A")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.IImageFailedResponse))]
    public interface IImageFailedResponse
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("379660DD-ACAF-5027-ADBC-DFF15EA42820")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.IImageResponse))]
    public interface IImageResponse
    {
    }

    /// <summary>
    /// All three properties are read-only, and Size is the Windows.Foundation struct, passed by
    /// value.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("B83ADA0B-CACC-553D-9D37-7AC2C980251E")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.IImageSource))]
    public interface IImageSource
    {
        float Scale { get; }
        global::Windows.Foundation.Size Size { get; }
        global::System.Uri Uri { get; }
    }

    /// <summary>
    /// Declares no members in this projection.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("3F1BC963-3805-54E7-8303-AF5819436CDF")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.IParagraphComponentView))]
    public interface IParagraphComponentView
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("3750D395-63D5-5231-B3B7-DEF3A0BA8B49")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.IPortalComponentView))]
    public interface IPortalComponentView
    {
        /// <summary>
        /// ContentRoot has the same RootComponentView type as IComponentView.Root.
        /// </summary>
        global::Microsoft.ReactNative.Composition.RootComponentView ContentRoot { get; }
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("19D1B4BC-833B-5F4F-889B-BE3145C27650")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.IPortalStateData))]
    public interface IPortalStateData
    {
        /// <summary>
        /// Both values are read-only: the layout constraints and a point scale factor, the latter
        /// as a float.
        /// </summary>
        global::Microsoft.ReactNative.LayoutConstraints LayoutConstraints { get; }
        float PointScaleFactor { get; }
    }

    /// <summary>
    /// Each setter takes one of the delegates declared above, or the ComponentViewFeatures flags.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("EBC624CD-7A89-5DFC-825A-758BD6BF2DC5")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.IReactCompositionViewComponentBuilder))]
    public interface IReactCompositionViewComponentBuilder
    {
        void SetViewComponentViewInitializer(global::Microsoft.ReactNative.Composition.ViewComponentViewInitializer initializer);
        void SetContentIslandComponentViewInitializer(global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer initializer);
        void SetPortalComponentViewInitializer(global::Microsoft.ReactNative.Composition.PortalComponentViewInitializer initializer);
        void SetCreateVisualHandler(global::Microsoft.ReactNative.Composition.CreateVisualDelegate impl);
        /// <summary>
        /// ComponentViewFeatures is a Flags enum over uint, so several features can be combined
        /// with bitwise OR into one argument.
        /// </summary>
        void SetViewFeatures(global::Microsoft.ReactNative.Composition.ComponentViewFeatures viewFeatures);
        void SetUpdateLayoutMetricsHandler(global::Microsoft.ReactNative.Composition.UpdateLayoutMetricsDelegate impl);
        /// <summary>
        /// Takes a VisualToMountChildrenIntoDelegate, which is separate from the handler passed to
        /// SetCreateVisualHandler.
        /// </summary>
        void SetVisualToMountChildrenIntoHandler(global::Microsoft.ReactNative.Composition.VisualToMountChildrenIntoDelegate impl);
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("FAFC5994-955E-5BF0-9049-5065F134A8F6")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.IRootComponentView))]
    public interface IRootComponentView
    {
        /// <summary>
        /// A method rather than a property, it returns the base ComponentView type.
        /// </summary>
        global::Microsoft.ReactNative.ComponentView GetFocusedComponent();
        /// <summary>
        /// Typed as PortalComponentView, whose own ContentRoot is in turn a RootComponentView.
        /// </summary>
        global::Microsoft.ReactNative.Composition.PortalComponentView Portal { get; }
        global::Microsoft.ReactNative.ReactNativeIsland ReactNativeIsland { get; }
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("10CC6ED3-E770-50FC-95E5-8C364B4A5D82")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.IScrollViewComponentView))]
    public interface IScrollViewComponentView
    {
        /// <summary>
        /// The only member is an event carrying an object payload.
        /// </summary>
        event global::System.EventHandler<object> ViewChanged;
    }

    /// <summary>
    /// Declares no members and is used only for its interface identity.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("9E4B021A-48F1-533A-8EE8-780CD178D49D")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.IStreamImageResponse))]
    public interface IStreamImageResponse
    {
    }

    /// <summary>
    /// Declares no members in this projection.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("5CE4C4FC-1A82-5648-B165-93ABBEFE40E8")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.ISwitchComponentView))]
    public interface ISwitchComponentView
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("9293C0BF-22EF-52BF-9D3F-C6126685E68F")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.ITheme))]
    public interface ITheme
    {
        /// <summary>
        /// Returns a CompositionBrush for a platform color name, while TryGetPlatformColor hands
        /// back a Windows.UI.Color.
        /// </summary>
        global::Microsoft.UI.Composition.CompositionBrush PlatformBrush(string platformColor);
        /// <summary>
        /// Follows the Try pattern: the bool result reports the outcome and the color comes back
        /// through the out parameter.
        /// </summary>
        bool TryGetPlatformColor(string platformColor, out global::Windows.UI.Color color);
        event global::System.EventHandler<object> ThemeChanged;
        /// <summary>
        /// A read-only flag with no setter in this interface.
        /// </summary>
        bool IsEmpty { get; }
    }

    /// <summary>
    /// Declares no members and is used only for its interface identity.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("D906211D-D94F-549C-A67E-B99F155A2457")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.IUnimplementedNativeViewComponentView))]
    public interface IUnimplementedNativeViewComponentView
    {
    }

    /// <summary>
    /// Declares no members, like the other image response interfaces here.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("3EF71A5B-3490-50CE-A3C5-15D71FE57AFA")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.IUriBrushFactoryImageResponse))]
    public interface IUriBrushFactoryImageResponse
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("759190AE-7178-5908-ABFB-7AE00122EA17")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.IUriImageProvider))]
    public interface IUriImageProvider
    {
        /// <summary>
        /// Synchronous, and it returns only a bool for the given context and Uri.
        /// </summary>
        bool CanLoadImageUri(global::Microsoft.ReactNative.IReactContext context, global::System.Uri uri);
        /// <summary>
        /// Takes an ImageSource rather than a bare Uri, and returns an IAsyncOperation that
        /// completes with an ImageResponse.
        /// </summary>
        global::Windows.Foundation.IAsyncOperation<global::Microsoft.ReactNative.Composition.ImageResponse> GetImageResponseAsync(global::Microsoft.ReactNative.IReactContext context, global::Microsoft.ReactNative.Composition.ImageSource imageSource);
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("E36CB2C8-C895-5608-8B9A-3EBD9B4AA87D")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.IViewComponentView))]
    public interface IViewComponentView
    {
        /// <summary>
        /// Here ViewProps is the base ViewProps type, unlike the ImageProps returned by
        /// IImageComponentView.
        /// </summary>
        global::Microsoft.ReactNative.ViewProps ViewProps { get; }
    }

    /// <summary>
    /// Declares no members in this projection.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("8C8913C6-27F8-55C4-91F4-9E76ACAD1F2C")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.IWindowsModalHostComponentView))]
    public interface IWindowsModalHostComponentView
    {
    }

    /// <summary>
    /// The last interface in the file, and like several others it declares no members.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("93E804B9-AC4F-5A2B-A6FE-5C63BA809F47")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.IWindowsTextInputComponentView))]
    public interface IWindowsTextInputComponentView
    {
    }
}
#pragma warning restore 0108
