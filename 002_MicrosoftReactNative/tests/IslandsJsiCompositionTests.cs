/*
 * Exercises the embedding surface end to end through the test engine: JSI globals and host
 * objects, a standalone JSI runtime and its error slot, composition visual trees behind the two
 * context helpers, Xaml root and metadata lookups, and a Win32 app whose islands mount, measure
 * and move focus. The helpers at the top pack doubles and object handles into JsiValueRef.Data, so
 * every JSI test reads and writes raw values through them. Counter, Text and AppMetadata are the
 * app-side objects that the engine calls back into. The last test runs its steps in a fixed order:
 * start, load, a second island, mounting, focus, reload, then window destruction.
 */
using System;
using System.Collections.Generic;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.ReactNative;
using Microsoft.ReactNative.Composition.Experimental;
using Microsoft.ReactNative.Xaml;
using ReactNative.Engine;
using Xunit;

namespace Microsoft.ReactNative.Tests
{
    // Islands and the Win32 app, JSI, composition and Xaml, as an app uses them.
    public class IslandsJsiCompositionTests
    {
        /// <summary>
        /// Stores the double's IEEE bit pattern in Data, so ToNumber can rebuild exactly the same
        /// value. For example, 3.5 survives a round trip without loss.
        /// </summary>
        private static JsiValueRef Number(double value) => new JsiValueRef(JsiValueKind.Number, BitConverter.DoubleToUInt64Bits(value));
        private static double ToNumber(JsiValueRef value) => BitConverter.UInt64BitsToDouble(value.Data);
        /// <summary>
        /// Reuses the object handle's Data as the value's payload, so an object can be passed
        /// wherever a JsiValueRef is expected.
        /// </summary>
        private static JsiValueRef Value(JsiObjectRef obj) => new JsiValueRef(JsiValueKind.Object, obj.Data);
        private static readonly JsiValueRef Undefined = new JsiValueRef(JsiValueKind.Undefined, 0);

        // The app's host object: a counter with a step; also a byte buffer of its count.
        private sealed class Counter : IJsiHostObject, IJsiByteBuffer
        {
            public double Count;

            /// <summary>
            /// Reads "count" from the field and always reports "step" as 1 without storing it; any
            /// other name reads as undefined.
            /// </summary>
            public JsiValueRef GetProperty(JsiRuntime runtime, JsiPropertyIdRef propertyId)
                => runtime.PropertyIdToString(propertyId) switch { "count" => Number(Count), "step" => Number(1), _ => Undefined };

            public void SetProperty(JsiRuntime runtime, JsiPropertyIdRef propertyId, JsiValueRef value)
            {
                // Only "count" accepts writes. Writing "step" throws here, and the first test
                // expects the message "read-only" to reach the caller.
                if (runtime.PropertyIdToString(propertyId) != "count") throw new ArgumentException("read-only");
                Count = ToNumber(value);
            }

            /// <summary>
            /// Returns the names in the order count, step, which the first test asserts exactly.
            /// </summary>
            public IList<JsiPropertyIdRef> GetPropertyIds(JsiRuntime runtime) => new[] { runtime.CreatePropertyId("count"), runtime.CreatePropertyId("step") };

            /// <summary>
            /// Size matches the single byte that GetData hands out.
            /// </summary>
            public uint Size => 1;
            /// <summary>
            /// The double is cast to one byte, so a Count of 9 yields the buffer { 9 }, as the
            /// runtime test checks.
            /// </summary>
            public void GetData(JsiByteArrayUser useBytes) => useBytes(new[] { (byte)Count });
        }

        private sealed class Text : IJsiByteBuffer
        {
            private readonly byte[] _bytes;
            /// <summary>
            /// Encodes to UTF-8 up front, so Size counts bytes rather than characters.
            /// </summary>
            public Text(string text) => _bytes = Encoding.UTF8.GetBytes(text);
            public uint Size => (uint)_bytes.Length;
            public void GetData(JsiByteArrayUser useBytes) => useBytes(_bytes);
        }

        // The app's own Xaml metadata: one type, by name and by type, and one namespace.
        private sealed class CardType : Microsoft.UI.Xaml.Markup.IXamlType
        {
        }

