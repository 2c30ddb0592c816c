// Stand-in for the native engine's core injection and settings statics: ReactCoreInjection, Timer, QuirkSettings,
// HttpSettings, and the ReactViewOptions class. What they set is kept in the (instance settings') property bag, where
// the engine reads it: the UI batch callback after each batch of UI work, the timer factory when the engine makes a
// timer, the platform name override and default user agent on its JS side. MakeViewHost answers the engine's
// IReactViewHost for a host and options.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ITimer = Microsoft.ReactNative.ITimer;
using Microsoft.ReactNative;
using WinRT;

namespace ReactNative.Engine
{
    // The names under which the statics keep their values in a property bag.
    internal static class InjectedProperty
    {
        /// <summary>
        /// All core injection names share one namespace. The default user agent lives under a
        /// separate HTTP namespace, and each quirk gets its own name under the quirk settings
        /// namespace. A setter and a reader meet only when both build the same PropertyName from
        /// these.
        /// </summary>
        private static readonly PropertyNamespace Core = PropertyNamespace.Get("ReactNative.CoreInjection");
        public static readonly PropertyName UIBatchCompleteCallback = Core.GetName("UIBatchCompleteCallback");
        public static readonly PropertyName PlatformNameOverride = Core.GetName("PlatformNameOverride");
        public static readonly PropertyName TopLevelWindowId = Core.GetName("TopLevelWindowId");
        public static readonly PropertyName TimerFactory = Core.GetName("TimerFactory");
        public static readonly PropertyName DefaultUserAgent = PropertyNamespace.Get("ReactNative.Http").GetName("DefaultUserAgent");
        /// <summary>
        /// A fresh name is built on every call from the quirk's string. The engine's Quirk reader
        /// and QuirkSettingsFactory.Set must spell it identically, e.g. "UseRuntimeScheduler". A
        /// misspelled read finds nothing and gives false.
        /// </summary>
        public static PropertyName Quirk(string name) => PropertyNamespace.Get("ReactNative.QuirkSettings").GetName(name);

        // A property bag that came to the engine as an ABI pointer: one of its own.
        public static PropertyBag Bag(IntPtr properties) => Abi.Find<PropertyBag>(properties) ?? throw new ArgumentNullException(nameof(properties));
        /// <summary>
        /// QuirkSettingsFactory and HttpSettingsFactory pass the result of Abi.Find straight in, so
        /// a null from Find ends here as ArgumentNullException.
        /// </summary>
        public static PropertyBag Bag(InstanceSettings settings) => (settings ?? throw new ArgumentNullException(nameof(settings))).Properties;
    }

    public sealed partial class ReactEngine
    {
        /// <summary>
        /// The cast requires the context's bag to be the engine's own PropertyBag class. Any other
        /// IReactPropertyBag implementation throws InvalidCastException here, before any setting is
        /// read.
        /// </summary>
        private PropertyBag Properties => (PropertyBag)_context.Properties;

        // What JS's Platform.OS and the networking module's default User-Agent are for this instance.
        public string PlatformName => Properties.Get(InjectedProperty.PlatformNameOverride) as string ?? "windows";
        /// <summary>
        /// With no user agent set, or a non-string stored under the name, the result is an empty
        /// string, not null.
        /// </summary>
        public string DefaultUserAgent => Properties.Get(InjectedProperty.DefaultUserAgent) as string ?? "";
        /// <summary>
        /// Only a boxed true counts. A missing name, null, or a non-bool value such as the stored
        /// BackHandlerKind enum all give false.
        /// </summary>
        public bool Quirk(string name) => Properties.Get(InjectedProperty.Quirk(name)) is true;

        // JS's Timing.createTimer: a timer made as Timer.Create makes it; when it ticks, JSTimers.callTimers([id]).
        public void CreateTimer(int id, double durationMs)
        {
            // The properties are read on every call. A TimerFactory set after some timers exist
            // applies only to timers made afterwards.
            var timer = EngineTimer.Create(Properties);
            // Declared as null first so the lambda below can refer to itself when it unsubscribes.
            EventHandler<object> tick = null;
            tick = (sender, args) =>
            {
                // Stopping and unsubscribing on the first tick turns the repeating ITimer into a
                // one-shot for JS; JS asks again for repeating timers.
                timer.Stop();
                timer.Tick -= tick;
                // For id 7 this records "JSTimers.callTimers[[7]]".
                RecordJS("JSTimers.callTimers[[" + id + "]]");
            };
            // Must be set before Start: EngineTimer reads Interval only when Start creates its
            // System.Threading.Timer, so a later change has no effect until Stop and Start.
            timer.Interval = TimeSpan.FromMilliseconds(durationMs);
            // Subscribed before Start so that the first tick always has a handler.
            timer.Tick += tick;
            timer.Start();
        }

