// ABI side of the view, layout and JSI delegates: IID (from the class's [Guid]), the native delegate's Invoke
// (vtable slot 3) and, where the tree has none, the CCW entry point with its vtable.
#pragma warning disable
namespace ABI.Microsoft.ReactNative
{
    public static partial class CallFunc
    {
        /// <summary>
        /// GUID that identifies this delegate's interface at the ABI. The auto-property initializer
        /// runs once, during type initialization, so every read returns the same instance.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("F54A0F9A-3F7F-5C2A-9AC1-8E0F965E7A0B");
        sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// Invokes the native delegate that this wrapper holds. The managed argument becomes an
            /// ABI pointer, the native Invoke entry is called, and a failing HRESULT comes back as
            /// a managed exception.
            /// </summary>
            public unsafe void Invoke(object runtime)
            {
                // ThisPtr is the native delegate pointer. It is passed as the first, implicit
                // "this" argument of the slot call and is also dereferenced to find the vtable.
                var ThisPtr = _nativeDelegate.ThisPtr;
                // Starts as default so the finally block always has a value to dispose, even when
                // CreateMarshaler2 throws before the assignment takes place.
                global::WinRT.ObjectReferenceValue __runtime = default;
                // Dereferencing ThisPtr yields the vtable. Entry 3 is the first one past
                // IUnknown's QueryInterface, AddRef and Release. GC.KeepAlive comes after the call
                // so that _nativeDelegate, where ThisPtr came from, stays reachable until native
                // code has returned. If ThrowExceptionForHR throws, KeepAlive is skipped, but the
                // finally block still disposes the marshaled runtime.
                try { __runtime = global::WinRT.MarshalInspectable<object>.CreateMarshaler2(runtime); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[3](ThisPtr, __runtime.GetAbi())); global::System.GC.KeepAlive(_nativeDelegate); }
                finally { __runtime.Dispose(); }
            }
        }
    }

    public static partial class ComponentViewInitializer
    {
        /// <summary>
        /// Identity GUID for the component-view initializer delegate, read through this static
        /// property.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("652051AC-5718-553C-B7F8-E75E1CD37B31");
        sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// Passes a ComponentView to native code. The argument goes through the ComponentView
            /// runtime-class marshaler, not the generic inspectable one.
            /// </summary>
            public unsafe void Invoke(global::Microsoft.ReactNative.ComponentView view)
            {
                // Taken from _nativeDelegate on every call, so the pointer always matches the
                // object kept alive further down.
                var ThisPtr = _nativeDelegate.ThisPtr;
                global::WinRT.ObjectReferenceValue __view = default;
                // The argument marshaler is created first, so a failure in CreateMarshaler2
                // happens before any native code runs. The finally block then disposes the default
                // value that __view still holds.
                try { __view = global::ABI.Microsoft.ReactNative.ComponentView.CreateMarshaler2(view); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[3](ThisPtr, __view.GetAbi())); global::System.GC.KeepAlive(_nativeDelegate); }
                finally { __view.Dispose(); }
            }
        }
    }

    public static partial class CreateAutomationPeerDelegate
    {
        /// <summary>
        /// GUID of the automation-peer factory delegate; the same identity applies whichever
        /// direction the call takes.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("23D7E0F5-8840-56CD-81CE-8157CF1517F9");
        /// <summary>
        /// Native-callable entry point that the static constructor stores in slot 3.
        /// UnmanagedCallersOnly with Stdcall lets native code call it through a plain function
        /// pointer. Managed code cannot call it directly, and no exception may escape it, so every
        /// exception is turned into an HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(nint thisPtr, nint source, nint args, nint* __return_value__)
        {
            *__return_value__ = default;
            // The out slot was zeroed just before this try, so a failed call hands back a null
            // pointer rather than leftover memory. FindObject maps thisPtr to the managed delegate
            // that the vtable was built for. The two inputs are projected with FromAbi, and the
            // returned object is marshaled with FromManaged into a reference that the native
            // caller then owns.
            try
            {
                *__return_value__ = global::WinRT.MarshalInspectable<object>.FromManaged(global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.CreateAutomationPeerDelegate>(thisPtr).Invoke(global::ABI.Microsoft.ReactNative.ComponentView.FromAbi(source), global::ABI.Microsoft.ReactNative.CreateAutomationPeerArgs.FromAbi(args)));
            }
            catch (global::System.Exception __exception__)
            {
                // Records the exception's details as error info for the native caller before the
                // failure code is returned.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // Converts the exception into a failure HRESULT. This is the only failure path out
                // of the method.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK and tells the native caller that *__return_value__ holds a valid
            // result.
            return 0;
        }
        /// <summary>
        /// Builds the vtable once, before the type is first used. The block is sized as
        /// IUnknownVftbl plus one pointer, which gives four pointer slots: the three IUnknown
        /// entries and Invoke. On a 64-bit process that is 4 × 8 = 32 bytes. The IUnknown part is
        /// copied in first and then slot 3 is overwritten, so the order of these writes matters.
        /// </summary>
        static unsafe CreateAutomationPeerDelegate()
        {
            // The allocation is tied to the ABI type. The pointer is kept in
            // AbiToProjectionVftablePtr so that native callers reach Do_Abi_Invoke through it.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.CreateAutomationPeerDelegate), sizeof(global::WinRT.Interop.IUnknownVftbl) + sizeof(nint));
            *(global::WinRT.Interop.IUnknownVftbl*)AbiToProjectionVftablePtr = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl;
            ((delegate* unmanaged[Stdcall]<nint, nint, nint, nint*, int>*)AbiToProjectionVftablePtr)[3] = &Do_Abi_Invoke;
        }
        sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// Managed-to-native direction for the same delegate. Two runtime-class arguments go in
            /// and an inspectable object comes back through an out pointer.
            /// </summary>
            public unsafe object Invoke(global::Microsoft.ReactNative.ComponentView source, global::Microsoft.ReactNative.CreateAutomationPeerArgs args)
            {
                // The same native pointer serves as the call target and as the vtable source,
                // below.
                var ThisPtr = _nativeDelegate.ThisPtr;
                // Both marshalers start as default. If building __args throws, the finally block
                // still disposes the __source that has already been created.
                global::WinRT.ObjectReferenceValue __source = default;
                global::WinRT.ObjectReferenceValue __args = default;
                // Receives the callee's result pointer. It stays zero if the call fails without
                // writing it, and it is passed to DisposeAbi in the finally block either way.
                nint __retval = default;
                // The return expression, FromAbi, is evaluated before the finally block runs. The
                // managed object therefore exists before DisposeAbi releases the reference that
                // the callee handed over. Swapping that order would release the result before it
                // is wrapped.
                try { __source = global::ABI.Microsoft.ReactNative.ComponentView.CreateMarshaler2(source); __args = global::ABI.Microsoft.ReactNative.CreateAutomationPeerArgs.CreateMarshaler2(args); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint*, int>**)ThisPtr)[3](ThisPtr, __source.GetAbi(), __args.GetAbi(), &__retval)); global::System.GC.KeepAlive(_nativeDelegate); return global::WinRT.MarshalInspectable<object>.FromAbi(__retval); }
                finally { __source.Dispose(); __args.Dispose(); global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
            }
        }
    }

    public static partial class EmitEventSetterDelegate
    {
        /// <summary>
        /// Interface identity of the event-setter delegate.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("CF219C48-2781-504F-8CD8-5AF8EDC1755D");
        sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// Forwards a JSValueArgWriter, which is itself a delegate, to native code. The
            /// argument goes through that delegate's own ABI marshaler, so native code receives a
            /// callable interface pointer.
            /// </summary>
            public unsafe void Invoke(global::Microsoft.ReactNative.JSValueArgWriter argWriter)
            {
                // Read before marshaling begins, so every step uses the same native target.
                var ThisPtr = _nativeDelegate.ThisPtr;
                global::WinRT.ObjectReferenceValue __argWriter = default;
                // On failure, ThrowExceptionForHR throws after the native call, and the finally
                // block still disposes the writer's marshaler.
                try { __argWriter = global::ABI.Microsoft.ReactNative.JSValueArgWriter.CreateMarshaler2(argWriter); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[3](ThisPtr, __argWriter.GetAbi())); global::System.GC.KeepAlive(_nativeDelegate); }
                finally { __argWriter.Dispose(); }
            }
        }
    }

    public static partial class EventEmitterInitializerDelegate
    {
        /// <summary>
        /// GUID for the delegate that initializes event emitters.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("0F4ABA97-FC83-58BC-BAAD-9777E980BC46");
        sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// Takes an EmitEventSetterDelegate and marshals it with the ABI class defined above.
            /// The native side gets a pointer whose slot 3 leads back into that delegate.
            /// </summary>
            public unsafe void Invoke(global::Microsoft.ReactNative.EmitEventSetterDelegate emitter)
            {
                // The native delegate pointer for this wrapper.
                var ThisPtr = _nativeDelegate.ThisPtr;
                global::WinRT.ObjectReferenceValue __emitter = default;
                // Marshal, call slot 3, check the HRESULT, keep the native delegate alive, and
                // release the marshaler in the finally block.
                try { __emitter = global::ABI.Microsoft.ReactNative.EmitEventSetterDelegate.CreateMarshaler2(emitter); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[3](ThisPtr, __emitter.GetAbi())); global::System.GC.KeepAlive(_nativeDelegate); }
                finally { __emitter.Dispose(); }
            }
        }
    }

    public static partial class HandleCommandDelegate
    {
        /// <summary>
        /// GUID of the command-handler delegate.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("E05CB018-CFA9-511F-926F-4E9A183C37D0");
        sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// Sends the source view and its command arguments to native code. Each of the two
            /// arguments has its own runtime-class marshaler, and they are passed in this order.
            /// </summary>
            public unsafe void Invoke(global::Microsoft.ReactNative.ComponentView source, global::Microsoft.ReactNative.HandleCommandArgs args)
            {
                // Native target pointer for the call below.
                var ThisPtr = _nativeDelegate.ThisPtr;
                // Kept as default until it is assigned inside try, so the finally block can
                // dispose it no matter where a failure occurs.
                global::WinRT.ObjectReferenceValue __source = default;
                global::WinRT.ObjectReferenceValue __args = default;
                // The function-pointer type lists this, source and args, then an int HRESULT. The
                // argument order must match the native signature or the roles of the view and the
                // args would be swapped.
                try { __source = global::ABI.Microsoft.ReactNative.ComponentView.CreateMarshaler2(source); __args = global::ABI.Microsoft.ReactNative.HandleCommandArgs.CreateMarshaler2(args); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, int>**)ThisPtr)[3](ThisPtr, __source.GetAbi(), __args.GetAbi())); global::System.GC.KeepAlive(_nativeDelegate); }
                finally { __source.Dispose(); __args.Dispose(); }
            }
        }
    }

    public static partial class InitialStateDataFactory
    {
        /// <summary>
        /// GUID under which the initial-state factory delegate is identified.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("6AEFDECA-3411-53ED-B4D4-929194B5F6B4");
        /// <summary>
        /// Entry point that native callers reach through slot 3 of the table built by
        /// AbiToProjectionVftable. Exceptions are caught so none cross into native code.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(nint thisPtr, nint props, nint* __return_value__)
        {
            *__return_value__ = default;
            // The return slot was zeroed first, so a failed call leaves null. The props pointer is
            // projected as IComponentProps through MarshalInterface. The managed delegate's
            // result, any object, is marshaled back as an inspectable reference that the caller
            // owns.
            try
            {
                *__return_value__ = global::WinRT.MarshalInspectable<object>.FromManaged(global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.InitialStateDataFactory>(thisPtr).Invoke(global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IComponentProps>.FromAbi(props)));
            }
            catch (global::System.Exception __exception__)
            {
                // Attaches the exception's details to the thread's error info for the native
                // caller.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // The HRESULT derived from the exception becomes the return value.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // S_OK. The out pointer now carries the factory's result.
            return 0;
        }
        /// <summary>
        /// Provides the vtable for this delegate type. Unlike the static constructors elsewhere in
        /// this file, the table is built inside a property getter.
        /// </summary>
        private static unsafe nint AbiToProjectionVftable
        {
            // Each read of this getter calls AllocateVtableMemory and fills the resulting block
            // again.
            get
            {
                // Four pointer-sized slots: the three from IUnknownVftbl and one for Invoke.
                nint vftbl = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.InitialStateDataFactory), sizeof(global::WinRT.Interop.IUnknownVftbl) + sizeof(nint));
                *(global::WinRT.Interop.IUnknownVftbl*)vftbl = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl;
                ((delegate* unmanaged[Stdcall]<nint, nint, nint*, int>*)vftbl)[3] = &Do_Abi_Invoke;
                // Returned only after slot 3 has been set, so a caller never sees the table
                // without Invoke.
                return vftbl;
            }
        }
        sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// Calls native code with a props interface and returns whatever object it produces.
            /// Null comes back when the native side returns a null pointer.
            /// </summary>
            public unsafe object Invoke(global::Microsoft.ReactNative.IComponentProps props)
            {
                // The pointer that both locates the vtable and serves as the first argument.
                var ThisPtr = _nativeDelegate.ThisPtr;
                // Props are marshaled as an interface, not as a runtime class.
                global::WinRT.ObjectReferenceValue __props = default;
                // Out slot for the native result; it is handed to DisposeAbi afterwards.
                nint __retval = default;
                // FromAbi wraps __retval before the finally block releases the native reference,
                // so the returned managed object does not depend on that reference.
                try { __props = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IComponentProps>.CreateMarshaler2(props); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[3](ThisPtr, __props.GetAbi(), &__retval)); global::System.GC.KeepAlive(_nativeDelegate); return global::WinRT.MarshalInspectable<object>.FromAbi(__retval); }
                finally { __props.Dispose(); global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
            }
        }
    }

    public static partial class JsiByteArrayUser
    {
        /// <summary>
        /// GUID of the byte-array consumer delegate.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("C7439C36-8A49-506C-9C28-2CF60A2BB1AA");
        sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// Hands a managed byte array to native code as a length and data pointer. No result
            /// comes back apart from the HRESULT check.
            /// </summary>
            public unsafe void Invoke(byte[] bytes)
            {
                // Native delegate pointer that owns the slot-3 entry.
                var ThisPtr = _nativeDelegate.ThisPtr;
                (int length, nint data) __bytes = default;
                // FromManagedArray produces a (length, data) pair, and the two values are passed
                // as separate arguments, int first and then the pointer. For a 4-byte array the
                // callee receives length 4 and a pointer to those 4 bytes. DisposeAbiArray in the
                // finally block frees what FromManagedArray produced, whether the call succeeded
                // or not.
                try { __bytes = global::WinRT.MarshalBlittable<byte>.FromManagedArray(bytes); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int, nint, int>**)ThisPtr)[3](ThisPtr, __bytes.length, __bytes.data)); global::System.GC.KeepAlive(_nativeDelegate); }
                finally { global::WinRT.MarshalBlittable<byte>.DisposeAbiArray(__bytes); }
            }
        }
    }

    public static partial class JsiHostFunction
    {
        /// <summary>
        /// GUID for the JSI host-function delegate.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("A836BDE8-67F3-5BBD-B99C-5F9F81869741");
        /// <summary>
        /// Native-to-managed entry for host functions. thisArg arrives by value as a JsiValueRef
        /// struct, the argument list arrives as a count and pointer, and the result is written
        /// through a JsiValueRef pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(nint thisPtr, nint runtime, global::Microsoft.ReactNative.JsiValueRef thisArg, int __argsSize, nint args, global::Microsoft.ReactNative.JsiValueRef* __return_value__)
        {
            *__return_value__ = default;
            // The out slot was zeroed first, so on failure the caller sees a default JsiValueRef.
            // FromAbiArray rebuilds a managed JsiValueRef[] from (__argsSize, args). The native
            // side keeps its buffer and this method does not free it. The struct result is stored
            // directly and needs no reference handling.
            try
            {
                *__return_value__ = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.JsiHostFunction>(thisPtr).Invoke(global::ABI.Microsoft.ReactNative.JsiRuntime.FromAbi(runtime), thisArg, global::WinRT.MarshalBlittable<global::Microsoft.ReactNative.JsiValueRef>.FromAbiArray((__argsSize, args)));
            }
            catch (global::System.Exception __exception__)
            {
                // Records the exception's details as error info for the native caller.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // The failure code from the exception is returned instead of S_OK.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Success: the host function's JsiValueRef is already in *__return_value__.
            return 0;
        }
        /// <summary>
        /// Runs once, before the type is first used. It fills a four-slot table: the three IUnknown
        /// entries copied from AbiToProjectionVftbl and then Do_Abi_Invoke in slot 3.
        /// </summary>
        static unsafe JsiHostFunction()
        {
            // Size is IUnknownVftbl plus one pointer. Adding another method would need another
            // sizeof(nint) here.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.JsiHostFunction), sizeof(global::WinRT.Interop.IUnknownVftbl) + sizeof(nint));
            *(global::WinRT.Interop.IUnknownVftbl*)AbiToProjectionVftablePtr = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl;
            ((delegate* unmanaged[Stdcall]<nint, nint, global::Microsoft.ReactNative.JsiValueRef, int, nint, global::Microsoft.ReactNative.JsiValueRef*, int>*)AbiToProjectionVftablePtr)[3] = &Do_Abi_Invoke;
        }
        sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// Calls a native host function with the runtime, a by-value this value and a
            /// JsiValueRef array, and returns the struct that the callee writes back.
            /// </summary>
            public unsafe global::Microsoft.ReactNative.JsiValueRef Invoke(global::Microsoft.ReactNative.JsiRuntime runtime, global::Microsoft.ReactNative.JsiValueRef thisArg, global::Microsoft.ReactNative.JsiValueRef[] args)
            {
                // The target pointer for the call and the source of its vtable.
                var ThisPtr = _nativeDelegate.ThisPtr;
                // Runtime-class marshaler, disposed in the finally block.
                global::WinRT.ObjectReferenceValue __runtime = default;
                (int length, nint data) __args = default;
                // The result is a plain struct, so it is returned as is and nothing needs
                // releasing.
                global::Microsoft.ReactNative.JsiValueRef __retval = default;
                // Arguments are laid out as this, runtime, thisArg, length, data, then the result
                // pointer. This must match the layout Do_Abi_Invoke expects above. The finally
                // block disposes the runtime marshaler and frees the args array buffer in every
                // case.
                try { __runtime = global::ABI.Microsoft.ReactNative.JsiRuntime.CreateMarshaler2(runtime); __args = global::WinRT.MarshalBlittable<global::Microsoft.ReactNative.JsiValueRef>.FromManagedArray(args); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, global::Microsoft.ReactNative.JsiValueRef, int, nint, global::Microsoft.ReactNative.JsiValueRef*, int>**)ThisPtr)[3](ThisPtr, __runtime.GetAbi(), thisArg, __args.length, __args.data, &__retval)); global::System.GC.KeepAlive(_nativeDelegate); return __retval; }
                finally { __runtime.Dispose(); global::WinRT.MarshalBlittable<global::Microsoft.ReactNative.JsiValueRef>.DisposeAbiArray(__args); }
            }
        }
    }

    public static partial class JsiInitializerDelegate
    {
        /// <summary>
        /// GUID of the JSI initializer delegate.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("8FDB63D4-E065-56B3-A975-241FAA539889");
        sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// Passes the react context as an interface and the runtime handle as a plain
            /// inspectable object.
            /// </summary>
            public unsafe void Invoke(global::Microsoft.ReactNative.IReactContext reactContext, object runtimeHandle)
            {
                // The native delegate pointer used for the slot-3 call.
                var ThisPtr = _nativeDelegate.ThisPtr;
                // Interface marshaler for the context.
                global::WinRT.ObjectReferenceValue __reactContext = default;
                // Generic inspectable marshaler for the runtime handle.
                global::WinRT.ObjectReferenceValue __runtimeHandle = default;
                // The context is marshaled first. If marshaling the handle throws, the finally
                // block still disposes the context's marshaler.
                try { __reactContext = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactContext>.CreateMarshaler2(reactContext); __runtimeHandle = global::WinRT.MarshalInspectable<object>.CreateMarshaler2(runtimeHandle); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, int>**)ThisPtr)[3](ThisPtr, __reactContext.GetAbi(), __runtimeHandle.GetAbi())); global::System.GC.KeepAlive(_nativeDelegate); }
                finally { __reactContext.Dispose(); __runtimeHandle.Dispose(); }
            }
        }
    }

    public static partial class LayoutHandler
    {
        /// <summary>
        /// GUID for the layout-handler delegate.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("6A1E057F-2CF7-5896-AABC-E08A2EC1F182");
        sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// Hands a shadow node and its layout context to native code. No value is returned.
            /// </summary>
            public unsafe void Invoke(global::Microsoft.ReactNative.ShadowNode shadowNode, global::Microsoft.ReactNative.LayoutContext layoutContext)
            {
                // Native delegate pointer.
                var ThisPtr = _nativeDelegate.ThisPtr;
                // Disposed in the finally block with the layout-context marshaler.
                global::WinRT.ObjectReferenceValue __shadowNode = default;
                // Stays default if marshaling the shadow node fails first.
                global::WinRT.ObjectReferenceValue __layoutContext = default;
                // The shadow node is passed first and the layout context second, matching the
                // function-pointer signature.
                try { __shadowNode = global::ABI.Microsoft.ReactNative.ShadowNode.CreateMarshaler2(shadowNode); __layoutContext = global::ABI.Microsoft.ReactNative.LayoutContext.CreateMarshaler2(layoutContext); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, int>**)ThisPtr)[3](ThisPtr, __shadowNode.GetAbi(), __layoutContext.GetAbi())); global::System.GC.KeepAlive(_nativeDelegate); }
                finally { __shadowNode.Dispose(); __layoutContext.Dispose(); }
            }
        }
    }

    public static partial class MeasureContentHandler
    {
        /// <summary>
        /// GUID of the content-measuring delegate.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("896EA695-D567-5E99-BE41-6EDF98928EAF");
        /// <summary>
        /// Native-callable measurement entry. Both node pointers are projected to runtime classes,
        /// the constraints arrive by value, and the Size is written through the out pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(nint thisPtr, nint shadowNode, nint layoutContext, global::Microsoft.ReactNative.LayoutConstraints layoutConstraints, global::Windows.Foundation.Size* __return_value__)
        {
            *__return_value__ = default;
            // The out Size was zeroed first, so a thrown exception yields a zero width and height.
            // Size is a struct, so the result is copied without any reference handling.
            try
            {
                *__return_value__ = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.MeasureContentHandler>(thisPtr).Invoke(global::ABI.Microsoft.ReactNative.ShadowNode.FromAbi(shadowNode), global::ABI.Microsoft.ReactNative.LayoutContext.FromAbi(layoutContext), layoutConstraints);
            }
            catch (global::System.Exception __exception__)
            {
                // Saves the exception's details as error info before the HRESULT is returned.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // Failure path: an HRESULT computed from the exception.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // S_OK. The measured Size is already in place.
            return 0;
        }
        /// <summary>
        /// Builds the four-slot table once per type: the IUnknown entries copied first, then
        /// Do_Abi_Invoke written into slot 3.
        /// </summary>
        static unsafe MeasureContentHandler()
        {
            // The pointer is stored so that native callers of managed handlers find Do_Abi_Invoke.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.MeasureContentHandler), sizeof(global::WinRT.Interop.IUnknownVftbl) + sizeof(nint));
            *(global::WinRT.Interop.IUnknownVftbl*)AbiToProjectionVftablePtr = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl;
            ((delegate* unmanaged[Stdcall]<nint, nint, nint, global::Microsoft.ReactNative.LayoutConstraints, global::Windows.Foundation.Size*, int>*)AbiToProjectionVftablePtr)[3] = &Do_Abi_Invoke;
        }
        sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// Calls a native measurer and returns the Size that it writes.
            /// </summary>
            public unsafe global::Windows.Foundation.Size Invoke(global::Microsoft.ReactNative.ShadowNode shadowNode, global::Microsoft.ReactNative.LayoutContext layoutContext, global::Microsoft.ReactNative.LayoutConstraints layoutConstraints)
            {
                // The native object pointer, first in the argument list.
                var ThisPtr = _nativeDelegate.ThisPtr;
                // Shadow node marshaler.
                global::WinRT.ObjectReferenceValue __shadowNode = default;
                // Layout context marshaler.
                global::WinRT.ObjectReferenceValue __layoutContext = default;
                // Struct result. It stays zero if the callee writes nothing, and nothing needs
                // releasing.
                global::Windows.Foundation.Size __retval = default;
                // LayoutConstraints is passed by value between the two pointers and the out Size.
                // Only the two reference marshalers are disposed in the finally block.
                try { __shadowNode = global::ABI.Microsoft.ReactNative.ShadowNode.CreateMarshaler2(shadowNode); __layoutContext = global::ABI.Microsoft.ReactNative.LayoutContext.CreateMarshaler2(layoutContext); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, global::Microsoft.ReactNative.LayoutConstraints, global::Windows.Foundation.Size*, int>**)ThisPtr)[3](ThisPtr, __shadowNode.GetAbi(), __layoutContext.GetAbi(), layoutConstraints, &__retval)); global::System.GC.KeepAlive(_nativeDelegate); return __retval; }
                finally { __shadowNode.Dispose(); __layoutContext.Dispose(); }
            }
        }
    }

    public static partial class MountChildComponentViewDelegate
    {
        /// <summary>
        /// GUID of the delegate for mounting child views.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("D42981CD-B038-54CE-A465-DBA2375BF9AF");
        sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// Sends the parent view and the mount arguments to native code.
            /// </summary>
            public unsafe void Invoke(global::Microsoft.ReactNative.ComponentView source, global::Microsoft.ReactNative.MountChildComponentViewArgs args)
            {
                // Target of the slot-3 call.
                var ThisPtr = _nativeDelegate.ThisPtr;
                // ComponentView marshaler for the source.
                global::WinRT.ObjectReferenceValue __source = default;
                // Runtime-class marshaler for the mount arguments.
                global::WinRT.ObjectReferenceValue __args = default;
                // Marshalers are created in argument order. If marshaling args throws, the finally
                // block disposes both values; __args is still default at that point.
                try { __source = global::ABI.Microsoft.ReactNative.ComponentView.CreateMarshaler2(source); __args = global::ABI.Microsoft.ReactNative.MountChildComponentViewArgs.CreateMarshaler2(args); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, int>**)ThisPtr)[3](ThisPtr, __source.GetAbi(), __args.GetAbi())); global::System.GC.KeepAlive(_nativeDelegate); }
                finally { __source.Dispose(); __args.Dispose(); }
            }
        }
    }

    public static partial class ReactViewComponentProvider
    {
        /// <summary>
        /// GUID of the view-component provider delegate.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("264B0B2B-057C-5468-9B84-08482C03F83E");
        sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// Passes a builder interface to native code, which can then use it.
            /// </summary>
            public unsafe void Invoke(global::Microsoft.ReactNative.IReactViewComponentBuilder viewComponentBuilder)
            {
                // Native delegate pointer.
                var ThisPtr = _nativeDelegate.ThisPtr;
                global::WinRT.ObjectReferenceValue __viewComponentBuilder = default;
                // The builder is marshaled through MarshalInterface, and its marshaler is disposed
                // in the finally block after the call.
                try { __viewComponentBuilder = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactViewComponentBuilder>.CreateMarshaler2(viewComponentBuilder); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[3](ThisPtr, __viewComponentBuilder.GetAbi())); global::System.GC.KeepAlive(_nativeDelegate); }
                finally { __viewComponentBuilder.Dispose(); }
            }
        }
    }

    public static partial class StateUpdateMutation
    {
        /// <summary>
        /// GUID of the state-mutation delegate.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("D9C99123-1B64-5445-B667-915B09AB9BFE");
        /// <summary>
        /// Native entry for state mutation: an inspectable object goes in and an inspectable object
        /// comes out through the out pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(nint thisPtr, nint oldState, nint* __return_value__)
        {
            *__return_value__ = default;
            // The return slot was zeroed first. oldState is projected to a managed object, passed
            // to the managed mutation, and the new state is marshaled back as a reference that the
            // caller owns.
            try
            {
                *__return_value__ = global::WinRT.MarshalInspectable<object>.FromManaged(global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.StateUpdateMutation>(thisPtr).Invoke(global::WinRT.MarshalInspectable<object>.FromAbi(oldState)));
            }
            catch (global::System.Exception __exception__)
            {
                // Sets error info from the exception for the native side.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // Returns the exception's HRESULT instead of a state.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // S_OK, with the new state in the out pointer.
            return 0;
        }
        /// <summary>
        /// One-time vtable setup for this delegate: IUnknown entries first, then Invoke in slot 3.
        /// </summary>
        static unsafe StateUpdateMutation()
        {
            // Allocates space for three IUnknown pointers plus Invoke.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.StateUpdateMutation), sizeof(global::WinRT.Interop.IUnknownVftbl) + sizeof(nint));
            *(global::WinRT.Interop.IUnknownVftbl*)AbiToProjectionVftablePtr = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl;
            ((delegate* unmanaged[Stdcall]<nint, nint, nint*, int>*)AbiToProjectionVftablePtr)[3] = &Do_Abi_Invoke;
        }
        sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// Managed-to-native mutation call. It takes the old state and returns the object that
            /// native code produces, which may be null.
            /// </summary>
            public unsafe object Invoke(object oldState)
            {
                // Native target pointer.
                var ThisPtr = _nativeDelegate.ThisPtr;
                // Inspectable marshaler for the old state.
                global::WinRT.ObjectReferenceValue __oldState = default;
                // Receives the new-state pointer and is released in the finally block.
                nint __retval = default;
                // The result is wrapped by FromAbi before the finally block's DisposeAbi releases
                // the native reference the callee returned.
                try { __oldState = global::WinRT.MarshalInspectable<object>.CreateMarshaler2(oldState); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[3](ThisPtr, __oldState.GetAbi(), &__retval)); global::System.GC.KeepAlive(_nativeDelegate); return global::WinRT.MarshalInspectable<object>.FromAbi(__retval); }
                finally { __oldState.Dispose(); global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
            }
        }
    }

    public static partial class UnmountChildComponentViewDelegate
    {
        /// <summary>
        /// GUID of the delegate for unmounting child views.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("D8A1FFED-19E9-5041-B0DB-6F1A6E292703");
        sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// Mirror of the mount call, with unmount arguments.
            /// </summary>
            public unsafe void Invoke(global::Microsoft.ReactNative.ComponentView source, global::Microsoft.ReactNative.UnmountChildComponentViewArgs args)
            {
                // Native delegate pointer.
                var ThisPtr = _nativeDelegate.ThisPtr;
                // Source view marshaler.
                global::WinRT.ObjectReferenceValue __source = default;
                // Unmount-arguments marshaler.
                global::WinRT.ObjectReferenceValue __args = default;
                // Same order as mount: source then args. Both are disposed in the finally block
                // whether or not the HRESULT was a failure.
                try { __source = global::ABI.Microsoft.ReactNative.ComponentView.CreateMarshaler2(source); __args = global::ABI.Microsoft.ReactNative.UnmountChildComponentViewArgs.CreateMarshaler2(args); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, int>**)ThisPtr)[3](ThisPtr, __source.GetAbi(), __args.GetAbi())); global::System.GC.KeepAlive(_nativeDelegate); }
                finally { __source.Dispose(); __args.Dispose(); }
            }
        }
    }

    public static partial class UpdateEventEmitterDelegate
    {
        /// <summary>
        /// GUID of the event-emitter update delegate.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("19C0E69F-B3F4-5FA8-8BAC-FE9743BDD3D4");
        sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// Passes a view and its new EventEmitter to native code.
            /// </summary>
            public unsafe void Invoke(global::Microsoft.ReactNative.ComponentView source, global::Microsoft.ReactNative.EventEmitter eventEmitter)
            {
                // Native delegate pointer.
                var ThisPtr = _nativeDelegate.ThisPtr;
                // Runtime-class marshaler for the view.
                global::WinRT.ObjectReferenceValue __source = default;
                // Runtime-class marshaler for the emitter.
                global::WinRT.ObjectReferenceValue __eventEmitter = default;
                // The view comes first and the emitter second in the slot call. Both marshalers
                // are released in the finally block.
                try { __source = global::ABI.Microsoft.ReactNative.ComponentView.CreateMarshaler2(source); __eventEmitter = global::ABI.Microsoft.ReactNative.EventEmitter.CreateMarshaler2(eventEmitter); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, int>**)ThisPtr)[3](ThisPtr, __source.GetAbi(), __eventEmitter.GetAbi())); global::System.GC.KeepAlive(_nativeDelegate); }
                finally { __source.Dispose(); __eventEmitter.Dispose(); }
            }
        }
    }

    public static partial class UpdateFinalizerDelegate
    {
        /// <summary>
        /// GUID of the update-finalizer delegate.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("32A73F64-BCAE-56B5-A684-5A88CB90C2AA");
        sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// Passes a view and an update mask. The mask is an enum value passed as is.
            /// </summary>
            public unsafe void Invoke(global::Microsoft.ReactNative.ComponentView source, global::Microsoft.ReactNative.ComponentViewUpdateMask updateMask)
            {
                // Native delegate pointer.
                var ThisPtr = _nativeDelegate.ThisPtr;
                // The only marshaler here, because updateMask needs none.
                global::WinRT.ObjectReferenceValue __source = default;
                // updateMask is a value type and goes straight into the call. Only the view's
                // marshaler has to be disposed.
                try { __source = global::ABI.Microsoft.ReactNative.ComponentView.CreateMarshaler2(source); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, global::Microsoft.ReactNative.ComponentViewUpdateMask, int>**)ThisPtr)[3](ThisPtr, __source.GetAbi(), updateMask)); global::System.GC.KeepAlive(_nativeDelegate); }
                finally { __source.Dispose(); }
            }
        }
    }

    public static partial class UpdatePropsDelegate
    {
        /// <summary>
        /// GUID of the props-update delegate.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("221BA698-FEE4-5F91-A230-E5E7B871DAC4");
        sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// Passes a view together with its new and old props, both as IComponentProps
            /// interfaces.
            /// </summary>
            public unsafe void Invoke(global::Microsoft.ReactNative.ComponentView source, global::Microsoft.ReactNative.IComponentProps newProps, global::Microsoft.ReactNative.IComponentProps oldProps)
            {
                // Native delegate pointer.
                var ThisPtr = _nativeDelegate.ThisPtr;
                // Source view marshaler.
                global::WinRT.ObjectReferenceValue __source = default;
                // New props are marshaled second.
                global::WinRT.ObjectReferenceValue __newProps = default;
                // Old props are marshaled last. A failure here still lets the finally block
                // dispose the two earlier marshalers.
                global::WinRT.ObjectReferenceValue __oldProps = default;
                // The order is source, newProps, oldProps. Swapping the last two would hand native
                // code the props in reversed roles.
                try { __source = global::ABI.Microsoft.ReactNative.ComponentView.CreateMarshaler2(source); __newProps = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IComponentProps>.CreateMarshaler2(newProps); __oldProps = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IComponentProps>.CreateMarshaler2(oldProps); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint, int>**)ThisPtr)[3](ThisPtr, __source.GetAbi(), __newProps.GetAbi(), __oldProps.GetAbi())); global::System.GC.KeepAlive(_nativeDelegate); }
                finally { __source.Dispose(); __newProps.Dispose(); __oldProps.Dispose(); }
            }
        }
    }

    public static partial class UpdateStateDelegate
    {
        /// <summary>
        /// GUID of the state-update delegate.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("75E6E8C8-1CEF-5391-B2FD-E3FB0599DF84");
        sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// Passes a view and its new state interface to native code.
            /// </summary>
            public unsafe void Invoke(global::Microsoft.ReactNative.ComponentView source, global::Microsoft.ReactNative.IComponentState newState)
            {
                // Native delegate pointer.
                var ThisPtr = _nativeDelegate.ThisPtr;
                // Source view marshaler.
                global::WinRT.ObjectReferenceValue __source = default;
                // Interface marshaler for the new state.
                global::WinRT.ObjectReferenceValue __newState = default;
                // The view is passed first and the state second. Both marshalers are disposed in
                // the finally block.
                try { __source = global::ABI.Microsoft.ReactNative.ComponentView.CreateMarshaler2(source); __newState = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IComponentState>.CreateMarshaler2(newState); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, int>**)ThisPtr)[3](ThisPtr, __source.GetAbi(), __newState.GetAbi())); global::System.GC.KeepAlive(_nativeDelegate); }
                finally { __source.Dispose(); __newState.Dispose(); }
            }
        }
    }

    public static partial class ViewPropsFactory
    {
        /// <summary>
        /// GUID of the view-props factory delegate.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("300AEFC9-A43A-539D-80BF-D47CA6C60655");
        /// <summary>
        /// Native entry for props creation: a ViewProps pointer goes in and an IComponentProps
        /// interface pointer comes out.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(nint thisPtr, nint props, nint* __return_value__)
        {
            *__return_value__ = default;
            // The out slot was zeroed first. The input is projected as ViewProps, and the result
            // is marshaled with MarshalInterface, not as a generic inspectable, so the caller gets
            // an interface reference.
            try
            {
                *__return_value__ = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IComponentProps>.FromManaged(global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.ViewPropsFactory>(thisPtr).Invoke(global::ABI.Microsoft.ReactNative.ViewProps.FromAbi(props)));
            }
            catch (global::System.Exception __exception__)
            {
                // Records the exception's details as error info for the native caller.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // The failure HRESULT is returned and the out pointer stays null.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // S_OK, with the props interface in the out pointer.
            return 0;
        }
        /// <summary>
        /// Fills the four-slot table once, with Do_Abi_Invoke in slot 3 after the copied IUnknown
        /// entries.
        /// </summary>
        static unsafe ViewPropsFactory()
        {
            // Sized for three IUnknown pointers plus Invoke.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.ViewPropsFactory), sizeof(global::WinRT.Interop.IUnknownVftbl) + sizeof(nint));
            *(global::WinRT.Interop.IUnknownVftbl*)AbiToProjectionVftablePtr = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl;
            ((delegate* unmanaged[Stdcall]<nint, nint, nint*, int>*)AbiToProjectionVftablePtr)[3] = &Do_Abi_Invoke;
        }
        sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// Managed-to-native props factory call. It returns an IComponentProps wrapped from the
            /// native result.
            /// </summary>
            public unsafe global::Microsoft.ReactNative.IComponentProps Invoke(global::Microsoft.ReactNative.ViewProps props)
            {
                // Native target pointer.
                var ThisPtr = _nativeDelegate.ThisPtr;
                // ViewProps runtime-class marshaler.
                global::WinRT.ObjectReferenceValue __props = default;
                // Out slot for the returned interface pointer.
                nint __retval = default;
                // The result is wrapped with MarshalInterface<IComponentProps>.FromAbi, and the
                // native reference is released with the same marshaler's DisposeAbi once the
                // wrapper exists.
                try { __props = global::ABI.Microsoft.ReactNative.ViewProps.CreateMarshaler2(props); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[3](ThisPtr, __props.GetAbi(), &__retval)); global::System.GC.KeepAlive(_nativeDelegate); return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IComponentProps>.FromAbi(__retval); }
                finally { __props.Dispose(); global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IComponentProps>.DisposeAbi(__retval); }
            }
        }
    }

    public static partial class ViewShadowNodeCloner
    {
        /// <summary>
        /// GUID of the shadow-node cloner delegate.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("FFDAA91F-F4FE-5930-A95E-D058B9F53DEB");
        sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// Passes the new node and the node it is cloned from, in that order.
            /// </summary>
            public unsafe void Invoke(global::Microsoft.ReactNative.ShadowNode shadowNode, global::Microsoft.ReactNative.ShadowNode sourceShadowNode)
            {
                // Native delegate pointer.
                var ThisPtr = _nativeDelegate.ThisPtr;
                // Marshaler for the target node.
                global::WinRT.ObjectReferenceValue __shadowNode = default;
                // Marshaler for the source node.
                global::WinRT.ObjectReferenceValue __sourceShadowNode = default;
                // shadowNode goes first and sourceShadowNode second. Reversing them would swap
                // which node native code treats as the source.
                try { __shadowNode = global::ABI.Microsoft.ReactNative.ShadowNode.CreateMarshaler2(shadowNode); __sourceShadowNode = global::ABI.Microsoft.ReactNative.ShadowNode.CreateMarshaler2(sourceShadowNode); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, int>**)ThisPtr)[3](ThisPtr, __shadowNode.GetAbi(), __sourceShadowNode.GetAbi())); global::System.GC.KeepAlive(_nativeDelegate); }
                finally { __shadowNode.Dispose(); __sourceShadowNode.Dispose(); }
            }
        }
    }

    public static partial class ViewShadowNodeFactory
    {
        /// <summary>
        /// GUID of the shadow-node factory delegate.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("DA1D7A44-EF44-56E7-82AF-1C5B19E3419C");
        sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// Passes a single shadow node to native code.
            /// </summary>
            public unsafe void Invoke(global::Microsoft.ReactNative.ShadowNode shadowNode)
            {
                // Native delegate pointer.
                var ThisPtr = _nativeDelegate.ThisPtr;
                global::WinRT.ObjectReferenceValue __shadowNode = default;
                // Marshal, call slot 3, check the HRESULT, and keep the native delegate alive past
                // the call. The finally block disposes the shadow node's marshaler.
                try { __shadowNode = global::ABI.Microsoft.ReactNative.ShadowNode.CreateMarshaler2(shadowNode); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[3](ThisPtr, __shadowNode.GetAbi())); global::System.GC.KeepAlive(_nativeDelegate); }
                finally { __shadowNode.Dispose(); }
            }
        }
    }
}
