// Stand-in for the native engine's ReactInstanceSettings: every property keeps what is set and reads it back;
// Properties, Notifications and UIDispatcher are the engine's; its InstanceCreated, InstanceDestroyed and InstanceLoaded
// events keep the app's handlers. Its vtable is in the slot order of the projection's IReactInstanceSettingsMethods:
// the properties (6-56), then add_/remove_ of the events (57-62).
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.ReactNative;
using WinRT;

namespace ReactNative.Engine
{
    /// <summary>
    /// Backs the app's ReactInstanceSettings: scalar settings live in a dictionary keyed by
    /// property name, while the dispatcher, handlers, property bag and provider list are typed
    /// properties. Every ABI entry point finds this object from its this pointer and reads or
    /// writes one of them.
    /// </summary>
    [WinRTRuntimeClassName("Microsoft.ReactNative.ReactInstanceSettings")]
    [WinRTExposedType(typeof(InstanceSettings))]
    internal sealed unsafe class InstanceSettings
    {
        /// <summary>
        /// The default interface IID of the projected ReactInstanceSettings class; it is the GUID
        /// of the single vtable entry below, so callers asking for that interface find these slots.
        /// </summary>
        public static readonly Guid Iid = DefaultIid.Of<ReactInstanceSettings>();
        // The strings, flags, ports and the JSI engine override, by property name.
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        /// <summary>
        /// Created with the settings object and never replaced, so every get_Properties call
        /// marshals the same bag and values put into it persist.
        /// </summary>
        public PropertyBag Properties { get; } = new PropertyBag();
        /// <summary>
        /// Likewise one notification service per settings object; the ABI has no setter for it.
        /// </summary>
        public IReactNotificationService Notifications { get; } = new NotificationService();
        /// <summary>
        /// Stays Dispatcher.UIThread until the app assigns another dispatcher through
        /// set_UIDispatcher.
        /// </summary>
        public IReactDispatcher UIDispatcher { get; set; } = Dispatcher.UIThread;
        // The app's package providers, as the engine holds them (RCWs).
        public List<IReactPackageProvider> PackageProviders { get; } = new List<IReactPackageProvider>();
        /// <summary>
        /// Null until the app sets a handler through set_RedBoxHandler.
        /// </summary>
        public IRedBoxHandler RedBoxHandler { get; set; }
        /// <summary>
        /// Held as a managed LogHandler delegate; get_NativeLogger marshals it to a new ABI pointer
        /// on each call.
        /// </summary>
        public LogHandler NativeLogger { get; set; }
        /// <summary>
        /// Each of the three events keeps its handlers in its own AbiEvent, and the add_ and
        /// remove_ slots below forward to it.
        /// </summary>
        public AbiEvent InstanceCreated { get; } = new AbiEvent();
        public AbiEvent InstanceDestroyed { get; } = new AbiEvent();
        public AbiEvent InstanceLoaded { get; } = new AbiEvent();

        /// <summary>
        /// An unset name yields default(T): null for strings, false for flags, 0 for ports and the
        /// engine override. The stored box is unboxed as T, so a name must be read with the type it
        /// was stored as: DebuggerPort stored as ushort 8081 reads back as 8081 through
        /// Get&lt;ushort&gt;, but Get&lt;int&gt; on it would throw InvalidCastException.
        /// </summary>
        public T Get<T>(string name)
        {
            // The lock covers lookup and cast together, so a Set on another thread cannot
            // interleave with them.
            lock (_values) return _values.TryGetValue(name, out var value) ? (T)value : default;
        }

        /// <summary>
        /// Overwrites any earlier value, so setting BundleAppId twice keeps only the second; a null
        /// value is stored and read back as null.
        /// </summary>
        public void Set(string name, object value)
        {
            // Same lock as Get, because Dictionary does not support a write concurrent with other
            // reads or writes.
            lock (_values) _values[name] = value;
        }