        // One batch of UI work on the UI dispatcher, then the app's UI batch callback.
        internal void PostToUIBatchingQueue(ReactDispatcherCallback callback) => _context.UIDispatcher.Post(() =>
        {
            // The batch runs first. The app's callback is looked up afterwards, in the same
            // dispatcher post, and gets the instance's property bag. With no callback set, the
            // null-conditional skips it.
            callback();
            (Properties.Get(InjectedProperty.UIBatchCompleteCallback) as UIBatchCompleteCallback)?.Invoke(Properties);
        });
    }

    // The engine's timer: ticks every Interval on a pool thread while started.
    internal sealed class EngineTimer : ITimer
    {
        /// <summary>
        /// Null while stopped. Both Start and Stop take lock(this), so creation and disposal never
        /// interleave.
        /// </summary>
        private System.Threading.Timer _timer;

        // The app's TimerFactory's timer when one is set in the properties, else the engine's.
        public static ITimer Create(PropertyBag properties)
            => properties.Get(InjectedProperty.TimerFactory) is TimerFactory factory ? factory() : new EngineTimer();

        /// <summary>
        /// Used as both the due time and the period, so the first tick comes one Interval after
        /// Start.
        /// </summary>
        public TimeSpan Interval { get; set; }
        /// <summary>
        /// Raised with this timer as sender and null args on a thread pool thread, not on the UI or
        /// JS thread.
        /// </summary>
        public event EventHandler<object> Tick;

        public void Start()
        {
            // The ??= makes a second Start while running a no-op; the timer keeps its original
            // Interval.
            lock (this) _timer ??= new System.Threading.Timer(_ => Tick?.Invoke(this, null), null, Interval, Interval);
        }

        public void Stop()
        {
            lock (this)
            {
                // Disposing ends further scheduling. Clearing the field lets a later Start create
                // a fresh timer. Stop on a timer that never started does nothing.
                _timer?.Dispose();
                _timer = null;
            }
        }
    }

    // IReactViewHost for a host and view options: an attached view instance has its root view initialized with the
    // context and the options of each instance the host loads, and uninitialized when that instance unloads.
    internal sealed class ViewHost : IReactViewHost
    {
        private readonly NativeHost _host;
        /// <summary>
        /// Not readonly: ReloadViewInstanceWithOptions replaces it, and InitRootView always passes
        /// whichever options are current.
        /// </summary>
        private ReactViewOptions _options;
        private IReactViewInstance _view;

        /// <summary>
        /// host is the engine's object, used for loading and the ViewHosts list. projected wraps
        /// the same ABI pointer and is what ReactNativeHost hands back.
        /// </summary>
        public ViewHost(NativeHost host, ReactNativeHost projected, ReactViewOptions options)
        {
            _host = host;
            ReactNativeHost = projected;
            _options = options;
        }

        public ReactNativeHost ReactNativeHost { get; }

        /// <summary>
        /// Reloads the host's instance. This view's root is initialized again only through
        /// InitRootView, with the options current at that point.
        /// </summary>
        public Windows.Foundation.IAsyncAction ReloadViewInstance() => AsyncAbi.Action(_host.ReloadInstance());

        public Windows.Foundation.IAsyncAction ReloadViewInstanceWithOptions(ReactViewOptions options)
        {
            // Stored before the reload starts, so the InitRootView that follows the reload sees
            // the new options.
            _options = options;
            return ReloadViewInstance();
        }

        /// <summary>
        /// Uninitializes the root view but keeps _view and the registration in ViewHosts, so a
        /// later load can initialize it again.
        /// </summary>
        public Windows.Foundation.IAsyncAction UnloadViewInstance() => AsyncAbi.Action(_host.Then(UninitRootView));

        /// <summary>
        /// Attach, detach and unload all go through _host.Then rather than acting immediately.
        /// </summary>
        public Windows.Foundation.IAsyncAction AttachViewInstance(IReactViewInstance viewInstance) => AsyncAbi.Action(_host.Then(() =>
        {
            _view = viewInstance;
            _host.ViewHosts.Add(this);
            // If no instance is loaded yet, this does nothing; the view stays registered in
            // ViewHosts for the host to initialize later.
            InitRootView();
        }));