        private sealed class AppMetadata : Microsoft.UI.Xaml.Markup.IXamlMetadataProvider
        {
            public readonly CardType Card = new CardType();
            /// <summary>
            /// Answers only for CardType and returns null for every other type, so the
            /// application's merged lookup can go on to other providers.
            /// </summary>
            public Microsoft.UI.Xaml.Markup.IXamlType GetXamlType(Type type) => type == typeof(CardType) ? Card : null;
            /// <summary>
            /// Matches the full name "App.Card" exactly; any other name yields null.
            /// </summary>
            public Microsoft.UI.Xaml.Markup.IXamlType GetXamlType(string fullName) => fullName == "App.Card" ? Card : null;
            /// <summary>
            /// The single definition maps the xmlns "using:App" to the App namespace; the Xaml test
            /// compares the application's merged result with this array.
            /// </summary>
            public Microsoft.UI.Xaml.Markup.XmlnsDefinition[] GetXmlnsDefinitions() => new[] { new Microsoft.UI.Xaml.Markup.XmlnsDefinition { XmlNamespace = "using:App", Namespace = "App" } };
        }

        [Fact]
        public void JsiInitializerPutsHostFunctionAndHostObjectOnTheGlobalObject()
        {
            // Adding the package provider runs the JSI initializer, so the globals exist before
            // the first Call or Get below.
            var engine = new ReactEngine();
            var counter = new Counter();
            engine.AddPackageProvider(new Package(p => p.AddModule("Jsi", b =>
            {
                b.AddJsiInitializer((context, runtimeHandle) =>
                {
                    // The initializer receives the runtime as an untyped handle, and it must be
                    // the same runtime that the context exposes.
                    var runtime = (JsiRuntime)runtimeHandle;
                    Assert.Same(runtime, context.JSRuntime);
                    var add = runtime.CreatePropertyId("add");
                    // Declared with two parameters; the host function decodes both arguments as
                    // doubles and returns their sum.
                    runtime.SetProperty(runtime.Global, add, Value(runtime.CreateFunctionFromHostFunction(add, 2,
                        (rt, self, args) => Number(ToNumber(args[0]) + ToNumber(args[1])))));
                    var fail = runtime.CreatePropertyId("fail");
                    // A host function that always throws, used to check how native exceptions
                    // surface through the engine.
                    runtime.SetProperty(runtime.Global, fail, Value(runtime.CreateFunctionFromHostFunction(fail, 0,
                        (rt, self, args) => throw new ArgumentException("bad input"))));
                    // Wraps the test's own Counter, so later property writes from JS land in
                    // counter.Count, which the test can read directly.
                    runtime.SetProperty(runtime.Global, runtime.CreatePropertyId("counter"), Value(runtime.CreateObjectWithHostObject(counter)));
                });
                // The module itself provides no object, because everything here is installed by
                // the JSI initializer.
                return null;
            })));

            // The arguments are a JSON array. 2 + 3.5 gives 5.5, and the result comes back as JSON
            // text.
            Assert.Equal("5.5", engine.CallJsiFunction("add", "[2,3.5]"));
            // Goes through Counter.SetProperty, so the C# field changes to 7.
            engine.SetJsiProperty("counter", "count", "7");
            Assert.Equal(7, counter.Count);
            Assert.Equal("7", engine.GetJsiProperty("counter", "count"));
            Assert.Equal(new[] { "count", "step" }, engine.GetJsiPropertyIds("counter"));

            // Exceptions thrown by host functions and host objects reach the engine caller as
            // InvalidOperationException, with the original message kept.
            Assert.Equal("bad input", Assert.Throws<InvalidOperationException>(() => engine.CallJsiFunction("fail", "[]")).Message);
            Assert.Equal("read-only", Assert.Throws<InvalidOperationException>(() => engine.SetJsiProperty("counter", "step", "2")).Message);
            // counter is an object, not a function, so calling it is expected to fail with a
            // TypeError message.
            Assert.StartsWith("TypeError", Assert.Throws<InvalidOperationException>(() => engine.CallJsiFunction("counter", "[]")).Message);
        }

