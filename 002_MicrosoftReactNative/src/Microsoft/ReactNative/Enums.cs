// Enums of the core API; they cross the ABI as int32. Members are the ones their callers name and those
// before them, which fix their values.
namespace Microsoft.ReactNative
{
    /// <summary>
    /// Values run from Null = 0 to Double = 6. IJSValueReader.ValueType reports one of them.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WinRTExposedType(typeof(global::WinRT.EnumTypeDetails<global::Microsoft.ReactNative.JSValueType>))]
    public enum JSValueType
    {
        Null,
        Object,
        Array,
        String,
        Boolean,
        Int64,
        Double,
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WinRTExposedType(typeof(global::WinRT.EnumTypeDetails<global::Microsoft.ReactNative.LoadingState>))]
    public enum LoadingState
    {
        Loading,
        Loaded,
        HasError,
        Unloaded,
    }
    /// <summary>
    /// Chosen per method in IReactModuleBuilder.AddMethod: Void = 0, Callback = 1, TwoCallbacks =
    /// 2, Promise = 3.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WinRTExposedType(typeof(global::WinRT.EnumTypeDetails<global::Microsoft.ReactNative.MethodReturnType>))]
    public enum MethodReturnType
    {
        Void,
        Callback,
        TwoCallbacks,
        Promise,
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WinRTExposedType(typeof(global::WinRT.EnumTypeDetails<global::Microsoft.ReactNative.LogLevel>))]
    public enum LogLevel
    {
        Trace,
        Info,
        Warning,
        Error,
        Fatal,
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WinRTExposedType(typeof(global::WinRT.EnumTypeDetails<global::Microsoft.ReactNative.JSIEngine>))]
    public enum JSIEngine
    {
    }
    /// <summary>
    /// Only IRedBoxHandler.ShowNewError takes this; UpdateError has no type argument, so the fatal
    /// (0) or soft (1) choice is made once per new error.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WinRTExposedType(typeof(global::WinRT.EnumTypeDetails<global::Microsoft.ReactNative.RedBoxErrorType>))]
    public enum RedBoxErrorType
    {
        JavaScriptFatal,
        JavaScriptSoft,
    }
}