        public Windows.Foundation.IAsyncAction DetachViewInstance() => AsyncAbi.Action(_host.Then(() =>
        {
            // Must come before _view is cleared. Otherwise UninitRootView would see null and leave
            // the root view initialized.
            UninitRootView();
            _view = null;
            // After removal the host no longer reaches this view host when it loads or unloads.
            _host.ViewHosts.Remove(this);
        }));

        internal void InitRootView()
        {
            // Both guards are needed: without an attached view or a loaded instance there is
            // nothing to initialize. The instance's context travels with the current options.
            if (_view != null && _host.Instance != null) _view.InitRootView(_host.Instance.Context, _options);
        }

        /// <summary>
        /// A no-op when no view is attached.
        /// </summary>
        internal void UninitRootView() => _view?.UninitRootView();
    }

    // IReactCoreInjectionStatics: SetUIBatchCompleteCallback 6, MakeViewHost 7, PostToUIBatchingQueue 8,
    // SetPlatformNameOverride 9, GetTopLevelWindowId 10, SetTopLevelWindowId 11, SetTimerFactory 12.
    [ActivatableClass("Microsoft.ReactNative.ReactCoreInjection")]
    [WinRTExposedType(typeof(CoreInjectionFactory))]
    internal sealed unsafe class CoreInjectionFactory : ActivationFactory
    {
        /// <summary>
        /// Slots start at 6, after the three IUnknown and three IInspectable methods. The delegates
        /// must stay in the interface's order, from SetUIBatchCompleteCallback at 6 to
        /// SetTimerFactory at 12.
        /// </summary>
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            ActivationFactory.Entry,
            Vtable.Entry(global::ABI.Microsoft.ReactNative.IReactCoreInjectionStaticsMethods.IID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr, int>)&Do_Abi_SetUIBatchCompleteCallback_0,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr, IntPtr*, int>)&Do_Abi_MakeViewHost_1,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr, int>)&Do_Abi_PostToUIBatchingQueue_2,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr, int>)&Do_Abi_SetPlatformNameOverride_3,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, ulong*, int>)&Do_Abi_GetTopLevelWindowId_4,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, ulong, int>)&Do_Abi_SetTopLevelWindowId_5,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr, int>)&Do_Abi_SetTimerFactory_6),
        };

        /// <summary>
        /// The delegate is stored in the bag. PostToUIBatchingQueue looks it up after every batch,
        /// so a later set replaces it for all following batches.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_SetUIBatchCompleteCallback_0(IntPtr thisPtr, IntPtr properties, IntPtr callback)
            => Abi.Call(() => InjectedProperty.Bag(properties).Set(InjectedProperty.UIBatchCompleteCallback, MarshalDelegate.FromAbi<UIBatchCompleteCallback>(callback)));

        /// <summary>
        /// The host pointer must resolve to the engine's NativeHost or this throws. The same
        /// pointer is also wrapped as the projected ReactNativeHost.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_MakeViewHost_1(IntPtr thisPtr, IntPtr host, IntPtr viewOptions, IntPtr* result)
            => Abi.Return(result, () => MarshalInterface<IReactViewHost>.FromManaged(new ViewHost(
                Abi.Find<NativeHost>(host) ?? throw new ArgumentNullException(nameof(host)), ReactNativeHost.FromAbi(host), ReactViewOptions.FromAbi(viewOptions))));

        /// <summary>
        /// Routes to the Engine behind the context; a pointer that is not one of the engine's
        /// contexts throws.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_PostToUIBatchingQueue_2(IntPtr thisPtr, IntPtr context, IntPtr callback)
            => Abi.Call(() => (Abi.Find<ReactContext>(context) ?? throw new ArgumentNullException(nameof(context))).Engine.PostToUIBatchingQueue(MarshalDelegate.FromAbi<ReactDispatcherCallback>(callback)));

        /// <summary>
        /// PlatformName's ?? replaces only null, so any string stored here, even an empty one, is
        /// used instead of "windows".
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_SetPlatformNameOverride_3(IntPtr thisPtr, IntPtr properties, IntPtr platformName)
            => Abi.Call(() => InjectedProperty.Bag(properties).Set(InjectedProperty.PlatformNameOverride, MarshalString.FromAbi(platformName)));

        /// <summary>
        /// When the id is unset, or stored as anything but a ulong, the result is 0.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_GetTopLevelWindowId_4(IntPtr thisPtr, IntPtr properties, ulong* result)
            => Abi.Return(result, () => InjectedProperty.Bag(properties).Get(InjectedProperty.TopLevelWindowId) is ulong id ? id : 0UL);

        /// <summary>
        /// Stored as a boxed ulong, which is exactly what the getter's pattern match requires.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_SetTopLevelWindowId_5(IntPtr thisPtr, IntPtr properties, ulong windowId)
            => Abi.Call(() => InjectedProperty.Bag(properties).Set(InjectedProperty.TopLevelWindowId, windowId));

        /// <summary>
        /// Read by EngineTimer.Create each time a timer is made; timers made earlier keep the
        /// implementation they already have.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_SetTimerFactory_6(IntPtr thisPtr, IntPtr properties, IntPtr timerFactory)
            => Abi.Call(() => InjectedProperty.Bag(properties).Set(InjectedProperty.TimerFactory, MarshalDelegate.FromAbi<TimerFactory>(timerFactory)));
    }

    // ITimerStatics: Create 6.
    [ActivatableClass("Microsoft.ReactNative.Timer")]
    [WinRTExposedType(typeof(TimerFactoryStatics))]
    internal sealed unsafe class TimerFactoryStatics : ActivationFactory
    {
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            ActivationFactory.Entry,
            Vtable.Entry(global::ABI.Microsoft.ReactNative.ITimerStaticsMethods.IID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr*, int>)&Do_Abi_Create_0),
        };

        /// <summary>
        /// Goes through the same EngineTimer.Create as the engine's own CreateTimer, so the app's
        /// Timer.Create and JS timers both honour a set TimerFactory.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Create_0(IntPtr thisPtr, IntPtr properties, IntPtr* result)
            => Abi.Return(result, () => MarshalInterface<ITimer>.FromManaged(EngineTimer.Create(InjectedProperty.Bag(properties))));
    }

    // IQuirkSettingsStatics: SetMatchAndroidAndIOSStretchBehavior 6, SetUseWebFlexBasisBehavior 7, SetAcceptSelfSigned 8,
    // SetBackHandlerKind 9, SetMapWindowDeactivatedToAppStateInactive 10, SetSuppressWindowFocusOnViewFocus 11,
    // SetUseRuntimeScheduler 12, SetUseRunOnQueueSync 13: each kept in the settings' properties by its name.
    [ActivatableClass("Microsoft.ReactNative.QuirkSettings")]
    [WinRTExposedType(typeof(QuirkSettingsFactory))]
    internal sealed unsafe class QuirkSettingsFactory : ActivationFactory
    {
        /// <summary>
        /// Eight slots, 6 to 13, in the order listed above the class. Moving a delegate would send
        /// the caller's value to another quirk.
        /// </summary>
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            ActivationFactory.Entry,
            Vtable.Entry(global::ABI.Microsoft.ReactNative.IQuirkSettingsStaticsMethods.IID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, byte, int>)&Do_Abi_SetMatchAndroidAndIOSStretchBehavior_0,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, byte, int>)&Do_Abi_SetUseWebFlexBasisBehavior_1,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, byte, int>)&Do_Abi_SetAcceptSelfSigned_2,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, BackNavigationHandlerKind, int>)&Do_Abi_SetBackHandlerKind_3,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, byte, int>)&Do_Abi_SetMapWindowDeactivatedToAppStateInactive_4,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, byte, int>)&Do_Abi_SetSuppressWindowFocusOnViewFocus_5,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, byte, int>)&Do_Abi_SetUseRuntimeScheduler_6,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, byte, int>)&Do_Abi_SetUseRunOnQueueSync_7),
        };

        /// <summary>
        /// Every quirk setter goes through here. The InstanceSettings' bag is used, and
        /// InjectedProperty.Bag throws if the pointer did not resolve.
        /// </summary>
        private static int Set(IntPtr settings, string name, object value)
            => Abi.Call(() => InjectedProperty.Bag(Abi.Find<InstanceSettings>(settings)).Set(InjectedProperty.Quirk(name), value));

        /// <summary>
        /// Any nonzero byte, e.g. 2, is stored as true, which the engine's Quirk check accepts.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_SetMatchAndroidAndIOSStretchBehavior_0(IntPtr thisPtr, IntPtr settings, byte value) => Set(settings, "MatchAndroidAndIOSStretchBehavior", value != 0);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_SetUseWebFlexBasisBehavior_1(IntPtr thisPtr, IntPtr settings, byte value) => Set(settings, "UseWebFlexBasisBehavior", value != 0);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_SetAcceptSelfSigned_2(IntPtr thisPtr, IntPtr settings, byte value) => Set(settings, "AcceptSelfSigned", value != 0);

        /// <summary>
        /// The enum is stored boxed as it is, not as a bool, so the engine's
        /// Quirk("BackHandlerKind") always reads false. The kind must be fetched from the bag
        /// directly.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_SetBackHandlerKind_3(IntPtr thisPtr, IntPtr settings, BackNavigationHandlerKind kind) => Set(settings, "BackHandlerKind", kind);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_SetMapWindowDeactivatedToAppStateInactive_4(IntPtr thisPtr, IntPtr settings, byte value) => Set(settings, "MapWindowDeactivatedToAppStateInactive", value != 0);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_SetSuppressWindowFocusOnViewFocus_5(IntPtr thisPtr, IntPtr settings, byte value) => Set(settings, "SuppressWindowFocusOnViewFocus", value != 0);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_SetUseRuntimeScheduler_6(IntPtr thisPtr, IntPtr settings, byte value) => Set(settings, "UseRuntimeScheduler", value != 0);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_SetUseRunOnQueueSync_7(IntPtr thisPtr, IntPtr settings, byte value) => Set(settings, "UseRunOnQueueSync", value != 0);
    }

    // IHttpSettingsStatics: SetDefaultUserAgent 6.
    [ActivatableClass("Microsoft.ReactNative.HttpSettings")]
    [WinRTExposedType(typeof(HttpSettingsFactory))]
    internal sealed unsafe class HttpSettingsFactory : ActivationFactory
    {
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            ActivationFactory.Entry,
            Vtable.Entry(global::ABI.Microsoft.ReactNative.IHttpSettingsStaticsMethods.IID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr, int>)&Do_Abi_SetDefaultUserAgent_0),
        };

        /// <summary>
        /// Unlike the core injection setters, this takes an InstanceSettings pointer and writes to
        /// that settings' bag.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_SetDefaultUserAgent_0(IntPtr thisPtr, IntPtr settings, IntPtr userAgent)
            => Abi.Call(() => InjectedProperty.Bag(Abi.Find<InstanceSettings>(settings)).Set(InjectedProperty.DefaultUserAgent, MarshalString.FromAbi(userAgent)));
    }

    // ReactViewOptions: get_ComponentName 6, set_ComponentName 7, get_InitialProps 8, set_InitialProps 9.
    [WinRTRuntimeClassName("Microsoft.ReactNative.ReactViewOptions")]
    [WinRTExposedType(typeof(ViewOptions))]
    internal sealed unsafe class ViewOptions
    {
        public string ComponentName { get; set; }
        /// <summary>
        /// Null when no props were set; the ABI getter then returns a null pointer.
        /// </summary>
        public JSValueArgWriter InitialProps { get; set; }

        /// <summary>
        /// No ActivationFactory entry: this is an instance object, exposing only IReactViewOptions.
        /// </summary>
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            Vtable.Entry(global::ABI.Microsoft.ReactNative.IReactViewOptionsMethods.IID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_ComponentName_0,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>)&Do_Abi_set_ComponentName_1,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_InitialProps_2,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>)&Do_Abi_set_InitialProps_3),
        };

        /// <summary>
        /// Recovers the managed object behind the COM pointer, so each accessor reads and writes
        /// that instance's properties.
        /// </summary>
        private static ViewOptions Of(IntPtr thisPtr) => ComWrappersSupport.FindObject<ViewOptions>(thisPtr);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_ComponentName_0(IntPtr thisPtr, IntPtr* result) => Abi.Return(result, () => MarshalString.FromManaged(Of(thisPtr).ComponentName));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_set_ComponentName_1(IntPtr thisPtr, IntPtr value) => Abi.Call(() => Of(thisPtr).ComponentName = MarshalString.FromAbi(value));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_InitialProps_2(IntPtr thisPtr, IntPtr* result)
            => Abi.Return(result, () => Of(thisPtr).InitialProps is { } props ? MarshalDelegate.CreateMarshaler2(props, global::ABI.Microsoft.ReactNative.JSValueArgWriter.IID).Detach() : IntPtr.Zero);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_set_InitialProps_3(IntPtr thisPtr, IntPtr value) => Abi.Call(() => Of(thisPtr).InitialProps = MarshalDelegate.FromAbi<JSValueArgWriter>(value));
    }

    [ActivatableClass("Microsoft.ReactNative.ReactViewOptions")]
    [WinRTExposedType(typeof(ViewOptionsFactory))]
    internal sealed class ViewOptionsFactory : ActivationFactory
    {
        /// <summary>
        /// Each activation yields a new ViewOptions with both ComponentName and InitialProps null.
        /// </summary>
        public override object ActivateInstance() => new ViewOptions();
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[] { ActivationFactory.Entry };
    }
}