        [Fact]
        public void JsiRuntimeEvaluatesJsonAndKeepsFailuresAsJsiErrors()
        {
            // A runtime made directly, without an engine or package, for evaluating scripts on its
            // own.
            var runtime = JsiRuntime.MakeRuntime();
            var value = runtime.EvaluateJavaScript(new Text("{\"a\":[1,\"two\"]}"), "a.json");
            Assert.Equal(JsiValueKind.Object, value.Kind);
            // The object's property "a" holds an array handle, which is read back from the value's
            // Data.
            var array = new JsiObjectRef(runtime.GetProperty(new JsiObjectRef(value.Data), runtime.CreatePropertyId("a")).Data);
            Assert.Equal(2u, runtime.GetArraySize(array));
            // Index 1 of [1,"two"] is a string, so its Data is read as a string handle.
            Assert.Equal("two", runtime.StringToString(new JsiStringRef(runtime.GetValueAtIndex(array, 1).Data)));
            // A script can be prepared once and evaluated later; "true" comes back as a Boolean
            // whose Data is 1.
            var prepared = runtime.EvaluatePreparedJavaScript(runtime.PrepareJavaScript(new Text("true"), "p.json"));
            Assert.Equal(new JsiValueRef(JsiValueKind.Boolean, 1), prepared);

            var big = runtime.CreateBigIntFromInt64(-255);
            // -255 in base 16 is printed as "-ff".
            Assert.Equal("-ff", runtime.StringToString(runtime.BigintToString(big, 16)));
            // A negative value fits in Int64 but not in UInt64.
            Assert.True(runtime.BigintIsInt64(big) && !runtime.BigintIsUint64(big));
            // The array buffer takes its bytes from the host object through IJsiByteBuffer, so
            // Count 9 becomes the single byte 9.
            var buffer = runtime.CreateArrayBuffer(runtime.CreateObjectWithHostObject(new Counter { Count = 9 }));
            byte[] bytes = null;
            // The data arrives through a callback, which stores it in bytes for the assertion.
            runtime.GetArrayBufferData(buffer, data => bytes = data);
            Assert.Equal(new byte[] { 9 }, bytes);

            // Bad JSON throws, and the failure is also kept as the runtime's pending error.
            Assert.ThrowsAny<Exception>(() => runtime.EvaluateJavaScript(new Text("{oops"), "bad.json"));
            // GetAndClearError hands back the pending error and empties the slot, which is why the
            // second call returns null.
            var error = runtime.GetAndClearError();
            Assert.Equal(JsiErrorType.JSError, error.ErrorType);
            Assert.StartsWith("SyntaxError", error.Message);
            Assert.Contains("bad.json", error.Stack);
            Assert.Null(runtime.GetAndClearError());

            // A throwing host function is called directly on the runtime rather than through the
            // engine.
            var fail = runtime.CreateFunctionFromHostFunction(runtime.CreatePropertyId("fail"), 0, (rt, self, args) => throw new ArgumentException("bad input"));
            Assert.Equal("bad input", Assert.ThrowsAny<Exception>(() => runtime.Call(fail, Undefined, Array.Empty<JsiValueRef>())).Message);
            error = runtime.GetAndClearError();
            // Native exceptions are recorded as NativeException, and the stack names the function
            // that threw.
            Assert.Equal(JsiErrorType.NativeException, error.ErrorType);
            Assert.Equal("bad input", error.Message);
            Assert.Contains("fail", error.Stack);
        }

