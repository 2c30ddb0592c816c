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
        public static string Of(IReactPropertyName name) => (name.Namespace?.NamespaceName ?? "") + "::" + name.LocalName;
    }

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
            lock (source._values)
            lock (_values)
                foreach (var pair in source._values) _values[pair.Key] = pair.Value;
        }
    }

    public sealed class Dispatcher : IReactDispatcher
    {
        private readonly BlockingCollection<ReactDispatcherCallback> _queue = new BlockingCollection<ReactDispatcherCallback>();
        private readonly Thread _thread;

        // The process's UI thread (ReactDispatcherHelper.UIThreadDispatcher), which every instance's UI work runs on.
        public static readonly Dispatcher UIThread = new Dispatcher("UI");

        public Dispatcher(string name)
        {
            _thread = new Thread(Run) { IsBackground = true, Name = name };
            _thread.Start();
        }

        public bool HasThreadAccess => Thread.CurrentThread == _thread;

        public void Post(ReactDispatcherCallback callback) => _queue.Add(callback);

        private void Run()
        {
            foreach (var callback in _queue.GetConsumingEnumerable())
            {
                try { callback(); }
                catch (Exception e) { Console.Error.WriteLine("dispatcher " + _thread.Name + ": " + e.Message); }
            }
        }
    }

    public sealed class NotificationService : IReactNotificationService
    {
        private readonly List<Subscription> _subscriptions = new List<Subscription>();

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
            lock (_subscriptions) subscriptions = _subscriptions.FindAll(s => s.Key == key).ToArray();
            foreach (var subscription in subscriptions)
            {
                var args = new NotificationArgs(subscription, data);
                if (subscription.Dispatcher == null) subscription.Handler(sender, args);
                else subscription.Dispatcher.Post(() => { if (subscription.IsSubscribed) subscription.Handler(sender, args); });
            }
        }

        internal void Remove(Subscription subscription)
        {
            lock (_subscriptions) _subscriptions.Remove(subscription);
        }

        internal sealed class Subscription : IReactNotificationSubscription
        {
            private readonly NotificationService _service;

            public Subscription(NotificationService service, IReactPropertyName name, IReactDispatcher dispatcher, ReactNotificationHandler handler)
            {
                _service = service;
                NotificationName = name;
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

    // The stand-in engine loads no JavaScript bundle and runs no debugger: its settings are all unset.
    public sealed class SettingsSnapshot : IReactSettingsSnapshot
    {
        public bool UseFastRefresh => false;
        public bool UseDirectDebugger => false;
        public bool DebuggerBreakOnNextLine => false;
        public ushort DebuggerPort => 0;
        public string BundleAppId => "";
        public string BundleRootPath => "";
        public string DebugBundlePath => "";
        public ushort SourceBundlePort => 0;
        public bool RequestInlineSourceMap => false;
        public string JavaScriptBundleFile => "";
        public string SourceBundleHost => "";
        public bool RequestDevBundle => false;
    }

    public sealed class ReactContext : IReactContext
    {
        private readonly ReactEngine _engine;

        internal ReactContext(ReactEngine engine) : this(engine, new PropertyBag(), new NotificationService(), Dispatcher.UIThread) { }

        // A host's instance: on its settings' property bag, notification service and UI dispatcher.
        internal ReactContext(ReactEngine engine, IReactPropertyBag properties, IReactNotificationService notifications, IReactDispatcher uiDispatcher)
        {
            _engine = engine;
            Properties = properties;
            Notifications = notifications;
            UIDispatcher = uiDispatcher;
            Properties.Set(DispatcherHelperFactory.UIDispatcherProperty, UIDispatcher);
            Properties.Set(DispatcherHelperFactory.JSDispatcherProperty, JSDispatcher);
        }

        // The stand-in engine runs no JavaScript, so it has no JS runtime and no call invoker for it.
        public CallInvoker CallInvoker => null;
        public IReactDispatcher JSDispatcher { get; } = new Dispatcher("JS");
        public object JSRuntime => null;
        public IReactNotificationService Notifications { get; }
        public IReactPropertyBag Properties { get; }
        public IReactSettingsSnapshot SettingsSnapshot { get; } = new SettingsSnapshot();
        public IReactDispatcher UIDispatcher { get; }
        internal ReactEngine Engine => _engine;
        public LoadingState LoadingState => LoadingState.Loaded;

        public void CallJSFunction(string moduleName, string methodName, JSValueArgWriter paramsArgWriter)
            => _engine.RecordJS(moduleName + "." + methodName + JsonValueWriter.FromArgWriter(paramsArgWriter));

        public void EmitJSEvent(string eventEmitterName, string eventName, JSValueArgWriter paramsArgWriter)
            => _engine.RecordJS(eventEmitterName + "." + eventName + JsonValueWriter.FromArgWriter(paramsArgWriter));
    }
}