        /// <summary>
        /// Maps the ABI this pointer back to the managed settings object that was exposed.
        /// </summary>
        private static InstanceSettings Of(IntPtr thisPtr) => ComWrappersSupport.FindObject<InstanceSettings>(thisPtr);
        /// <summary>
        /// Each read turns the string stored under name into a new HSTRING for the caller.
        /// </summary>
        private static int GetString(IntPtr t, IntPtr* v, string name) => Abi.Return(v, () => MarshalString.FromManaged(Of(t).Get<string>(name)));
        private static int SetString(IntPtr t, IntPtr v, string name) => Abi.Call(() => Of(t).Set(name, MarshalString.FromAbi(v)));
        /// <summary>
        /// Booleans cross the ABI as bytes: true is written as 1, and false, including an unset
        /// flag, as 0.
        /// </summary>
        private static int GetBool(IntPtr t, byte* v, string name) => Abi.Return(v, () => (byte)(Of(t).Get<bool>(name) ? 1 : 0));
        /// <summary>
        /// Any nonzero byte is stored as true, so a caller that writes 2 reads back 1.
        /// </summary>
        private static int SetBool(IntPtr t, byte v, string name) => Abi.Call(() => Of(t).Set(name, v != 0));
        /// <summary>
        /// Ports are stored as boxed ushort so that they pair with Get&lt;ushort&gt;; an unset port
        /// reads as 0.
        /// </summary>
        private static int GetUInt16(IntPtr t, ushort* v, string name) => Abi.Return(v, () => Of(t).Get<ushort>(name));
        private static int SetUInt16(IntPtr t, ushort v, string name) => Abi.Call(() => Of(t).Set(name, v));
        /// <summary>
        /// Stored and returned as a plain int under its name; an unset value reads as 0.
        /// </summary>
        private static int GetInt32(IntPtr t, int* v, string name) => Abi.Return(v, () => Of(t).Get<int>(name));
        private static int SetInt32(IntPtr t, int v, string name) => Abi.Call(() => Of(t).Set(name, v));

