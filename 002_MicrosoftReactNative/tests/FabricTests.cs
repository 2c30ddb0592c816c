/*
 * Tests Fabric components from the app's side. Each test registers view components or image
 * providers through IReactPackageBuilderFabric, and Load starts an instance with that package.
 * ReactEngine then drives rendering, layout, mounting, commands and input, while the app's
 * handlers append to a calls list, so the tests check both what reached each handler and in what
 * order. SliderProps, Resources and Images are the app objects those registrations use.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.ReactNative;
using Microsoft.ReactNative.Composition;
using Microsoft.ReactNative.Composition.Input;
using ReactNative.Engine;
using Xunit;

namespace Microsoft.ReactNative.Tests
{
    // The app's side of a Fabric component: its props object reads what SetProp gives it.
    internal sealed class SliderProps : IComponentProps
    {
        /// <summary>
        /// ViewProps is kept so the tests can read Opacity, TestId and BackgroundColor, which the
        /// engine parses itself.
        /// </summary>
        public SliderProps(ViewProps viewProps) => ViewProps = viewProps;
        public ViewProps ViewProps { get; }
        public Dictionary<string, string> Values { get; } = new Dictionary<string, string>();
        public Color Color { get; private set; }

        /// <summary>
        /// Every prop reaches SetProp, including testID. "color" is parsed as a Color, which can
        /// name a theme resource that AsWindowsColor resolves later. Any other prop is kept as
        /// text: strings as they are, other values as a double formatted as a string, so 0.5
        /// becomes "0.5".
        /// </summary>
        public void SetProp(uint hash, string propName, IJSValueReader value)
        {
            if (propName == "color") Color = Color.ReadValue(value);
            else Values[propName] = value.ValueType == JSValueType.String ? value.GetString() : value.GetDouble().ToString();
        }
    }

    // The app's theme resources: named colors, an alias, and a ResourcesChanged it raises.
    internal sealed class Resources : ICustomResourceLoader
    {
        /// <summary>
        /// Change raises this with null args. ThemeResolvesColorsThroughTheAppsLoader expects Theme
        /// to pass it on as exactly one ThemeChanged.
        /// </summary>
        public event EventHandler<object> ResourcesChanged;
        public void Change() => ResourcesChanged?.Invoke(this, null);
        /// <summary>
        /// Only "Accent" yields a color. "Highlight" sets only AlternateResourceId, so resolving it
        /// follows the alias to Accent's color. Any other id leaves result untouched, which the
        /// theme test expects to be reported as not found.
        /// </summary>
        public void GetResource(string resourceId, ResourceType resourceType, CustomResourceResult result)
        {
            if (resourceId == "Accent") result.Resource = new Windows.UI.Color { A = 255, R = 0, G = 120, B = 215 };
            else if (resourceId == "Highlight") result.AlternateResourceId = "Accent";
        }
    }

    // The app's images: bytes for app://logo, a brush for app://accent, a failure for any other app:// uri.
    internal sealed class Images : IUriImageProvider
    {
        public bool CanLoadImageUri(IReactContext context, Uri uri) => uri.Scheme == "app";

        public Windows.Foundation.IAsyncOperation<ImageResponse> GetImageResponseAsync(IReactContext context, Composition.ImageSource imageSource) => Load(imageSource.Uri).AsAsyncOperation();

        private static async Task<ImageResponse> Load(Uri uri)
        {
            // Yielding makes the operation finish after GetImageResponseAsync has returned, so the
            // engine has to wait for the response.
            await Task.Yield();
            // There are three response kinds: a stream of bytes, a brush factory called with the
            // compositor, and a failure carrying its message. The image test expects them to reach
            // JS as a byte array, a hex color string and an error text.
            if (uri.Host == "logo") return new StreamImageResponse(new MemoryStream(new byte[] { 137, 80, 78, 71 }).AsRandomAccessStream());
            if (uri.Host == "accent") return new UriBrushFactoryImageResponse((context, compositor) => compositor.CreateColorBrush(new Windows.UI.Color { A = 255, R = 0, G = 120, B = 215 }));
            return new ImageFailedResponse("no image at " + uri.Host);
        }
    }

    public class FabricTests
    {
        // The app's package in the instance its ReactNativeHost loads, the app's compositor set for the host's settings.
        private static async Task<ReactEngine> Load(Action<IReactPackageBuilderFabric> register, Microsoft.UI.Composition.Compositor compositor = null)
        {
            var host = new ReactNativeHost();
            if (compositor != null) CompositionUIService.SetCompositor(host.InstanceSettings, compositor);
            IReactContext context = null;
            host.InstanceSettings.InstanceLoaded += (sender, args) => context = args.Context;
            host.PackageProviders.Add(new Package(builder => register((IReactPackageBuilderFabric)builder)));
            await host.LoadInstance();
            return ReactEngine.FromContext(context);
        }

        [Fact]
        public async Task ViewComponentIsRenderedWithPropsAndReachesJS()
        {
            SliderProps props = null;
            IComponentProps previous = null;
            IReactContext context = null;
            var calls = new List<string>();
            var compositor = new Microsoft.UI.Composition.Compositor();
            // The handlers below record into calls. The expected order is asserted after the first
            // Render.
            var engine = await Load(fabric => fabric.AddViewComponent("Slider", builder =>
            {
                // The factory's object is kept so the test can read what SetProp stored into it.
                builder.SetCreateProps(viewProps => props = new SliderProps(viewProps));
                builder.SetUpdatePropsHandler((view, newProps, oldProps) =>
                {
                    // oldProps is recorded so the second Render can show it is the props object
                    // from the first render.
                    previous = oldProps;
                    calls.Add("props " + ((SliderProps)newProps).Values["value"]);
                });
                builder.SetComponentViewInitializer(view =>
                {
                    calls.Add("initialized " + view.Tag);
                    view.PointerPressed += (sender, args) =>
                    {
                        // The position is taken relative to the view. The raised event's clientX
                        // 10 and clientY 20 come out as "at 10,20".
                        var point = args.GetCurrentPoint(view.Tag).Position;
                        calls.Add($"pressed {((ComponentView)sender).Tag} at {point.X},{point.Y}");
                        args.Handled = true;
                    };
                });
                // The same builder also implements the composition builder interface, which the
                // remaining handlers are registered on.
                var composition = (IReactCompositionViewComponentBuilder)builder;
                composition.SetViewComponentViewInitializer(view => calls.Add("view props " + view.ViewProps.TestId));
                composition.SetCreateVisualHandler(view =>
                {
                    context = view.ReactContext;
                    // The suffix appears only if the view's Compositor is the one passed to Load.
                    calls.Add("visual for " + view.Tag + (((Composition.ComponentView)view).Compositor == compositor ? " with the app's compositor" : ""));
                    return new Microsoft.UI.Composition.Visual();
                });
                EventEmitter emitter = null;
                // The emitter arrives through this handler and is used later by the command
                // handler.
                builder.SetUpdateEventEmitterHandler((view, e) => emitter = e);
                builder.SetCustomCommandHandler((view, args) =>
                {
                    // CommandArgs holds the "[0.75]" array. GetNextArrayItem steps into it so that
                    // GetDouble reads 0.75, which the emitted onChange records as
                    // "1.onChange[0.75]". Handled, and so DispatchCommand's result, is true only
                    // for "setValue".
                    args.CommandArgs.GetNextArrayItem();
                    emitter.DispatchEvent("onChange", w => w.WriteDouble(args.CommandArgs.GetDouble()));
                    args.Handled = args.CommandName == "setValue";
                });
            }), compositor);

            // The color "Highlight" stays a theme name until it is resolved. backgroundColor is a
            // plain number, so it resolves with no theme at all.
            int tag = engine.Render("Slider", "{\"value\":0.5,\"testID\":\"volume\",\"opacity\":0.25,\"color\":\"Highlight\",\"backgroundColor\":4281558681}");

            Assert.Equal("0.5", props.Values["value"]);
            Assert.Equal("volume", props.Values["testID"]);
            Assert.Equal(0.25f, props.ViewProps.Opacity);
            // The theme passes the name to Resources, whose alias leads to Accent: 255, 0, 120,
            // 215.
            var color = props.Color.AsWindowsColor(new Theme(null, new Resources()));
            Assert.Equal((255, 0, 120, 215), (color.A, color.R, color.G, color.B));
            color = props.ViewProps.BackgroundColor.AsWindowsColor(null);
            Assert.Equal((255, 0x33, 0x66, 0x99), (color.A, color.R, color.G, color.B));
            // The expected order is the component initializer, then the composition view
            // initializer, then visual creation, then the first props update.
            Assert.Equal(new[] { "initialized 1", "view props volume", "visual for 1 with the app's compositor", "props 0.5" }, calls);
            Assert.Equal(tag, CompositionUIService.ComponentFromReactTag(context, tag).Tag);
            Assert.True(engine.DispatchCommand(tag, "setValue", "[0.75]"));
            Assert.Equal(new[] { "1.onChange[0.75]" }, engine.JSCalls);
            Assert.True(engine.RaisePointerEvent(tag, "PointerPressed", "{\"clientX\":10,\"clientY\":20,\"pointerId\":1,\"buttons\":1,\"button\":0}"));
            // Index 4 is the first entry after the four recorded during the first render.
            Assert.Equal("pressed 1 at 10,20", calls[4]);
            var first = props;
            // Rendering the same tag again sends the new props. The old props must be the first
            // object, and its update is logged at index 5.
            engine.Render(tag, "{\"value\":0.75}");
            Assert.Same(first, previous);
            Assert.Equal("props 0.75", calls[5]);
        }

        [Fact]
        public async Task ViewsAreLaidOutMountedAndGetInput()
        {
            var calls = new List<string>();
            var views = new Dictionary<int, ComponentView>();
            var engine = await Load(fabric => fabric.AddViewComponent("Panel", builder =>
            {
                // The state starts at 1.0, and the update-state handler adds 1 each time. That is
                // why the first measure sees state 1 and the clone sees state 2.
                builder.SetInitialStateDataFactory(props => 1.0);
                builder.SetCreateShadowNode(node => node.Tag = "panel");
                // The += both renames the new node and yields the new name, so source "panel" is
                // logged as cloned to "panel clone".
                builder.SetShadowNodeCloner((node, source) => calls.Add($"clone {source.Tag} to {node.Tag += " clone"}"));
                // The measured size of 500x40 against a maximum of 200x100 comes out as the 200x40
                // frame asserted below.
                builder.SetMeasureContentHandler((node, context, constraints) =>
                {
                    calls.Add($"measure {node.Tag} state {node.StateData} at {context.PointScaleFactor}x");
                    return new Windows.Foundation.Size { Width = 500, Height = 40 };
                });
                builder.SetLayoutHandler((node, context) => calls.Add("layout " + node.Tag));
                ((IReactCompositionViewComponentBuilder)builder).SetUpdateLayoutMetricsHandler((view, metrics, old) => calls.Add($"metrics {metrics.Frame.Width}x{metrics.Frame.Height}"));
                builder.SetUpdateStateHandler((view, state) => state.UpdateState((double)state.Data + 1));
                builder.SetMountChildComponentViewHandler((view, args) => calls.Add($"mount {args.Child.Tag} at {args.Index}"));
                builder.SetUnmountChildComponentViewHandler((view, args) => calls.Add($"unmount {args.Child.Tag}"));
                builder.SetComponentViewInitializer(view =>
                {
                    views[view.Tag] = view;
                    view.Mounted += (sender, mounted) => calls.Add("mounted " + mounted.Tag);
                    view.KeyDown += (sender, args) => { calls.Add($"key {(int)args.Key} on {args.OriginalSource}"); args.Handled = true; };
                    view.CharacterReceived += (sender, args) => calls.Add("char " + (char)args.KeyCode);
                    view.GotFocus += (sender, args) => calls.Add("focus " + args.OriginalSource);
                });
            }));
            // The expected calls show the second Panel, used as the child, has tag 2.
            int panel = engine.Render("Panel", "{}"), child = engine.Render("Panel", "{}");
            var constraints = new LayoutConstraints { MaximumSize = new Windows.Foundation.Size { Width = 200, Height = 100 } };

            // The first Layout measures the original node. The second Render clones it, so the
            // next Layout measures and lays out the clone, both at scale factor 2.
            engine.Layout(panel, constraints, 2);
            engine.Render(panel, "{}");
            var metrics = engine.Layout(panel, constraints, 2);
            engine.Mount(panel, child, 0);
            Assert.Equal(new[] { child }, views[panel].Children.Select(view => view.Tag));
            Assert.Equal(panel, views[child].Parent.Tag);
            // The metrics returned by Layout must equal the ones the view was given, compared with
            // Rect's ==.
            Assert.Equal(metrics, views[panel].LayoutMetrics);
            engine.Unmount(panel, child);
            Assert.Empty(views[panel].Children);
            // Each input event is aimed at the child. Its handler logs args.OriginalSource, which
            // is expected to be tag 2.
            Assert.True(engine.RaiseKeyEvent(child, "KeyDown", 65));
            engine.RaiseCharacterEvent(child, 'a');
            engine.RaiseFocusEvent(child, "GotFocus");

            Assert.Equal((200f, 40f, 2f), (metrics.Frame.Width, metrics.Frame.Height, metrics.PointScaleFactor));
            Assert.Equal(new[]
            {
                "measure panel state 1 at 2x", "layout panel", "metrics 200x40", "clone panel to panel clone",
                "measure panel clone state 2 at 2x", "layout panel clone", "metrics 200x40",
                "mount 2 at 0", "mounted 2", "unmount 2", "key 65 on 2", "char a", "focus 2",
            }, calls);
        }

        [Fact]
        public async Task ImageProvidersResponsesReachJS()
        {
            // Only one provider is registered, and it is asked about every uri.
            var engine = await Load(fabric => fabric.AddUriImageProvider(new Images()));

            // The four uris cover bytes, a brush, the provider's failure, and a scheme no provider
            // claims.
            foreach (var uri in new[] { "app://logo", "app://accent", "app://missing", "http://elsewhere" })
                await engine.RenderImageAsync("{\"source\":{\"uri\":\"" + uri + "\"}}");

            Assert.Equal(new[]
            {
                "Image.onLoad[\"app://logo\",[137,80,78,71]]",
                "Image.onLoad[\"app://accent\",\"#FF0078D7\"]",
                "Image.onError[\"app://missing\",\"no image at missing\"]",
                "Image.onError[\"http://elsewhere\",\"no image provider for http://elsewhere\"]",
            }, engine.JSCalls);
        }

        [Fact]
        public void ThemeResolvesColorsThroughTheAppsLoader()
        {
            var resources = new Resources();
            var theme = new Theme(null, resources);
            var changed = 0;
            theme.ThemeChanged += (sender, args) => changed++;

            // Highlight has no color of its own and resolves only through the Accent alias.
            Assert.True(theme.TryGetPlatformColor("Highlight", out var color));
            Assert.Equal((255, 0, 120, 215), (color.A, color.R, color.G, color.B));
            Assert.False(theme.TryGetPlatformColor("Unknown", out _));
            // A theme with a loader is not empty, even though its first argument is null.
            Assert.False(theme.IsEmpty);
            // ResourcesChanged on the loader must reach ThemeChanged exactly once.
            resources.Change();
            Assert.Equal(1, changed);
        }

        [Fact]
        public async Task ComponentNobodyRegisteredIsRefused()
        {
            // Only Slider is registered. Rendering Switch must throw KeyNotFoundException, and its
            // message must name the missing component.
            var engine = await Load(fabric => fabric.AddViewComponent("Slider", builder => { }));
            Assert.Contains("Switch", Assert.Throws<KeyNotFoundException>(() => engine.Render("Switch", "{}")).Message);
        }
    }
}