        [Fact]
        public void VisualTreeBuiltThroughTheContextHelperReadsBack()
        {
            var compositor = new Windows.UI.Composition.Compositor();
            // Wraps a Windows.UI compositor; InnerCompositor gives back the very same instance.
            var context = SystemCompositionContextHelper.CreateContext(compositor);
            Assert.Same(compositor, SystemCompositionContextHelper.InnerCompositor(context));

            var root = context.CreateSpriteVisual();
            var child = context.CreateRoundedRectangleVisual();
            var appVisual = new Windows.UI.Composition.Visual();
            // Wraps a visual the app created itself, so it can be inserted into a tree built by
            // the context.
            var wrapped = SystemCompositionContextHelper.CreateVisual(appVisual);
            root.InsertAt(child, 0);
            // Inserting at 0 pushes the earlier child to index 1.
            root.InsertAt(wrapped, 0);
            Assert.Equal(wrapped, root.GetAt(0));
            Assert.Equal(child, root.GetAt(1));
            // Removing the first child shifts the rest down, so child returns to index 0.
            root.Remove(wrapped);
            Assert.Equal(child, root.GetAt(0));
            Assert.Same(appVisual, SystemCompositionContextHelper.InnerVisual(wrapped));
            // A visual created by the context also unwraps, here to a
            // Windows.UI.Composition.Visual.
            Assert.IsType<Windows.UI.Composition.Visual>(SystemCompositionContextHelper.InnerVisual(root));

            // An opaque color with only red set to 1.
            var brush = context.CreateColorBrush(new Windows.UI.Color { A = 255, R = 1 });
            var shadow = context.CreateDropShadow();
            shadow.BlurRadius(4);
            root.Brush(brush);
            root.Shadow(shadow);
            root.Opacity(0.5f);
            root.Offset(new Vector3(1, 2, 0));
            root.Comment = "root";
            // PropertiesOf reads back, by name, the values set through the fluent calls above.
            var properties = SceneObject.PropertiesOf(root);
            Assert.Equal(0.5f, properties["Opacity"]);
            Assert.Equal(new Vector3(1, 2, 0), properties["Offset"]);
            Assert.Equal(brush, properties["Brush"]);
            Assert.Equal(4f, SceneObject.PropertiesOf(shadow)["BlurRadius"]);
            Assert.Equal("root", root.Comment);
            Assert.IsType<Windows.UI.Composition.CompositionBrush>(SystemCompositionContextHelper.InnerBrush(brush));

            // A second context over the Microsoft.UI compositor, checked for surfaces and visuals.
            var microsoft = MicrosoftCompositionContextHelper.CreateContext(new Microsoft.UI.Composition.Compositor());
            // The size is 8 by 4, and the two trailing arguments are left at their defaults.
            var surfaceBrush = microsoft.CreateDrawingSurfaceBrush(new Windows.Foundation.Size { Width = 8, Height = 4 }, default, default);
            Assert.Equal(8, ((Surface)MicrosoftCompositionContextHelper.InnerSurface(surfaceBrush)).Size.Width);
            Assert.IsType<Microsoft.UI.Composition.Visual>(MicrosoftCompositionContextHelper.InnerVisual(microsoft.CreateSpriteVisual()));
            // After the removal, root has a single child, so index 5 is out of range and throws.
            Assert.ThrowsAny<ArgumentException>(() => root.GetAt(5));
        }

        [Fact]
        public void XamlRootIsKeptInThePropertiesThroughXamlUIService()
        {
            // The context is captured by the module's initializer, which runs while the package
            // provider is added.
            IReactContext context = null;
            new ReactEngine().AddPackageProvider(new Package(p => p.AddModule("Xaml", b => { b.AddInitializer(c => context = c); return null; })));
            var xamlRoot = new Microsoft.UI.Xaml.XamlRoot();
            var accessibleRoot = new Microsoft.UI.Xaml.FrameworkElement();

            // All three values are stored in the context's property bag, where the getters below
            // find them.
            XamlUIService.SetXamlRoot(context.Properties, xamlRoot);
            XamlUIService.SetAccessibleRoot(context.Properties, accessibleRoot);
            XamlUIService.SetIslandWindowHandle(context.Properties, 0x1234);

            Assert.Same(xamlRoot, XamlUIService.GetXamlRoot(context.Properties));
            Assert.Same(accessibleRoot, XamlUIService.GetAccessibleRoot(context.Properties));
            Assert.Equal(0x1234UL, XamlUIService.GetIslandWindowHandle(context.Properties));
            // A fresh bag has no Xaml root, so the getter returns null.
            Assert.Null(XamlUIService.GetXamlRoot(ReactPropertyBagHelper.CreatePropertyBag()));
            // Two lookups for the same context are expected to return equal services.
            Assert.Equal(XamlUIService.FromContext(context), XamlUIService.FromContext(context));

            // Creating the application makes it XamlApplication.Current.
            var application = new XamlApplication();
            var metadata = new AppMetadata();
            // The built-in provider is added before the app's own. Type and name lookups are
            // expected to reach the app's CardType through the merged application.
            application.AddMetadataProvider(new XamlMetaDataProvider());
            application.AddMetadataProvider(metadata);
            Assert.Same(application, XamlApplication.Current);
            // The test expects this name to resolve to null here, even though the built-in
            // provider was added.
            Assert.Null(application.GetXamlType("Microsoft.UI.Xaml.Controls.Button"));
            Assert.Same(metadata.Card, application.GetXamlType("App.Card"));
            Assert.Same(metadata.Card, application.GetXamlType(typeof(CardType)));
            // The merged definitions equal the app's alone, consistent with the built-in provider
            // contributing none, as the next line shows.
            Assert.Equal(metadata.GetXmlnsDefinitions(), application.GetXmlnsDefinitions());
            Assert.Empty(new XamlMetaDataProvider().GetXmlnsDefinitions());
        }

