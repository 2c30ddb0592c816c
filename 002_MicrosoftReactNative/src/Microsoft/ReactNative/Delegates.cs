/*
 * Declares the callback shapes that the Microsoft.ReactNative API passes across the Windows
 * Runtime boundary. Each of the twelve delegates carries the same three CsWinRT attributes: the
 * metadata namespace it is projected from, the ABI helper type that marshals calls in both
 * directions, and the details type that supplies its COM interface entries. Most are consumed by
 * the interfaces declared alongside them. Package and module builders take ReactModuleProvider,
 * InitializerDelegate, MethodDelegate and SyncMethodDelegate. IReactContext takes
 * JSValueArgWriter, and IReactDispatcher.Post takes ReactDispatcherCallback. The notification
 * service and the property bag take ReactNotificationHandler and ReactCreatePropertyValue.
 */
namespace Microsoft.ReactNative
{
    /// <summary>
    /// Handed to IReactContext.CallJSFunction and EmitJSEvent. The writer arrives as the parameter,
    /// so the delegate writes the arguments into it rather than returning them.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.JSValueArgWriter))]
    [global::WinRT.WinRTExposedType(typeof(global::ABI.Microsoft.ReactNative.JSValueArgWriterWinRTTypeDetails))]
    public delegate void JSValueArgWriter(global::Microsoft.ReactNative.IJSValueWriter writer);
    /// <summary>
    /// Parameterless, so anything the posted work needs has to be captured by the delegate itself
    /// before IReactDispatcher.Post is called.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.ReactDispatcherCallback))]
    [global::WinRT.WinRTExposedType(typeof(global::ABI.Microsoft.ReactNative.ReactDispatcherCallbackWinRTTypeDetails))]
    public delegate void ReactDispatcherCallback();
    /// <summary>
    /// Registered under a module name through IReactPackageBuilder.AddModule or AddTurboModule. It
    /// receives an IReactModuleBuilder to add methods, initializers and emitters on, and returns
    /// the module instance typed only as object.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.ReactModuleProvider))]
    [global::WinRT.WinRTExposedType(typeof(global::ABI.Microsoft.ReactNative.ReactModuleProviderWinRTTypeDetails))]
    public delegate object ReactModuleProvider(global::Microsoft.ReactNative.IReactModuleBuilder moduleBuilder);
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.InitializerDelegate))]
    [global::WinRT.WinRTExposedType(typeof(global::ABI.Microsoft.ReactNative.InitializerDelegateWinRTTypeDetails))]
    public delegate void InitializerDelegate(global::Microsoft.ReactNative.IReactContext reactContext);
    /// <summary>
    /// Registered by IReactModuleBuilder.AddMethod together with a MethodReturnType. resolve and
    /// reject share the MethodResultCallback shape, so whichever one is invoked is given a writer
    /// to fill with its payload.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.MethodDelegate))]
    [global::WinRT.WinRTExposedType(typeof(global::ABI.Microsoft.ReactNative.MethodDelegateWinRTTypeDetails))]
    public delegate void MethodDelegate(global::Microsoft.ReactNative.IJSValueReader inputReader, global::Microsoft.ReactNative.IJSValueWriter outputWriter, global::Microsoft.ReactNative.MethodResultCallback resolve, global::Microsoft.ReactNative.MethodResultCallback reject);
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.MethodResultCallback))]
    [global::WinRT.WinRTExposedType(typeof(global::ABI.Microsoft.ReactNative.MethodResultCallbackWinRTTypeDetails))]
    public delegate void MethodResultCallback(global::Microsoft.ReactNative.IJSValueWriter outputWriter);
    /// <summary>
    /// Has no resolve or reject pair and returns void, so outputWriter is the only channel for the
    /// result of an AddSyncMethod registration.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.SyncMethodDelegate))]
    [global::WinRT.WinRTExposedType(typeof(global::ABI.Microsoft.ReactNative.SyncMethodDelegateWinRTTypeDetails))]
    public delegate void SyncMethodDelegate(global::Microsoft.ReactNative.IJSValueReader inputReader, global::Microsoft.ReactNative.IJSValueWriter outputWriter);
    /// <summary>
    /// Passed to IReactNotificationService.Subscribe. Its args expose both the sent Data and the
    /// Subscription it arrived through.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.ReactNotificationHandler))]
    [global::WinRT.WinRTExposedType(typeof(global::ABI.Microsoft.ReactNative.ReactNotificationHandlerWinRTTypeDetails))]
    public delegate void ReactNotificationHandler(object sender, global::Microsoft.ReactNative.IReactNotificationArgs args);
    /// <summary>
    /// The factory given to IReactPropertyBag.GetOrCreate. It takes no arguments, so any input must
    /// be captured in the closure.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.ReactCreatePropertyValue))]
    [global::WinRT.WinRTExposedType(typeof(global::ABI.Microsoft.ReactNative.ReactCreatePropertyValueWinRTTypeDetails))]
    public delegate object ReactCreatePropertyValue();
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.UIBatchCompleteCallback))]
    [global::WinRT.WinRTExposedType(typeof(global::ABI.Microsoft.ReactNative.UIBatchCompleteCallbackWinRTTypeDetails))]
    public delegate void UIBatchCompleteCallback(global::Microsoft.ReactNative.IReactPropertyBag properties);
    /// <summary>
    /// level is a LogLevel from Trace (0) to Fatal (4); message is the text to log.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.LogHandler))]
    [global::WinRT.WinRTExposedType(typeof(global::ABI.Microsoft.ReactNative.LogHandlerWinRTTypeDetails))]
    public delegate void LogHandler(global::Microsoft.ReactNative.LogLevel level, string message);
    /// <summary>
    /// Produces an ITimer, whose Interval, Start, Stop and Tick members are declared with the other
    /// interfaces.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.TimerFactory))]
    [global::WinRT.WinRTExposedType(typeof(global::ABI.Microsoft.ReactNative.TimerFactoryWinRTTypeDetails))]
    public delegate global::Microsoft.ReactNative.ITimer TimerFactory();
}
