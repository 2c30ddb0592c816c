/*
 * Bridges the focus-visual interface between native callers and managed code. It covers a
 * read-only inner visual plus read-write focus state and scale factor. The function table has five
 * slots: each getter clears its out slot, reads the property, converts it and writes it back. Each
 * setter converts its argument and assigns it. The explicit property implementations let managed
 * code use a native focus visual by forwarding to IFocusVisualMethods.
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

    public static partial class IFocusVisualMethods
    {
        /// <summary>
        /// The getter reads the interface's static field, which makes the runtime run the static
        /// constructor first. Callers therefore get a table that is already filled.
        /// </summary>
        public static IntPtr AbiToProjectionVftablePtr => global::ABI.Microsoft.ReactNative.Composition.Experimental.IFocusVisual.AbiToProjectionVftablePtr;
    }
#pragma warning restore CS0169, CS0649
    /// <summary>
    /// Lets a native-backed object answer a cast to the public focus-visual interface with the
    /// bodies below; the Guid ties the type to the native interface.
    /// </summary>
    [DynamicInterfaceCastableImplementation]
    [Guid("D869666C-98AA-50DE-9BEB-F1908C01C4D3")]
    internal interface IFocusVisual : global::Microsoft.ReactNative.Composition.Experimental.IFocusVisual
    {
        public static readonly IntPtr AbiToProjectionVftablePtr;

        static unsafe IFocusVisual()
        {
            // Five extra slots follow the IInspectable block: 48 + 5 × 8 = 88 bytes with 8-byte
            // pointers. The get/put pairs sit next to each other in interface order (getter in
            // slot 7, setter in slot 8, and so on). This table order, not where the methods appear
            // in the source, decides which method a native call reaches.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IFocusVisual), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 5);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_get_InnerVisual_0;
            ((delegate* unmanaged[Stdcall]<IntPtr, byte*, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_get_IsFocused_1;
            ((delegate* unmanaged[Stdcall]<IntPtr, byte, int>*)AbiToProjectionVftablePtr)[8] = &Do_Abi_put_IsFocused_2;
            ((delegate* unmanaged[Stdcall]<IntPtr, float*, int>*)AbiToProjectionVftablePtr)[9] = &Do_Abi_get_ScaleFactor_3;
            ((delegate* unmanaged[Stdcall]<IntPtr, float, int>*)AbiToProjectionVftablePtr)[10] = &Do_Abi_put_ScaleFactor_4;
        }

        /// <summary>
        /// The out slot is set to null before the try, so a caller whose call fails sees no stale
        /// pointer. The IVisual is converted to a native pointer only after the getter has returned
        /// it.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_get_InnerVisual_0(IntPtr thisPtr, IntPtr* value)
        {
            global::Microsoft.ReactNative.Composition.Experimental.IVisual __value = default;
            *value = default;
            try
            {
                __value = ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IFocusVisual>(thisPtr)
                    .InnerVisual;
                *value = MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IVisual>.FromManaged(__value);
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Booleans cross the boundary as one byte. Any nonzero value, not only 1, is read as true.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_put_IsFocused_2(IntPtr thisPtr, byte value)
        {
            try
            {
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IFocusVisual>(thisPtr)
                    .IsFocused = value != 0;
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Slot 7. The bool is written as exactly 1 or 0; if the getter throws, the byte stays 0
        /// from the clearing step.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_get_IsFocused_1(IntPtr thisPtr, byte* value)
        {
            bool __value = default;
            *value = default;
            try
            {
                __value = ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IFocusVisual>(thisPtr)
                    .IsFocused;
                *value = (byte)(__value ? 1 : 0);
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Slot 10. The float is assigned as given; any limit on the scale factor belongs to the
        /// implementation.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_put_ScaleFactor_4(IntPtr thisPtr, float value)
        {
            try
            {
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IFocusVisual>(thisPtr)
                    .ScaleFactor = value;
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Slot 9. The result is written only on success; on failure the caller gets 0 together
        /// with the error HRESULT.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_get_ScaleFactor_3(IntPtr thisPtr, float* value)
        {
            float __value = default;
            *value = default;
            try
            {
                __value = ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IFocusVisual>(thisPtr)
                    .ScaleFactor;
                *value = __value;
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Managed callers on a native focus visual land here. The object reference is resolved on
        /// every access, and IFocusVisualMethods performs the native read.
        /// </summary>
        global::Microsoft.ReactNative.Composition.Experimental.IVisual global::Microsoft.ReactNative.Composition.Experimental.IFocusVisual.InnerVisual
        {
            get
            {
                var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IFocusVisual).TypeHandle);
                return IFocusVisualMethods.get_InnerVisual(ThisPtr);
            }
        }

        /// <summary>
        /// The getter and the setter each resolve the object reference separately and then forward
        /// to their own helper.
        /// </summary>
        bool global::Microsoft.ReactNative.Composition.Experimental.IFocusVisual.IsFocused
        {
            get
            {
                var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IFocusVisual).TypeHandle);
                return IFocusVisualMethods.get_IsFocused(ThisPtr);
            }
            set
            {
                var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IFocusVisual).TypeHandle);
                IFocusVisualMethods.set_IsFocused(ThisPtr, value);
            }
        }

        float global::Microsoft.ReactNative.Composition.Experimental.IFocusVisual.ScaleFactor
        {
            get
            {
                var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IFocusVisual).TypeHandle);
                return IFocusVisualMethods.get_ScaleFactor(ThisPtr);
            }
            set
            {
                var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IFocusVisual).TypeHandle);
                IFocusVisualMethods.set_ScaleFactor(ThisPtr, value);
            }
        }
    }
}
