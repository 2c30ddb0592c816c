/*
 * Connects the IReactViewInstance interface between native WinRT code and managed code, in both
 * directions. The static constructor lays out a function table with the IInspectable header
 * followed by three thunks: InitRootView, UpdateRootView and UninitRootView. Each thunk finds the
 * managed implementation behind thisPtr, calls it and converts any exception into an HRESULT. The
 * explicit interface members do the reverse for native-backed objects, forwarding to
 * IReactViewInstanceMethods with this interface's object reference.
 */
namespace ABI.Microsoft.ReactNative
{
    using global::System;
    using global::Microsoft.ReactNative;
    using global::WinRT;

    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementationAttribute]
    [global::System.Runtime.InteropServices.GuidAttribute("1839C832-7498-56B6-8E7D-42BF99D39C72")]
    internal interface IReactViewInstance : global::Microsoft.ReactNative.IReactViewInstance
    {
        /// <summary>
        /// Table pointer shared by this interface's thunks. It is set only by the static
        /// constructor.
        /// </summary>
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        static unsafe IReactViewInstance()
        {
            // Allocates the IInspectable header plus three slots, 6 to 8. In a 64-bit process that
            // is 48 + 3 * 8 = 72 bytes. The slot order must match the ABI member order that native
            // callers index by.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IReactViewInstance), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 3);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<void*, void*, void*, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_InitRootView_0;
            ((delegate* unmanaged[Stdcall]<void*, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_UpdateRootView_1;
            ((delegate* unmanaged[Stdcall]<void*, int>*)AbiToProjectionVftablePtr)[8] = &Do_Abi_UninitRootView_2;
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] {typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        unsafe private static int Do_Abi_InitRootView_0(void* thisPtr, void* context, void* viewOptions)
        {
            try
            {
                // Both arguments are converted before the call. The context goes through
                // MarshalInterface<IReactContext>, and the options go through the ABI
                // ReactViewOptions marshaler.
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactViewInstance>((nint)thisPtr).InitRootView(MarshalInterface<global::Microsoft.ReactNative.IReactContext>.FromAbi((nint)context), global::ABI.Microsoft.ReactNative.ReactViewOptions.FromAbi((nint)viewOptions));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] {typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        unsafe private static int Do_Abi_UpdateRootView_1(void* thisPtr)
        {
            try
            {
                // UpdateRootView takes nothing but thisPtr, so there is nothing to marshal. The
                // thunk only guards the call and reports failure as an HRESULT.
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactViewInstance>((nint)thisPtr).UpdateRootView();
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] {typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        unsafe private static int Do_Abi_UninitRootView_2(void* thisPtr)
        {
            try
            {
                // UninitRootView follows the same pattern as UpdateRootView: it has no arguments,
                // and any exception becomes the return code.
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactViewInstance>((nint)thisPtr).UninitRootView();
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        void global::Microsoft.ReactNative.IReactViewInstance.InitRootView(global::Microsoft.ReactNative.IReactContext context, global::Microsoft.ReactNative.ReactViewOptions viewOptions)
        {
            // Looks up the reference by the IReactViewInstance type handle. The managed context
            // and options are then forwarded as they are.
            var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactViewInstance).TypeHandle);
            global::ABI.Microsoft.ReactNative.IReactViewInstanceMethods.InitRootView(ThisPtr, context, viewOptions);
        }
        void global::Microsoft.ReactNative.IReactViewInstance.UpdateRootView()
        {
            var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactViewInstance).TypeHandle);
            global::ABI.Microsoft.ReactNative.IReactViewInstanceMethods.UpdateRootView(ThisPtr);
        }
        void global::Microsoft.ReactNative.IReactViewInstance.UninitRootView()
        {
            var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactViewInstance).TypeHandle);
            global::ABI.Microsoft.ReactNative.IReactViewInstanceMethods.UninitRootView(ThisPtr);
        }
    }
}
