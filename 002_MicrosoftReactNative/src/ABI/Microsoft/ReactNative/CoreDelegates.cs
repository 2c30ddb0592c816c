// ABI side of the core delegates: IID, the native-delegate Invoke (vtable slot 3) and, where missing, the CCW entry point.
#pragma warning disable
using global::System;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::WinRT;

namespace ABI.Microsoft.ReactNative
{
    public static partial class JSValueArgWriter
    {
        /// <summary>
        /// COM interface identifier of this delegate type; the WinRT marshaling layer uses it to
        /// query native objects for the delegate interface.
        /// </summary>
        public static Guid IID { get; } = new Guid("35984877-3082-53FC-AADC-A9A5E5518C16");
        private sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// Calls a native delegate from managed code. The writer is turned into a native
            /// interface pointer and passed to vtable slot 3, and a failing HRESULT becomes a
            /// thrown exception. Slot 3 is the delegate's Invoke because slots 0 to 2 hold
            /// IUnknown's QueryInterface, AddRef and Release. The finally block releases the
            /// marshaled writer whether the call succeeds or throws.
            /// </summary>
            public unsafe void Invoke(global::Microsoft.ReactNative.IJSValueWriter writer)
            {
                // ThisPtr points at the native object, whose first field is its vtable pointer.
                // The cast dereferences it once and indexes the table, so on 64-bit, slot 3 sits
                // at byte offset 3 × 8 = 24.
                var ThisPtr = _nativeDelegate.ThisPtr;
                nint __writer = default;
                // KeepAlive comes after the native call so _nativeDelegate stays reachable until
                // the call returns. Without it the wrapper could be collected and release the
                // native object while ThisPtr is still in use. ThrowExceptionForHR returns for 0
                // and throws for a failure code, such as a negative HRESULT.
                try { __writer = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IJSValueWriter>.FromManaged(writer); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[3](ThisPtr, __writer)); GC.KeepAlive(_nativeDelegate); }
                finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IJSValueWriter>.DisposeAbi(__writer); }
            }
        }
    }

    public static partial class ReactDispatcherCallback
    {
        public static Guid IID { get; } = new Guid("B7377B32-6A11-5AB2-BD06-75DF473A0D79");
        private sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// With no arguments there is nothing to marshal or release, so the call needs no
            /// try/finally; only the this pointer goes to slot 3.
            /// </summary>
            public unsafe void Invoke()
            {
                var ThisPtr = _nativeDelegate.ThisPtr;
                ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int>**)ThisPtr)[3](ThisPtr));
                GC.KeepAlive(_nativeDelegate);
            }
        }
    }

    public static partial class ReactModuleProvider
    {
        public static Guid IID { get; } = new Guid("C2255659-6670-5E55-A6CC-C317C45F2C91");
        /// <summary>
        /// Native code reaches this entry point through slot 3 of the vtable built in the static
        /// constructor below. FindObject maps thisPtr back to the managed ReactModuleProvider, and
        /// moduleBuilder is wrapped as a managed IReactModuleBuilder. The object the provider
        /// returns is marshaled into the out pointer as an inspectable reference.
        /// UnmanagedCallersOnly with Stdcall lets its address be stored as a native function
        /// pointer; managed code cannot call it directly.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(nint thisPtr, nint moduleBuilder, nint* __return_value__)
        {
            *__return_value__ = default;
            // The out value is cleared before the try, so a caller that gets a failure HRESULT
            // never sees a stale pointer. Exceptions must not cross back into native code, so any
            // exception inside this block is turned into a return code.
            try
            {
                *__return_value__ = global::WinRT.MarshalInspectable<object>.FromManaged(ComWrappersSupport.FindObject<global::Microsoft.ReactNative.ReactModuleProvider>(thisPtr).Invoke(global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactModuleBuilder>.FromAbi(moduleBuilder)));
            }
            catch (Exception __exception__)
            {
                // Records the exception as error info so the native caller can read its details,
                // then maps it to the HRESULT that is returned.
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            // 0 is S_OK, telling the caller the out value holds the result.
            return 0;
        }
        /// <summary>
        /// Builds the native vtable once, before any static member of the type is used. It
        /// allocates room for IUnknown's three entries plus one pointer, copies the IUnknown
        /// entries in, then stores Do_Abi_Invoke at index 3. On 64-bit that is 3 × 8 + 8 = 32
        /// bytes, with Invoke at offset 24. The slot type &lt;nint, nint, nint*, int&gt; must match
        /// Do_Abi_Invoke's signature.
        /// </summary>
        static unsafe ReactModuleProvider()
        {
            AbiToProjectionVftablePtr = ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.ReactModuleProvider), sizeof(global::WinRT.Interop.IUnknownVftbl) + sizeof(nint));
            *(global::WinRT.Interop.IUnknownVftbl*)AbiToProjectionVftablePtr = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl;
            ((delegate* unmanaged[Stdcall]<nint, nint, nint*, int>*)AbiToProjectionVftablePtr)[3] = &Do_Abi_Invoke;
        }
        private sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// Calls the native provider. moduleBuilder and the result travel as raw pointers, and
            /// __retval receives a reference the caller owns. FromAbi builds the managed object
            /// from it before the finally block releases both the argument pointer and that
            /// returned reference, on success and on failure alike.
            /// </summary>
            public unsafe object Invoke(global::Microsoft.ReactNative.IReactModuleBuilder moduleBuilder)
            {
                var ThisPtr = _nativeDelegate.ThisPtr;
                // Both pointers start at default so the finally block can run even if marshaling
                // throws before either is set.
                nint __moduleBuilder = default;
                nint __retval = default;
                try { __moduleBuilder = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactModuleBuilder>.FromManaged(moduleBuilder); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[3](ThisPtr, __moduleBuilder, &__retval)); GC.KeepAlive(_nativeDelegate); return global::WinRT.MarshalInspectable<object>.FromAbi(__retval); }
                finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactModuleBuilder>.DisposeAbi(__moduleBuilder); global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
            }
        }
    }

    public static partial class InitializerDelegate
    {
        public static Guid IID { get; } = new Guid("A483A943-E5EC-5BF1-A9F7-FDBE357198AA");
        private sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// Same shape as the writer delegate above, with an IReactContext marshaled as the
            /// single argument.
            /// </summary>
            public unsafe void Invoke(global::Microsoft.ReactNative.IReactContext reactContext)
            {
                var ThisPtr = _nativeDelegate.ThisPtr;
                nint __reactContext = default;
                try { __reactContext = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactContext>.FromManaged(reactContext); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[3](ThisPtr, __reactContext)); GC.KeepAlive(_nativeDelegate); }
                finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactContext>.DisposeAbi(__reactContext); }
            }
        }
    }

    public static partial class MethodDelegate
    {
        public static Guid IID { get; } = new Guid("0FB54B32-ECEA-57B4-8445-8B893A2C4802");
        private sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// Passes four arguments after the this pointer, five in all, to slot 3. The reader and
            /// writer are marshaled as interfaces, while resolve and reject go through
            /// MethodResultCallback's own delegate marshaling. Each local starts at default and
            /// every one is disposed in finally, so if marshaling reject throws, the three pointers
            /// already created are still released.
            /// </summary>
            public unsafe void Invoke(global::Microsoft.ReactNative.IJSValueReader inputReader, global::Microsoft.ReactNative.IJSValueWriter outputWriter, global::Microsoft.ReactNative.MethodResultCallback resolve, global::Microsoft.ReactNative.MethodResultCallback reject)
            {
                var ThisPtr = _nativeDelegate.ThisPtr;
                nint __inputReader = default;
                nint __outputWriter = default;
                nint __resolve = default;
                nint __reject = default;
                try { __inputReader = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IJSValueReader>.FromManaged(inputReader); __outputWriter = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IJSValueWriter>.FromManaged(outputWriter); __resolve = global::ABI.Microsoft.ReactNative.MethodResultCallback.FromManaged(resolve); __reject = global::ABI.Microsoft.ReactNative.MethodResultCallback.FromManaged(reject); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint, nint, int>**)ThisPtr)[3](ThisPtr, __inputReader, __outputWriter, __resolve, __reject)); GC.KeepAlive(_nativeDelegate); }
                finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IJSValueReader>.DisposeAbi(__inputReader); global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IJSValueWriter>.DisposeAbi(__outputWriter); global::ABI.Microsoft.ReactNative.MethodResultCallback.DisposeAbi(__resolve); global::ABI.Microsoft.ReactNative.MethodResultCallback.DisposeAbi(__reject); }
            }
        }
    }

    public static partial class MethodResultCallback
    {
        public static Guid IID { get; } = new Guid("48287C77-D21B-5A22-897C-07A186449D69");
        private sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// This is the callback type that MethodDelegate passes as resolve and reject. Here a
            /// native callback is called, with the writer marshaled to an interface pointer.
            /// </summary>
            public unsafe void Invoke(global::Microsoft.ReactNative.IJSValueWriter outputWriter)
            {
                var ThisPtr = _nativeDelegate.ThisPtr;
                nint __outputWriter = default;
                try { __outputWriter = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IJSValueWriter>.FromManaged(outputWriter); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[3](ThisPtr, __outputWriter)); GC.KeepAlive(_nativeDelegate); }
                finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IJSValueWriter>.DisposeAbi(__outputWriter); }
            }
        }
    }

    public static partial class SyncMethodDelegate
    {
        public static Guid IID { get; } = new Guid("C185C142-1D5E-52F0-B977-C85E0E06AB6C");
        private sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// Unlike MethodDelegate, there are no resolve or reject callbacks. Only the reader and
            /// writer are marshaled, so slot 3 is called with three arguments including the this
            /// pointer.
            /// </summary>
            public unsafe void Invoke(global::Microsoft.ReactNative.IJSValueReader inputReader, global::Microsoft.ReactNative.IJSValueWriter outputWriter)
            {
                var ThisPtr = _nativeDelegate.ThisPtr;
                nint __inputReader = default;
                nint __outputWriter = default;
                try { __inputReader = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IJSValueReader>.FromManaged(inputReader); __outputWriter = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IJSValueWriter>.FromManaged(outputWriter); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, int>**)ThisPtr)[3](ThisPtr, __inputReader, __outputWriter)); GC.KeepAlive(_nativeDelegate); }
                finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IJSValueReader>.DisposeAbi(__inputReader); global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IJSValueWriter>.DisposeAbi(__outputWriter); }
            }
        }
    }

    public static partial class ConstantProviderDelegate
    {
        public static Guid IID { get; } = new Guid("AE5924E5-6BA4-5696-9D39-5D9659893F52");
        private sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// Single-writer call like the other writer delegates, passing constantWriter as the
            /// one interface argument.
            /// </summary>
            public unsafe void Invoke(global::Microsoft.ReactNative.IJSValueWriter constantWriter)
            {
                var ThisPtr = _nativeDelegate.ThisPtr;
                nint __constantWriter = default;
                try { __constantWriter = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IJSValueWriter>.FromManaged(constantWriter); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[3](ThisPtr, __constantWriter)); GC.KeepAlive(_nativeDelegate); }
                finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IJSValueWriter>.DisposeAbi(__constantWriter); }
            }
        }
    }

    public static partial class ReactNotificationHandler
    {
        public static Guid IID { get; } = new Guid("11C37238-C2CE-53CB-A80C-03A13B74B4A5");
        private sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// sender is typed object, so it is marshaled as a generic inspectable reference, while
            /// args uses the IReactNotificationArgs interface marshaler; both are released in
            /// finally.
            /// </summary>
            public unsafe void Invoke(object sender, global::Microsoft.ReactNative.IReactNotificationArgs args)
            {
                var ThisPtr = _nativeDelegate.ThisPtr;
                nint __sender = default;
                nint __args = default;
                try { __sender = global::WinRT.MarshalInspectable<object>.FromManaged(sender); __args = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactNotificationArgs>.FromManaged(args); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, int>**)ThisPtr)[3](ThisPtr, __sender, __args)); GC.KeepAlive(_nativeDelegate); }
                finally { global::WinRT.MarshalInspectable<object>.DisposeAbi(__sender); global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactNotificationArgs>.DisposeAbi(__args); }
            }
        }
    }

    public static partial class ReactCreatePropertyValue
    {
        public static Guid IID { get; } = new Guid("9EED785C-4934-5621-97DC-E860E9A2CFFB");
        /// <summary>
        /// Native-callable Invoke for a delegate with no input. It finds the managed
        /// ReactCreatePropertyValue behind thisPtr, calls it, and writes its result as an
        /// inspectable reference. An exception becomes error info plus its HRESULT; success returns
        /// 0.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(nint thisPtr, nint* __return_value__)
        {
            *__return_value__ = default;
            try
            {
                *__return_value__ = global::WinRT.MarshalInspectable<object>.FromManaged(ComWrappersSupport.FindObject<global::Microsoft.ReactNative.ReactCreatePropertyValue>(thisPtr).Invoke());
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Same vtable layout as ReactModuleProvider's, but slot 3 takes only the this pointer and
        /// the out pointer.
        /// </summary>
        static unsafe ReactCreatePropertyValue()
        {
            AbiToProjectionVftablePtr = ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.ReactCreatePropertyValue), sizeof(global::WinRT.Interop.IUnknownVftbl) + sizeof(nint));
            *(global::WinRT.Interop.IUnknownVftbl*)AbiToProjectionVftablePtr = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl;
            ((delegate* unmanaged[Stdcall]<nint, nint*, int>*)AbiToProjectionVftablePtr)[3] = &Do_Abi_Invoke;
        }
        private sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// No arguments to marshal, so only the returned reference needs releasing; FromAbi
            /// converts it before finally frees it.
            /// </summary>
            public unsafe object Invoke()
            {
                var ThisPtr = _nativeDelegate.ThisPtr;
                nint __retval = default;
                try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[3](ThisPtr, &__retval)); GC.KeepAlive(_nativeDelegate); return global::WinRT.MarshalInspectable<object>.FromAbi(__retval); }
                finally { global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
            }
        }
    }

    public static partial class UIBatchCompleteCallback
    {
        public static Guid IID { get; } = new Guid("FFA756D1-8152-5C3D-8DF0-C8FB89E08D4F");
        private sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// Marshals the property bag as an IReactPropertyBag interface pointer for slot 3.
            /// </summary>
            public unsafe void Invoke(global::Microsoft.ReactNative.IReactPropertyBag properties)
            {
                var ThisPtr = _nativeDelegate.ThisPtr;
                nint __properties = default;
                try { __properties = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyBag>.FromManaged(properties); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[3](ThisPtr, __properties)); GC.KeepAlive(_nativeDelegate); }
                finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyBag>.DisposeAbi(__properties); }
            }
        }
    }

    public static partial class LogHandler
    {
        public static Guid IID { get; } = new Guid("BCB16D01-44DE-5779-8FB8-95258C1BA515");
        private sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// level is an enum passed by value straight through the native signature, so it needs
            /// no marshaling. Only message is converted, into a native string handle that finally
            /// frees.
            /// </summary>
            public unsafe void Invoke(global::Microsoft.ReactNative.LogLevel level, string message)
            {
                var ThisPtr = _nativeDelegate.ThisPtr;
                nint __message = default;
                try { __message = global::WinRT.MarshalString.FromManaged(message); ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.LogLevel, nint, int>**)ThisPtr)[3](ThisPtr, level, __message)); GC.KeepAlive(_nativeDelegate); }
                finally { global::WinRT.MarshalString.DisposeAbi(__message); }
            }
        }
    }

    public static partial class TimerFactory
    {
        public static Guid IID { get; } = new Guid("0A7B370C-A6DA-5E16-9BC5-5C489F928BDD");
        /// <summary>
        /// Like the other entry points, but the result is marshaled with the ITimer interface
        /// marshaler instead of as a plain inspectable, so native callers receive an ITimer
        /// pointer.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(nint thisPtr, nint* __return_value__)
        {
            *__return_value__ = default;
            try
            {
                *__return_value__ = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.ITimer>.FromManaged(ComWrappersSupport.FindObject<global::Microsoft.ReactNative.TimerFactory>(thisPtr).Invoke());
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Builds the same four-slot vtable, pointing slot 3 at Do_Abi_Invoke.
        /// </summary>
        static unsafe TimerFactory()
        {
            AbiToProjectionVftablePtr = ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.TimerFactory), sizeof(global::WinRT.Interop.IUnknownVftbl) + sizeof(nint));
            *(global::WinRT.Interop.IUnknownVftbl*)AbiToProjectionVftablePtr = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl;
            ((delegate* unmanaged[Stdcall]<nint, nint*, int>*)AbiToProjectionVftablePtr)[3] = &Do_Abi_Invoke;
        }
        private sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// Returns the native result as an ITimer via the interface marshaler, releasing the
            /// raw reference in finally after conversion.
            /// </summary>
            public unsafe global::Microsoft.ReactNative.ITimer Invoke()
            {
                var ThisPtr = _nativeDelegate.ThisPtr;
                nint __retval = default;
                try { ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[3](ThisPtr, &__retval)); GC.KeepAlive(_nativeDelegate); return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.ITimer>.FromAbi(__retval); }
                finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.ITimer>.DisposeAbi(__retval); }
            }
        }
    }
}
