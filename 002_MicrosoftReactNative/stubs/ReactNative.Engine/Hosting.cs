// Stand-in for the native engine's hosting classes: ReactNativeHost (its statics FromContext), ReactInstanceSettings
// (every property kept and read back; the InstanceCreated, InstanceLoaded and InstanceDestroyed events) and the
// event args, with vtables of their own in the slot order of the projection's *Methods for them. LoadInstance makes
// a ReactEngine (the JS side of one instance) on the settings' Properties, Notifications and UIDispatcher and loads
// each package provider of PackageProviders.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Microsoft.ReactNative;
using WinRT;

namespace ReactNative.Engine
{
    public sealed partial class ReactEngine
    {
        // An instance a host loads: its context is made on the settings' property bag, notifications and UI dispatcher.
        internal ReactEngine(NativeHost host, InstanceSettings settings)
        {
            Host = host;
            Settings = settings;
            _context = new ReactContext(this, settings);
            LoadingState = LoadingState.Loading;
        }

        internal NativeHost Host { get; }
        internal InstanceSettings Settings { get; }

        // Loaded for an engine no host made; a host's instance is Loading until its packages are loaded.
        internal LoadingState LoadingState { get; set; } = LoadingState.Loaded;

        // The JS side of the instance that owns a context (e.g. the one an InstanceLoaded handler got).
        public static ReactEngine FromContext(IReactContext context) => Native.Find<ReactContext, IReactContext>(context).Engine;
    }

    // Tasks of the engine as Windows.Foundation async actions.
    internal static class AsyncAbi
    {
        public static Windows.Foundation.IAsyncAction Action(Task task) => task.AsAsyncAction();
        public static IntPtr FromTask(Task task) => MarshalInterface<Windows.Foundation.IAsyncAction>.FromManaged(task.AsAsyncAction());
    }

    // The default interface IID of a projected runtime class (some *Methods classes are internal to the projection).
    internal static class DefaultIid
    {
        public static Guid Of<TClass>() => typeof(TClass).GetCustomAttribute<ProjectedRuntimeClassAttribute>(false).DefaultInterface.GUID;
    }

    // IInstanceCreatedEventArgs: Context 6, RuntimeHandle 7; IInstanceDestroyedEventArgs: Context 6;
    // IInstanceLoadedEventArgs: Context 6, Failed 7, RuntimeHandle 8. The runtime handle is the context's JS runtime.
    internal abstract unsafe class InstanceEventArgs
    {
        protected InstanceEventArgs(IReactContext context, bool failed = false)
        {
            Context = context;
            Failed = failed;
        }

        public IReactContext Context { get; }
        public bool Failed { get; }

        protected static IntPtr Context_ => (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_Context;
        protected static IntPtr RuntimeHandle_ => (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_RuntimeHandle;

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Context(IntPtr thisPtr, IntPtr* result)
            => Abi.Return(result, () => MarshalInterface<IReactContext>.FromManaged(ComWrappersSupport.FindObject<InstanceEventArgs>(thisPtr).Context));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        protected static int Do_Abi_get_Failed(IntPtr thisPtr, byte* result)
            => Abi.Return(result, () => (byte)(ComWrappersSupport.FindObject<InstanceEventArgs>(thisPtr).Failed ? 1 : 0));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_RuntimeHandle(IntPtr thisPtr, IntPtr* result)
            => Abi.Return(result, () => MarshalInspectable<object>.FromManaged(ComWrappersSupport.FindObject<InstanceEventArgs>(thisPtr).Context.JSRuntime));
    }

    [WinRTRuntimeClassName("Microsoft.ReactNative.InstanceCreatedEventArgs")]
    [WinRTExposedType(typeof(InstanceCreatedArgs))]
    internal sealed class InstanceCreatedArgs : InstanceEventArgs
    {
        public static readonly Guid Iid = global::ABI.Microsoft.ReactNative.IInstanceCreatedEventArgsMethods.IID;
        public InstanceCreatedArgs(IReactContext context) : base(context) { }
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[] { Vtable.Entry(Iid, Context_, RuntimeHandle_) };
    }

    [WinRTRuntimeClassName("Microsoft.ReactNative.InstanceDestroyedEventArgs")]
    [WinRTExposedType(typeof(InstanceDestroyedArgs))]
    internal sealed class InstanceDestroyedArgs : InstanceEventArgs
    {
        public static readonly Guid Iid = global::ABI.Microsoft.ReactNative.IInstanceDestroyedEventArgsMethods.IID;
        public InstanceDestroyedArgs(IReactContext context) : base(context) { }
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[] { Vtable.Entry(Iid, Context_) };
    }

    [WinRTRuntimeClassName("Microsoft.ReactNative.InstanceLoadedEventArgs")]
    [WinRTExposedType(typeof(InstanceLoadedArgs))]
    internal sealed unsafe class InstanceLoadedArgs : InstanceEventArgs
    {
        public static readonly Guid Iid = global::ABI.Microsoft.ReactNative.IInstanceLoadedEventArgsMethods.IID;
        public InstanceLoadedArgs(IReactContext context, bool failed) : base(context, failed) { }
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            Vtable.Entry(Iid, Context_, (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte*, int>)&Do_Abi_get_Failed, RuntimeHandle_),
        };
    }

    // ReactNativeHost: LoadInstance 6, ReloadInstance 7, UnloadInstance 8, get_InstanceSettings 9, set_InstanceSettings 10,
    // get_PackageProviders 11 (the settings' list). Loads, reloads and unloads run one after another; loading a loaded
    // host reloads it. The view hosts attached to the host show their views on each instance it loads.
    [WinRTRuntimeClassName("Microsoft.ReactNative.ReactNativeHost")]
    [WinRTExposedType(typeof(NativeHost))]
    internal sealed unsafe class NativeHost
    {
        private readonly object _lock = new object();
        private Task _last = Task.CompletedTask;

