// Stand-in for the native engine's context services: the property bag, notifications, dispatchers and settings
// that the native React Native for Windows engine hands to modules through IReactContext.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using Microsoft.ReactNative;

namespace ReactNative.Engine
{
    // A property name or notification name is known by its namespace and local name.
    internal static class PropertyKey
    {
        /// <summary>
        /// Namespace "ReactNative.Composition" and local name "DefaultTheme" give
        /// "ReactNative.Composition::DefaultTheme". A null namespace and one with an empty
        /// NamespaceName both give "::" plus the local name, and distinct name objects with equal
        /// text share one key.
        /// </summary>
        public static string Of(IReactPropertyName name) => (name.Namespace?.NamespaceName ?? "") + "::" + name.LocalName;
    }

    /// <summary>
    /// Every read and write locks the dictionary, and no stored value is ever null, since
    /// GetOrCreate skips a null and Set removes on null; so Get's null always means absent.
    /// </summary>
    public sealed class PropertyBag : IReactPropertyBag
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public object Get(IReactPropertyName name)
        {
            lock (_values) return _values.TryGetValue(PropertyKey.Of(name), out var value) ? value : null;
        }

        public object GetOrCreate(IReactPropertyName name, ReactCreatePropertyValue createValue)
        {
            var key = PropertyKey.Of(name);
            lock (_values)
            {
                if (!_values.TryGetValue(key, out var value))
                {
                    // createValue runs inside the lock, so concurrent callers for one key get a
                    // single value; a null it answers is returned but not stored, so the next call
                    // runs createValue again.
                    value = createValue();
                    if (value != null) _values[key] = value;
                }
                return value;
            }
        }

        // Sets the value, or removes it when it is null; answers the value it replaces.
        public object Set(IReactPropertyName name, object value)
        {
            var key = PropertyKey.Of(name);
            lock (_values)
            {
                // old stays null when the key was absent, so Set(name, null) on an absent key
                // answers null and changes nothing.
                _values.TryGetValue(key, out var old);
                if (value == null) _values.Remove(key);
                else _values[key] = value;
                return old;
            }
        }

