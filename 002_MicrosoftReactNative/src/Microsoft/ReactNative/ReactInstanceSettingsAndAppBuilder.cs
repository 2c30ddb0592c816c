/*
 * Wraps two Windows Runtime classes from the Microsoft.ReactNative component,
 * ReactInstanceSettings and ReactNativeAppBuilder, as sealed .NET classes whose members all
 * forward through a COM object reference. Each class gets its native object in one of two ways: it
 * activates a new instance through a cached activation factory that is checked against the current
 * context, or it narrows an existing object reference passed to its internal constructor.
 * Properties, events and methods hand the stored reference to static ABI helper methods, so the
 * managed object keeps no settings state of its own. Equality and hashing compare native interface
 * pointers, and COM interface queries on the wrapper are answered by asking the native object.
 */
using System;
using System.Collections.Generic;
using WinRT;
using Microsoft.UI.Windowing;

namespace Microsoft.ReactNative
{
    /// <summary>
    /// The attributes link ReactInstanceSettings to its ABI helper and RCW factory types and name
    /// IReactInstanceSettings as the projected default interface.
    /// </summary>
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.ReactInstanceSettings))]
    [global::ABI.Microsoft.ReactNative.ReactInstanceSettingsRcwFactory()]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.ReactNative.IReactInstanceSettings))]
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    public sealed class ReactInstanceSettings :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<ReactInstanceSettings>
    {
        /// <summary>
        /// Holds the reference already narrowed to IReactInstanceSettings and is assigned only in a
        /// constructor; every property, event, equality check and interface query goes through it.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;

        /// <summary>
        /// Gives the raw interface pointer that equality, hashing and registration use; because
        /// NativeObject returns _inner here, both branches read the same reference.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Static factory cache shared by all instances of this class; volatile so that a factory
        /// stored by one thread is seen by other threads without a lock.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_ReactNative_ReactInstanceSettings;
        /// <summary>
        /// Name for _inner under the default interface, passed as the target of every ABI helper
        /// call below.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IReactInstanceSettings => _inner;

        private static global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_ReactInstanceSettings
        {
            get
            {
                // Reads the volatile field once into a local so that the null check and the
                // context check test the same object.
                var objRef = ___objRef_global__Microsoft_ReactNative_ReactInstanceSettings;
                // A cached factory is reused only if it belongs to the caller's current COM
                // context; a thread in another context falls through and fetches its own.
                if (objRef is not null && objRef.IsInCurrentContext)
                    return objRef;
                // Fetches the factory by runtime class name and overwrites the cache; if two
                // threads race here, both fetch and the last write stays.
                return ___objRef_global__Microsoft_ReactNative_ReactInstanceSettings = global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.ReactInstanceSettings");
            }
        }

        /// <summary>
        /// Creates a brand-new native settings object, as opposed to the internal constructor,
        /// which wraps one that already exists.
        /// </summary>
        public ReactInstanceSettings()
        {
            // Activates the instance and asks for IReactInstanceSettings in the same call, so
            // _inner is the default-interface reference from the start.
            _inner = global::ABI.WinRT.Interop.IActivationFactoryMethods.ActivateInstanceUnsafe(_objRef_global__Microsoft_ReactNative_ReactInstanceSettings, global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.IID);
            // Registers this wrapper against the new native pointer; it must run after _inner is
            // set because ThisPtr reads _inner.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Final setup step on the activated reference, run once registration is done.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        
        /// <summary>
        /// Turns a raw native pointer into a managed wrapper, for values coming back from native
        /// calls.
        /// </summary>
        public static global::Microsoft.ReactNative.ReactInstanceSettings FromAbi(IntPtr thisPtr)
        {
            // A zero pointer yields null rather than a wrapper around nothing.
            if (thisPtr == default) return null;
            // Any other pointer is handed to MarshalInspectable, which decides whether to reuse or
            // build the wrapper.
            return global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.ReactInstanceSettings>.FromAbi(thisPtr);
        }
        
        /// <summary>
        /// Wraps an existing reference by querying it for IReactInstanceSettings; unlike the public
        /// constructor it neither activates nor registers anything.
        /// </summary>
        internal ReactInstanceSettings(IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.IID);
        }
        
        /// <summary>
        /// Wrappers are equal when they hold the same native interface pointer, even if they are
        /// different managed objects; null maps to zero, so null == null is true and null never
        /// equals a live wrapper.
        /// </summary>
        public static bool operator ==(ReactInstanceSettings x, ReactInstanceSettings y) => (x?.ThisPtr ?? System.IntPtr.Zero) == (y?.ThisPtr ?? System.IntPtr.Zero);
        public static bool operator !=(ReactInstanceSettings x, ReactInstanceSettings y) => !(x == y);
        /// <summary>
        /// Both Equals overloads defer to ==; the object overload returns false for anything that
        /// is not a ReactInstanceSettings.
        /// </summary>
        public global::System.Boolean Equals(ReactInstanceSettings other) => this == other;
        public override bool Equals(object obj) => obj is ReactInstanceSettings other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers always produce equal hash
        /// codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Lets the interop layer unwrap this object to its native reference; NativeObject exposes
        /// _inner, so dynamic casts start from the IReactInstanceSettings reference.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Per-instance cache keyed by managed type handle, created lazily on first use.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // CompareExchange installs a new dictionary only while the field is still null, so
            // when threads race on first use the first write wins and the other dictionaries are
            // dropped.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache,
                new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(),
                null);
            // Rereads the field instead of returning the dictionary it created, so a thread that
            // lost the race returns the winner's dictionary.
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Fast path: once the cache exists it is returned without allocating.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache is not null ? _queryInterfaceCache : MakeQueryInterfaceCache();
        /// <summary>
        /// Second lazily created per-instance dictionary, built with the same race-safe pattern as
        /// the interface cache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData,
                new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(),
                null);
            return _additionalTypeData;
        }
        /// <summary>
        /// Returns the existing dictionary, or creates it on the first call.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData is not null ? _additionalTypeData : MakeAdditionalTypeData();

        /// <summary>
        /// Each add or remove asks the ABI helper for this wrapper's event source and subscribes or
        /// unsubscribes there; InstanceDestroyed and InstanceLoaded follow the same pattern.
        /// </summary>
        public event global::System.EventHandler<global::Microsoft.ReactNative.InstanceCreatedEventArgs> InstanceCreated
        {
            add => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.Get_InstanceCreated2(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings, this).Subscribe(value);
            remove => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.Get_InstanceCreated2(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings, this).Unsubscribe(value);
        }

        public event global::System.EventHandler<global::Microsoft.ReactNative.InstanceDestroyedEventArgs> InstanceDestroyed
        {
            add => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.Get_InstanceDestroyed2(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings, this).Subscribe(value);
            remove => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.Get_InstanceDestroyed2(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings, this).Unsubscribe(value);
        }

        public event global::System.EventHandler<global::Microsoft.ReactNative.InstanceLoadedEventArgs> InstanceLoaded
        {
            add => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.Get_InstanceLoaded2(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings, this).Subscribe(value);
            remove => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.Get_InstanceLoaded2(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings, this).Unsubscribe(value);
        }

        /// <summary>
        /// Every property getter and setter from here on calls the native object directly with no
        /// local copy, so each read asks the native side again.
        /// </summary>
        public global::System.String BundleAppId
        {
            get => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.get_BundleAppId(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings);
            set => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.set_BundleAppId(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings, value);
        }
        public global::System.String BundleRootPath
        {
            get => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.get_BundleRootPath(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings);
            set => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.set_BundleRootPath(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings, value);
        }
        public global::System.String ByteCodeFileUri
        {
            get => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.get_ByteCodeFileUri(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings);
            set => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.set_ByteCodeFileUri(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings, value);
        }
        public global::System.String DebugBundlePath
        {
            get => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.get_DebugBundlePath(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings);
            set => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.set_DebugBundlePath(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings, value);
        }
        public global::System.Boolean DebuggerBreakOnNextLine
        {
            get => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.get_DebuggerBreakOnNextLine(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings);
            set => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.set_DebuggerBreakOnNextLine(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings, value);
        }
        /// <summary>
        /// The UInt16 type limits the port to 0 through 65535; an unchecked cast wraps larger
        /// numbers, so (ushort)70000 becomes 70000 minus 65536, which is 4464.
        /// </summary>
        public global::System.UInt16 DebuggerPort
        {
            get => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.get_DebuggerPort(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings);
            set => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.set_DebuggerPort(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings, value);
        }
        public global::System.String DebuggerRuntimeName
        {
            get => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.get_DebuggerRuntimeName(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings);
            set => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.set_DebuggerRuntimeName(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings, value);
        }
        public global::System.Boolean EnableByteCodeCaching
        {
            get => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.get_EnableByteCodeCaching(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings);
            set => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.set_EnableByteCodeCaching(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings, value);
        }
        public global::System.Boolean EnableDefaultCrashHandler
        {
            get => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.get_EnableDefaultCrashHandler(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings);
            set => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.set_EnableDefaultCrashHandler(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings, value);
        }
        public global::System.Boolean EnableDeveloperMenu
        {
            get => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.get_EnableDeveloperMenu(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings);
            set => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.set_EnableDeveloperMenu(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings, value);
        }
        public global::System.Boolean EnableJITCompilation
        {
            get => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.get_EnableJITCompilation(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings);
            set => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.set_EnableJITCompilation(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings, value);
        }
        /// <summary>
        /// Takes a JSIEngine value from the projected enumeration; the setter passes it through
        /// without any managed range check.
        /// </summary>
        public global::Microsoft.ReactNative.JSIEngine JSIEngineOverride
        {
            get => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.get_JSIEngineOverride(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings);
            set => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.set_JSIEngineOverride(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings, value);
        }
        public global::System.String JavaScriptBundleFile
        {
            get => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.get_JavaScriptBundleFile(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings);
            set => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.set_JavaScriptBundleFile(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings, value);
        }
        /// <summary>
        /// Holds a delegate handed to the native side; the getter returns whatever the native
        /// object reports rather than a stored managed field.
        /// </summary>
        public global::Microsoft.ReactNative.LogHandler NativeLogger
        {
            get => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.get_NativeLogger(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings);
            set => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.set_NativeLogger(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings, value);
        }
        /// <summary>
        /// Notifications, PackageProviders and Properties have getters only, so callers work
        /// through the returned objects instead of replacing them.
        /// </summary>
        public global::Microsoft.ReactNative.IReactNotificationService Notifications
        {
            get => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.get_Notifications(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings);
        }
        /// <summary>
        /// Exposed as an IList with no setter, so providers can be added only by changing the list
        /// this getter returns.
        /// </summary>
        public global::System.Collections.Generic.IList<global::Microsoft.ReactNative.IReactPackageProvider> PackageProviders
        {
            get => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.get_PackageProviders(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings);
        }
        public global::Microsoft.ReactNative.IReactPropertyBag Properties
        {
            get => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.get_Properties(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings);
        }
        public global::Microsoft.ReactNative.IRedBoxHandler RedBoxHandler
        {
            get => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.get_RedBoxHandler(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings);
            set => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.set_RedBoxHandler(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings, value);
        }
        public global::System.Boolean RequestDevBundle
        {
            get => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.get_RequestDevBundle(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings);
            set => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.set_RequestDevBundle(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings, value);
        }
        public global::System.Boolean RequestInlineSourceMap
        {
            get => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.get_RequestInlineSourceMap(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings);
            set => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.set_RequestInlineSourceMap(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings, value);
        }
        public global::System.String SourceBundleHost
        {
            get => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.get_SourceBundleHost(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings);
            set => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.set_SourceBundleHost(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings, value);
        }
        /// <summary>
        /// Same UInt16 range as DebuggerPort: 0 through 65535.
        /// </summary>
        public global::System.UInt16 SourceBundlePort
        {
            get => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.get_SourceBundlePort(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings);
            set => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.set_SourceBundlePort(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings, value);
        }
        /// <summary>
        /// The setter replaces the dispatcher on the native object; the getter reads it back from
        /// there each time.
        /// </summary>
        public global::Microsoft.ReactNative.IReactDispatcher UIDispatcher
        {
            get => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.get_UIDispatcher(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings);
            set => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.set_UIDispatcher(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings, value);
        }
        public global::System.Boolean UseDeveloperSupport
        {
            get => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.get_UseDeveloperSupport(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings);
            set => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.set_UseDeveloperSupport(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings, value);
        }
        public global::System.Boolean UseDirectDebugger
        {
            get => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.get_UseDirectDebugger(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings);
            set => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.set_UseDirectDebugger(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings, value);
        }
        public global::System.Boolean UseFastRefresh
        {
            get => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.get_UseFastRefresh(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings);
            set => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.set_UseFastRefresh(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings, value);
        }
        public global::System.Boolean UseLiveReload
        {
            get => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.get_UseLiveReload(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings);
            set => global::ABI.Microsoft.ReactNative.IReactInstanceSettingsMethods.set_UseLiveReload(_objRef_global__Microsoft_ReactNative_IReactInstanceSettings, value);
        }
        
        /// <summary>
        /// Always returns false here, so the check in GetInterface reduces to the IInspectable
        /// test.
        /// </summary>
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }
        /// <summary>
        /// Answers COM QueryInterface calls made on the managed wrapper by routing them to the
        /// native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // Clears ppv first, so the early return leaves it zero.
            ppv = default;
            // IInspectable is returned as NotHandled, which leaves it to the runtime's default
            // handling instead of the native object.
            if(IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any other IID goes to the native object; a non-negative HRESULT means it supports
            // the interface and ppv holds that pointer.
            if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // When the native object refuses the IID, NotHandled lets the default query handling
            // try next.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
    
}
namespace Microsoft.ReactNative
{
    /// <summary>
    /// Same wrapper pattern for the ReactNativeAppBuilder runtime class, marked Experimental, whose
    /// default interface is IReactNativeAppBuilder.
    /// </summary>
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.ReactNativeAppBuilder))]
    [global::ABI.Microsoft.ReactNative.ReactNativeAppBuilderRcwFactory()]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.ReactNative.IReactNativeAppBuilder))]
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::Windows.Foundation.Metadata.Experimental]
    public sealed class ReactNativeAppBuilder :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<ReactNativeAppBuilder>
    {
        /// <summary>
        /// Holds the reference narrowed to IReactNativeAppBuilder; SetAppWindow, Build and equality
        /// all go through it.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;

        /// <summary>
        /// Raw interface pointer used for equality, hashing and registration; both branches read
        /// _inner.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Static factory cache shared by every builder, volatile so that writes are seen across
        /// threads.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_ReactNative_ReactNativeAppBuilder;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IReactNativeAppBuilder => _inner;

        private static global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_ReactNativeAppBuilder
        {
            get
            {
                var objRef = ___objRef_global__Microsoft_ReactNative_ReactNativeAppBuilder;
                // Reuses the cached factory only within its own COM context; otherwise the next
                // line fetches the factory again and overwrites the cache.
                if (objRef is not null && objRef.IsInCurrentContext)
                    return objRef;
                return ___objRef_global__Microsoft_ReactNative_ReactNativeAppBuilder = global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.ReactNativeAppBuilder");
            }
        }

        /// <summary>
        /// Activates a new native builder; registration must follow assignment of _inner because
        /// ThisPtr reads it.
        /// </summary>
        public ReactNativeAppBuilder()
        {
            _inner = global::ABI.WinRT.Interop.IActivationFactoryMethods.ActivateInstanceUnsafe(_objRef_global__Microsoft_ReactNative_ReactNativeAppBuilder, global::ABI.Microsoft.ReactNative.IReactNativeAppBuilderMethods.IID);
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        
        /// <summary>
        /// A zero pointer returns null; other pointers are wrapped through MarshalInspectable.
        /// </summary>
        public static global::Microsoft.ReactNative.ReactNativeAppBuilder FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == default) return null;
            return global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.ReactNativeAppBuilder>.FromAbi(thisPtr);
        }
        
        /// <summary>
        /// Wraps an existing reference by querying it for IReactNativeAppBuilder, without
        /// activation or registration.
        /// </summary>
        internal ReactNativeAppBuilder(IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.Microsoft.ReactNative.IReactNativeAppBuilderMethods.IID);
        }
        
        /// <summary>
        /// Equality compares native pointers, with null treated as zero, so two wrappers of one
        /// native builder are equal.
        /// </summary>
        public static bool operator ==(ReactNativeAppBuilder x, ReactNativeAppBuilder y) => (x?.ThisPtr ?? System.IntPtr.Zero) == (y?.ThisPtr ?? System.IntPtr.Zero);
        public static bool operator !=(ReactNativeAppBuilder x, ReactNativeAppBuilder y) => !(x == y);
        public global::System.Boolean Equals(ReactNativeAppBuilder other) => this == other;
        public override bool Equals(object obj) => obj is ReactNativeAppBuilder other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Lazily created cache; CompareExchange keeps the first dictionary installed, and the
        /// return rereads the field so every racing caller gets that one.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache,
                new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(),
                null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache is not null ? _queryInterfaceCache : MakeQueryInterfaceCache();
        /// <summary>
        /// Same lazy, race-safe creation as the interface cache above.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData,
                new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(),
                null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData is not null ? _additionalTypeData : MakeAdditionalTypeData();

        /// <summary>
        /// Passes the AppWindow to the native builder and returns a ReactNativeAppBuilder, so calls
        /// can chain into Build; == shows whether the result is the same native object.
        /// </summary>
        public global::Microsoft.ReactNative.ReactNativeAppBuilder SetAppWindow(global::Microsoft.UI.Windowing.AppWindow appWindow)
        {
            return global::ABI.Microsoft.ReactNative.IReactNativeAppBuilderMethods.SetAppWindow(_objRef_global__Microsoft_ReactNative_IReactNativeAppBuilder, appWindow);
        }
        /// <summary>
        /// Calls the native builder with no managed checks; any SetAppWindow call has to come
        /// before this one for it to be seen here.
        /// </summary>
        public global::Microsoft.ReactNative.ReactNativeWin32App Build()
        {
            return global::ABI.Microsoft.ReactNative.IReactNativeAppBuilderMethods.Build(_objRef_global__Microsoft_ReactNative_IReactNativeAppBuilder);
        }
        
        /// <summary>
        /// Always returns false, so only the IInspectable test in GetInterface can skip the native
        /// query.
        /// </summary>
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }
        /// <summary>
        /// Same query routing as the settings class: ppv is cleared first and IInspectable is left
        /// to the default handling.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            if(IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from the native object means the IID is supported and ppv
            // holds its pointer; otherwise NotHandled is returned.
            if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
    
}
