/*
 * Tests how an app drives its instance through ReactNativeHost: loading, reloading, unloading,
 * failure, RedBox, core injection, and a view host. App attaches handlers that append
 * InstanceCreated, InstanceLoaded and InstanceDestroyed to a BlockingCollection and registers an
 * Echo module. Each test acts on the host and then drains the events with TryTakeAll to check
 * their order. Objects the app supplies, such as a RedBox handler, a timer or a view host, are set
 * before LoadInstance and then checked where the engine calls them.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.ReactNative;
using ReactNative.Engine;
using Xunit;

namespace Microsoft.ReactNative.Tests
{
    // Hosting, RedBox, core injection and settings, as an app starts its instance.
    public class HostingTests
    {
        // A host with one module ("Echo") and handlers that record the instance events; the loaded context is kept.
        private sealed class App
        {
            public readonly ReactNativeHost Host = new ReactNativeHost();
            public readonly BlockingCollection<string> Events = new BlockingCollection<string>();
            public IReactContext Context;

            public App(Action<IReactPackageBuilder> more = null)
            {
                var settings = Host.InstanceSettings;
                // The event reads plain "created" while the context is Loading; any other state is
                // appended to it.
                settings.InstanceCreated += (sender, args) => Events.Add("created" + (args.Context.LoadingState == LoadingState.Loading ? "" : " " + args.Context.LoadingState));
                settings.InstanceLoaded += (sender, args) =>
                {
                    // This keeps the most recently loaded context, which JS and the tests use.
                    Context = args.Context;
                    Events.Add("loaded" + (args.Failed ? " failed" : ""));
                };
                settings.InstanceDestroyed += (sender, args) => Events.Add("destroyed");
                Host.PackageProviders.Add(new Package(p =>
                {
                    // The sync method writes the string "hi", which CallSyncMethod returns as the
                    // JSON "\"hi\"". The module factory returns no object.
                    p.AddModule("Echo", b => { b.AddSyncMethod("echo", (r, w) => w.WriteString("hi")); return null; });
                    more?.Invoke(p);
                }));
            }

            /// <summary>
            /// This drains what has arrived so far without blocking.
            /// </summary>
            public string[] TakeEvents() => Events.TryTakeAll();
            public ReactEngine JS => ReactEngine.FromContext(Context);
        }

        [Fact]
        public async Task HostLoadsReloadsAndUnloadsItsInstance()
        {
            var app = new App();
            var settings = new ReactInstanceSettings { JavaScriptBundleFile = "index.windows", UseDeveloperSupport = true, SourceBundlePort = 8081 };
            settings.InstanceLoaded += (sender, args) =>
                app.Events.Add($"loaded on the new settings: {args.Context.SettingsSnapshot.JavaScriptBundleFile}:{args.Context.SettingsSnapshot.SourceBundlePort}");
            settings.InstanceDestroyed += (sender, args) => app.Events.Add("destroyed on the new settings");
            // Once the settings are replaced, App's handlers are on settings the host no longer
            // uses. Only the new settings' handlers are expected to fire.
            app.Host.InstanceSettings = settings;

            await app.Host.LoadInstance();
            Assert.Equal(new[] { "loaded on the new settings: index.windows:8081" }, app.TakeEvents());
            Assert.Equal(("index.windows", true, (ushort)8081), (app.Host.InstanceSettings.JavaScriptBundleFile, app.Host.InstanceSettings.UseDeveloperSupport, app.Host.InstanceSettings.SourceBundlePort));
            // Replacing the settings before UnloadInstance still gives "destroyed on the new
            // settings". Destroy events go to the settings the instance was loaded with.
            app.Host.InstanceSettings = new ReactInstanceSettings();
            await app.Host.UnloadInstance();
            Assert.Equal(new[] { "destroyed on the new settings" }, app.TakeEvents());

            app = new App();
            // The name is built from a namespace plus a local name. A value set under it before
            // load is expected to be readable from the loaded context's Properties.
            var name = ReactPropertyBagHelper.GetName(ReactPropertyBagHelper.GetNamespace("Tests"), "Hosting");
            app.Host.InstanceSettings.Properties.Set(name, "set before load");
            await app.Host.LoadInstance();
            Assert.Equal(new[] { "created", "loaded" }, app.TakeEvents());
            var first = app.Context;
            Assert.Equal("\"hi\"", app.JS.CallSyncMethod("Echo", "echo", "[]"));
            Assert.Equal(app.Host, ReactNativeHost.FromContext(first));
            Assert.Equal("set before load", first.Properties.Get(name));
            Assert.Equal(LoadingState.Loaded, first.LoadingState);

            // Loading again tears down the first instance before starting the next. The expected
            // order is destroyed, created, loaded, after which the old context is Unloaded and has
            // its own engine.
            await app.Host.LoadInstance();
            Assert.Equal(new[] { "destroyed", "created", "loaded" }, app.TakeEvents());
            Assert.Equal(LoadingState.Unloaded, first.LoadingState);
            Assert.NotSame(ReactEngine.FromContext(first), app.JS);
            Assert.Equal(new[] { "Echo" }, app.JS.ModuleNames);

            await app.Host.UnloadInstance();
            Assert.Equal(new[] { "destroyed" }, app.TakeEvents());
        }

        [Fact]
        public async Task ProviderOrInitializerThatThrowsFailsTheInstance()
        {
            // An initializer that throws is logged at Error between created and a failed loaded,
            // and the context ends in HasError.
            var throwing = new App(p => p.AddModule("Broken", b => { b.AddInitializer(c => throw new InvalidOperationException("no")); return null; }));
            throwing.Host.InstanceSettings.NativeLogger = (level, message) => throwing.Events.Add(level + ": " + message);
            await throwing.Host.LoadInstance();
            Assert.Equal(new[] { "created", "Error: instance failed to load: no", "loaded failed" }, throwing.TakeEvents());
            Assert.Equal(LoadingState.HasError, throwing.Context.LoadingState);

            var app = new App();
            // A provider that throws also fails the load. No logger is set here, so only the
            // events are checked.
            app.Host.PackageProviders.Add(new Package(p => throw new ArgumentException("bad package")));
            await app.Host.LoadInstance();
            Assert.Equal(new[] { "created", "loaded failed" }, app.TakeEvents());
        }

        private sealed class RedBoxHandler : IRedBoxHandler
        {
            public readonly BlockingCollection<string> Shown = new BlockingCollection<string>();
            public bool IsDevSupportEnabled { get; set; } = true;

            /// <summary>
            /// The recorded line has the form "id message: method@file:line:column", with stack
            /// frames separated by commas.
            /// </summary>
            public void ShowNewError(IRedBoxErrorInfo info, RedBoxErrorType type)
                => Shown.Add(info.Id + " " + info.Message + ": " + string.Join(", ", info.Callstack.Select(f => f.Method + "@" + f.File + ":" + f.Line + ":" + f.Column)));

            public void UpdateError(IRedBoxErrorInfo info) => Shown.Add("updated " + info.Message);
            public void DismissRedBox() => Shown.Add("dismissed");
        }

        [Fact]
        public async Task ReportedErrorReachesTheAppsRedBoxHandlerUntilReload()
        {
            var app = new App();
            var handler = new RedBoxHandler();
            app.Host.InstanceSettings.RedBoxHandler = handler;
            Assert.Same(handler, app.Host.InstanceSettings.RedBoxHandler);
            Assert.IsType<Package>(app.Host.PackageProviders[0]);
            await app.Host.LoadInstance();

            app.JS.ReportException("{\"message\":\"undefined is not a function\",\"id\":3,\"isFatal\":true,\"stack\":["
                + "{\"methodName\":\"render\",\"file\":\"App.js\",\"lineNumber\":12,\"column\":5},"
                + "{\"methodName\":\"run\",\"file\":\"index.js\",\"lineNumber\":1,\"column\":1}]}");
            Assert.Equal(new[] { "3 undefined is not a function: render@App.js:12:5, run@index.js:1:1" }, handler.Shown.TryTakeAll());

            // Reloading dismisses the RedBox shown for the earlier instance.
            await app.Host.ReloadInstance();
            Assert.Equal(new[] { "dismissed" }, handler.Shown.TryTakeAll());

            // With dev support off, a reported exception must not reach the handler.
            handler.IsDevSupportEnabled = false;
            app.JS.ReportException("{\"message\":\"hidden\"}");
            Assert.Empty(handler.Shown);
            Assert.False(RedBoxHelper.CreateDefaultHandler(app.Host).IsDevSupportEnabled);
        }

        private sealed class AppTimer : ITimer
        {
            public readonly BlockingCollection<string> Calls = new BlockingCollection<string>();
            public TimeSpan Interval { get; set; }
            public void Start() => Calls.Add("start " + Interval.TotalMilliseconds);
            public void Stop() => Calls.Add("stop");
            public event EventHandler<object> Tick;
            public void Fire() => Tick?.Invoke(this, null);
        }

        [Fact]
        public async Task CoreInjectionAndSettingsAreReadWhereTheEngineReadsThem()
        {
            var app = new App();
            var settings = app.Host.InstanceSettings;
            var timer = new AppTimer();
            var batches = new BlockingCollection<object>();
            // The engine's timers come from this factory. CreateTimer(7, 50) starts the app timer
            // at 50 ms, and one Tick stops it and calls JSTimers.callTimers with [7].
            ReactCoreInjection.SetTimerFactory(settings.Properties, () => timer);
            // The batch-complete callback is expected to run after the posted work. That is why
            // the expected sequence is true followed by "batch complete".
            ReactCoreInjection.SetUIBatchCompleteCallback(settings.Properties, properties => batches.Add("batch complete"));
            ReactCoreInjection.SetPlatformNameOverride(settings.Properties, "windesktop");
            QuirkSettings.SetUseWebFlexBasisBehavior(settings, true);
            HttpSettings.SetDefaultUserAgent(settings, "Tests/1.0");
            await app.Host.LoadInstance();

            Assert.Equal(("windesktop", "Tests/1.0", true, false), (app.JS.PlatformName, app.JS.DefaultUserAgent, app.JS.Quirk("UseWebFlexBasisBehavior"), app.JS.Quirk("UseRuntimeScheduler")));

            app.JS.CreateTimer(7, 50);
            Assert.Equal("start 50", timer.Calls.Take());
            timer.Fire();
            Assert.Equal("stop", timer.Calls.Take());
            Assert.Equal(new[] { "JSTimers.callTimers[[7]]" }, app.JS.JSCalls);

            var context = app.Context;
            // The posted work runs on the UI dispatcher's thread, so HasThreadAccess is true.
            ReactCoreInjection.PostToUIBatchingQueue(context, () => batches.Add(context.UIDispatcher.HasThreadAccess));
            Assert.Equal(new object[] { true, "batch complete" }, new[] { batches.Take(), batches.Take() });

            // An empty property bag is enough for Timer.Create. The timer it returns ticks on its
            // own once started.
            var engineTimer = Timer.Create(ReactPropertyBagHelper.CreatePropertyBag());
            engineTimer.Interval = TimeSpan.FromMilliseconds(10);
            engineTimer.Tick += (sender, args) => batches.Add("engine tick");
            engineTimer.Start();
            Assert.Equal("engine tick", batches.Take());
            engineTimer.Stop();

            var viewHost = ReactCoreInjection.MakeViewHost(app.Host, new ReactViewOptions { ComponentName = "App" });
            Assert.Equal(app.Host, viewHost.ReactNativeHost);
            // A null host is rejected with an ArgumentNullException whose parameter name is host.
            Assert.Equal("Value cannot be null. (Parameter 'host')", Assert.Throws<ArgumentNullException>(() => ReactCoreInjection.MakeViewHost(null, new ReactViewOptions())).Message);
        }

        [Fact]
        public async Task ViewHostAttachedBeforeLoadShowsItsComponentOnEachInstance()
        {
            var app = new App();
            // The view host is attached before any instance exists. RootTag is read from the
            // island to build the expected JS calls.
            var island = new ReactNativeIsland { ReactViewHost = ReactCoreInjection.MakeViewHost(app.Host, new ReactViewOptions { ComponentName = "App" }) };
            string run = $"AppRegistry.runApplication[\"App\",{{\"rootTag\":{island.RootTag},\"initialProps\":{{}}}}]", unmount = $"AppRegistry.unmountApplicationComponentAtRootTag[{island.RootTag}]";

            await app.Host.LoadInstance();
            var first = app.JS;
            Assert.Equal(new[] { run }, first.JSCalls);

            await app.Host.ReloadInstance();
            // A reload unmounts the component on the old engine and runs it again on the new one.
            Assert.Equal(new[] { run, unmount }, first.JSCalls);
            Assert.Equal(new[] { run }, app.JS.JSCalls);

            await app.Host.UnloadInstance();
            // Unloading unmounts the component on the current engine.
            Assert.Equal(new[] { run, unmount }, app.JS.JSCalls);
        }
    }

    internal static class BlockingCollectionExtensions
    {
        // What has arrived so far.
        public static T[] TryTakeAll<T>(this BlockingCollection<T> items)
        {
            var taken = new List<T>();
            while (items.TryTake(out var item)) taken.Add(item);
            return taken.ToArray();
        }
    }
}