        /// <summary>
        /// All 57 function pointers sit in one entry under Iid, sorted by property name with each
        /// getter before its setter and the event add/remove pairs last. A caller reaches each
        /// method by position, and each method name's number suffix is its index here, so adding or
        /// reordering an entry shifts every later slot.
        /// </summary>
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            Vtable.Entry(Iid,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_BundleAppId_0,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>)&Do_Abi_set_BundleAppId_1,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_BundleRootPath_2,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>)&Do_Abi_set_BundleRootPath_3,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_ByteCodeFileUri_4,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>)&Do_Abi_set_ByteCodeFileUri_5,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_DebugBundlePath_6,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>)&Do_Abi_set_DebugBundlePath_7,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte*, int>)&Do_Abi_get_DebuggerBreakOnNextLine_8,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte, int>)&Do_Abi_set_DebuggerBreakOnNextLine_9,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, ushort*, int>)&Do_Abi_get_DebuggerPort_10,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, ushort, int>)&Do_Abi_set_DebuggerPort_11,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_DebuggerRuntimeName_12,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>)&Do_Abi_set_DebuggerRuntimeName_13,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte*, int>)&Do_Abi_get_EnableByteCodeCaching_14,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte, int>)&Do_Abi_set_EnableByteCodeCaching_15,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte*, int>)&Do_Abi_get_EnableDefaultCrashHandler_16,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte, int>)&Do_Abi_set_EnableDefaultCrashHandler_17,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte*, int>)&Do_Abi_get_EnableDeveloperMenu_18,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte, int>)&Do_Abi_set_EnableDeveloperMenu_19,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte*, int>)&Do_Abi_get_EnableJITCompilation_20,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte, int>)&Do_Abi_set_EnableJITCompilation_21,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, int*, int>)&Do_Abi_get_JSIEngineOverride_22,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, int, int>)&Do_Abi_set_JSIEngineOverride_23,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_JavaScriptBundleFile_24,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>)&Do_Abi_set_JavaScriptBundleFile_25,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_NativeLogger_26,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>)&Do_Abi_set_NativeLogger_27,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_Notifications_28,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_PackageProviders_29,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_Properties_30,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_RedBoxHandler_31,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>)&Do_Abi_set_RedBoxHandler_32,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte*, int>)&Do_Abi_get_RequestDevBundle_33,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte, int>)&Do_Abi_set_RequestDevBundle_34,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte*, int>)&Do_Abi_get_RequestInlineSourceMap_35,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte, int>)&Do_Abi_set_RequestInlineSourceMap_36,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_SourceBundleHost_37,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>)&Do_Abi_set_SourceBundleHost_38,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, ushort*, int>)&Do_Abi_get_SourceBundlePort_39,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, ushort, int>)&Do_Abi_set_SourceBundlePort_40,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_UIDispatcher_41,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>)&Do_Abi_set_UIDispatcher_42,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte*, int>)&Do_Abi_get_UseDeveloperSupport_43,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte, int>)&Do_Abi_set_UseDeveloperSupport_44,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte*, int>)&Do_Abi_get_UseDirectDebugger_45,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte, int>)&Do_Abi_set_UseDirectDebugger_46,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte*, int>)&Do_Abi_get_UseFastRefresh_47,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte, int>)&Do_Abi_set_UseFastRefresh_48,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte*, int>)&Do_Abi_get_UseLiveReload_49,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte, int>)&Do_Abi_set_UseLiveReload_50,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, EventRegistrationToken*, int>)&Do_Abi_add_InstanceCreated_51,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, EventRegistrationToken, int>)&Do_Abi_remove_InstanceCreated_52,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, EventRegistrationToken*, int>)&Do_Abi_add_InstanceDestroyed_53,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, EventRegistrationToken, int>)&Do_Abi_remove_InstanceDestroyed_54,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, EventRegistrationToken*, int>)&Do_Abi_add_InstanceLoaded_55,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, EventRegistrationToken, int>)&Do_Abi_remove_InstanceLoaded_56),
        };

        /// <summary>
        /// The name string is the dictionary key, and a property's getter and setter must pass the
        /// same text, as "BundleAppId" here and in the setter, or a set value would never be read
        /// back.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_BundleAppId_0(IntPtr t, IntPtr* v) => GetString(t, v, "BundleAppId");

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_set_BundleAppId_1(IntPtr t, IntPtr v) => SetString(t, v, "BundleAppId");

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_BundleRootPath_2(IntPtr t, IntPtr* v) => GetString(t, v, "BundleRootPath");

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_set_BundleRootPath_3(IntPtr t, IntPtr v) => SetString(t, v, "BundleRootPath");

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_ByteCodeFileUri_4(IntPtr t, IntPtr* v) => GetString(t, v, "ByteCodeFileUri");

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_set_ByteCodeFileUri_5(IntPtr t, IntPtr v) => SetString(t, v, "ByteCodeFileUri");

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_DebugBundlePath_6(IntPtr t, IntPtr* v) => GetString(t, v, "DebugBundlePath");

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_set_DebugBundlePath_7(IntPtr t, IntPtr v) => SetString(t, v, "DebugBundlePath");

        /// <summary>
        /// DebuggerBreakOnNextLine reads false until set, like every flag in this class.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_DebuggerBreakOnNextLine_8(IntPtr t, byte* v) => GetBool(t, v, "DebuggerBreakOnNextLine");

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_set_DebuggerBreakOnNextLine_9(IntPtr t, byte v) => SetBool(t, v, "DebuggerBreakOnNextLine");

        /// <summary>
        /// DebuggerPort and SourceBundlePort are separate keys, so setting one leaves the other
        /// reading 0.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_DebuggerPort_10(IntPtr t, ushort* v) => GetUInt16(t, v, "DebuggerPort");

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_set_DebuggerPort_11(IntPtr t, ushort v) => SetUInt16(t, v, "DebuggerPort");

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_DebuggerRuntimeName_12(IntPtr t, IntPtr* v) => GetString(t, v, "DebuggerRuntimeName");

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_set_DebuggerRuntimeName_13(IntPtr t, IntPtr v) => SetString(t, v, "DebuggerRuntimeName");

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_EnableByteCodeCaching_14(IntPtr t, byte* v) => GetBool(t, v, "EnableByteCodeCaching");

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_set_EnableByteCodeCaching_15(IntPtr t, byte v) => SetBool(t, v, "EnableByteCodeCaching");

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_EnableDefaultCrashHandler_16(IntPtr t, byte* v) => GetBool(t, v, "EnableDefaultCrashHandler");

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_set_EnableDefaultCrashHandler_17(IntPtr t, byte v) => SetBool(t, v, "EnableDefaultCrashHandler");

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_EnableDeveloperMenu_18(IntPtr t, byte* v) => GetBool(t, v, "EnableDeveloperMenu");

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_set_EnableDeveloperMenu_19(IntPtr t, byte v) => SetBool(t, v, "EnableDeveloperMenu");

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_EnableJITCompilation_20(IntPtr t, byte* v) => GetBool(t, v, "EnableJITCompilation");

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_set_EnableJITCompilation_21(IntPtr t, byte v) => SetBool(t, v, "EnableJITCompilation");

        /// <summary>
        /// The value is kept as the raw int the caller sent, with no range check, so any int that
        /// is set is read back unchanged.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_JSIEngineOverride_22(IntPtr t, int* v) => GetInt32(t, v, "JSIEngineOverride");

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_set_JSIEngineOverride_23(IntPtr t, int v) => SetInt32(t, v, "JSIEngineOverride");

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_JavaScriptBundleFile_24(IntPtr t, IntPtr* v) => GetString(t, v, "JavaScriptBundleFile");

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_set_JavaScriptBundleFile_25(IntPtr t, IntPtr v) => SetString(t, v, "JavaScriptBundleFile");

        /// <summary>
        /// With no logger set the caller gets a null pointer; otherwise the stored delegate is
        /// marshaled with the LogHandler IID, and the detached reference is handed over through v.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_NativeLogger_26(IntPtr t, IntPtr* v) => Abi.Return(v, () => Of(t).NativeLogger is { } d ? MarshalDelegate.CreateMarshaler2(d, global::ABI.Microsoft.ReactNative.LogHandler.IID).Detach() : IntPtr.Zero);

        /// <summary>
        /// The incoming pointer becomes a managed LogHandler delegate, and a later set replaces it.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_set_NativeLogger_27(IntPtr t, IntPtr v) => Abi.Call(() => Of(t).NativeLogger = MarshalDelegate.FromAbi<LogHandler>(v));

        /// <summary>
        /// Marshals the one service object created with the settings, so every caller reaches the
        /// same service.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Notifications_28(IntPtr t, IntPtr* v) => Abi.Return(v, () => MarshalInterface<IReactNotificationService>.FromManaged(Of(t).Notifications));

        /// <summary>
        /// The list is marshaled as IList&lt;IReactPackageProvider&gt;; there is no setter slot, so
        /// this getter is the app's only way to reach the providers.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_PackageProviders_29(IntPtr t, IntPtr* v) => Abi.Return(v, () => MarshalInterface<IList<IReactPackageProvider>>.FromManaged(Of(t).PackageProviders));

        /// <summary>
        /// The same bag is marshaled on every call, so the app and the engine share one set of
        /// properties for the instance.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Properties_30(IntPtr t, IntPtr* v) => Abi.Return(v, () => MarshalInterface<IReactPropertyBag>.FromManaged(Of(t).Properties));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_RedBoxHandler_31(IntPtr t, IntPtr* v) => Abi.Return(v, () => MarshalInterface<IRedBoxHandler>.FromManaged(Of(t).RedBoxHandler));

        /// <summary>
        /// Stores the managed wrapper for the app's handler, and a later set replaces it.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_set_RedBoxHandler_32(IntPtr t, IntPtr v) => Abi.Call(() => Of(t).RedBoxHandler = MarshalInterface<IRedBoxHandler>.FromAbi(v));

        /// <summary>
        /// RequestDevBundle, like the other Request and Use flags, is only stored and read back;
        /// nothing in this class acts on it.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_RequestDevBundle_33(IntPtr t, byte* v) => GetBool(t, v, "RequestDevBundle");

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_set_RequestDevBundle_34(IntPtr t, byte v) => SetBool(t, v, "RequestDevBundle");

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_RequestInlineSourceMap_35(IntPtr t, byte* v) => GetBool(t, v, "RequestInlineSourceMap");

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_set_RequestInlineSourceMap_36(IntPtr t, byte v) => SetBool(t, v, "RequestInlineSourceMap");

        /// <summary>
        /// The host is stored as text with no format check.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_SourceBundleHost_37(IntPtr t, IntPtr* v) => GetString(t, v, "SourceBundleHost");

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_set_SourceBundleHost_38(IntPtr t, IntPtr v) => SetString(t, v, "SourceBundleHost");

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_SourceBundlePort_39(IntPtr t, ushort* v) => GetUInt16(t, v, "SourceBundlePort");

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_set_SourceBundlePort_40(IntPtr t, ushort v) => SetUInt16(t, v, "SourceBundlePort");

        /// <summary>
        /// Returns Dispatcher.UIThread unless set_UIDispatcher has replaced it.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_UIDispatcher_41(IntPtr t, IntPtr* v) => Abi.Return(v, () => MarshalInterface<IReactDispatcher>.FromManaged(Of(t).UIDispatcher));

        /// <summary>
        /// The app's dispatcher replaces the default, and later reads marshal the app's object.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_set_UIDispatcher_42(IntPtr t, IntPtr v) => Abi.Call(() => Of(t).UIDispatcher = MarshalInterface<IReactDispatcher>.FromAbi(v));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_UseDeveloperSupport_43(IntPtr t, byte* v) => GetBool(t, v, "UseDeveloperSupport");

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_set_UseDeveloperSupport_44(IntPtr t, byte v) => SetBool(t, v, "UseDeveloperSupport");

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_UseDirectDebugger_45(IntPtr t, byte* v) => GetBool(t, v, "UseDirectDebugger");

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_set_UseDirectDebugger_46(IntPtr t, byte v) => SetBool(t, v, "UseDirectDebugger");

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_UseFastRefresh_47(IntPtr t, byte* v) => GetBool(t, v, "UseFastRefresh");

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_set_UseFastRefresh_48(IntPtr t, byte v) => SetBool(t, v, "UseFastRefresh");

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_UseLiveReload_49(IntPtr t, byte* v) => GetBool(t, v, "UseLiveReload");

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_set_UseLiveReload_50(IntPtr t, byte v) => SetBool(t, v, "UseLiveReload");

        /// <summary>
        /// The handler pointer goes to AbiEvent.Add unmarshaled, and Add writes the token; its int
        /// result is the call's status, so no Abi.Call wrapper is used.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_add_InstanceCreated_51(IntPtr t, IntPtr handler, EventRegistrationToken* token) => Of(t).InstanceCreated.Add(handler, token);

        /// <summary>
        /// The token is meaningful only to InstanceCreated's AbiEvent, the one that issued it in
        /// add_InstanceCreated.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_remove_InstanceCreated_52(IntPtr t, EventRegistrationToken token) => Of(t).InstanceCreated.Remove(token);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_add_InstanceDestroyed_53(IntPtr t, IntPtr handler, EventRegistrationToken* token) => Of(t).InstanceDestroyed.Add(handler, token);

        /// <summary>
        /// Each event has its own AbiEvent, so removing a token here affects only InstanceDestroyed
        /// handlers.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_remove_InstanceDestroyed_54(IntPtr t, EventRegistrationToken token) => Of(t).InstanceDestroyed.Remove(token);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_add_InstanceLoaded_55(IntPtr t, IntPtr handler, EventRegistrationToken* token) => Of(t).InstanceLoaded.Add(handler, token);

        /// <summary>
        /// As with the other events, removal goes to the AbiEvent that issued the token in
        /// add_InstanceLoaded.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_remove_InstanceLoaded_56(IntPtr t, EventRegistrationToken token) => Of(t).InstanceLoaded.Remove(token);
    }
}
