/*
 * Registers this assembly's Windows Runtime types with ComWrappersSupport when the module loads.
 * One initializer registers the assembly itself as a projection assembly. The other passes a table
 * that maps each runtime class name to its base class name, for example
 * UriBrushFactoryImageResponse to ImageResponse.
 */
using System.Runtime.CompilerServices;
using WinRT;
using WinRT.Interop;

namespace WinRT
{
    internal static class ProjectionInitializer
    {
        /// <summary>
        /// The runtime calls a module initializer once, before any other code in the module can
        /// reach the module's types. No caller has to invoke it.
        /// </summary>
        [global::System.Runtime.CompilerServices.ModuleInitializerAttribute]
        public static void InitalizeProjection()
        {
            ComWrappersSupport.RegisterProjectionAssembly(typeof(ProjectionInitializer).Assembly);
        }
    }
}
namespace WinRT
{
    internal static class ProjectionTypesInitializer
    {
        [global::System.Runtime.CompilerServices.ModuleInitializerAttribute]
        internal static void InitalizeProjectionTypes()
        {
            // Reading the static field triggers the class's static initialization, so the table is
            // fully built before it is handed over.
            ComWrappersSupport.RegisterProjectionTypeBaseTypeMapping(TypeNameToBaseTypeNameMapping);
        }

        /// <summary>
        /// The capacity of 21 matches the 21 entries below. Keys compare ordinally, so they must
        /// match names exactly, including case. A repeated key would make Add throw while the class
        /// initializes. Chains resolve one step at a time: ScrollViewComponentView maps to
        /// ViewComponentView, then to Composition.ComponentView, then to
        /// Microsoft.ReactNative.ComponentView.
        /// </summary>
        internal static readonly global::System.Collections.Generic.Dictionary<string, string> TypeNameToBaseTypeNameMapping = new global::System.Collections.Generic.Dictionary<string, string>(21, global::System.StringComparer.Ordinal)
        {
            { "Microsoft.ReactNative.Composition.ImageFailedResponse", "Microsoft.ReactNative.Composition.ImageResponse" },
            { "Microsoft.ReactNative.ImageProps", "Microsoft.ReactNative.ViewProps" },
            { "Microsoft.ReactNative.Composition.ImageComponentView", "Microsoft.ReactNative.Composition.ViewComponentView" },
            { "Microsoft.ReactNative.Composition.UnimplementedNativeViewComponentView", "Microsoft.ReactNative.Composition.ViewComponentView" },
            { "Microsoft.ReactNative.Composition.ViewComponentView", "Microsoft.ReactNative.Composition.ComponentView" },
            { "Microsoft.ReactNative.Composition.Experimental.UriBrushFactoryImageResponse", "Microsoft.ReactNative.Composition.ImageResponse" },
            { "Microsoft.ReactNative.Composition.WindowsModalHostComponentView", "Microsoft.ReactNative.Composition.ViewComponentView" },
            { "Microsoft.ReactNative.Composition.ScrollViewComponentView", "Microsoft.ReactNative.Composition.ViewComponentView" },
            { "Microsoft.ReactNative.Composition.ActivityIndicatorComponentView", "Microsoft.ReactNative.Composition.ViewComponentView" },
            { "Microsoft.ReactNative.Composition.RootComponentView", "Microsoft.ReactNative.Composition.ViewComponentView" },
            { "Microsoft.ReactNative.Composition.ComponentView", "Microsoft.ReactNative.ComponentView" },
            { "Microsoft.ReactNative.Composition.StreamImageResponse", "Microsoft.ReactNative.Composition.ImageResponse" },
            { "Microsoft.ReactNative.Composition.ParagraphComponentView", "Microsoft.ReactNative.Composition.ViewComponentView" },
            { "Microsoft.ReactNative.Xaml.XamlApplication", "Microsoft.UI.Xaml.Application" },
            { "Microsoft.ReactNative.Composition.DebuggingOverlayComponentView", "Microsoft.ReactNative.Composition.ViewComponentView" },
            { "Microsoft.ReactNative.Composition.SwitchComponentView", "Microsoft.ReactNative.Composition.ViewComponentView" },
            { "Microsoft.ReactNative.Composition.ContentIslandComponentView", "Microsoft.ReactNative.Composition.ViewComponentView" },
            { "Microsoft.ReactNative.Composition.WindowsTextInputComponentView", "Microsoft.ReactNative.Composition.ViewComponentView" },
            { "Microsoft.ReactNative.Composition.UriBrushFactoryImageResponse", "Microsoft.ReactNative.Composition.ImageResponse" },
            { "Microsoft.ReactNative.YogaLayoutableShadowNode", "Microsoft.ReactNative.ShadowNode" },
            { "Microsoft.ReactNative.Composition.PortalComponentView", "Microsoft.ReactNative.ComponentView" }
        };
    }
}
