/*
 * Bridges the root-view interface between native and managed code. It covers a read-write root
 * visual, attaching a window, forwarding window messages with a returned result, and mount and
 * unmount notifications. The static constructor fills six slots after the IInspectable entries.
 * Each native entry point maps the incoming pointer to the managed root view, converts arguments,
 * calls the member and turns exceptions into HRESULTs. The explicit members do the reverse for a
 * native root view by forwarding to IInternalCompositionRootViewMethods.
 */
namespace ABI.Microsoft.ReactNative.Composition.Experimental
{
    using global::System;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using global::WinRT;

#pragma warning disable CS0169, CS0649
    using global::WinRT.Interop;

    public static partial class IInternalCompositionRootViewMethods
    {
        /// <summary>
        /// Reading this property triggers the interface's static constructor through its static
        /// field, so the returned table is always filled.
        /// </summary>
        public static IntPtr AbiToProjectionVftablePtr => global::ABI.Microsoft.ReactNative.Composition.Experimental.IInternalCompositionRootView.AbiToProjectionVftablePtr;
    }
#pragma warning restore CS0169, CS0649
    [DynamicInterfaceCastableImplementation]
    [Guid("B0783467-78B9-5780-BEEC-637F214DC570")]
    internal interface IInternalCompositionRootView : global::Microsoft.ReactNative.Composition.Experimental.IInternalCompositionRootView
    {
        public static readonly IntPtr AbiToProjectionVftablePtr;

        static unsafe IInternalCompositionRootView()
        {
            // Six slots with 8-byte pointers make 48 + 48 = 96 bytes. Slots 6 and 7 hold the
            // root-visual get/put pair, then SetWindow, SendMessage, OnMounted and OnUnmounted in
            // that order. The SendMessage pointer type spells out its argument list: message id,
            // wparam, lparam and a pointer for the result.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IInternalCompositionRootView), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 6);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_get_InternalRootVisual_0;
            ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_put_InternalRootVisual_1;
            ((delegate* unmanaged[Stdcall]<IntPtr, ulong, int>*)AbiToProjectionVftablePtr)[8] = &Do_Abi_SetWindow_2;
            ((delegate* unmanaged[Stdcall]<IntPtr, uint, ulong, long, long*, int>*)AbiToProjectionVftablePtr)[9] = &Do_Abi_SendMessage_3;
            ((delegate* unmanaged[Stdcall]<IntPtr, int>*)AbiToProjectionVftablePtr)[10] = &Do_Abi_OnMounted_4;
            ((delegate* unmanaged[Stdcall]<IntPtr, int>*)AbiToProjectionVftablePtr)[11] = &Do_Abi_OnUnmounted_5;
        }

        /// <summary>
        /// Slot 8. The window handle travels as a 64-bit unsigned integer and is passed through
        /// untouched.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_SetWindow_2(IntPtr thisPtr, ulong hwnd)
        {
            try
            {
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IInternalCompositionRootView>(thisPtr)
                    .SetWindow(hwnd);
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Slot 9. The message id and both parameters pass straight through. *result is cleared
        /// first and written only after SendMessage returns, so an exception leaves 0 next to the
        /// failing HRESULT.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_SendMessage_3(IntPtr thisPtr, uint Msg, ulong WParam, long LParam, long* result)
        {
            long __result = default;
            *result = default;
            try
            {
                __result = ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IInternalCompositionRootView>(thisPtr)
                    .SendMessage(Msg, WParam, LParam);
                *result = __result;
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Slot 10. It takes nothing but the this pointer; the only possible failure is an
        /// exception from OnMounted, which becomes the returned HRESULT.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_OnMounted_4(IntPtr thisPtr)
        {
            try
            {
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IInternalCompositionRootView>(thisPtr)
                    .OnMounted();
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Slot 11, the counterpart of OnMounted, with the same error handling.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_OnUnmounted_5(IntPtr thisPtr)
        {
            try
            {
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IInternalCompositionRootView>(thisPtr)
                    .OnUnmounted();
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Slot 6. The out slot is nulled before the read, and the managed IVisual is converted to
        /// a native pointer only once the getter succeeds.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_get_InternalRootVisual_0(IntPtr thisPtr, IntPtr* value)
        {
            global::Microsoft.ReactNative.Composition.Experimental.IVisual __value = default;
            *value = default;
            try
            {
                __value = ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IInternalCompositionRootView>(thisPtr)
                    .InternalRootVisual;
                *value = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IVisual>.FromManaged(__value);
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Slot 7. The incoming pointer is wrapped into a managed IVisual by MarshalInterface
        /// before it is assigned to the property.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_put_InternalRootVisual_1(IntPtr thisPtr, IntPtr value)
        {
            try
            {
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IInternalCompositionRootView>(thisPtr)
                    .InternalRootVisual = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IVisual>.FromAbi(value);
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Managed-to-native path: it resolves the interface's object reference and hands the
        /// handle to the static helper, which makes the call.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IInternalCompositionRootView.SetWindow(ulong hwnd)
        {
            var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IInternalCompositionRootView).TypeHandle);
            IInternalCompositionRootViewMethods.SetWindow(ThisPtr, hwnd);
        }

        /// <summary>
        /// The helper's return value is passed back unchanged as the message result.
        /// </summary>
        long global::Microsoft.ReactNative.Composition.Experimental.IInternalCompositionRootView.SendMessage(uint Msg, ulong WParam, long LParam)
        {
            var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IInternalCompositionRootView).TypeHandle);
            return IInternalCompositionRootViewMethods.SendMessage(ThisPtr, Msg, WParam, LParam);
        }

        void global::Microsoft.ReactNative.Composition.Experimental.IInternalCompositionRootView.OnMounted()
        {
            var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IInternalCompositionRootView).TypeHandle);
            IInternalCompositionRootViewMethods.OnMounted(ThisPtr);
        }

        void global::Microsoft.ReactNative.Composition.Experimental.IInternalCompositionRootView.OnUnmounted()
        {
            var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IInternalCompositionRootView).TypeHandle);
            IInternalCompositionRootViewMethods.OnUnmounted(ThisPtr);
        }

        /// <summary>
        /// The getter and setter each resolve the object reference on their own and forward to the
        /// matching get_ or set_ helper.
        /// </summary>
        global::Microsoft.ReactNative.Composition.Experimental.IVisual global::Microsoft.ReactNative.Composition.Experimental.IInternalCompositionRootView.InternalRootVisual
        {
            get
            {
                var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IInternalCompositionRootView).TypeHandle);
                return IInternalCompositionRootViewMethods.get_InternalRootVisual(ThisPtr);
            }
            set
            {
                var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IInternalCompositionRootView).TypeHandle);
                IInternalCompositionRootViewMethods.set_InternalRootVisual(ThisPtr, value);
            }
        }
    }
}
