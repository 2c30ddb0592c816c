// Vtable calls of the core Microsoft.ReactNative interfaces: slot = 6 + N of the Do_Abi_*_N entry points; members without
// an entry point in this tree take the remaining slots in the order the ABI interface declares them.
#pragma warning disable
using global::System;
using global::WinRT;

namespace ABI.Microsoft.ReactNative
{
    public static partial class IJSValueReaderMethods
    {
        /// <summary>
        /// Wraps the native Microsoft.ReactNative interfaces in static helpers. Each method takes
        /// an IObjectReference, reads its raw interface pointer, calls one function pointer from
        /// that object's vtable, and converts arguments and results between managed and ABI form.
        /// Every method follows the same order: marshal the inputs, invoke the function, turn a
        /// failing HRESULT into an exception, keep the reference alive, convert the result, and
        /// release native handles in a finally block where there are any. The classes share no
        /// state beyond their read-only IID properties. Any order between calls, such as stepping a
        /// reader before reading a value, is left to the native object.
        /// </summary>
        public static Guid IID { get; } = new Guid("17CC9F84-A1CD-522C-8ABA-A73966FAF506");
        /// <summary>
        /// Slot 6 is the first slot after the six IInspectable methods (QueryInterface, AddRef,
        /// Release, GetIids, GetRuntimeClassName, GetTrustLevel). JSValueType is an enum, so the
        /// native side writes it straight into the stack variable with no conversion.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JSValueType get_ValueType(IObjectReference _obj)
        {
            // The pointer is read once and reused. Dereferencing it yields the object's vtable
            // pointer, and the cast below treats that vtable as an array of unmanaged Stdcall
            // function pointers, indexed by slot.
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.ReactNative.JSValueType __retval = default;
            // A negative HRESULT makes ThrowExceptionForHR throw, so the zero default in __retval
            // is never returned as if it were a result. A non-negative HRESULT lets the method go
            // on.
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JSValueType*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            // Keeps _obj reachable until the native call has returned. Without it, the garbage
            // collector could finalize the reference once ThisPtr has been read, releasing the
            // native object while its method is still running.
            GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Writes two outputs from one call: the property name as a native string handle and a byte
        /// flag. propertyName is assigned only on the success path; if the HRESULT fails, the
        /// exception leaves it unassigned.
        /// </summary>
        public static unsafe bool GetNextObjectProperty(IObjectReference _obj, out string propertyName)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __propertyName = default;
            byte __retval = default;
            // FromAbi copies the native string into a managed string before the finally releases
            // the handle, so the returned name does not depend on the native handle. A byte counts
            // as true when it is non-zero, so 1 and 255 both give true.
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, byte*, int>**)ThisPtr)[7](ThisPtr, &__propertyName, &__retval)); GC.KeepAlive(_obj); propertyName = global::WinRT.MarshalString.FromAbi(__propertyName); return __retval != 0; }
            finally { global::WinRT.MarshalString.DisposeAbi(__propertyName); }
        }
        /// <summary>
        /// Same shape as GetNextObjectProperty but with only the byte flag. It returns the native
        /// answer converted with the non-zero rule.
        /// </summary>
        public static unsafe bool GetNextArrayItem(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Returns a managed copy of the native string. The handle the callee produced is released
        /// in the finally whether the call succeeded or threw.
        /// </summary>
        public static unsafe string GetString(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[9](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalString.FromAbi(__retval); }
            finally { global::WinRT.MarshalString.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Booleans cross the boundary as one byte. Any non-zero byte, for example 2, comes back as
        /// true; only 0 gives false.
        /// </summary>
        public static unsafe bool GetBoolean(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[10](ThisPtr, &__retval));
            GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// The 64-bit result is returned unchanged.
        /// </summary>
        public static unsafe long GetInt64(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            long __retval = default;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, long*, int>**)ThisPtr)[11](ThisPtr, &__retval));
            GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// The double is returned unchanged; the wrapper does no range or NaN check.
        /// </summary>
        public static unsafe double GetDouble(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, double*, int>**)ThisPtr)[12](ThisPtr, &__retval));
            GC.KeepAlive(_obj);
            return __retval;
        }
    }

    public static partial class IJSValueWriterMethods
    {
        /// <summary>
        /// Identifier of the writer interface. The slot indices in this class assume that _obj
        /// points at this interface's vtable.
        /// </summary>
        public static Guid IID { get; } = new Guid("E69E1756-4E3B-52E9-B17D-A9D86F19E88B");
        /// <summary>
        /// Takes only the this pointer, so nothing is marshaled and there is nothing to release.
        /// </summary>
        public static unsafe void WriteNull(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int>**)ThisPtr)[6](ThisPtr));
            GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Sends the boolean as a single byte rather than a managed bool.
        /// </summary>
        public static unsafe void WriteBoolean(IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            // Maps true to exactly 1 and false to exactly 0, so the native side sees no other byte
            // value.
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, int>**)ThisPtr)[7](ThisPtr, (byte)(value ? 1 : 0)));
            GC.KeepAlive(_obj);
        }
        public static unsafe void WriteInt64(IObjectReference _obj, long value)
        {
            var ThisPtr = _obj.ThisPtr;
            // The long is passed by value in the argument list, with no pointer or conversion.
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, long, int>**)ThisPtr)[8](ThisPtr, value));
            GC.KeepAlive(_obj);
        }
        public static unsafe void WriteDouble(IObjectReference _obj, double value)
        {
            var ThisPtr = _obj.ThisPtr;
            // The double is passed by value unchanged.
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, double, int>**)ThisPtr)[9](ThisPtr, value));
            GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Converts the string to a native handle, passes it in slot 10, and releases that handle
        /// afterward.
        /// </summary>
        public static unsafe void WriteString(IObjectReference _obj, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __value = default;
            // __value starts at default, so the finally runs even if FromManaged throws before a
            // handle exists. The handle created here lives only for the duration of this call.
            try { __value = global::WinRT.MarshalString.FromManaged(value); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[10](ThisPtr, __value)); GC.KeepAlive(_obj); }
            finally { global::WinRT.MarshalString.DisposeAbi(__value); }
        }
        /// <summary>
        /// Takes no arguments. The matching WriteObjectEnd sits at slot 13, with WritePropertyName
        /// in slot 12 between them.
        /// </summary>
        public static unsafe void WriteObjectBegin(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int>**)ThisPtr)[11](ThisPtr));
            GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Marshals the name the same way WriteString marshals its value but calls slot 12.
        /// Swapping the two indices would send names and values to the wrong native methods with no
        /// type error, since both signatures are identical.
        /// </summary>
        public static unsafe void WritePropertyName(IObjectReference _obj, string name)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __name = default;
            try { __name = global::WinRT.MarshalString.FromManaged(name); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[12](ThisPtr, __name)); GC.KeepAlive(_obj); }
            finally { global::WinRT.MarshalString.DisposeAbi(__name); }
        }
        /// <summary>
        /// Slot 13, which shares its signature with WriteNull, WriteObjectBegin and the array
        /// methods. Only the index tells them apart.
        /// </summary>
        public static unsafe void WriteObjectEnd(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int>**)ThisPtr)[13](ThisPtr));
            GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 14; it has no arguments and no result.
        /// </summary>
        public static unsafe void WriteArrayBegin(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int>**)ThisPtr)[14](ThisPtr));
            GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 15, the last slot this class uses.
        /// </summary>
        public static unsafe void WriteArrayEnd(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int>**)ThisPtr)[15](ThisPtr));
            GC.KeepAlive(_obj);
        }
    }

    public static partial class IReactContextMethods
    {
        /// <summary>
        /// Identifier of the context interface whose getters and JS-call methods occupy slots 6 to
        /// 15 below.
        /// </summary>
        public static Guid IID { get; } = new Guid("5A040194-0D5B-5403-BA93-2AD800B4A66E");
        /// <summary>
        /// CallInvoker is a runtime class, so the returned pointer goes through that class's own
        /// ABI projection rather than the generic interface marshaler.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.CallInvoker get_CallInvoker(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            // FromAbi builds the managed object from the out pointer before the finally runs
            // DisposeAbi. DisposeAbi releases the reference handed out by the native getter, and
            // the finally also runs when the HRESULT check throws.
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::ABI.Microsoft.ReactNative.CallInvoker.FromAbi(__retval); }
            finally { global::ABI.Microsoft.ReactNative.CallInvoker.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Returns the dispatcher as a projected interface. It shares a type with get_UIDispatcher
        /// at slot 12, so only the slot index decides which dispatcher comes back.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.IReactDispatcher get_JSDispatcher(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactDispatcher>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactDispatcher>.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Returns an inspectable pointer typed only as object. The caller must cast it to whatever
        /// runtime type it expects.
        /// </summary>
        public static unsafe object get_JSRuntime(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[8](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInspectable<object>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Returns the notification service through the interface marshaler and releases the native
        /// reference in the finally.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.IReactNotificationService get_Notifications(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[9](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactNotificationService>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactNotificationService>.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Same pattern for the property bag at slot 10.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.IReactPropertyBag get_Properties(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[10](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyBag>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyBag>.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Same pattern for the settings snapshot at slot 11.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.IReactSettingsSnapshot get_SettingsSnapshot(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[11](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactSettingsSnapshot>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactSettingsSnapshot>.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Slot 12. It has the same signature as get_JSDispatcher, which is slot 7.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.IReactDispatcher get_UIDispatcher(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[12](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactDispatcher>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactDispatcher>.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Marshals the module name, the method name and the argument-writer delegate, then passes
        /// all three with the this pointer to slot 13.
        /// </summary>
        public static unsafe void CallJSFunction(IObjectReference _obj, string moduleName, string methodName, global::Microsoft.ReactNative.JSValueArgWriter paramsArgWriter)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __moduleName = default;
            nint __methodName = default;
            nint __paramsArgWriter = default;
            // The three conversions run in order. If a later one throws, the earlier handles are
            // still released, because every local starts at default and the finally disposes all
            // three. The delegate is passed as an ABI pointer, so a managed JSValueArgWriter
            // crosses the boundary as a native callback object.
            try { __moduleName = global::WinRT.MarshalString.FromManaged(moduleName); __methodName = global::WinRT.MarshalString.FromManaged(methodName); __paramsArgWriter = global::ABI.Microsoft.ReactNative.JSValueArgWriter.FromManaged(paramsArgWriter); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint, int>**)ThisPtr)[13](ThisPtr, __moduleName, __methodName, __paramsArgWriter)); GC.KeepAlive(_obj); }
            finally { global::WinRT.MarshalString.DisposeAbi(__moduleName); global::WinRT.MarshalString.DisposeAbi(__methodName); global::ABI.Microsoft.ReactNative.JSValueArgWriter.DisposeAbi(__paramsArgWriter); }
        }
        /// <summary>
        /// Same marshaling as CallJSFunction but at slot 14, with an emitter name in place of a
        /// module name.
        /// </summary>
        public static unsafe void EmitJSEvent(IObjectReference _obj, string eventEmitterName, string eventName, global::Microsoft.ReactNative.JSValueArgWriter paramsArgWriter)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __eventEmitterName = default;
            nint __eventName = default;
            nint __paramsArgWriter = default;
            // Disposal in the finally mirrors the three conversions, so both string handles and
            // the delegate handle are released on every path.
            try { __eventEmitterName = global::WinRT.MarshalString.FromManaged(eventEmitterName); __eventName = global::WinRT.MarshalString.FromManaged(eventName); __paramsArgWriter = global::ABI.Microsoft.ReactNative.JSValueArgWriter.FromManaged(paramsArgWriter); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint, int>**)ThisPtr)[14](ThisPtr, __eventEmitterName, __eventName, __paramsArgWriter)); GC.KeepAlive(_obj); }
            finally { global::WinRT.MarshalString.DisposeAbi(__eventEmitterName); global::WinRT.MarshalString.DisposeAbi(__eventName); global::ABI.Microsoft.ReactNative.JSValueArgWriter.DisposeAbi(__paramsArgWriter); }
        }
        /// <summary>
        /// Reads the LoadingState enum directly into a stack variable, like get_ValueType.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.LoadingState get_LoadingState(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.ReactNative.LoadingState __retval = default;
            // Slot 15 is the highest index in this class, matching the ten context members that
            // start at slot 6.
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.LoadingState*, int>**)ThisPtr)[15](ThisPtr, &__retval));
            GC.KeepAlive(_obj);
            return __retval;
        }
    }

    public static partial class IReactDispatcherMethods
    {
        /// <summary>
        /// Identifier of the dispatcher interface: slot 6 reads the thread-access flag and slot 7
        /// posts a callback.
        /// </summary>
        public static Guid IID { get; } = new Guid("CAEAD8BB-06EC-554E-B7E9-F26CF99ED56C");
        /// <summary>
        /// Returns true for any non-zero byte from the native flag.
        /// </summary>
        public static unsafe bool get_HasThreadAccess(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Wraps the managed callback as a native delegate object and passes it to slot 7.
        /// </summary>
        public static unsafe void Post(IObjectReference _obj, global::Microsoft.ReactNative.ReactDispatcherCallback callback)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __callback = default;
            // The finally releases this wrapper's native handle once the call returns or throws.
            try { __callback = global::ABI.Microsoft.ReactNative.ReactDispatcherCallback.FromManaged(callback); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[7](ThisPtr, __callback)); GC.KeepAlive(_obj); }
            finally { global::ABI.Microsoft.ReactNative.ReactDispatcherCallback.DisposeAbi(__callback); }
        }
    }

    public static partial class IReactModuleBuilderMethods
    {
        /// <summary>
        /// Identifier of the module-builder interface, whose six registration methods use slots 6
        /// to 11.
        /// </summary>
        public static Guid IID { get; } = new Guid("FF746FA8-8490-56E6-81C4-7500C4494232");
        /// <summary>
        /// Converts the initializer delegate with its own ABI helper and passes it to slot 6.
        /// </summary>
        public static unsafe void AddInitializer(IObjectReference _obj, global::Microsoft.ReactNative.InitializerDelegate initializer)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __initializer = default;
            try { __initializer = global::ABI.Microsoft.ReactNative.InitializerDelegate.FromManaged(initializer); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[6](ThisPtr, __initializer)); GC.KeepAlive(_obj); }
            finally { global::ABI.Microsoft.ReactNative.InitializerDelegate.DisposeAbi(__initializer); }
        }
        /// <summary>
        /// Same shape as AddInitializer but with a different delegate type and slot 7. Each
        /// delegate kind needs its own marshaler because its native signature differs.
        /// </summary>
        public static unsafe void AddJsiInitializer(IObjectReference _obj, global::Microsoft.ReactNative.JsiInitializerDelegate initializer)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __initializer = default;
            try { __initializer = global::ABI.Microsoft.ReactNative.JsiInitializerDelegate.FromManaged(initializer); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[7](ThisPtr, __initializer)); GC.KeepAlive(_obj); }
            finally { global::ABI.Microsoft.ReactNative.JsiInitializerDelegate.DisposeAbi(__initializer); }
        }
        /// <summary>
        /// Registers a constant-provider delegate through slot 8.
        /// </summary>
        public static unsafe void AddConstantProvider(IObjectReference _obj, global::Microsoft.ReactNative.ConstantProviderDelegate constantProvider)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __constantProvider = default;
            try { __constantProvider = global::ABI.Microsoft.ReactNative.ConstantProviderDelegate.FromManaged(constantProvider); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[8](ThisPtr, __constantProvider)); GC.KeepAlive(_obj); }
            finally { global::ABI.Microsoft.ReactNative.ConstantProviderDelegate.DisposeAbi(__constantProvider); }
        }
        /// <summary>
        /// Passes the arguments in the order the function pointer type declares them: name handle,
        /// MethodReturnType enum by value, then the delegate handle. The enum needs no marshaling
        /// because its ABI form is its underlying integer.
        /// </summary>
        public static unsafe void AddMethod(IObjectReference _obj, string name, global::Microsoft.ReactNative.MethodReturnType returnType, global::Microsoft.ReactNative.MethodDelegate method)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __name = default;
            nint __method = default;
            // If creating the delegate wrapper throws after the name handle was made, the finally
            // still releases the name.
            try { __name = global::WinRT.MarshalString.FromManaged(name); __method = global::ABI.Microsoft.ReactNative.MethodDelegate.FromManaged(method); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, global::Microsoft.ReactNative.MethodReturnType, nint, int>**)ThisPtr)[9](ThisPtr, __name, returnType, __method)); GC.KeepAlive(_obj); }
            finally { global::WinRT.MarshalString.DisposeAbi(__name); global::ABI.Microsoft.ReactNative.MethodDelegate.DisposeAbi(__method); }
        }
        /// <summary>
        /// Like AddMethod but with no return-type argument, so slot 10 takes three parameters
        /// including this.
        /// </summary>
        public static unsafe void AddSyncMethod(IObjectReference _obj, string name, global::Microsoft.ReactNative.SyncMethodDelegate method)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __name = default;
            nint __method = default;
            try { __name = global::WinRT.MarshalString.FromManaged(name); __method = global::ABI.Microsoft.ReactNative.SyncMethodDelegate.FromManaged(method); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, int>**)ThisPtr)[10](ThisPtr, __name, __method)); GC.KeepAlive(_obj); }
            finally { global::WinRT.MarshalString.DisposeAbi(__name); global::ABI.Microsoft.ReactNative.SyncMethodDelegate.DisposeAbi(__method); }
        }
        /// <summary>
        /// Registers a named event-emitter initializer through slot 11, releasing both the name and
        /// the delegate handle in the finally.
        /// </summary>
        public static unsafe void AddEventEmitter(IObjectReference _obj, string name, global::Microsoft.ReactNative.EventEmitterInitializerDelegate emitter)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __name = default;
            nint __emitter = default;
            try { __name = global::WinRT.MarshalString.FromManaged(name); __emitter = global::ABI.Microsoft.ReactNative.EventEmitterInitializerDelegate.FromManaged(emitter); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, int>**)ThisPtr)[11](ThisPtr, __name, __emitter)); GC.KeepAlive(_obj); }
            finally { global::WinRT.MarshalString.DisposeAbi(__name); global::ABI.Microsoft.ReactNative.EventEmitterInitializerDelegate.DisposeAbi(__emitter); }
        }
    }

    public static partial class IReactPackageBuilderMethods
    {
        /// <summary>
        /// Identifier of the package-builder interface.
        /// </summary>
        public static Guid IID { get; } = new Guid("54CD2D69-3697-55D7-A486-F4B75D576A2E");
        /// <summary>
        /// Slot 6. AddTurboModule takes identical parameter types at slot 7, so the index alone
        /// decides which registration path the module takes.
        /// </summary>
        public static unsafe void AddModule(IObjectReference _obj, string moduleName, global::Microsoft.ReactNative.ReactModuleProvider moduleProvider)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __moduleName = default;
            nint __moduleProvider = default;
            try { __moduleName = global::WinRT.MarshalString.FromManaged(moduleName); __moduleProvider = global::ABI.Microsoft.ReactNative.ReactModuleProvider.FromManaged(moduleProvider); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, int>**)ThisPtr)[6](ThisPtr, __moduleName, __moduleProvider)); GC.KeepAlive(_obj); }
            finally { global::WinRT.MarshalString.DisposeAbi(__moduleName); global::ABI.Microsoft.ReactNative.ReactModuleProvider.DisposeAbi(__moduleProvider); }
        }
        /// <summary>
        /// Same marshaling as AddModule: a name handle and a provider delegate, both released in
        /// the finally.
        /// </summary>
        public static unsafe void AddTurboModule(IObjectReference _obj, string moduleName, global::Microsoft.ReactNative.ReactModuleProvider moduleProvider)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __moduleName = default;
            nint __moduleProvider = default;
            try { __moduleName = global::WinRT.MarshalString.FromManaged(moduleName); __moduleProvider = global::ABI.Microsoft.ReactNative.ReactModuleProvider.FromManaged(moduleProvider); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, int>**)ThisPtr)[7](ThisPtr, __moduleName, __moduleProvider)); GC.KeepAlive(_obj); }
            finally { global::WinRT.MarshalString.DisposeAbi(__moduleName); global::ABI.Microsoft.ReactNative.ReactModuleProvider.DisposeAbi(__moduleProvider); }
        }
    }

    public static partial class IReactPackageProviderMethods
    {
        /// <summary>
        /// Identifier of the package-provider interface, which has one method.
        /// </summary>
        public static Guid IID { get; } = new Guid("E3293529-A202-5121-A590-968628CD4ADE");
        /// <summary>
        /// Passes the managed builder to the native provider as an interface pointer. The provider
        /// is expected to call back into that builder during the call.
        /// </summary>
        public static unsafe void CreatePackage(IObjectReference _obj, global::Microsoft.ReactNative.IReactPackageBuilder packageBuilder)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __packageBuilder = default;
            // The interface marshaler produces the pointer, and the finally releases the reference
            // this method created for the call.
            try { __packageBuilder = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPackageBuilder>.FromManaged(packageBuilder); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[6](ThisPtr, __packageBuilder)); GC.KeepAlive(_obj); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPackageBuilder>.DisposeAbi(__packageBuilder); }
        }
    }

    public static partial class IReactNonAbiValueMethods
    {
        /// <summary>
        /// Identifier of the non-ABI value interface.
        /// </summary>
        public static Guid IID { get; } = new Guid("DA557536-E937-5646-9245-2EA541C67592");
        /// <summary>
        /// Returns the 64-bit value from slot 6 exactly as the native side wrote it, with no
        /// conversion or validation.
        /// </summary>
        public static unsafe long GetPtr(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            long __retval = default;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, long*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            GC.KeepAlive(_obj);
            return __retval;
        }
    }

    public static partial class IReactNotificationArgsMethods
    {
        /// <summary>
        /// Identifier of the notification-arguments interface.
        /// </summary>
        public static Guid IID { get; } = new Guid("597D858B-03B7-5869-8100-6AE7884A6B04");
        /// <summary>
        /// Returns the payload as an untyped object through the inspectable marshaler. The caller
        /// must cast it.
        /// </summary>
        public static unsafe object get_Data(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInspectable<object>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Returns the subscription the notification arrived through, as a projected interface.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.IReactNotificationSubscription get_Subscription(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactNotificationSubscription>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactNotificationSubscription>.DisposeAbi(__retval); }
        }
    }

    public static partial class IReactNotificationServiceMethods
    {
        /// <summary>
        /// Identifier of the notification-service interface.
        /// </summary>
        public static Guid IID { get; } = new Guid("64EB10F5-6E45-5C8C-9C01-645FC8756D10");
        /// <summary>
        /// Marshals three inputs and receives one output. The name and dispatcher go through the
        /// interface marshaler, and the handler through its delegate helper.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.IReactNotificationSubscription Subscribe(IObjectReference _obj, global::Microsoft.ReactNative.IReactPropertyName notificationName, global::Microsoft.ReactNative.IReactDispatcher dispatcher, global::Microsoft.ReactNative.ReactNotificationHandler handler)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __notificationName = default;
            nint __dispatcher = default;
            nint __handler = default;
            nint __retval = default;
            // The returned subscription is wrapped by FromAbi before the finally runs. The finally
            // releases the three input handles and the out reference, so the managed wrapper is
            // the only owner left.
            try { __notificationName = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyName>.FromManaged(notificationName); __dispatcher = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactDispatcher>.FromManaged(dispatcher); __handler = global::ABI.Microsoft.ReactNative.ReactNotificationHandler.FromManaged(handler); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint, nint*, int>**)ThisPtr)[6](ThisPtr, __notificationName, __dispatcher, __handler, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactNotificationSubscription>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyName>.DisposeAbi(__notificationName); global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactDispatcher>.DisposeAbi(__dispatcher); global::ABI.Microsoft.ReactNative.ReactNotificationHandler.DisposeAbi(__handler); global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactNotificationSubscription>.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Sender and data are arbitrary objects, so both go through the inspectable marshaler
        /// rather than a typed interface marshaler.
        /// </summary>
        public static unsafe void SendNotification(IObjectReference _obj, global::Microsoft.ReactNative.IReactPropertyName notificationName, object sender, object data)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __notificationName = default;
            nint __sender = default;
            nint __data = default;
            // All three handles are released in the finally, even when the second or third
            // conversion throws.
            try { __notificationName = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyName>.FromManaged(notificationName); __sender = global::WinRT.MarshalInspectable<object>.FromManaged(sender); __data = global::WinRT.MarshalInspectable<object>.FromManaged(data); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint, int>**)ThisPtr)[7](ThisPtr, __notificationName, __sender, __data)); GC.KeepAlive(_obj); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyName>.DisposeAbi(__notificationName); global::WinRT.MarshalInspectable<object>.DisposeAbi(__sender); global::WinRT.MarshalInspectable<object>.DisposeAbi(__data); }
        }
    }

    public static partial class IReactNotificationSubscriptionMethods
    {
        /// <summary>
        /// Identifier of the subscription interface, with four getters and Unsubscribe at slots 6
        /// to 10.
        /// </summary>
        public static Guid IID { get; } = new Guid("A93F91DA-78A0-50F7-BF6C-DFFD8F7E511C");
        /// <summary>
        /// Returns the dispatcher recorded on the subscription.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.IReactDispatcher get_Dispatcher(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactDispatcher>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactDispatcher>.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Returns the property name the subscription was created for.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.IReactPropertyName get_NotificationName(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyName>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyName>.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Returns the service that owns the subscription.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.IReactNotificationService get_NotificationService(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[8](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactNotificationService>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactNotificationService>.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Reads the subscribed flag; any non-zero byte gives true.
        /// </summary>
        public static unsafe bool get_IsSubscribed(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[9](ThisPtr, &__retval));
            GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Takes no arguments and returns only an HRESULT, which is turned into an exception if it
        /// fails.
        /// </summary>
        public static unsafe void Unsubscribe(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int>**)ThisPtr)[10](ThisPtr));
            GC.KeepAlive(_obj);
        }
    }

    public static partial class IReactPropertyBagMethods
    {
        /// <summary>
        /// Identifier of the property-bag interface, whose four methods use slots 6 to 9.
        /// </summary>
        public static Guid IID { get; } = new Guid("9DA6D36B-3CE9-5AAE-ADB3-E21EC5E5F9DB");
        /// <summary>
        /// Looks up a value by property name and returns it as an untyped object converted from an
        /// inspectable pointer.
        /// </summary>
        public static unsafe object Get(IObjectReference _obj, global::Microsoft.ReactNative.IReactPropertyName name)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __name = default;
            nint __retval = default;
            try { __name = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyName>.FromManaged(name); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[6](ThisPtr, __name, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInspectable<object>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyName>.DisposeAbi(__name); global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Passes both the name and a creation delegate. The native bag decides whether to invoke
        /// the delegate; this wrapper only marshals it and releases its handle afterward.
        /// </summary>
        public static unsafe object GetOrCreate(IObjectReference _obj, global::Microsoft.ReactNative.IReactPropertyName name, global::Microsoft.ReactNative.ReactCreatePropertyValue createValue)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __name = default;
            nint __createValue = default;
            nint __retval = default;
            // The delegate handle is released in the finally after the call.
            try { __name = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyName>.FromManaged(name); __createValue = global::ABI.Microsoft.ReactNative.ReactCreatePropertyValue.FromManaged(createValue); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint*, int>**)ThisPtr)[7](ThisPtr, __name, __createValue, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInspectable<object>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyName>.DisposeAbi(__name); global::ABI.Microsoft.ReactNative.ReactCreatePropertyValue.DisposeAbi(__createValue); global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Sends the name and the value, and returns whatever object the native side writes to the
        /// out pointer, converted the same way as Get.
        /// </summary>
        public static unsafe object Set(IObjectReference _obj, global::Microsoft.ReactNative.IReactPropertyName name, object value)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __name = default;
            nint __value = default;
            nint __retval = default;
            // Three handles are disposed in the finally: name, value and result. The result is
            // already wrapped by FromAbi when the finally runs on the success path.
            try { __name = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyName>.FromManaged(name); __value = global::WinRT.MarshalInspectable<object>.FromManaged(value); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint*, int>**)ThisPtr)[8](ThisPtr, __name, __value, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInspectable<object>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyName>.DisposeAbi(__name); global::WinRT.MarshalInspectable<object>.DisposeAbi(__value); global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Passes another bag as an interface pointer to slot 9; nothing is returned.
        /// </summary>
        public static unsafe void CopyFrom(IObjectReference _obj, global::Microsoft.ReactNative.IReactPropertyBag other)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __other = default;
            try { __other = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyBag>.FromManaged(other); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[9](ThisPtr, __other)); GC.KeepAlive(_obj); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyBag>.DisposeAbi(__other); }
        }
    }

    public static partial class IReactPropertyNameMethods
    {
        /// <summary>
        /// Identifier of the property-name interface.
        /// </summary>
        public static Guid IID { get; } = new Guid("26A812C5-62F8-58B8-9E5B-9C278BDB910A");
        /// <summary>
        /// Returns the local name as a managed copy of the native string.
        /// </summary>
        public static unsafe string get_LocalName(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalString.FromAbi(__retval); }
            finally { global::WinRT.MarshalString.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Returns the namespace object, itself a projected interface, through the interface
        /// marshaler.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.IReactPropertyNamespace get_Namespace(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyNamespace>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyNamespace>.DisposeAbi(__retval); }
        }
    }

    public static partial class IReactPropertyNamespaceMethods
    {
        /// <summary>
        /// Identifier of the namespace interface, which has a single getter.
        /// </summary>
        public static Guid IID { get; } = new Guid("148C810B-6522-54D7-8E92-3C3183DD510A");
        /// <summary>
        /// Returns the namespace name as a managed string copy.
        /// </summary>
        public static unsafe string get_NamespaceName(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalString.FromAbi(__retval); }
            finally { global::WinRT.MarshalString.DisposeAbi(__retval); }
        }
    }

    public static partial class IReactSettingsSnapshotMethods
    {
        /// <summary>
        /// Identifier of the settings-snapshot interface. Its twelve read-only getters occupy slots
        /// 6 to 17 in declaration order.
        /// </summary>
        public static Guid IID { get; } = new Guid("AD572BAF-0DED-5A0E-8C63-B45C91736BC0");
        /// <summary>
        /// Booleans in this class use the byte encoding, where any non-zero byte is true.
        /// </summary>
        public static unsafe bool get_UseFastRefresh(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool get_UseDirectDebugger(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[7](ThisPtr, &__retval));
            GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool get_DebuggerBreakOnNextLine(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Ports come back as ushort, so the value is always between 0 and 65535 with no sign
        /// handling.
        /// </summary>
        public static unsafe ushort get_DebuggerPort(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            ushort __retval = default;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, ushort*, int>**)ThisPtr)[9](ThisPtr, &__retval));
            GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// String settings are copied into managed strings, and the native handle is freed in the
        /// finally.
        /// </summary>
        public static unsafe string get_BundleAppId(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[10](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalString.FromAbi(__retval); }
            finally { global::WinRT.MarshalString.DisposeAbi(__retval); }
        }
        public static unsafe string get_BundleRootPath(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[11](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalString.FromAbi(__retval); }
            finally { global::WinRT.MarshalString.DisposeAbi(__retval); }
        }
        public static unsafe string get_DebugBundlePath(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[12](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalString.FromAbi(__retval); }
            finally { global::WinRT.MarshalString.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Same ushort encoding as get_DebuggerPort but at slot 13.
        /// </summary>
        public static unsafe ushort get_SourceBundlePort(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            ushort __retval = default;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, ushort*, int>**)ThisPtr)[13](ThisPtr, &__retval));
            GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Boolean flag at slot 14.
        /// </summary>
        public static unsafe bool get_RequestInlineSourceMap(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[14](ThisPtr, &__retval));
            GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// String setting at slot 15.
        /// </summary>
        public static unsafe string get_JavaScriptBundleFile(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[15](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalString.FromAbi(__retval); }
            finally { global::WinRT.MarshalString.DisposeAbi(__retval); }
        }
        /// <summary>
        /// String setting at slot 16.
        /// </summary>
        public static unsafe string get_SourceBundleHost(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[16](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalString.FromAbi(__retval); }
            finally { global::WinRT.MarshalString.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Slot 17, the last getter of the snapshot.
        /// </summary>
        public static unsafe bool get_RequestDevBundle(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[17](ThisPtr, &__retval));
            GC.KeepAlive(_obj);
            return __retval != 0;
        }
    }

    public static partial class IRedBoxErrorFrameInfoMethods
    {
        /// <summary>
        /// Identifier of the stack-frame interface.
        /// </summary>
        public static Guid IID { get; } = new Guid("D03E670D-3CD1-5BB2-9A51-ACDF87BD6474");
        /// <summary>
        /// Returns the frame's file as a managed string.
        /// </summary>
        public static unsafe string get_File(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalString.FromAbi(__retval); }
            finally { global::WinRT.MarshalString.DisposeAbi(__retval); }
        }
        public static unsafe string get_Method(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalString.FromAbi(__retval); }
            finally { global::WinRT.MarshalString.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Unsigned 32-bit value, so it cannot be negative; it is returned unchanged.
        /// </summary>
        public static unsafe uint get_Line(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            uint __retval = default;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, uint*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Same unsigned encoding as get_Line, at slot 9.
        /// </summary>
        public static unsafe uint get_Column(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            uint __retval = default;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, uint*, int>**)ThisPtr)[9](ThisPtr, &__retval));
            GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Any non-zero byte gives true.
        /// </summary>
        public static unsafe bool get_Collapse(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[10](ThisPtr, &__retval));
            GC.KeepAlive(_obj);
            return __retval != 0;
        }
    }

    public static partial class IRedBoxErrorInfoMethods
    {
        /// <summary>
        /// Identifier of the error-info interface, whose getters occupy slots 6 to 12.
        /// </summary>
        public static Guid IID { get; } = new Guid("2FF770A9-4AD8-5B6A-A991-345FCF7A62C9");
        /// <summary>
        /// The native collection is a read-only vector of frames, which the interface marshaler
        /// exposes as IReadOnlyList. The out reference is released after the wrapper is built.
        /// </summary>
        public static unsafe global::System.Collections.Generic.IReadOnlyList<global::Microsoft.ReactNative.IRedBoxErrorFrameInfo> get_Callstack(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<global::Microsoft.ReactNative.IRedBoxErrorFrameInfo>>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<global::Microsoft.ReactNative.IRedBoxErrorFrameInfo>>.DisposeAbi(__retval); }
        }
        public static unsafe string get_ComponentStack(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalString.FromAbi(__retval); }
            finally { global::WinRT.MarshalString.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Returns extra data as a JS value reader, so the caller can walk it with the
        /// IJSValueReader methods above.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.IJSValueReader get_ExtraData(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[8](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IJSValueReader>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IJSValueReader>.DisposeAbi(__retval); }
        }
        public static unsafe string get_Message(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[9](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalString.FromAbi(__retval); }
            finally { global::WinRT.MarshalString.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Returns the unsigned 32-bit identifier unchanged.
        /// </summary>
        public static unsafe uint get_Id(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            uint __retval = default;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, uint*, int>**)ThisPtr)[10](ThisPtr, &__retval));
            GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// String getter at slot 11.
        /// </summary>
        public static unsafe string get_Name(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[11](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalString.FromAbi(__retval); }
            finally { global::WinRT.MarshalString.DisposeAbi(__retval); }
        }
        /// <summary>
        /// String getter at slot 12, the last slot of this interface.
        /// </summary>
        public static unsafe string get_OriginalMessage(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[12](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalString.FromAbi(__retval); }
            finally { global::WinRT.MarshalString.DisposeAbi(__retval); }
        }
    }

    public static partial class IRedBoxHandlerMethods
    {
        /// <summary>
        /// Identifier of the error-display handler interface.
        /// </summary>
        public static Guid IID { get; } = new Guid("9138304B-CAA3-56D7-A61F-22835EB03EB1");
        /// <summary>
        /// Passes the error info as an interface pointer and the RedBoxErrorType enum by value, in
        /// that order, to slot 6.
        /// </summary>
        public static unsafe void ShowNewError(IObjectReference _obj, global::Microsoft.ReactNative.IRedBoxErrorInfo info, global::Microsoft.ReactNative.RedBoxErrorType type)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __info = default;
            try { __info = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IRedBoxErrorInfo>.FromManaged(info); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, global::Microsoft.ReactNative.RedBoxErrorType, int>**)ThisPtr)[6](ThisPtr, __info, type)); GC.KeepAlive(_obj); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IRedBoxErrorInfo>.DisposeAbi(__info); }
        }
        /// <summary>
        /// Reads a byte flag from slot 7, sitting between the two error methods.
        /// </summary>
        public static unsafe bool get_IsDevSupportEnabled(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[7](ThisPtr, &__retval));
            GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Sends updated error info to slot 8, releasing the marshaled reference in the finally.
        /// </summary>
        public static unsafe void UpdateError(IObjectReference _obj, global::Microsoft.ReactNative.IRedBoxErrorInfo info)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __info = default;
            try { __info = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IRedBoxErrorInfo>.FromManaged(info); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[8](ThisPtr, __info)); GC.KeepAlive(_obj); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IRedBoxErrorInfo>.DisposeAbi(__info); }
        }
        /// <summary>
        /// Slot 9; takes no arguments.
        /// </summary>
        public static unsafe void DismissRedBox(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int>**)ThisPtr)[9](ThisPtr));
            GC.KeepAlive(_obj);
        }
    }

    public static partial class ITimerMethods
    {
        /// <summary>
        /// Identifier of the timer interface.
        /// </summary>
        public static Guid IID { get; } = new Guid("BE12418A-2AB6-54C5-8099-D6E08ED329E0");
        /// <summary>
        /// The interval crosses the boundary as the ABI TimeSpan struct, whose duration is counted
        /// in 100-nanosecond units like System.TimeSpan ticks.
        /// </summary>
        public static unsafe global::System.TimeSpan get_Interval(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::ABI.System.TimeSpan __retval = default;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::ABI.System.TimeSpan*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            GC.KeepAlive(_obj);
            // FromAbi turns the struct back into System.TimeSpan. For example, a native duration
            // of 160000 becomes 16 milliseconds.
            return global::ABI.System.TimeSpan.FromAbi(__retval);
        }
        /// <summary>
        /// Converts the managed interval to the ABI struct by value, so nothing needs releasing
        /// afterward.
        /// </summary>
        public static unsafe void set_Interval(IObjectReference _obj, global::System.TimeSpan value)
        {
            var ThisPtr = _obj.ThisPtr;
            // TimeSpan.FromMilliseconds(16) holds 160000 ticks, and that is the duration passed to
            // slot 7.
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::ABI.System.TimeSpan, int>**)ThisPtr)[7](ThisPtr, global::ABI.System.TimeSpan.FromManaged(value)));
            GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 8; takes no arguments.
        /// </summary>
        public static unsafe void Start(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int>**)ThisPtr)[8](ThisPtr));
            GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 9; takes no arguments.
        /// </summary>
        public static unsafe void Stop(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int>**)ThisPtr)[9](ThisPtr));
            GC.KeepAlive(_obj);
        }
    }

    public static partial class IReactViewHostMethods
    {
        /// <summary>
        /// Identifier of the view-host interface. Its methods at slots 6 to 10 all return
        /// asynchronous actions.
        /// </summary>
        public static Guid IID { get; } = new Guid("0C36C916-6991-5183-81FC-8EDD6FC5F82D");
        /// <summary>
        /// Returns an IAsyncAction wrapper as soon as the native call returns. Completion is
        /// reported later through that action.
        /// </summary>
        public static unsafe global::Windows.Foundation.IAsyncAction ReloadViewInstance(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncAction>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncAction>.DisposeAbi(__retval); }
        }
        /// <summary>
        /// ReactViewOptions is a runtime class and is marshaled with its own ABI helper. The
        /// finally releases its handle together with the returned action's reference.
        /// </summary>
        public static unsafe global::Windows.Foundation.IAsyncAction ReloadViewInstanceWithOptions(IObjectReference _obj, global::Microsoft.ReactNative.ReactViewOptions options)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __options = default;
            nint __retval = default;
            try { __options = global::ABI.Microsoft.ReactNative.ReactViewOptions.FromManaged(options); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[7](ThisPtr, __options, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncAction>.FromAbi(__retval); }
            finally { global::ABI.Microsoft.ReactNative.ReactViewOptions.DisposeAbi(__options); global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncAction>.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Same shape as ReloadViewInstance, at slot 8.
        /// </summary>
        public static unsafe global::Windows.Foundation.IAsyncAction UnloadViewInstance(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[8](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncAction>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncAction>.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Passes the view instance as an interface pointer and returns the pending action. Both
        /// the input reference and the raw output are released in the finally.
        /// </summary>
        public static unsafe global::Windows.Foundation.IAsyncAction AttachViewInstance(IObjectReference _obj, global::Microsoft.ReactNative.IReactViewInstance viewInstance)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __viewInstance = default;
            nint __retval = default;
            try { __viewInstance = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactViewInstance>.FromManaged(viewInstance); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[9](ThisPtr, __viewInstance, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncAction>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactViewInstance>.DisposeAbi(__viewInstance); global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncAction>.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Slot 10; it mirrors AttachViewInstance with no argument.
        /// </summary>
        public static unsafe global::Windows.Foundation.IAsyncAction DetachViewInstance(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[10](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncAction>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncAction>.DisposeAbi(__retval); }
        }
        /// <summary>
        /// Returns the host as a runtime class through its ABI projection rather than the interface
        /// marshaler.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.ReactNativeHost get_ReactNativeHost(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[11](ThisPtr, &__retval)); GC.KeepAlive(_obj); return global::ABI.Microsoft.ReactNative.ReactNativeHost.FromAbi(__retval); }
            finally { global::ABI.Microsoft.ReactNative.ReactNativeHost.DisposeAbi(__retval); }
        }
    }

    public static partial class IReactViewInstanceMethods
    {
        /// <summary>
        /// Identifier of the view-instance interface, with three methods at slots 6 to 8.
        /// </summary>
        public static Guid IID { get; } = new Guid("1839C832-7498-56B6-8E7D-42BF99D39C72");
        /// <summary>
        /// Marshals the context as an interface pointer and the options through their runtime-class
        /// helper, and releases both handles in the finally.
        /// </summary>
        public static unsafe void InitRootView(IObjectReference _obj, global::Microsoft.ReactNative.IReactContext context, global::Microsoft.ReactNative.ReactViewOptions viewOptions)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __context = default;
            nint __viewOptions = default;
            try { __context = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactContext>.FromManaged(context); __viewOptions = global::ABI.Microsoft.ReactNative.ReactViewOptions.FromManaged(viewOptions); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, int>**)ThisPtr)[6](ThisPtr, __context, __viewOptions)); GC.KeepAlive(_obj); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactContext>.DisposeAbi(__context); global::ABI.Microsoft.ReactNative.ReactViewOptions.DisposeAbi(__viewOptions); }
        }
        /// <summary>
        /// Slot 7; takes no arguments.
        /// </summary>
        public static unsafe void UpdateRootView(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int>**)ThisPtr)[7](ThisPtr));
            GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 8; takes no arguments and returns nothing but its HRESULT.
        /// </summary>
        public static unsafe void UninitRootView(IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int>**)ThisPtr)[8](ThisPtr));
            GC.KeepAlive(_obj);
        }
    }
}
