/*
 * Declares the public Windows Runtime interfaces through which native packages, modules, hosts and
 * views work with the React Native runtime, each public one tagged with its IID and the ABI helper
 * type that marshals it. A package provider is handed an IReactPackageBuilder and registers
 * ReactModuleProvider factories on it. Each provider then gets an IReactModuleBuilder for its
 * methods and initializers, and initializers receive an IReactContext. Values cross as JSON-shaped
 * streams, read through IJSValueReader and written through IJSValueWriter, both keyed to
 * JSValueType. The context also reaches the dispatchers, the notification service, the property
 * bag and a settings snapshot.
 */
namespace Microsoft.ReactNative
{
    /// <summary>
    /// ValueType names the kind of the current value. Object and Array values are walked with
    /// GetNextObjectProperty and GetNextArrayItem, each scalar kind has one Get method, and Null
    /// has none.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("17CC9F84-A1CD-522C-8ABA-A73966FAF506")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.IJSValueReader))]
    public interface IJSValueReader
    {
        global::Microsoft.ReactNative.JSValueType ValueType { get; }
        /// <summary>
        /// Returns a bool and hands the property name back through an out parameter, which crosses
        /// the ABI as a WinRT out string.
        /// </summary>
        bool GetNextObjectProperty(out string propertyName);
        bool GetNextArrayItem();
        string GetString();
        bool GetBoolean();
        /// <summary>
        /// Int64 and Double are separate JSValueType kinds with separate getters, so ValueType
        /// decides which one applies.
        /// </summary>
        long GetInt64();
        double GetDouble();
    }
    /// <summary>
    /// Mirrors the reader: one Write call per scalar kind and Begin/End pairs for objects and
    /// arrays. For example, {"a":1} is WriteObjectBegin, WritePropertyName("a"), WriteInt64(1),
    /// WriteObjectEnd.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("E69E1756-4E3B-52E9-B17D-A9D86F19E88B")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.IJSValueWriter))]
    public interface IJSValueWriter
    {
        void WriteNull();
        void WriteBoolean(bool value);
        void WriteInt64(long value);
        void WriteDouble(double value);
        void WriteString(string value);
        void WriteObjectBegin();
        void WritePropertyName(string name);
        void WriteObjectEnd();
        void WriteArrayBegin();
        void WriteArrayEnd();
    }
    /// <summary>
    /// JSDispatcher and UIDispatcher are both IReactDispatcher, so the choice of thread is made by
    /// choosing which one to Post to.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("5A040194-0D5B-5403-BA93-2AD800B4A66E")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.IReactContext))]
    public interface IReactContext
    {
        global::Microsoft.ReactNative.CallInvoker CallInvoker { get; }
        global::Microsoft.ReactNative.IReactDispatcher JSDispatcher { get; }
        /// <summary>
        /// Typed only as object, the same as the runtimeHandle that JsiInitializerDelegate
        /// receives.
        /// </summary>
        object JSRuntime { get; }
        global::Microsoft.ReactNative.IReactNotificationService Notifications { get; }
        global::Microsoft.ReactNative.IReactPropertyBag Properties { get; }
        global::Microsoft.ReactNative.IReactSettingsSnapshot SettingsSnapshot { get; }
        global::Microsoft.ReactNative.IReactDispatcher UIDispatcher { get; }
        /// <summary>
        /// Both calls take a JSValueArgWriter instead of an argument list, so the arguments are
        /// produced when that delegate writes into its writer.
        /// </summary>
        void CallJSFunction(string moduleName, string methodName, global::Microsoft.ReactNative.JSValueArgWriter paramsArgWriter);
        void EmitJSEvent(string eventEmitterName, string eventName, global::Microsoft.ReactNative.JSValueArgWriter paramsArgWriter);
        global::Microsoft.ReactNative.LoadingState LoadingState { get; }
    }
    /// <summary>
    /// Post takes a parameterless ReactDispatcherCallback; HasThreadAccess is a plain bool query on
    /// the same dispatcher.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("CAEAD8BB-06EC-554E-B7E9-F26CF99ED56C")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.IReactDispatcher))]
    public interface IReactDispatcher
    {
        bool HasThreadAccess { get; }
        void Post(global::Microsoft.ReactNative.ReactDispatcherCallback callback);
    }
    /// <summary>
    /// AddMethod pairs a name with a MethodReturnType and a MethodDelegate. AddSyncMethod needs no
    /// return type because SyncMethodDelegate can only deliver its result through outputWriter.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("FF746FA8-8490-56E6-81C4-7500C4494232")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.IReactModuleBuilder))]
    public interface IReactModuleBuilder
    {
        void AddInitializer(global::Microsoft.ReactNative.InitializerDelegate initializer);
        void AddJsiInitializer(global::Microsoft.ReactNative.JsiInitializerDelegate initializer);
        void AddConstantProvider(global::Microsoft.ReactNative.ConstantProviderDelegate constantProvider);
        void AddMethod(string name, global::Microsoft.ReactNative.MethodReturnType returnType, global::Microsoft.ReactNative.MethodDelegate method);
        void AddSyncMethod(string name, global::Microsoft.ReactNative.SyncMethodDelegate method);
        void AddEventEmitter(string name, global::Microsoft.ReactNative.EventEmitterInitializerDelegate emitter);
    }
    /// <summary>
    /// AddModule and AddTurboModule take the same ReactModuleProvider type, so a provider fits
    /// either call.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("54CD2D69-3697-55D7-A486-F4B75D576A2E")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.IReactPackageBuilder))]
    public interface IReactPackageBuilder
    {
        void AddModule(string moduleName, global::Microsoft.ReactNative.ReactModuleProvider moduleProvider);
        void AddTurboModule(string moduleName, global::Microsoft.ReactNative.ReactModuleProvider moduleProvider);
    }
    /// <summary>
    /// CreatePackage receives the builder instead of returning a package; registration happens
    /// through calls made on that builder.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("E3293529-A202-5121-A590-968628CD4ADE")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.IReactPackageProvider))]
    public interface IReactPackageProvider
    {
        void CreatePackage(global::Microsoft.ReactNative.IReactPackageBuilder packageBuilder);
    }
    /// <summary>
    /// GetPtr returns a signed 64-bit integer, the only thing this interface carries across the
    /// ABI.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("DA557536-E937-5646-9245-2EA541C67592")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.IReactNonAbiValue))]
    public interface IReactNonAbiValue
    {
        long GetPtr();
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("597D858B-03B7-5869-8100-6AE7884A6B04")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.IReactNotificationArgs))]
    public interface IReactNotificationArgs
    {
        object Data { get; }
        global::Microsoft.ReactNative.IReactNotificationSubscription Subscription { get; }
    }
    /// <summary>
    /// Subscribe binds a name, a dispatcher and a handler and returns the subscription.
    /// SendNotification's sender and data have the same types as the handler's sender and
    /// args.Data.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("64EB10F5-6E45-5C8C-9C01-645FC8756D10")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.IReactNotificationService))]
    public interface IReactNotificationService
    {
        global::Microsoft.ReactNative.IReactNotificationSubscription Subscribe(global::Microsoft.ReactNative.IReactPropertyName notificationName, global::Microsoft.ReactNative.IReactDispatcher dispatcher, global::Microsoft.ReactNative.ReactNotificationHandler handler);
        void SendNotification(global::Microsoft.ReactNative.IReactPropertyName notificationName, object sender, object data);
    }
    /// <summary>
    /// Hands back the dispatcher, name and service given to Subscribe, plus IsSubscribed and
    /// Unsubscribe.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("A93F91DA-78A0-50F7-BF6C-DFFD8F7E511C")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.IReactNotificationSubscription))]
    public interface IReactNotificationSubscription
    {
        global::Microsoft.ReactNative.IReactDispatcher Dispatcher { get; }
        global::Microsoft.ReactNative.IReactPropertyName NotificationName { get; }
        global::Microsoft.ReactNative.IReactNotificationService NotificationService { get; }
        bool IsSubscribed { get; }
        void Unsubscribe();
    }
    /// <summary>
    /// Keys are IReactPropertyName objects, each a LocalName inside an IReactPropertyNamespace. Set
    /// returns object rather than void, and CopyFrom takes a whole other bag.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("9DA6D36B-3CE9-5AAE-ADB3-E21EC5E5F9DB")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.IReactPropertyBag))]
    public interface IReactPropertyBag
    {
        object Get(global::Microsoft.ReactNative.IReactPropertyName name);
        object GetOrCreate(global::Microsoft.ReactNative.IReactPropertyName name, global::Microsoft.ReactNative.ReactCreatePropertyValue createValue);
        object Set(global::Microsoft.ReactNative.IReactPropertyName name, object value);
        void CopyFrom(global::Microsoft.ReactNative.IReactPropertyBag other);
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("26A812C5-62F8-58B8-9E5B-9C278BDB910A")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.IReactPropertyName))]
    public interface IReactPropertyName
    {
        string LocalName { get; }
        global::Microsoft.ReactNative.IReactPropertyNamespace Namespace { get; }
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("148C810B-6522-54D7-8E92-3C3183DD510A")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.IReactPropertyNamespace))]
    public interface IReactPropertyNamespace
    {
        string NamespaceName { get; }
    }
    /// <summary>
    /// Every member is read-only. DebuggerPort and SourceBundlePort are ushort, so they range from
    /// 0 to 65535.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("AD572BAF-0DED-5A0E-8C63-B45C91736BC0")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.IReactSettingsSnapshot))]
    public interface IReactSettingsSnapshot
    {
        bool UseFastRefresh { get; }
        bool UseDirectDebugger { get; }
        bool DebuggerBreakOnNextLine { get; }
        ushort DebuggerPort { get; }
        string BundleAppId { get; }
        string BundleRootPath { get; }
        string DebugBundlePath { get; }
        ushort SourceBundlePort { get; }
        bool RequestInlineSourceMap { get; }
        string JavaScriptBundleFile { get; }
        string SourceBundleHost { get; }
        bool RequestDevBundle { get; }
    }
    /// <summary>
    /// Line and Column are uint, so neither can hold a negative position.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("D03E670D-3CD1-5BB2-9A51-ACDF87BD6474")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.IRedBoxErrorFrameInfo))]
    public interface IRedBoxErrorFrameInfo
    {
        string File { get; }
        string Method { get; }
        uint Line { get; }
        uint Column { get; }
        bool Collapse { get; }
    }
    /// <summary>
    /// Callstack is an IReadOnlyList of frames, which crosses as an IVectorView, and ExtraData is
    /// exposed as an IJSValueReader rather than as a typed object.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("2FF770A9-4AD8-5B6A-A991-345FCF7A62C9")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.IRedBoxErrorInfo))]
    public interface IRedBoxErrorInfo
    {
        global::System.Collections.Generic.IReadOnlyList<global::Microsoft.ReactNative.IRedBoxErrorFrameInfo> Callstack { get; }
        string ComponentStack { get; }
        global::Microsoft.ReactNative.IJSValueReader ExtraData { get; }
        string Message { get; }
        uint Id { get; }
        string Name { get; }
        string OriginalMessage { get; }
    }
    /// <summary>
    /// ShowNewError takes a RedBoxErrorType, whereas UpdateError takes only the info and
    /// DismissRedBox takes nothing.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("9138304B-CAA3-56D7-A61F-22835EB03EB1")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.IRedBoxHandler))]
    public interface IRedBoxHandler
    {
        void ShowNewError(global::Microsoft.ReactNative.IRedBoxErrorInfo info, global::Microsoft.ReactNative.RedBoxErrorType type);
        bool IsDevSupportEnabled { get; }
        void UpdateError(global::Microsoft.ReactNative.IRedBoxErrorInfo info);
        void DismissRedBox();
    }
    /// <summary>
    /// Interval crosses as a Windows.Foundation.TimeSpan counted in 100-nanosecond ticks; for
    /// example, 16 ms is 160000 ticks. Tick is an EventHandler of object, so handlers receive
    /// untyped event data.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("BE12418A-2AB6-54C5-8099-D6E08ED329E0")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.ITimer))]
    public interface ITimer
    {
        global::System.TimeSpan Interval { get; set; }
        void Start();
        void Stop();
        event global::System.EventHandler<object> Tick;
    }
    /// <summary>
    /// Every operation returns an IAsyncAction, so completion is observed by awaiting it.
    /// AttachViewInstance takes the IReactViewInstance whose methods are declared next.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("0C36C916-6991-5183-81FC-8EDD6FC5F82D")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.IReactViewHost))]
    public interface IReactViewHost
    {
        global::Windows.Foundation.IAsyncAction ReloadViewInstance();
        global::Windows.Foundation.IAsyncAction ReloadViewInstanceWithOptions(global::Microsoft.ReactNative.ReactViewOptions options);
        global::Windows.Foundation.IAsyncAction UnloadViewInstance();
        global::Windows.Foundation.IAsyncAction AttachViewInstance(global::Microsoft.ReactNative.IReactViewInstance viewInstance);
        global::Windows.Foundation.IAsyncAction DetachViewInstance();
        global::Microsoft.ReactNative.ReactNativeHost ReactNativeHost { get; }
    }
    /// <summary>
    /// Only InitRootView takes arguments, the IReactContext and the ReactViewOptions;
    /// UpdateRootView and UninitRootView take none.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("1839C832-7498-56B6-8E7D-42BF99D39C72")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.IReactViewInstance))]
    public interface IReactViewInstance
    {
        void InitRootView(global::Microsoft.ReactNative.IReactContext context, global::Microsoft.ReactNative.ReactViewOptions viewOptions);
        void UpdateRootView();
        void UninitRootView();
    }

    // Default interfaces of runtime classes whose members are only reached through the classes and their *Methods.
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("9D6E45D0-23C5-540C-98DB-EE99A054D182")] // placeholder IID (see *Methods.IID)
    internal interface IReactInstanceSettings
    {
    }
    /// <summary>
    /// Like the interfaces that precede it, this one is internal and declares no members, so
    /// nothing outside the assembly can refer to it.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("C36B4035-5735-5D5E-8383-9D84A1E4E4EE")] // placeholder IID (see *Methods.IID)
    internal interface IReactNativeHost
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("D35B2BC8-52A0-5BBE-AB9C-A5C43EDBDF80")] // placeholder IID (see *Methods.IID)
    internal interface IReactViewOptions
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("B5CAF56F-16A6-56C1-A303-8F4008050058")] // placeholder IID (see *Methods.IID)
    internal interface IRedBoxHelper
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("1BD8A319-5DAC-59EE-BA94-7B6D9342A40B")] // placeholder IID (see *Methods.IID)
    internal interface IQuirkSettings
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("42CA3E60-B117-59F5-B0BF-DE8F1F29B880")] // placeholder IID (see *Methods.IID)
    internal interface IReactCoreInjection
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("26246E2F-81DB-53E6-836D-01976D0E2FF0")] // placeholder IID (see *Methods.IID)
    internal interface IInstanceLoadedEventArgs
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("AA10CFAD-D478-51B1-B4C8-C4CD1A8BB688")] // placeholder IID (see *Methods.IID)
    internal interface ITimer2
    {
    }
}