        [Fact]
        public async Task Win32AppStartsHeadlessAndItsIslandsShowComponents()
        {
            // The app is given this window, and the test later destroys it to make Start finish.
            var window = new Microsoft.UI.Windowing.AppWindow();
            var app = new ReactNativeAppBuilder().SetAppWindow(window).Build();
            // The handler below captures the variable, not the current object. Replacing the
            // source before the reload therefore lets the same handler complete the new one, and
            // TrySetResult ignores repeat loads.
            var loaded = new TaskCompletionSource<IReactContext>();
            app.ReactNativeHost.InstanceSettings.InstanceLoaded += (sender, args) => loaded.TrySetResult(args.Context);
            // Maps each Panel's tag to its component view, filled in as views are created.
            var views = new Dictionary<int, ComponentView>();
            // Records the OriginalSource of each GotFocus in order, for the navigation checks.
            var focused = new List<int>();
            Composition.PortalComponentView portal = null;
            Composition.ContentIslandComponentView embedded = null;
            app.ReactNativeHost.PackageProviders.Add(new Package(p =>
            {
                // A module that registers nothing, present only so the test can find it in
                // ModuleNames.
                p.AddModule("Greeter", b => null);
                ((IReactPackageBuilderFabric)p).AddViewComponent("Panel", b => b.SetComponentViewInitializer(view =>
                {
                    // Each Panel is registered here on creation and subscribes to focus.
                    views[view.Tag] = view;
                    view.GotFocus += (sender, args) => focused.Add(args.OriginalSource);
                }));
                ((IReactPackageBuilderFabric)p).AddViewComponent("Popup", b => ((Composition.IReactCompositionViewComponentBuilder)b).SetPortalComponentViewInitializer(view => portal = view));
                ((IReactPackageBuilderFabric)p).AddViewComponent("Embed", b => ((Composition.IReactCompositionViewComponentBuilder)b).SetContentIslandComponentViewInitializer(view =>
                {
                    // The embedded view is connected to a content island before it is kept.
                    view.Connect(new Microsoft.UI.Content.ContentIsland());
                    embedded = view;
                }));
            }));
            app.ReactViewOptions.ComponentName = "App";
            // Sent to JS as {"greeting":"hi"} in the first runApplication call.
            app.ReactViewOptions.InitialProps = w => { w.WriteObjectBegin(); w.WritePropertyName("greeting"); w.WriteString("hi"); w.WriteObjectEnd(); };

            // Start runs on a task and finishes only after the window is destroyed at the end of
            // the test.
            var started = Task.Run(app.Start);
            var engine = ReactEngine.FromContext(await loaded.Task.WaitAsync(TimeSpan.FromSeconds(5)));
            Assert.Contains("Greeter", engine.ModuleNames);
            Assert.Same(window, app.AppWindow);
            Assert.True(window.IsVisible);
            // The first JS call may arrive after loading, so this polls up to 100 times at 50 ms
            // each, about 5 seconds.
            for (int i = 0; i < 100 && engine.JSCalls.Count == 0; i++) await Task.Delay(50);
            // The root tag is matched as digits, because its value is assigned by the app.
            Assert.Matches("^AppRegistry.runApplication\\[\"App\",\\{\"rootTag\":\\d+,\"initialProps\":\\{\"greeting\":\"hi\"\\}\\}\\]$", engine.JSCalls[0]);

            var island = new ReactNativeIsland();
            // The second island gets its own view host on the same React host, under the component
            // name "Second".
            island.ReactViewHost = ReactCoreInjection.MakeViewHost(app.ReactNativeHost, new ReactViewOptions { ComponentName = "Second" });
            island.SetProperties(w => { w.WriteObjectBegin(); w.WritePropertyName("count"); w.WriteInt64(2); w.WriteObjectEnd(); });
            // No initial props were set, so runApplication sends {}; the later SetProperties call
            // becomes setSurfaceProps instead.
            Assert.Contains($"AppRegistry.runApplication[\"Second\",{{\"rootTag\":{island.RootTag},\"initialProps\":{{}}}}]", engine.JSCalls);
            Assert.Contains($"AppRegistry.setSurfaceProps[{island.RootTag},{{\"count\":2}}]", engine.JSCalls);

            // Width may range from 10 to 300 and height from 10 to infinity.
            var constraints = new LayoutConstraints { MinimumSize = new Windows.Foundation.Size { Width = 10, Height = 10 }, MaximumSize = new Windows.Foundation.Size { Width = 300, Height = float.PositiveInfinity } };
            // The expected result takes the maximum width of 300 and the minimum height of 10.
            Assert.Equal(new Windows.Foundation.Size { Width = 300, Height = 10 }, island.Measure(constraints, default));
            Windows.Foundation.Size? arranged = null;
            // Captures the size reported by Arrange, to compare it with the island's Size.
            island.SizeChanged += (sender, args) => arranged = args.Size;
            island.Arrange(constraints, default);
            Assert.Equal(island.Size, arranged);
            // Nothing is mounted yet, so there is nothing to focus.
            Assert.False(island.NavigateFocus(new FocusNavigationRequest(FocusNavigationReason.First)).WasFocusMoved);
            // Three Panels are rendered: the outer panel and two children, first and last.
            int panel = engine.Render("Panel", "{}"), first = engine.Render("Panel", "{}"), last = engine.Render("Panel", "{}");
            engine.Mount(panel, first, 0);
            engine.Mount(panel, last, 1);
            // Mounting panel into the island's surface makes its subtree reachable for focus
            // navigation.
            engine.MountInSurface(island.RootTag, panel, 0);
            Assert.True(island.NavigateFocus(new FocusNavigationRequest(FocusNavigationReason.Last)).WasFocusMoved);
            Assert.True(island.NavigateFocus(new FocusNavigationRequest(FocusNavigationReason.First)).WasFocusMoved);
            // Navigating Last focuses the panel's last focusable element, and navigating First
            // then focuses the panel itself, in that order.
            Assert.Equal(new[] { Composition.FocusManager.FindLastFocusableElement(views[panel]).Tag, panel }, focused);
            // Inside the panel, the first focusable element is the child mounted at index 0.
            Assert.Equal(first, Composition.FocusManager.FindFirstFocusableElement(views[panel]).Tag);
            // last has no children, so there is nothing focusable inside it.
            Assert.Null(Composition.FocusManager.FindFirstFocusableElement(views[last]));
            // The component root of a mounted child leads back to the island and its current
            // focus.
            var root = ((Composition.ComponentView)views[first]).Root;
            Assert.Equal(island, root.ReactNativeIsland);
            Assert.Equal(panel, root.GetFocusedComponent().Tag);
            // Rendering Popup runs the portal initializer, which fills in portal.
            Assert.Equal(engine.Render("Popup", "{}"), portal.Tag);
            Assert.Equal(portal, portal.ContentRoot.Portal);
            // Focusing last directly moves the root's focused component away from panel.
            Assert.True(views[last].TryFocus());
            Assert.Equal(last, root.GetFocusedComponent().Tag);
            // The portal is expected to decline focus.
            Assert.False(portal.TryFocus());
            Assert.Equal(engine.Render("Embed", "{}"), embedded.Tag);
            // An island with no view host rejects SetProperties.
            Assert.Throws<InvalidOperationException>(() => new ReactNativeIsland().SetProperties(w => w.WriteNull()));

            // A fresh source is set before reloading, so the reloaded instance completes it.
            loaded = new TaskCompletionSource<IReactContext>();
            await app.ReactNativeHost.ReloadInstance();
            var reloaded = ReactEngine.FromContext(await loaded.Task);
            // The first run of digits in JSCalls[0] is the rootTag. For example, a rootTag of 12
            // yields "AppRegistry.unmountApplicationComponentAtRootTag[12]".
            var unmount = "AppRegistry.unmountApplicationComponentAtRootTag[" + Regex.Match(engine.JSCalls[0], "\\d+").Value + "]";
            // The reloaded instance runs the same first application call again, with the same root
            // tag.
            Assert.Equal(engine.JSCalls[0], reloaded.JSCalls[0]);
            // Reloading unmounts that root on the old engine.
            Assert.Contains(unmount, engine.JSCalls);

            // Destroying the window ends Start and hides the window.
            window.Destroy();
            await started.WaitAsync(TimeSpan.FromSeconds(5));
            Assert.False(window.IsVisible);
            Assert.Contains(unmount, reloaded.JSCalls);
            // The old engine received exactly one unmount, the one from the reload.
            Assert.Single(engine.JSCalls, call => call == unmount);
        }
    }
}
