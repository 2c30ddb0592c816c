/*
 * Tests the managed projection as an app sees it: package providers registering modules,
 * constants, methods and events on the test engine, a JS value copier, named property bags,
 * notifications delivered on dispatchers, and calls from the context into JS. Load and LoadContext
 * build an engine from a Package whose delegate runs when the provider is added, so each test can
 * assert directly after loading. Echo recurses through every JS value kind and is reused as both a
 * sync and an async method. BlockingQueue waits up to five seconds for items sent from other
 * dispatchers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.ReactNative;
using ReactNative.Engine;
using Xunit;

namespace Microsoft.ReactNative.Tests
{
    // The app's side: a package and JS value echoing, as an app writes them.
    internal sealed class Package : IReactPackageProvider
    {
        private readonly Action<IReactPackageBuilder> _create;
        public Package(Action<IReactPackageBuilder> create) => _create = create;
        /// <summary>
        /// Runs the delegate each time the engine asks for the package.
        /// </summary>
        public void CreatePackage(IReactPackageBuilder packageBuilder) => _create(packageBuilder);
    }

    public class ProjectionTests
    {
        // Property and notification names come from the engine, as apps get them.
        private static IReactPropertyName Name(string localName) => ReactPropertyBagHelper.GetName(ReactPropertyBagHelper.GetNamespace("Tests"), localName);

        /// <summary>
        /// Registers one module named "Test" through register; more can add further modules to the
        /// same package.
        /// </summary>
        private static ReactEngine Load(Action<IReactModuleBuilder> register, Action<IReactPackageBuilder> more = null)
        {
            var engine = new ReactEngine();
            engine.AddPackageProvider(new Package(builder =>
            {
                // The module returns "module" as its object after register has added its members.
                builder.AddModule("Test", moduleBuilder => { register(moduleBuilder); return "module"; });
                more?.Invoke(builder);
            }));
            return engine;
        }

        /// <summary>
        /// The context is captured by an initializer. The tests use it immediately, since the
        /// initializer runs while the provider is added.
        /// </summary>
        private static IReactContext LoadContext(ReactEngine engine = null)
        {
            IReactContext context = null;
            (engine ?? new ReactEngine()).AddPackageProvider(new Package(p =>
                p.AddModule("Context", b => { b.AddInitializer(c => context = c); return null; })));
            return context;
        }

        // Copies what the reader holds into the writer: every kind of JS value crosses both ways.
        private static void Echo(IJSValueReader reader, IJSValueWriter writer)
        {
            // Each case writes the same kind it read, so a value written out by Echo matches its
            // input JSON.
            switch (reader.ValueType)
            {
                case JSValueType.Object:
                    writer.WriteObjectBegin();
                    // GetNextObjectProperty leaves the reader on that property's value, which the
                    // recursive call then copies.
                    while (reader.GetNextObjectProperty(out var name)) { writer.WritePropertyName(name); Echo(reader, writer); }
                    writer.WriteObjectEnd();
                    break;
                case JSValueType.Array:
                    writer.WriteArrayBegin();
                    while (reader.GetNextArrayItem()) Echo(reader, writer);
                    writer.WriteArrayEnd();
                    break;
                case JSValueType.String: writer.WriteString(reader.GetString()); break;
                case JSValueType.Boolean: writer.WriteBoolean(reader.GetBoolean()); break;
                case JSValueType.Int64: writer.WriteInt64(reader.GetInt64()); break;
                case JSValueType.Double: writer.WriteDouble(reader.GetDouble()); break;
                // Null and any kind not listed above are written as null.
                default: writer.WriteNull(); break;
            }
        }

        [Fact]
        public void PackageRegistersModulesAndTheirMembers()
        {
            IReactContext initialized = null;
            EmitEventSetterDelegate emit = null;
            var engine = Load(b =>
            {
                b.AddInitializer(context => initialized = context);
                b.AddConstantProvider(w => { w.WritePropertyName("answer"); w.WriteInt64(42); });
                // Resolves with the writer as given, without writing any result.
                b.AddMethod("ping", MethodReturnType.Promise, (r, w, resolve, reject) => resolve(w));
                b.AddSyncMethod("echo", Echo);
                b.AddEventEmitter("onTick", setter => emit = setter);
            }, p => p.AddTurboModule("Turbo", b => null));

            // Modules are listed in the order they were added.
            Assert.Equal(new[] { "Test", "Turbo" }, engine.ModuleNames);
            Assert.NotNull(initialized);
            // The constant provider writes properties only; the engine wraps them in an object.
            Assert.Equal("{\"answer\":42}", engine.GetConstants("Test"));
            emit(w => w.WriteString("tock"));
            // An emitted event is recorded as Module.event followed by its JSON arguments.
            Assert.Equal(new[] { "Test.onTick[\"tock\"]" }, engine.JSCalls);
        }

        [Fact]
        public async Task MethodsTakeAndAnswerJSValues()
        {
            var engine = Load(b =>
            {
                b.AddSyncMethod("echo", Echo);
                b.AddMethod("echoAsync", MethodReturnType.Promise, (r, w, resolve, reject) => { Echo(r, w); resolve(w); });
                b.AddMethod("fail", MethodReturnType.Promise, (r, w, resolve, reject) => { w.WriteString("no"); reject(w); });
                b.AddMethod("throw", MethodReturnType.Promise, (r, w, resolve, reject) => throw new ArgumentException("bad argument"));
            });
            // Covers every kind Echo handles, including nested empty arrays and objects.
            const string values = "[\"text\",-7,2.5,true,false,null,[1,[]],{\"a\":{\"b\":\"c\"},\"d\":[]}]";

            Assert.Equal(values, engine.CallSyncMethod("Test", "echo", values));
            Assert.Equal(values, await engine.CallMethodAsync("Test", "echoAsync", values));
            // The value written before reject becomes the exception message, as JSON text, which
            // is why the quotes appear in the expected message.
            Assert.Equal("\"no\"", (await Assert.ThrowsAsync<InvalidOperationException>(() => engine.CallMethodAsync("Test", "fail", "[]"))).Message);
            // An exception thrown by the method keeps its own type, ArgumentException, rather than
            // being wrapped.
            Assert.Equal("bad argument", (await Assert.ThrowsAsync<ArgumentException>(() => engine.CallMethodAsync("Test", "throw", "[]"))).Message);
        }

        [Fact]
        public void PropertiesAreKeptByName()
        {
            var context = LoadContext();
            var properties = context.Properties;
            var name = Name("count");

            Assert.Null(properties.Get(name));
            // Set returns the previous value, null here because the name was unset.
            Assert.Null(properties.Set(name, 1));
            // A separately created Name("count") refers to the same entry.
            Assert.Equal(1, properties.Set(Name("count"), "two"));
            Assert.Equal("two", properties.Get(name));
            // The value is already present, so the factory is not used.
            Assert.Equal("two", properties.GetOrCreate(name, () => "unused"));
            Assert.Equal(3.5, properties.GetOrCreate(Name("created"), () => 3.5));
            // Setting null removes the entry and returns the value that was there.
            Assert.Equal("two", properties.Set(name, null));
            Assert.Null(properties.Get(name));

            var bag = ReactPropertyBagHelper.CreatePropertyBag();
            // CopyFrom copies the entries into the new bag, including "created".
            bag.CopyFrom(properties);
            Assert.Equal(3.5, bag.Get(Name("created")));
            Assert.Same(name, Name("count"));
            // The context's properties also hold its UI dispatcher, under the well-known
            // dispatcher property name.
            Assert.Same(context.UIDispatcher, properties.Get(ReactDispatcherHelper.UIDispatcherProperty));
            Assert.Equal("", ReactPropertyBagHelper.GlobalNamespace.NamespaceName);
        }

        [Fact]
        public void NotificationsReachSubscribersOnTheirDispatcher()
        {
            var context = LoadContext();
            var received = new BlockingQueue();
            var name = Name("changed");
            var subscription = context.Notifications.Subscribe(name, context.JSDispatcher,
                (sender, args) => received.Add((sender, args.Data, context.JSDispatcher.HasThreadAccess, args.Subscription.NotificationName.LocalName)));
            var unsubscribed = context.Notifications.Subscribe(name, null, (sender, args) => received.Add("unsubscribed handler called"));
            // Unsubscribing before the send means this handler should not run.
            unsubscribed.Unsubscribe();
            var other = ReactNotificationServiceHelper.CreateNotificationService();
            // A separate notification service does not receive notifications sent through the
            // context.
            other.Subscribe(name, null, (sender, args) => received.Add("other service's handler called"));

            context.Notifications.SendNotification(name, "sender", 5);

            // Take blocks until the handler has run, so the tuple shows it ran on the JS
            // dispatcher.
            Assert.Equal(((object)"sender", (object)5, true, "changed"), received.Take());
            Assert.True(subscription.IsSubscribed);
            Assert.False(unsubscribed.IsSubscribed);
            // The test thread itself is not the JS dispatcher thread.
            Assert.False(context.JSDispatcher.HasThreadAccess);
            // Post runs the action on the JS dispatcher, and Take waits for it.
            context.JSDispatcher.Post(() => received.Add("posted"));
            Assert.Equal("posted", received.Take());
        }

        [Fact]
        public void ContextCallsAndEmitsToJS()
        {
            var engine = new ReactEngine();
            var context = LoadContext(engine);
            context.CallJSFunction("AppRegistry", "run", w => { w.WriteObjectBegin(); w.WritePropertyName("x"); w.WriteDouble(1.5); w.WriteObjectEnd(); });
            context.EmitJSEvent("RCTDeviceEventEmitter", "changed", w => w.WriteBoolean(true));

            // Each call is recorded as Module.method with its arguments in JSON, in the order
            // made.
            Assert.Equal(new[] { "AppRegistry.run[{\"x\":1.5}]", "RCTDeviceEventEmitter.changed[true]" }, engine.JSCalls);
        }

        [Fact]
        public void ClassThatNothingServesIsNotRegistered()
        {
            // Activating a class with no registered factory fails with the COM "class not
            // registered" HRESULT.
            var e = Assert.ThrowsAny<COMException>(() => global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.ShadowNode"));
            Assert.Equal(unchecked((int)0x80040154), e.HResult);
            Assert.Contains("not registered", e.Message, StringComparison.OrdinalIgnoreCase);
        }

        private sealed class BlockingQueue
        {
            /// <summary>
            /// Thread-safe, so handlers on other dispatchers can add items while the test thread
            /// waits.
            /// </summary>
            private readonly System.Collections.Concurrent.BlockingCollection<object> _items = new System.Collections.Concurrent.BlockingCollection<object>();
            public void Add(object item) => _items.Add(item);
            /// <summary>
            /// Waits up to 5000 ms, then returns a message instead of throwing, so the failed
            /// assertion shows what happened.
            /// </summary>
            public object Take() => _items.TryTake(out var item, 5000) ? item : "nothing within 5 seconds";
        }
    }
}