        public InstanceSettings Settings { get; set; } = new InstanceSettings();
        public ReactEngine Instance { get; private set; }
        internal List<ViewHost> ViewHosts { get; } = new List<ViewHost>();

        // The host whose instance owns the context, or null.
        public static NativeHost FromContext(ReactContext context) => context.Engine.Host;

        public Task LoadInstance() => Then(() => { Unload(); Load(); });
        public Task ReloadInstance() => LoadInstance();
        public Task UnloadInstance() => Then(Unload);

        internal Task Then(Action action)
        {
            lock (_lock) return _last = _last.ContinueWith(_ => action(), TaskScheduler.Default);
        }

        // Creates the instance, loads each package provider; InstanceLoaded says Failed when one of them (or a module's
        // initializer) throws, and the failure goes to the settings' NativeLogger (else to stderr).
        private void Load()
        {
            var settings = Settings;
            var engine = Instance = new ReactEngine(this, settings);
            settings.InstanceCreated.Raise(settings, new InstanceCreatedArgs(engine.Context), InstanceCreatedArgs.Iid);
            bool failed = false;
            foreach (var provider in settings.PackageProviders.ToArray())
            {
                try { engine.AddPackageProvider(provider); }
                catch (Exception e)
                {
                    if (settings.NativeLogger is { } logger) logger(LogLevel.Error, "instance failed to load: " + e.Message);
                    else Console.Error.WriteLine("instance failed to load: " + e.Message);
                    failed = true;
                    break;
                }
            }
            engine.LoadingState = failed ? LoadingState.HasError : LoadingState.Loaded;
            settings.InstanceLoaded.Raise(settings, new InstanceLoadedArgs(engine.Context, failed), InstanceLoadedArgs.Iid);
            foreach (var viewHost in ViewHosts.ToArray()) viewHost.InitRootView();
        }

        private void Unload()
        {
            var engine = Instance;
            if (engine == null) return;
            Instance = null;
            foreach (var viewHost in ViewHosts.ToArray()) viewHost.UninitRootView();
            engine.DismissRedBox();
            engine.LoadingState = LoadingState.Unloaded;
            engine.Settings.InstanceDestroyed.Raise(engine.Settings, new InstanceDestroyedArgs(engine.Context), InstanceDestroyedArgs.Iid);
        }

        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            Vtable.Entry(global::ABI.Microsoft.ReactNative.IReactNativeHostMethods.IID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_LoadInstance_0,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_ReloadInstance_1,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_UnloadInstance_2,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_InstanceSettings_3,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>)&Do_Abi_set_InstanceSettings_4,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_PackageProviders_5),
        };

        private static NativeHost Of(IntPtr thisPtr) => ComWrappersSupport.FindObject<NativeHost>(thisPtr);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_LoadInstance_0(IntPtr thisPtr, IntPtr* result) => Abi.Return(result, () => AsyncAbi.FromTask(Of(thisPtr).LoadInstance()));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_ReloadInstance_1(IntPtr thisPtr, IntPtr* result) => Abi.Return(result, () => AsyncAbi.FromTask(Of(thisPtr).ReloadInstance()));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_UnloadInstance_2(IntPtr thisPtr, IntPtr* result) => Abi.Return(result, () => AsyncAbi.FromTask(Of(thisPtr).UnloadInstance()));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_InstanceSettings_3(IntPtr thisPtr, IntPtr* result)
            => Abi.Return(result, () => ComWrappersSupport.CreateCCWForObjectForABI(Of(thisPtr).Settings, InstanceSettings.Iid));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_set_InstanceSettings_4(IntPtr thisPtr, IntPtr value)
            => Abi.Call(() => Of(thisPtr).Settings = Abi.Find<InstanceSettings>(value) ?? throw new ArgumentNullException(nameof(value)));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_PackageProviders_5(IntPtr thisPtr, IntPtr* result)
            => Abi.Return(result, () => MarshalInterface<IList<IReactPackageProvider>>.FromManaged(Of(thisPtr).Settings.PackageProviders));
    }

    // IReactNativeHostStatics: FromContext 6.
    [ActivatableClass("Microsoft.ReactNative.ReactNativeHost")]
    [WinRTExposedType(typeof(NativeHostFactory))]
    internal sealed unsafe class NativeHostFactory : ActivationFactory
    {
        public override object ActivateInstance() => new NativeHost();

        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            ActivationFactory.Entry,
            Vtable.Entry(global::ABI.Microsoft.ReactNative.IReactNativeHostStaticsMethods.IID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr*, int>)&Do_Abi_FromContext_0),
        };

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_FromContext_0(IntPtr thisPtr, IntPtr reactContext, IntPtr* result)
            => Abi.Return(result, () => NativeHost.FromContext(Abi.Find<ReactContext>(reactContext)) is { } host
                ? ComWrappersSupport.CreateCCWForObjectForABI(host, global::ABI.Microsoft.ReactNative.IReactNativeHostMethods.IID) : IntPtr.Zero);
    }

    [ActivatableClass("Microsoft.ReactNative.ReactInstanceSettings")]
    [WinRTExposedType(typeof(InstanceSettingsFactory))]
    internal sealed class InstanceSettingsFactory : ActivationFactory
    {
        public override object ActivateInstance() => new InstanceSettings();
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[] { ActivationFactory.Entry };
    }
}
