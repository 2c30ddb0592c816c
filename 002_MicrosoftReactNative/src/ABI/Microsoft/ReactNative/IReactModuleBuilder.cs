/*
 * Lets the React module builder interface be called in both directions. The public Methods class
 * exposes the vtable address built here. Explicit interface members forward managed calls on a
 * native builder to IReactModuleBuilderMethods, together with the object reference for this
 * interface. Native calls into a managed builder arrive through six unmanaged entry points in
 * slots 6 to 11. Each one converts its raw arguments to managed strings and delegates, calls the
 * managed builder found for the pointer, and reports exceptions as HRESULTs instead of letting
 * them cross into native code.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using WinRT.Interop;
#pragma warning disable CS1591

namespace ABI.Microsoft.ReactNative
{
#nullable enable
    public static partial class IReactModuleBuilderMethods
    {
        /// <summary>
        /// Reads the interface's static field, so touching it first runs that static constructor
        /// and returns the finished vtable.
        /// </summary>
        public static nint AbiToProjectionVftablePtr => global::ABI.Microsoft.ReactNative.IReactModuleBuilder.AbiToProjectionVftablePtr;
    }
    /// <summary>
    /// DynamicInterfaceCastableImplementation lets a projected object that is cast to the public
    /// interface at run time use the default members declared here.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("FF746FA8-8490-56E6-81C4-7500C4494232")]
    internal interface IReactModuleBuilder : global::Microsoft.ReactNative.IReactModuleBuilder
    {
        /// <summary>
        /// The vtable handed to native callers of a managed builder. Only the static constructor
        /// writes it.
        /// </summary>
        public unsafe static readonly nint AbiToProjectionVftablePtr;
        static unsafe IReactModuleBuilder()
        {
            // Adds six slots after the IInspectable block, one for each entry point. The slot
            // index minus 6 is the suffix on each entry point's name; for example, AddMethod_3
            // sits in slot 9. Each function pointer type must match that method's native
            // signature.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IReactModuleBuilder), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 6);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<void*, void*, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_AddInitializer_0;
            ((delegate* unmanaged[Stdcall]<void*, void*, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_AddJsiInitializer_1;
            ((delegate* unmanaged[Stdcall]<void*, void*, int>*)AbiToProjectionVftablePtr)[8] = &Do_Abi_AddConstantProvider_2;
            ((delegate* unmanaged[Stdcall]<void*, void*, global::Microsoft.ReactNative.MethodReturnType, void*, int>*)AbiToProjectionVftablePtr)[9] = &Do_Abi_AddMethod_3;
            ((delegate* unmanaged[Stdcall]<void*, void*, void*, int>*)AbiToProjectionVftablePtr)[10] = &Do_Abi_AddSyncMethod_4;
            ((delegate* unmanaged[Stdcall]<void*, void*, void*, int>*)AbiToProjectionVftablePtr)[11] = &Do_Abi_AddEventEmitter_5;
        }

        /// <summary>
        /// The object reference is fetched on every call, so these members hold no state; every
        /// projection member below does the same before forwarding.
        /// </summary>
        unsafe void global::Microsoft.ReactNative.IReactModuleBuilder.AddInitializer(global::Microsoft.ReactNative.InitializerDelegate initializer)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactModuleBuilder).TypeHandle);
            IReactModuleBuilderMethods.AddInitializer(_obj, initializer);
        }

        unsafe void global::Microsoft.ReactNative.IReactModuleBuilder.AddJsiInitializer(global::Microsoft.ReactNative.JsiInitializerDelegate initializer)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactModuleBuilder).TypeHandle);
            IReactModuleBuilderMethods.AddJsiInitializer(_obj, initializer);
        }

        unsafe void global::Microsoft.ReactNative.IReactModuleBuilder.AddConstantProvider(global::Microsoft.ReactNative.ConstantProviderDelegate constantProvider)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactModuleBuilder).TypeHandle);
            IReactModuleBuilderMethods.AddConstantProvider(_obj, constantProvider);
        }

        unsafe void global::Microsoft.ReactNative.IReactModuleBuilder.AddMethod(string name, global::Microsoft.ReactNative.MethodReturnType returnType, global::Microsoft.ReactNative.MethodDelegate method)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactModuleBuilder).TypeHandle);
            IReactModuleBuilderMethods.AddMethod(_obj, name, returnType, method);
        }

        unsafe void global::Microsoft.ReactNative.IReactModuleBuilder.AddSyncMethod(string name, global::Microsoft.ReactNative.SyncMethodDelegate method)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactModuleBuilder).TypeHandle);
            IReactModuleBuilderMethods.AddSyncMethod(_obj, name, method);
        }

        unsafe void global::Microsoft.ReactNative.IReactModuleBuilder.AddEventEmitter(string name, global::Microsoft.ReactNative.EventEmitterInitializerDelegate emitter)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactModuleBuilder).TypeHandle);
            IReactModuleBuilderMethods.AddEventEmitter(_obj, name, emitter);
        }

        /// <summary>
        /// Every entry point below has the same shape: find the managed builder for thisPtr,
        /// convert the arguments, make the call, and return 0 on success.
        /// </summary>
        [UnmanagedCallersOnlyAttribute(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_AddInitializer_0(void* thisPtr, void* initializer)
        {
            try
            {
                // The native initializer pointer becomes a managed InitializerDelegate before the
                // builder receives it.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactModuleBuilder>((nint)thisPtr).AddInitializer(global::ABI.Microsoft.ReactNative.InitializerDelegate.FromAbi((nint)initializer));
            }
            catch (Exception __exception__)
            {
                // An exception cannot escape an UnmanagedCallersOnly method, so it is saved as
                // error info and its HRESULT is returned.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        [UnmanagedCallersOnlyAttribute(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_AddJsiInitializer_1(void* thisPtr, void* initializer)
        {
            try
            {
                // Same flow as AddInitializer, except the pointer is wrapped as a
                // JsiInitializerDelegate.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactModuleBuilder>((nint)thisPtr).AddJsiInitializer(global::ABI.Microsoft.ReactNative.JsiInitializerDelegate.FromAbi((nint)initializer));
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        [UnmanagedCallersOnlyAttribute(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_AddConstantProvider_2(void* thisPtr, void* constantProvider)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactModuleBuilder>((nint)thisPtr).AddConstantProvider(global::ABI.Microsoft.ReactNative.ConstantProviderDelegate.FromAbi((nint)constantProvider));
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        [UnmanagedCallersOnlyAttribute(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_AddMethod_3(void* thisPtr, void* name, global::Microsoft.ReactNative.MethodReturnType returnType, void* method)
        {
            try
            {
                // The name arrives as a native string handle and is converted with MarshalString.
                // All arguments are converted before AddMethod runs, so a conversion failure is
                // reported through the catch like any other exception.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactModuleBuilder>((nint)thisPtr).AddMethod(global::WinRT.MarshalString.FromAbi((nint)name), returnType, global::ABI.Microsoft.ReactNative.MethodDelegate.FromAbi((nint)method));
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        [UnmanagedCallersOnlyAttribute(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_AddSyncMethod_4(void* thisPtr, void* name, void* method)
        {
            try
            {
                // Uses the same conversions as AddMethod, without the return type.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactModuleBuilder>((nint)thisPtr).AddSyncMethod(global::WinRT.MarshalString.FromAbi((nint)name), global::ABI.Microsoft.ReactNative.SyncMethodDelegate.FromAbi((nint)method));
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        [UnmanagedCallersOnlyAttribute(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_AddEventEmitter_5(void* thisPtr, void* name, void* emitter)
        {
            try
            {
                // The emitter initializer is converted to a managed delegate in the same way as
                // the other callbacks.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactModuleBuilder>((nint)thisPtr).AddEventEmitter(global::WinRT.MarshalString.FromAbi((nint)name), global::ABI.Microsoft.ReactNative.EventEmitterInitializerDelegate.FromAbi((nint)emitter));
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }
    }
}
#pragma warning restore CS1591
