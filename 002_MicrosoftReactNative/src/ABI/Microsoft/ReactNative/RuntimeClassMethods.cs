// Vtable calls behind the core runtime classes (ReactNativeHost, ReactInstanceSettings, ...) and static helpers.
// No entry point fixes these slots; they follow the order in which the projected classes declare the members
// (ReactInstanceSettings' events take the slots after its properties: add_/remove_ at 57/58, 59/60, 61/62).
#pragma warning disable
using global::System;
using global::System.Runtime.InteropServices;
using global::WinRT;

namespace ABI.Microsoft.ReactNative
{
    /// <summary>
    /// Static wrappers for the two interface-specific slots of a native ICallInvoker. Each takes
    /// the IObjectReference for that interface and turns the managed CallFunc delegate into a
    /// native delegate pointer that lasts only for the call. The native object is reached through
    /// its raw vtable.
    /// </summary>
    public static class ICallInvokerMethods
    {
        /// <summary>
        /// Must equal the Guid attribute on the ICallInvoker implementation interface further down,
        /// since both name the same native interface. The object reference passed to these methods
        /// has to be for this interface, or slots 6 and 7 would index another interface's vtable.
        /// </summary>
        public static Guid IID { get; } = new Guid("AD70D999-280A-5410-AB06-7558A5830B74");
        /// <summary>
        /// Reads the vtable pointer stored at the start of the native object and takes slot 6, the
        /// first slot after the three IUnknown and three IInspectable entries at 0 to 5. It calls
        /// that slot with the object pointer and the marshaled delegate. A failing HRESULT comes
        /// back as a managed exception from ThrowExceptionForHR.
        /// </summary>
        public static unsafe void InvokeAsync(IObjectReference _obj, global::Microsoft.ReactNative.CallFunc func)
        {
            // ThisPtr is a plain nint that the garbage collector does not track, so only _obj
            // keeps the native object alive. That is why GC.KeepAlive(_obj) comes after the vtable
            // call and not before it.
            var ThisPtr = _obj.ThisPtr;
            // Starts at zero so the finally block has a defined value to hand to DisposeAbi, even
            // when FromManaged throws before it assigns the pointer.
            nint __func = default;
            // Marshaling sits inside the try, so the finally releases the native delegate built
            // for func whether the call succeeds, returns a failing HRESULT or throws. Under COM
            // reference rules an in-parameter is only borrowed for the call, so the native side
            // must take its own reference if it keeps the delegate for later.
            try { __func = global::ABI.Microsoft.ReactNative.CallFunc.FromManaged(func); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[6](ThisPtr, __func)); GC.KeepAlive(_obj); }
            finally { global::ABI.Microsoft.ReactNative.CallFunc.DisposeAbi(__func); }
        }
        /// <summary>
        /// Same marshaling and cleanup as InvokeAsync. Only the slot differs, 7 instead of 6, so
        /// swapping the two indices would silently swap synchronous and asynchronous invocation
        /// with no type error to catch it.
        /// </summary>
        public static unsafe void InvokeSync(IObjectReference _obj, global::Microsoft.ReactNative.CallFunc func)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __func = default;
            // GC.KeepAlive comes after ThrowExceptionForHR, so a failing HRESULT skips it. That is
            // harmless: the native call has already returned by then, and the keep-alive only has
            // to cover the span in which native code is still using ThisPtr.
            try { __func = global::ABI.Microsoft.ReactNative.CallFunc.FromManaged(func); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[7](ThisPtr, __func)); GC.KeepAlive(_obj); }
            finally { global::ABI.Microsoft.ReactNative.CallFunc.DisposeAbi(__func); }
        }
    }

    /// <summary>
    /// The call goes through a statics interface. The ReactInstanceSettings being changed travels
    /// as an ordinary argument, not as the receiver of the call.
    /// </summary>
    public static class IHttpSettingsStaticsMethods
    {
        public static Guid IID { get; } = new Guid("4FB5723E-7811-5B39-837C-24DA19009A52");
        /// <summary>
        /// Marshals two arguments in order: the settings runtime class to its native pointer, then
        /// the string to an HSTRING. The finally releases both. For example, if the string
        /// conversion throws after __settings was set, the finally still disposes __settings and
        /// passes the still-zero __userAgent to MarshalString.DisposeAbi.
        /// </summary>
        public static unsafe void SetDefaultUserAgent(IObjectReference _obj, global::Microsoft.ReactNative.ReactInstanceSettings settings, string userAgent)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __settings = default;
            nint __userAgent = default;
            // The function pointer type lists three native-sized arguments (this, settings,
            // string) and an int HRESULT return. Nothing checks this list against the native
            // signature, so a parameter change has to update the type list and the argument list
            // together.
            try { __settings = global::ABI.Microsoft.ReactNative.ReactInstanceSettings.FromManaged(settings); __userAgent = global::WinRT.MarshalString.FromManaged(userAgent); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, int>**)ThisPtr)[6](ThisPtr, __settings, __userAgent)); GC.KeepAlive(_obj); }
            finally { global::ABI.Microsoft.ReactNative.ReactInstanceSettings.DisposeAbi(__settings); global::WinRT.MarshalString.DisposeAbi(__userAgent); }
        }
    }

    /// <summary>
    /// Getters over a native event-args object. Each returns an out-parameter reference that is
    /// turned into a managed object and then released in a finally.
    /// </summary>
    public static class IInstanceCreatedEventArgsMethods
    {
        public static Guid IID { get; } = new Guid("5481C46F-8587-5892-AB6E-4F32450ED746");
        /// <summary>
        /// Passes the address of __retval as the out-parameter of slot 6. After a success HRESULT,
        /// FromAbi builds the managed IReactContext from that pointer. The finally then releases
        /// the reference the out-parameter carried, which COM rules place with the caller.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.IReactContext get_Context(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Zero until the native call writes it. On a failing HRESULT, ThrowExceptionForHR
            // throws before FromAbi runs, and the finally still disposes whatever value __retval
            // holds.
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactContext>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactContext>.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Unlike Context, this uses MarshalInspectable&lt;object&gt;, so the returned IInspectable
        /// surfaces as a plain object and callers must cast it to the type they expect. The slot is
        /// 7, right after Context.
        /// </summary>
        public static unsafe object get_RuntimeHandle(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInspectable<object>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
        }
    }

    /// <summary>
    /// This interface has only Context at slot 6, with no RuntimeHandle slot after it as the
    /// created and loaded args have. So the three event-args layouts cannot be used in place of one
    /// another, even though slot 6 lines up.
    /// </summary>
    public static class IInstanceDestroyedEventArgsMethods
    {
        public static Guid IID { get; } = new Guid("46D5C0CE-8A17-5262-B5C6-D1D48E86E220");
        /// <summary>
        /// Same out-parameter shape as the created-args Context getter: FromAbi wraps the returned
        /// pointer, then the finally releases the caller-owned reference.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.IReactContext get_Context(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactContext>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactContext>.DisposeAbi(__retval); }
        }
    }

    /// <summary>
    /// Three getters at slots 6, 7 and 8. Failed sits between Context and RuntimeHandle, so
    /// RuntimeHandle is slot 8 here but slot 7 in the created args.
    /// </summary>
    public static class IInstanceLoadedEventArgsMethods
    {
        public static Guid IID { get; } = new Guid("26246E2F-81DB-53E6-836D-01976D0E2FF0"); // placeholder: no file in this tree names this IID
        public static unsafe global::Microsoft.ReactNative.IReactContext get_Context(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            // Context at slot 6, marshaled and released exactly as in the other two event-args
            // helpers.
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactContext>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactContext>.DisposeAbi(__retval); }
        }
        /// <summary>
        /// The boolean crosses the ABI as one byte written through the pointer. Any nonzero byte
        /// reads as true: 1 or 255 both give true, and only 0 gives false. No try/finally is needed
        /// because a byte holds no reference to release.
        /// </summary>
        public static unsafe bool get_Failed(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // The HRESULT is checked before the byte is read, so a failed call throws instead of
            // returning the default false as if it were a real answer.
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[7](ThisPtr, &__retval));
            GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 8 here, one later than the created args, because Failed takes slot 7. The returned
        /// inspectable comes back as a plain object, as in the created args.
        /// </summary>
        public static unsafe object get_RuntimeHandle(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[8](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInspectable<object>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
        }
    }

    /// <summary>
    /// Holds only the interface identifier. No slot wrappers are defined in this class.
    /// </summary>
    public static class IQuirkSettingsMethods
    {
        public static Guid IID { get; } = new Guid("1BD8A319-5DAC-59EE-BA94-7B6D9342A40B"); // placeholder: no file in this tree names this IID
    }

    /// <summary>
    /// Each setter takes the settings object plus one value and calls a consecutive slot from 6
    /// through 13. Every one of them releases the marshaled settings pointer in its finally, and
    /// only the settings pointer needs releasing, because the second argument is a plain byte or
    /// enum.
    /// </summary>
    public static class IQuirkSettingsStaticsMethods
    {
        public static Guid IID { get; } = new Guid("5B98C7A9-E852-5C3F-AA1C-20A556CDCBF1"); // placeholder: no file in this tree names this IID
        /// <summary>
        /// The conditional narrows the bool to a byte, true to 1 and false to 0, to match the byte
        /// in the function pointer type. Passing a C# bool directly would leave its ABI width to
        /// the runtime instead of the declared signature.
        /// </summary>
        public static unsafe void SetMatchAndroidAndIOSStretchBehavior(IObjectReference _obj, global::Microsoft.ReactNative.ReactInstanceSettings settings, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __settings = default;
            try { __settings = global::ABI.Microsoft.ReactNative.ReactInstanceSettings.FromManaged(settings); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, byte, int>**)ThisPtr)[6](ThisPtr, __settings, (byte)(value ? 1 : 0))); GC.KeepAlive(_obj); }
            finally { global::ABI.Microsoft.ReactNative.ReactInstanceSettings.DisposeAbi(__settings); }
        }
        /// <summary>
        /// Slot 7. Same byte encoding and settings cleanup as the stretch-behaviour setter above
        /// it.
        /// </summary>
        public static unsafe void SetUseWebFlexBasisBehavior(IObjectReference _obj, global::Microsoft.ReactNative.ReactInstanceSettings settings, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __settings = default;
            try { __settings = global::ABI.Microsoft.ReactNative.ReactInstanceSettings.FromManaged(settings); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, byte, int>**)ThisPtr)[7](ThisPtr, __settings, (byte)(value ? 1 : 0))); GC.KeepAlive(_obj); }
            finally { global::ABI.Microsoft.ReactNative.ReactInstanceSettings.DisposeAbi(__settings); }
        }
        /// <summary>
        /// Slot 8. The flag goes as 1 or 0 in a byte, and only the settings pointer is released
        /// afterwards.
        /// </summary>
        public static unsafe void SetAcceptSelfSigned(IObjectReference _obj, global::Microsoft.ReactNative.ReactInstanceSettings settings, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __settings = default;
            try { __settings = global::ABI.Microsoft.ReactNative.ReactInstanceSettings.FromManaged(settings); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, byte, int>**)ThisPtr)[8](ThisPtr, __settings, (byte)(value ? 1 : 0))); GC.KeepAlive(_obj); }
            finally { global::ABI.Microsoft.ReactNative.ReactInstanceSettings.DisposeAbi(__settings); }
        }
        /// <summary>
        /// The enum goes straight into the function pointer signature because it is blittable and
        /// has the layout of its underlying integer. Unlike the bool setters it needs no
        /// conversion, and nothing but the settings pointer is disposed.
        /// </summary>
        public static unsafe void SetBackHandlerKind(IObjectReference _obj, global::Microsoft.ReactNative.ReactInstanceSettings settings, global::Microsoft.ReactNative.BackNavigationHandlerKind kind)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __settings = default;
            try { __settings = global::ABI.Microsoft.ReactNative.ReactInstanceSettings.FromManaged(settings); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, global::Microsoft.ReactNative.BackNavigationHandlerKind, int>**)ThisPtr)[9](ThisPtr, __settings, kind)); GC.KeepAlive(_obj); }
            finally { global::ABI.Microsoft.ReactNative.ReactInstanceSettings.DisposeAbi(__settings); }
        }
        /// <summary>
        /// Slot 10, the first slot after the enum setter. Same byte encoding as the other boolean
        /// setters.
        /// </summary>
        public static unsafe void SetMapWindowDeactivatedToAppStateInactive(IObjectReference _obj, global::Microsoft.ReactNative.ReactInstanceSettings settings, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __settings = default;
            try { __settings = global::ABI.Microsoft.ReactNative.ReactInstanceSettings.FromManaged(settings); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, byte, int>**)ThisPtr)[10](ThisPtr, __settings, (byte)(value ? 1 : 0))); GC.KeepAlive(_obj); }
            finally { global::ABI.Microsoft.ReactNative.ReactInstanceSettings.DisposeAbi(__settings); }
        }
        /// <summary>
        /// Slot 11. If the settings marshaling throws, the vtable call never runs and the finally
        /// disposes the partly assigned or zero pointer.
        /// </summary>
        public static unsafe void SetSuppressWindowFocusOnViewFocus(IObjectReference _obj, global::Microsoft.ReactNative.ReactInstanceSettings settings, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __settings = default;
            try { __settings = global::ABI.Microsoft.ReactNative.ReactInstanceSettings.FromManaged(settings); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, byte, int>**)ThisPtr)[11](ThisPtr, __settings, (byte)(value ? 1 : 0))); GC.KeepAlive(_obj); }
            finally { global::ABI.Microsoft.ReactNative.ReactInstanceSettings.DisposeAbi(__settings); }
        }
        /// <summary>
        /// Slot 12. A true value reaches native code as byte 1.
        /// </summary>
        public static unsafe void SetUseRuntimeScheduler(IObjectReference _obj, global::Microsoft.ReactNative.ReactInstanceSettings settings, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __settings = default;
            try { __settings = global::ABI.Microsoft.ReactNative.ReactInstanceSettings.FromManaged(settings); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, byte, int>**)ThisPtr)[12](ThisPtr, __settings, (byte)(value ? 1 : 0))); GC.KeepAlive(_obj); }
            finally { global::ABI.Microsoft.ReactNative.ReactInstanceSettings.DisposeAbi(__settings); }
        }
        /// <summary>
        /// Slot 13, the last slot wrapped for this statics interface.
        /// </summary>
        public static unsafe void SetUseRunOnQueueSync(IObjectReference _obj, global::Microsoft.ReactNative.ReactInstanceSettings settings, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __settings = default;
            try { __settings = global::ABI.Microsoft.ReactNative.ReactInstanceSettings.FromManaged(settings); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, byte, int>**)ThisPtr)[13](ThisPtr, __settings, (byte)(value ? 1 : 0))); GC.KeepAlive(_obj); }
            finally { global::ABI.Microsoft.ReactNative.ReactInstanceSettings.DisposeAbi(__settings); }
        }
    }

    /// <summary>
    /// Holds only the interface identifier. No slot wrappers are defined in this class.
    /// </summary>
    public static class IReactCoreInjectionMethods
    {
        public static Guid IID { get; } = new Guid("42CA3E60-B117-59F5-B0BF-DE8F1F29B880"); // placeholder: no file in this tree names this IID
    }

    /// <summary>
    /// Static helpers at slots 6 through 12. Most of them take an IReactPropertyBag and store or
    /// read a value in it. Every interface or delegate argument is marshaled inside the try and
    /// released in the finally.
    /// </summary>
    public static class IReactCoreInjectionStaticsMethods
    {
        public static Guid IID { get; } = new Guid("AE179793-8AC8-5CBB-A034-4C53E39A84EB"); // placeholder: no file in this tree names this IID
        /// <summary>
        /// Marshals the property bag through MarshalInterface and the callback delegate through its
        /// ABI helper. Both are released afterwards, so the native side has to keep its own
        /// reference to the callback if it calls it later.
        /// </summary>
        public static unsafe void SetUIBatchCompleteCallback(IObjectReference _obj, global::Microsoft.ReactNative.IReactPropertyBag properties, global::Microsoft.ReactNative.UIBatchCompleteCallback xamlRoot)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __properties = default;
            nint __xamlRoot = default;
            try { __properties = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyBag>.FromManaged(properties); __xamlRoot = global::ABI.Microsoft.ReactNative.UIBatchCompleteCallback.FromManaged(xamlRoot); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, int>**)ThisPtr)[6](ThisPtr, __properties, __xamlRoot)); GC.KeepAlive(_obj); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyBag>.DisposeAbi(__properties); global::ABI.Microsoft.ReactNative.UIBatchCompleteCallback.DisposeAbi(__xamlRoot); }
        }
        /// <summary>
        /// Handles three native values. The host and view options are runtime classes marshaled by
        /// their ABI helpers, and the result interface is wrapped by FromAbi. All three are
        /// released in the finally. If the viewOptions conversion throws, the host pointer is still
        /// disposed and __retval stays zero.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.IReactViewHost MakeViewHost(IObjectReference _obj, global::Microsoft.ReactNative.ReactNativeHost host, global::Microsoft.ReactNative.ReactViewOptions viewOptions)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __host = default;
            nint __viewOptions = default;
            nint __retval = default;
            try { __host = global::ABI.Microsoft.ReactNative.ReactNativeHost.FromManaged(host); __viewOptions = global::ABI.Microsoft.ReactNative.ReactViewOptions.FromManaged(viewOptions); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint*, int>**)ThisPtr)[7](ThisPtr, __host, __viewOptions, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactViewHost>.FromAbi(__retval); }
            finally { global::ABI.Microsoft.ReactNative.ReactNativeHost.DisposeAbi(__host); global::ABI.Microsoft.ReactNative.ReactViewOptions.DisposeAbi(__viewOptions); global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactViewHost>.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Hands the context and a ReactDispatcherCallback to slot 8. As with the other delegate
        /// parameters, the native wrapper for the callback is released when this method returns, so
        /// any queued use depends on the native side holding its own reference.
        /// </summary>
        public static unsafe void PostToUIBatchingQueue(IObjectReference _obj, global::Microsoft.ReactNative.IReactContext context, global::Microsoft.ReactNative.ReactDispatcherCallback callback)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __context = default;
            nint __callback = default;
            try { __context = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactContext>.FromManaged(context); __callback = global::ABI.Microsoft.ReactNative.ReactDispatcherCallback.FromManaged(callback); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, int>**)ThisPtr)[8](ThisPtr, __context, __callback)); GC.KeepAlive(_obj); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactContext>.DisposeAbi(__context); global::ABI.Microsoft.ReactNative.ReactDispatcherCallback.DisposeAbi(__callback); }
        }
        /// <summary>
        /// The platform name becomes an HSTRING for the call and is freed in the finally. The
        /// property bag argument is marshaled and released the same way as in the other bag
        /// setters.
        /// </summary>
        public static unsafe void SetPlatformNameOverride(IObjectReference _obj, global::Microsoft.ReactNative.IReactPropertyBag properties, string platformName)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __properties = default;
            nint __platformName = default;
            try { __properties = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyBag>.FromManaged(properties); __platformName = global::WinRT.MarshalString.FromManaged(platformName); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, int>**)ThisPtr)[9](ThisPtr, __properties, __platformName)); GC.KeepAlive(_obj); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyBag>.DisposeAbi(__properties); global::WinRT.MarshalString.DisposeAbi(__platformName); }
        }
        /// <summary>
        /// The 64-bit result is written through a pointer to a local ulong. That value needs no
        /// release, so only the property bag pointer is disposed. The return sits inside the try,
        /// so the value is read before the finally runs.
        /// </summary>
        public static unsafe ulong GetTopLevelWindowId(IObjectReference _obj, global::Microsoft.ReactNative.IReactPropertyBag properties)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __properties = default;
            ulong __retval = default;
            // Slot 10 reads the identifier, and slot 11 below writes it.
            try { __properties = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyBag>.FromManaged(properties); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, ulong*, int>**)ThisPtr)[10](ThisPtr, __properties, &__retval)); GC.KeepAlive(_obj); return __retval; }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyBag>.DisposeAbi(__properties); }
        }
        /// <summary>
        /// Passes the 64-bit value by value in the call. For a round trip, a value stored here is
        /// read back by GetTopLevelWindowId through the same property bag.
        /// </summary>
        public static unsafe void SetTopLevelWindowId(IObjectReference _obj, global::Microsoft.ReactNative.IReactPropertyBag properties, ulong windowId)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __properties = default;
            try { __properties = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyBag>.FromManaged(properties); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, ulong, int>**)ThisPtr)[11](ThisPtr, __properties, windowId)); GC.KeepAlive(_obj); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyBag>.DisposeAbi(__properties); }
        }
        /// <summary>
        /// Slot 12. The TimerFactory delegate is marshaled through its ABI helper, like the other
        /// delegate parameters, and released after the call.
        /// </summary>
        public static unsafe void SetTimerFactory(IObjectReference _obj, global::Microsoft.ReactNative.IReactPropertyBag properties, global::Microsoft.ReactNative.TimerFactory timerFactory)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __properties = default;
            nint __timerFactory = default;
            try { __properties = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyBag>.FromManaged(properties); __timerFactory = global::ABI.Microsoft.ReactNative.TimerFactory.FromManaged(timerFactory); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, int>**)ThisPtr)[12](ThisPtr, __properties, __timerFactory)); GC.KeepAlive(_obj); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyBag>.DisposeAbi(__properties); global::ABI.Microsoft.ReactNative.TimerFactory.DisposeAbi(__timerFactory); }
        }
    }

    /// <summary>
    /// One factory method at slot 6, then six property getters at slots 7 through 12. Each passes
    /// only an out-parameter and releases the returned reference after wrapping it.
    /// </summary>
    public static class IReactDispatcherHelperStaticsMethods
    {
        public static Guid IID { get; } = new Guid("6DCA830F-24C9-5AF7-90E5-831726117A5D"); // placeholder: no file in this tree names this IID
        /// <summary>
        /// Slot 6 returns a new dispatcher interface. FromAbi builds the managed wrapper before the
        /// finally releases the out reference.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.IReactDispatcher CreateSerialDispatcher(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactDispatcher>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactDispatcher>.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Returns an IReactPropertyName object, not a string, so callers get a key object that can
        /// be compared or used with a property bag rather than a text name.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.IReactPropertyName get_JSDispatcherIdleWaitCompletedEventName(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyName>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyName>.DisposeAbi(__retval); }
        }
        public static unsafe global::Microsoft.ReactNative.IReactPropertyName get_JSDispatcherIdleWaitStartingEventName(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[8](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyName>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyName>.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Slot 9, with the same shape as the other property-name getters in this class.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.IReactPropertyName get_JSDispatcherProperty(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[9](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyName>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyName>.DisposeAbi(__retval); }
        }
        public static unsafe global::Microsoft.ReactNative.IReactPropertyName get_JSDispatcherTaskStartingEventName(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[10](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyName>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyName>.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Slot 11. Differs from get_UIThreadDispatcher, which returns a dispatcher itself, while
        /// this returns a property name.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.IReactPropertyName get_UIDispatcherProperty(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[11](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyName>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyName>.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Slot 12. Returns an IReactDispatcher interface rather than a property name.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.IReactDispatcher get_UIThreadDispatcher(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[12](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactDispatcher>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactDispatcher>.DisposeAbi(__retval); }
        }
    }

    /// <summary>
    /// Static helpers that build property namespaces, names and bags at slots 6 through 9.
    /// </summary>
    public static class IReactPropertyBagHelperStaticsMethods
    {
        public static Guid IID { get; } = new Guid("C9900DB6-0CE7-527A-845E-170863F95047"); // placeholder: no file in this tree names this IID
        /// <summary>
        /// The namespace name is converted to an HSTRING for the call and freed afterwards. The
        /// returned namespace interface is wrapped and its out reference released.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.IReactPropertyNamespace GetNamespace(IObjectReference _obj, string namespaceName)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __namespaceName = default;
            nint __retval = default;
            try { __namespaceName = global::WinRT.MarshalString.FromManaged(namespaceName); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[6](ThisPtr, __namespaceName, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyNamespace>.FromAbi(__retval); }
            finally { global::WinRT.MarshalString.DisposeAbi(__namespaceName); global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyNamespace>.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Takes a namespace, as returned by GetNamespace or get_GlobalNamespace, plus a local
        /// name. Marshals them in that order. If the string conversion throws, the namespace
        /// pointer is still released in the finally.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.IReactPropertyName GetName(IObjectReference _obj, global::Microsoft.ReactNative.IReactPropertyNamespace ns, string localName)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __ns = default;
            nint __localName = default;
            nint __retval = default;
            try { __ns = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyNamespace>.FromManaged(ns); __localName = global::WinRT.MarshalString.FromManaged(localName); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint*, int>**)ThisPtr)[7](ThisPtr, __ns, __localName, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyName>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyNamespace>.DisposeAbi(__ns); global::WinRT.MarshalString.DisposeAbi(__localName); global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyName>.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Takes no arguments beyond the object pointer. The new bag interface comes back through
        /// the out-parameter.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.IReactPropertyBag CreatePropertyBag(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[8](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyBag>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyBag>.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Read-only property at slot 9, after the three methods of this interface.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.IReactPropertyNamespace get_GlobalNamespace(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[9](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyNamespace>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyNamespace>.DisposeAbi(__retval); }
        }
    }

    /// <summary>
    /// Holds a single factory at slot 6.
    /// </summary>
    public static class IReactNotificationServiceHelperStaticsMethods
    {
        public static Guid IID { get; } = new Guid("13969B4A-08A2-501F-B502-6B3336C0F536"); // placeholder: no file in this tree names this IID
        public static unsafe global::Microsoft.ReactNative.IReactNotificationService CreateNotificationService(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            // The service interface is wrapped by FromAbi, then the caller-owned out reference is
            // released in the finally.
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactNotificationService>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactNotificationService>.DisposeAbi(__retval); }
        }
    }

    /// <summary>
    /// Holds only the interface identifier. No slot wrappers are defined in this class.
    /// </summary>
    public static class IRedBoxHelperMethods
    {
        public static Guid IID { get; } = new Guid("B5CAF56F-16A6-56C1-A303-8F4008050058"); // placeholder: no file in this tree names this IID
    }

    public static class IRedBoxHelperStaticsMethods
    {
        public static Guid IID { get; } = new Guid("9CE92B28-8F95-5B9A-90D6-A632B80B245B"); // placeholder: no file in this tree names this IID
        /// <summary>
        /// Converts the ReactNativeHost to its native pointer and returns an IRedBoxHandler
        /// interface. Both the argument pointer and the returned reference are released in the
        /// finally after wrapping.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.IRedBoxHandler CreateDefaultHandler(IObjectReference _obj, global::Microsoft.ReactNative.ReactNativeHost host)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __host = default;
            nint __retval = default;
            try { __host = global::ABI.Microsoft.ReactNative.ReactNativeHost.FromManaged(host); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[6](ThisPtr, __host, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IRedBoxHandler>.FromAbi(__retval); }
            finally { global::ABI.Microsoft.ReactNative.ReactNativeHost.DisposeAbi(__host); global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IRedBoxHandler>.DisposeAbi(__retval); }
        }
    }

    /// <summary>
    /// Instance operations at slots 6 to 8, then the InstanceSettings getter and setter at 9 and
    /// 10, then PackageProviders at 11.
    /// </summary>
    public static class IReactNativeHostMethods
    {
        public static Guid IID { get; } = new Guid("C36B4035-5735-5D5E-8383-9D84A1E4E4EE"); // placeholder: no file in this tree names this IID
        /// <summary>
        /// Returns the IAsyncAction the native side hands back. The method returns as soon as the
        /// call does, so completion has to be observed through that action, for example by awaiting
        /// it.
        /// </summary>
        public static unsafe global::Windows.Foundation.IAsyncAction LoadInstance(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncAction>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncAction>.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Slot 7. Same return handling as LoadInstance.
        /// </summary>
        public static unsafe global::Windows.Foundation.IAsyncAction ReloadInstance(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncAction>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncAction>.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Slot 8. Same return handling as LoadInstance and ReloadInstance.
        /// </summary>
        public static unsafe global::Windows.Foundation.IAsyncAction UnloadInstance(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[8](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncAction>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncAction>.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Uses the ABI helper for the ReactInstanceSettings runtime class instead of
        /// MarshalInterface. Runtime-class values in this document go through their own ABI
        /// helpers, and interface values go through MarshalInterface.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.ReactInstanceSettings get_InstanceSettings(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[9](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::ABI.Microsoft.ReactNative.ReactInstanceSettings.FromAbi(__retval); }
            finally { global::ABI.Microsoft.ReactNative.ReactInstanceSettings.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Slot 10, right after the getter at 9. The settings pointer is only borrowed for the call
        /// and released in the finally.
        /// </summary>
        public static unsafe void set_InstanceSettings(IObjectReference _obj, global::Microsoft.ReactNative.ReactInstanceSettings value)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __value = default;
            try { __value = global::ABI.Microsoft.ReactNative.ReactInstanceSettings.FromManaged(value); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[10](ThisPtr, __value)); GC.KeepAlive(_obj); }
            finally { global::ABI.Microsoft.ReactNative.ReactInstanceSettings.DisposeAbi(__value); }
        }
        /// <summary>
        /// The native collection is exposed as a managed IList of package providers through
        /// MarshalInterface. The returned reference is released after wrapping, as with every other
        /// interface result here.
        /// </summary>
        public static unsafe global::System.Collections.Generic.IList<global::Microsoft.ReactNative.IReactPackageProvider> get_PackageProviders(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[11](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::Microsoft.ReactNative.IReactPackageProvider>>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::Microsoft.ReactNative.IReactPackageProvider>>.DisposeAbi(__retval); }
        }
    }

    public static class IReactNativeHostStaticsMethods
    {
        public static Guid IID { get; } = new Guid("BB22A4B5-1DFF-57C6-90B3-E2E58E2354E1"); // placeholder: no file in this tree names this IID
        /// <summary>
        /// Converts an IReactContext into its ReactNativeHost. The context goes in as an interface
        /// pointer, and the host comes back through the ReactNativeHost ABI helper. Both pointers
        /// are released in the finally.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.ReactNativeHost FromContext(IObjectReference _obj, global::Microsoft.ReactNative.IReactContext reactContext)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __reactContext = default;
            nint __retval = default;
            try { __reactContext = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactContext>.FromManaged(reactContext); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[6](ThisPtr, __reactContext, &__retval)); GC.KeepAlive(_obj); return global::ABI.Microsoft.ReactNative.ReactNativeHost.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactContext>.DisposeAbi(__reactContext); global::ABI.Microsoft.ReactNative.ReactNativeHost.DisposeAbi(__retval); }
        }
    }

    /// <summary>
    /// The ComponentName getter and setter sit at 6 and 7, and the InitialProps pair at 8 and 9.
    /// </summary>
    public static class IReactViewOptionsMethods
    {
        public static Guid IID { get; } = new Guid("D35B2BC8-52A0-5BBE-AB9C-A5C43EDBDF80"); // placeholder: no file in this tree names this IID
        /// <summary>
        /// The returned HSTRING is converted to a managed string, then freed in the finally.
        /// </summary>
        public static unsafe string get_ComponentName(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalString.FromAbi(__retval); }
            finally { global::WinRT.MarshalString.DisposeAbi(__retval); }
        }
        /// <summary>
        /// The managed string becomes an HSTRING for the duration of the call and is freed whether
        /// or not the call fails.
        /// </summary>
        public static unsafe void set_ComponentName(IObjectReference _obj, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __value = default;
            try { __value = global::WinRT.MarshalString.FromManaged(value); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[7](ThisPtr, __value)); GC.KeepAlive(_obj); }
            finally { global::WinRT.MarshalString.DisposeAbi(__value); }
        }
        /// <summary>
        /// InitialProps is a JSValueArgWriter delegate, so the getter returns a managed delegate
        /// built from the native one by its ABI helper, not a data value.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JSValueArgWriter get_InitialProps(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[8](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::ABI.Microsoft.ReactNative.JSValueArgWriter.FromAbi(__retval); }
            finally { global::ABI.Microsoft.ReactNative.JSValueArgWriter.DisposeAbi(__retval); }
        }
        /// <summary>
        /// The delegate is wrapped for native code and that wrapper is released after the call. If
        /// the native side keeps it, it relies on its own reference.
        /// </summary>
        public static unsafe void set_InitialProps(IObjectReference _obj, global::Microsoft.ReactNative.JSValueArgWriter value)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __value = default;
            try { __value = global::ABI.Microsoft.ReactNative.JSValueArgWriter.FromManaged(value); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[9](ThisPtr, __value)); GC.KeepAlive(_obj); }
            finally { global::ABI.Microsoft.ReactNative.JSValueArgWriter.DisposeAbi(__value); }
        }
    }

    public static class ITimerStaticsMethods
    {
        public static Guid IID { get; } = new Guid("56CAABED-D3FB-5379-8A3C-656F686E0480"); // placeholder: no file in this tree names this IID
        /// <summary>
        /// Creates a timer from a property bag at slot 6. The bag pointer and the returned timer
        /// reference are both released in the finally.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.ITimer Create(IObjectReference _obj, global::Microsoft.ReactNative.IReactPropertyBag properties)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __properties = default;
            nint __retval = default;
            try { __properties = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyBag>.FromManaged(properties); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[6](ThisPtr, __properties, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.ITimer>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyBag>.DisposeAbi(__properties); global::WinRT.MarshalInterface<global::Microsoft.ReactNative.ITimer>.DisposeAbi(__retval); }
        }
    }

    /// <summary>
    /// Holds only the interface identifier. No slot wrappers are defined in this class.
    /// </summary>
    public static class ITimer2Methods
    {
        public static Guid IID { get; } = new Guid("AA10CFAD-D478-51B1-B4C8-C4CD1A8BB688"); // placeholder: no file in this tree names this IID
    }

    internal static partial class IReactInstanceSettingsMethods
    {
        /// <summary>
        /// Getters and setters alternate: a read-write property takes a get slot followed by a set
        /// slot, and a read-only property takes one slot. From 6 to 33, getters are even and
        /// setters odd. The three read-only properties at 34, 35 and 36 flip that, so from
        /// RedBoxHandler onward getters are odd (37) and setters even (38).
        /// </summary>
        public static Guid IID { get; } = new Guid("9D6E45D0-23C5-540C-98DB-EE99A054D182"); // placeholder: no file in this tree names this IID
        /// <summary>
        /// Slot 6 returns an HSTRING that is turned into a managed string, then freed in the
        /// finally.
        /// </summary>
        public static unsafe string get_BundleAppId(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalString.FromAbi(__retval); }
            finally { global::WinRT.MarshalString.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Slot 7. The value is converted to an HSTRING and always freed after the call.
        /// </summary>
        public static unsafe void set_BundleAppId(IObjectReference _obj, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __value = default;
            try { __value = global::WinRT.MarshalString.FromManaged(value); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[7](ThisPtr, __value)); GC.KeepAlive(_obj); }
            finally { global::WinRT.MarshalString.DisposeAbi(__value); }
        }
        public static unsafe string get_BundleRootPath(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[8](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalString.FromAbi(__retval); }
            finally { global::WinRT.MarshalString.DisposeAbi(__retval); }
        }
        public static unsafe void set_BundleRootPath(IObjectReference _obj, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __value = default;
            try { __value = global::WinRT.MarshalString.FromManaged(value); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[9](ThisPtr, __value)); GC.KeepAlive(_obj); }
            finally { global::WinRT.MarshalString.DisposeAbi(__value); }
        }
        /// <summary>
        /// Slot 10. Same string handling as the other string getters.
        /// </summary>
        public static unsafe string get_ByteCodeFileUri(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[10](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalString.FromAbi(__retval); }
            finally { global::WinRT.MarshalString.DisposeAbi(__retval); }
        }
        public static unsafe void set_ByteCodeFileUri(IObjectReference _obj, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __value = default;
            try { __value = global::WinRT.MarshalString.FromManaged(value); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[11](ThisPtr, __value)); GC.KeepAlive(_obj); }
            finally { global::WinRT.MarshalString.DisposeAbi(__value); }
        }
        public static unsafe string get_DebugBundlePath(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[12](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalString.FromAbi(__retval); }
            finally { global::WinRT.MarshalString.DisposeAbi(__retval); }
        }
        public static unsafe void set_DebugBundlePath(IObjectReference _obj, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __value = default;
            try { __value = global::WinRT.MarshalString.FromManaged(value); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[13](ThisPtr, __value)); GC.KeepAlive(_obj); }
            finally { global::WinRT.MarshalString.DisposeAbi(__value); }
        }
        /// <summary>
        /// Boolean getter at slot 14. It reads one byte, and any nonzero value reads as true. There
        /// is no try/finally because nothing needs releasing.
        /// </summary>
        public static unsafe bool get_DebuggerBreakOnNextLine(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[14](ThisPtr, &__retval));
            GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 15. Sends 1 for true and 0 for false. There is no marshaled pointer, so no finally
        /// block is needed.
        /// </summary>
        public static unsafe void set_DebuggerBreakOnNextLine(IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, int>**)ThisPtr)[15](ThisPtr, (byte)(value ? 1 : 0)));
            GC.KeepAlive(_obj);
        }
        /// <summary>
        /// The port comes back as a ushort, which limits it to 0 through 65535 by type. No range
        /// check happens here; the value is returned exactly as written.
        /// </summary>
        public static unsafe ushort get_DebuggerPort(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            ushort __retval = default;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, ushort*, int>**)ThisPtr)[16](ThisPtr, &__retval));
            GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Any ushort, zero included, passes through unchanged to slot 17.
        /// </summary>
        public static unsafe void set_DebuggerPort(IObjectReference _obj, ushort value)
        {
            var ThisPtr = _obj.ThisPtr;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, ushort, int>**)ThisPtr)[17](ThisPtr, value));
            GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 18. String handling matches the other string getters.
        /// </summary>
        public static unsafe string get_DebuggerRuntimeName(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[18](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalString.FromAbi(__retval); }
            finally { global::WinRT.MarshalString.DisposeAbi(__retval); }
        }
        public static unsafe void set_DebuggerRuntimeName(IObjectReference _obj, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __value = default;
            try { __value = global::WinRT.MarshalString.FromManaged(value); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[19](ThisPtr, __value)); GC.KeepAlive(_obj); }
            finally { global::WinRT.MarshalString.DisposeAbi(__value); }
        }
        /// <summary>
        /// Slot 20. Same byte-to-bool rule as the other flags: only 0 gives false.
        /// </summary>
        public static unsafe bool get_EnableByteCodeCaching(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[20](ThisPtr, &__retval));
            GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe void set_EnableByteCodeCaching(IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, int>**)ThisPtr)[21](ThisPtr, (byte)(value ? 1 : 0)));
            GC.KeepAlive(_obj);
        }
        public static unsafe bool get_EnableDefaultCrashHandler(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[22](ThisPtr, &__retval));
            GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe void set_EnableDefaultCrashHandler(IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, int>**)ThisPtr)[23](ThisPtr, (byte)(value ? 1 : 0)));
            GC.KeepAlive(_obj);
        }
        public static unsafe bool get_EnableDeveloperMenu(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[24](ThisPtr, &__retval));
            GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe void set_EnableDeveloperMenu(IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, int>**)ThisPtr)[25](ThisPtr, (byte)(value ? 1 : 0)));
            GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 26.
        /// </summary>
        public static unsafe bool get_EnableJITCompilation(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[26](ThisPtr, &__retval));
            GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe void set_EnableJITCompilation(IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, int>**)ThisPtr)[27](ThisPtr, (byte)(value ? 1 : 0)));
            GC.KeepAlive(_obj);
        }
        /// <summary>
        /// The native side writes the enum straight into a JSIEngine local through a typed pointer.
        /// That works because the enum is blittable, so no conversion happens and no cleanup is
        /// needed.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JSIEngine get_JSIEngineOverride(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.ReactNative.JSIEngine __retval = default;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JSIEngine*, int>**)ThisPtr)[28](ThisPtr, &__retval));
            GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 29. The enum is passed by value, in the same way as the back-handler kind in the
        /// quirk settings.
        /// </summary>
        public static unsafe void set_JSIEngineOverride(IObjectReference _obj, global::Microsoft.ReactNative.JSIEngine value)
        {
            var ThisPtr = _obj.ThisPtr;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JSIEngine, int>**)ThisPtr)[29](ThisPtr, value));
            GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 30. Same string handling as the other string getters.
        /// </summary>
        public static unsafe string get_JavaScriptBundleFile(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[30](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalString.FromAbi(__retval); }
            finally { global::WinRT.MarshalString.DisposeAbi(__retval); }
        }
        public static unsafe void set_JavaScriptBundleFile(IObjectReference _obj, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __value = default;
            try { __value = global::WinRT.MarshalString.FromManaged(value); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[31](ThisPtr, __value)); GC.KeepAlive(_obj); }
            finally { global::WinRT.MarshalString.DisposeAbi(__value); }
        }
        /// <summary>
        /// The native LogHandler delegate is turned into a managed one by its ABI helper, and the
        /// native reference is released afterwards.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.LogHandler get_NativeLogger(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[32](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::ABI.Microsoft.ReactNative.LogHandler.FromAbi(__retval); }
            finally { global::ABI.Microsoft.ReactNative.LogHandler.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Slot 33, the last setter before the read-only run of 34 to 36.
        /// </summary>
        public static unsafe void set_NativeLogger(IObjectReference _obj, global::Microsoft.ReactNative.LogHandler value)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __value = default;
            try { __value = global::ABI.Microsoft.ReactNative.LogHandler.FromManaged(value); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[33](ThisPtr, __value)); GC.KeepAlive(_obj); }
            finally { global::ABI.Microsoft.ReactNative.LogHandler.DisposeAbi(__value); }
        }
        /// <summary>
        /// Read-only, so it takes the single slot 34 and has no setter after it.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.IReactNotificationService get_Notifications(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[34](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactNotificationService>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactNotificationService>.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Slot 35, another read-only property. It is marshaled like the host's PackageProviders,
        /// but here through the settings interface.
        /// </summary>
        public static unsafe global::System.Collections.Generic.IList<global::Microsoft.ReactNative.IReactPackageProvider> get_PackageProviders(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[35](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::Microsoft.ReactNative.IReactPackageProvider>>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::Microsoft.ReactNative.IReactPackageProvider>>.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Slot 36, the last read-only slot. The next getter lands on an odd slot.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.IReactPropertyBag get_Properties(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[36](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyBag>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyBag>.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Slot 37, an odd getter slot because of the three read-only properties before it. Its
        /// setter follows at 38.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.IRedBoxHandler get_RedBoxHandler(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[37](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IRedBoxHandler>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IRedBoxHandler>.DisposeAbi(__retval); }
        }
        /// <summary>
        /// The handler interface is marshaled for the call and released afterwards. The native side
        /// must keep its own reference to hold onto it.
        /// </summary>
        public static unsafe void set_RedBoxHandler(IObjectReference _obj, global::Microsoft.ReactNative.IRedBoxHandler value)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __value = default;
            try { __value = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IRedBoxHandler>.FromManaged(value); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[38](ThisPtr, __value)); GC.KeepAlive(_obj); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IRedBoxHandler>.DisposeAbi(__value); }
        }
        /// <summary>
        /// Slot 39.
        /// </summary>
        public static unsafe bool get_RequestDevBundle(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[39](ThisPtr, &__retval));
            GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe void set_RequestDevBundle(IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, int>**)ThisPtr)[40](ThisPtr, (byte)(value ? 1 : 0)));
            GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 41. Same byte encoding as the other flags.
        /// </summary>
        public static unsafe bool get_RequestInlineSourceMap(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[41](ThisPtr, &__retval));
            GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe void set_RequestInlineSourceMap(IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, int>**)ThisPtr)[42](ThisPtr, (byte)(value ? 1 : 0)));
            GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 43.
        /// </summary>
        public static unsafe string get_SourceBundleHost(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[43](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalString.FromAbi(__retval); }
            finally { global::WinRT.MarshalString.DisposeAbi(__retval); }
        }
        public static unsafe void set_SourceBundleHost(IObjectReference _obj, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __value = default;
            try { __value = global::WinRT.MarshalString.FromManaged(value); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[44](ThisPtr, __value)); GC.KeepAlive(_obj); }
            finally { global::WinRT.MarshalString.DisposeAbi(__value); }
        }
        /// <summary>
        /// Slot 45. Same ushort range and pass-through as DebuggerPort.
        /// </summary>
        public static unsafe ushort get_SourceBundlePort(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            ushort __retval = default;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, ushort*, int>**)ThisPtr)[45](ThisPtr, &__retval));
            GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe void set_SourceBundlePort(IObjectReference _obj, ushort value)
        {
            var ThisPtr = _obj.ThisPtr;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, ushort, int>**)ThisPtr)[46](ThisPtr, value));
            GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 47. Returns the dispatcher interface, wrapped and then released.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.IReactDispatcher get_UIDispatcher(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[47](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactDispatcher>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactDispatcher>.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Slot 48. The dispatcher pointer is only borrowed for the call.
        /// </summary>
        public static unsafe void set_UIDispatcher(IObjectReference _obj, global::Microsoft.ReactNative.IReactDispatcher value)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __value = default;
            try { __value = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactDispatcher>.FromManaged(value); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[48](ThisPtr, __value)); GC.KeepAlive(_obj); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactDispatcher>.DisposeAbi(__value); }
        }
        /// <summary>
        /// Slot 49.
        /// </summary>
        public static unsafe bool get_UseDeveloperSupport(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[49](ThisPtr, &__retval));
            GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe void set_UseDeveloperSupport(IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, int>**)ThisPtr)[50](ThisPtr, (byte)(value ? 1 : 0)));
            GC.KeepAlive(_obj);
        }
        public static unsafe bool get_UseDirectDebugger(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[51](ThisPtr, &__retval));
            GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe void set_UseDirectDebugger(IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, int>**)ThisPtr)[52](ThisPtr, (byte)(value ? 1 : 0)));
            GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 53.
        /// </summary>
        public static unsafe bool get_UseFastRefresh(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[53](ThisPtr, &__retval));
            GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe void set_UseFastRefresh(IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, int>**)ThisPtr)[54](ThisPtr, (byte)(value ? 1 : 0)));
            GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 55.
        /// </summary>
        public static unsafe bool get_UseLiveReload(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[55](ThisPtr, &__retval));
            GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 56, the highest slot wrapped in this class. Adding or reordering a property above
        /// it moves every later slot.
        /// </summary>
        public static unsafe void set_UseLiveReload(IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, int>**)ThisPtr)[56](ThisPtr, (byte)(value ? 1 : 0)));
            GC.KeepAlive(_obj);
        }
    }

    /// <summary>
    /// When a projected object is cast to this interface, the .NET runtime uses
    /// IDynamicInterfaceCastable to supply these default interface methods as its implementation.
    /// Each member fetches the native object reference for the projected interface and forwards to
    /// ICallInvokerMethods. The Guid attribute repeats ICallInvokerMethods.IID.
    /// </summary>
    [DynamicInterfaceCastableImplementation]
    [Guid("AD70D999-280A-5410-AB06-7558A5830B74")]
    internal interface ICallInvoker : global::Microsoft.ReactNative.ICallInvoker
    {
        /// <summary>
        /// The object reference is looked up on each call. This method stores no state of its own
        /// and leaves marshaling and error handling to the static helper.
        /// </summary>
        void global::Microsoft.ReactNative.ICallInvoker.InvokeAsync(global::Microsoft.ReactNative.CallFunc func)
        {
            // The lookup is keyed by the TypeHandle of the projected ICallInvoker, not of this
            // interface. It therefore yields the reference whose ThisPtr points at the vtable that
            // slots 6 and 7 in ICallInvokerMethods assume.
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.ICallInvoker).TypeHandle);
            ICallInvokerMethods.InvokeAsync(_obj, func);
        }
        /// <summary>
        /// Same lookup as InvokeAsync, then forwards to the slot-7 helper.
        /// </summary>
        void global::Microsoft.ReactNative.ICallInvoker.InvokeSync(global::Microsoft.ReactNative.CallFunc func)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.ICallInvoker).TypeHandle);
            ICallInvokerMethods.InvokeSync(_obj, func);
        }
    }

    /// <summary>
    /// Dynamic-cast implementation for the HTTP settings statics. It forwards the single member to
    /// IHttpSettingsStaticsMethods, and its Guid matches that class's IID.
    /// </summary>
    [DynamicInterfaceCastableImplementation]
    [Guid("4FB5723E-7811-5B39-837C-24DA19009A52")]
    internal interface IHttpSettingsStatics : global::Microsoft.ReactNative.IHttpSettingsStatics
    {
        /// <summary>
        /// Gets the object reference for the projected statics interface and passes the settings
        /// and user agent through unchanged. All marshaling happens in the helper.
        /// </summary>
        void global::Microsoft.ReactNative.IHttpSettingsStatics.SetDefaultUserAgent(global::Microsoft.ReactNative.ReactInstanceSettings settings, string userAgent)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IHttpSettingsStatics).TypeHandle);
            IHttpSettingsStaticsMethods.SetDefaultUserAgent(_obj, settings, userAgent);
        }
    }

    /// <summary>
    /// Dynamic-cast implementation for the created event args. Both properties forward to
    /// IInstanceCreatedEventArgsMethods, and the Guid matches that class's IID.
    /// </summary>
    [DynamicInterfaceCastableImplementation]
    [Guid("5481C46F-8587-5892-AB6E-4F32450ED746")]
    internal interface IInstanceCreatedEventArgs : global::Microsoft.ReactNative.IInstanceCreatedEventArgs
    {
        /// <summary>
        /// A getter-only explicit implementation, since the projected interface exposes Context as
        /// read-only.
        /// </summary>
        global::Microsoft.ReactNative.IReactContext global::Microsoft.ReactNative.IInstanceCreatedEventArgs.Context
        {
            get
            {
                // Fetched on every access, so each read of Context makes a fresh native call
                // through slot 6.
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IInstanceCreatedEventArgs).TypeHandle);
                return IInstanceCreatedEventArgsMethods.get_Context(_obj);
            }
        }
        /// <summary>
        /// Exposed as object because the helper surfaces the inspectable without narrowing its
        /// type.
        /// </summary>
        object global::Microsoft.ReactNative.IInstanceCreatedEventArgs.RuntimeHandle
        {
            get
            {
                // Same object-reference lookup as Context, then forwards to the slot-7 getter.
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IInstanceCreatedEventArgs).TypeHandle);
                return IInstanceCreatedEventArgsMethods.get_RuntimeHandle(_obj);
            }
        }
    }

    /// <summary>
    /// Dynamic-cast implementation for the destroyed event args. Its only property, Context,
    /// forwards to IInstanceDestroyedEventArgsMethods, whose IID matches the Guid attribute.
    /// </summary>
    [DynamicInterfaceCastableImplementation]
    [Guid("46D5C0CE-8A17-5262-B5C6-D1D48E86E220")]
    internal interface IInstanceDestroyedEventArgs : global::Microsoft.ReactNative.IInstanceDestroyedEventArgs
    {
        /// <summary>
        /// Read-only. Each access fetches the object reference for the projected interface and
        /// calls the slot-6 getter, with no caching.
        /// </summary>
        global::Microsoft.ReactNative.IReactContext global::Microsoft.ReactNative.IInstanceDestroyedEventArgs.Context
        {
            get
            {
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IInstanceDestroyedEventArgs).TypeHandle);
                return IInstanceDestroyedEventArgsMethods.get_Context(_obj);
            }
        }
    }
}