        // The other bag is one of this engine's: find it behind its ABI pointer, as native code would.
        public void CopyFrom(IReactPropertyBag other)
        {
            var source = Native.Find<PropertyBag, IReactPropertyBag>(other);
            // Entries are copied over this bag's own: a key in both takes the other bag's value,
            // and keys only here stay.
            lock (source._values)
            lock (_values)
                foreach (var pair in source._values) _values[pair.Key] = pair.Value;
        }
    }

    public sealed class Dispatcher : IReactDispatcher
    {
        /// <summary>
        /// The queue is first in, first out, so callbacks run one at a time on this dispatcher's
        /// own thread in the order they were posted.
        /// </summary>
        private readonly BlockingCollection<ReactDispatcherCallback> _queue = new BlockingCollection<ReactDispatcherCallback>();
        private readonly Thread _thread;

        // The process's UI thread (ReactDispatcherHelper.UIThreadDispatcher), which every instance's UI work runs on.
        public static readonly Dispatcher UIThread = new Dispatcher("UI");

        public Dispatcher(string name)
        {
            // A background thread, so a dispatcher never holds the process open.
            _thread = new Thread(Run) { IsBackground = true, Name = name };
            _thread.Start();
        }

        public bool HasThreadAccess => Thread.CurrentThread == _thread;

        /// <summary>
        /// Always queues, even when called from the dispatcher's own thread; nothing runs inline.
        /// </summary>
        public void Post(ReactDispatcherCallback callback) => _queue.Add(callback);

        private void Run()
        {
            // Nothing here calls CompleteAdding, so the loop waits for work for the life of the
            // process.
            foreach (var callback in _queue.GetConsumingEnumerable())
            {
                // A throwing callback is written to the error output and the loop goes on; the
                // poster never learns of the failure.
                try { callback(); }
                catch (Exception e) { Console.Error.WriteLine("dispatcher " + _thread.Name + ": " + e.Message); }
            }
        }
    }

    public sealed class NotificationService : IReactNotificationService
    {
        private readonly List<Subscription> _subscriptions = new List<Subscription>();

        /// <summary>
        /// Each call adds a new subscription, so subscribing one handler twice makes it run twice
        /// per notification.
        /// </summary>
        public IReactNotificationSubscription Subscribe(IReactPropertyName notificationName, IReactDispatcher dispatcher, ReactNotificationHandler handler)
        {
            var subscription = new Subscription(this, notificationName, dispatcher, handler);
            lock (_subscriptions) _subscriptions.Add(subscription);
            return subscription;
        }

        public void SendNotification(IReactPropertyName notificationName, object sender, object data)
        {
            var key = PropertyKey.Of(notificationName);
            Subscription[] subscriptions;
            // A snapshot taken under the lock; handlers run outside it, so they may subscribe or
            // unsubscribe, and a subscription added during sending misses this notification.
            lock (_subscriptions) subscriptions = _subscriptions.FindAll(s => s.Key == key).ToArray();
            foreach (var subscription in subscriptions)
            {
                // Each subscriber gets its own args carrying its own subscription, so a handler
                // can unsubscribe itself through them.
                var args = new NotificationArgs(subscription, data);
                // Without a dispatcher the handler runs at once on the sender's thread, and an
                // exception from it reaches the sender and skips the remaining subscribers; a
                // dispatched handler checks IsSubscribed when it runs, so unsubscribing in between
                // suppresses it.
                if (subscription.Dispatcher == null) subscription.Handler(sender, args);
                else subscription.Dispatcher.Post(() => { if (subscription.IsSubscribed) subscription.Handler(sender, args); });
            }
        }

        internal void Remove(Subscription subscription)
        {
            // Removes by reference; an unknown or already removed subscription is a no-op.
            lock (_subscriptions) _subscriptions.Remove(subscription);
        }

        internal sealed class Subscription : IReactNotificationSubscription
        {
            private readonly NotificationService _service;

            public Subscription(NotificationService service, IReactPropertyName name, IReactDispatcher dispatcher, ReactNotificationHandler handler)
            {
                _service = service;
                NotificationName = name;
                // Computed once here and compared with the key of each name sent.
                Key = PropertyKey.Of(name);
                Dispatcher = dispatcher;
                Handler = handler;
            }

            internal string Key { get; }
            internal ReactNotificationHandler Handler { get; }
            public IReactDispatcher Dispatcher { get; }
            public IReactPropertyName NotificationName { get; }
            public IReactNotificationService NotificationService => _service;
            public bool IsSubscribed { get; private set; } = true;

            public void Unsubscribe()
            {
                // Cleared before removal, so a delivery already posted to a dispatcher sees it and
                // skips the handler; calling Unsubscribe twice is harmless.
                IsSubscribed = false;
                _service.Remove(this);
            }
        }

        private sealed class NotificationArgs : IReactNotificationArgs
        {
            public NotificationArgs(IReactNotificationSubscription subscription, object data)
            {
                Subscription = subscription;
                Data = data;
            }

            public object Data { get; }
            public IReactNotificationSubscription Subscription { get; }
        }
    }

    // The instance's settings as they were when the instance was created (the stand-in engine loads no bundle and
    // runs no debugger, so nothing else reads them).
    public sealed class SettingsSnapshot : IReactSettingsSnapshot
    {
        internal SettingsSnapshot(InstanceSettings settings)
        {
            // Read once at creation, so later changes to the settings never reach the snapshot; an
            // absent or null string becomes "".
            UseFastRefresh = settings.Get<bool>("UseFastRefresh");
            UseDirectDebugger = settings.Get<bool>("UseDirectDebugger");
            DebuggerBreakOnNextLine = settings.Get<bool>("DebuggerBreakOnNextLine");
            DebuggerPort = settings.Get<ushort>("DebuggerPort");
            BundleAppId = settings.Get<string>("BundleAppId") ?? "";
            BundleRootPath = settings.Get<string>("BundleRootPath") ?? "";
            DebugBundlePath = settings.Get<string>("DebugBundlePath") ?? "";
            SourceBundlePort = settings.Get<ushort>("SourceBundlePort");
            RequestInlineSourceMap = settings.Get<bool>("RequestInlineSourceMap");
            JavaScriptBundleFile = settings.Get<string>("JavaScriptBundleFile") ?? "";
            SourceBundleHost = settings.Get<string>("SourceBundleHost") ?? "";
            RequestDevBundle = settings.Get<bool>("RequestDevBundle");
        }

        public bool UseFastRefresh { get; }
        public bool UseDirectDebugger { get; }
        public bool DebuggerBreakOnNextLine { get; }
        public ushort DebuggerPort { get; }
        public string BundleAppId { get; }
        public string BundleRootPath { get; }
        public string DebugBundlePath { get; }
        public ushort SourceBundlePort { get; }
        public bool RequestInlineSourceMap { get; }
        public string JavaScriptBundleFile { get; }
        public string SourceBundleHost { get; }
        public bool RequestDevBundle { get; }
    }

    public sealed class ReactContext : IReactContext
    {
        private readonly ReactEngine _engine;

        // On its settings' property bag, notification service and UI dispatcher (default settings for an engine no host made).
        internal ReactContext(ReactEngine engine, InstanceSettings settings)
        {
            // The bag and notification service are the settings' own, so contexts made from one
            // settings object share them, and each new context overwrites the dispatcher entries
            // written below.
            _engine = engine;
            Properties = settings.Properties;
            Notifications = settings.Notifications;
            UIDispatcher = settings.UIDispatcher;
            SettingsSnapshot = new SettingsSnapshot(settings);
            Properties.Set(DispatcherHelperFactory.UIDispatcherProperty, UIDispatcher);
            // JSDispatcher is already set here, because property initializers run before the
            // constructor body.
            Properties.Set(DispatcherHelperFactory.JSDispatcherProperty, JSDispatcher);
        }

        // The stand-in engine runs no JavaScript, so it has no call invoker; its JS runtime is the JSI value heap.
        public CallInvoker CallInvoker => null;
        /// <summary>
        /// Each context starts its own "JS" dispatcher thread.
        /// </summary>
        public IReactDispatcher JSDispatcher { get; } = new Dispatcher("JS");
        public object JSRuntime => JsiHeap.For(this);
        public IReactNotificationService Notifications { get; }
        public IReactPropertyBag Properties { get; }
        public IReactSettingsSnapshot SettingsSnapshot { get; }
        public IReactDispatcher UIDispatcher { get; }
        internal ReactEngine Engine => _engine;
        public LoadingState LoadingState => _engine.LoadingState;

        /// <summary>
        /// Nothing runs in JS; the call is only recorded, e.g. module "Foo" and method "bar" give
        /// "Foo.bar" followed by the written arguments.
        /// </summary>
        public void CallJSFunction(string moduleName, string methodName, JSValueArgWriter paramsArgWriter)
            => _engine.RecordJS(moduleName + "." + methodName + JsonValueWriter.FromArgWriter(paramsArgWriter));

        /// <summary>
        /// Events go into the same list in the same form, so an event and a function call with
        /// equal names look alike in JSCalls.
        /// </summary>
        public void EmitJSEvent(string eventEmitterName, string eventName, JSValueArgWriter paramsArgWriter)
            => _engine.RecordJS(eventEmitterName + "." + eventName + JsonValueWriter.FromArgWriter(paramsArgWriter));
    }
}
