/*
 * Lets drop-shadow settings be called across the Windows Runtime boundary in both directions. The
 * static constructor builds one native function table. It holds the standard IInspectable entries,
 * then six entry points for offset, opacity, blur radius, color, mask and source policy. Native
 * callers reach a managed implementation through those entry points: each one maps the incoming
 * pointer back to the managed object, calls the matching setter and turns any exception into an
 * HRESULT. In the other direction, the explicit interface members let managed code drive a native
 * object: they fetch the object reference for this interface and forward to IDropShadowMethods.
 */
namespace ABI.Microsoft.ReactNative.Composition.Experimental
{
    using global::System;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Numerics;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using global::Windows.UI;
    using global::WinRT;

    /// <summary>
    /// The runtime uses this attribute when a native-backed object is cast to the public
    /// drop-shadow interface: the default method bodies below then serve the cast. The Guid is the
    /// interface identifier that ties this type to the native interface.
    /// </summary>
    [DynamicInterfaceCastableImplementation]
    [Guid("06D92A94-0F4D-5D68-A902-8FC9271CEB3B")]
    internal interface IDropShadow : global::Microsoft.ReactNative.Composition.Experimental.IDropShadow
    {
        /// <summary>
        /// Points at the native-callable function table. It is written only by the static
        /// constructor, which fills every slot before the pointer can be read.
        /// </summary>
        public static readonly IntPtr AbiToProjectionVftablePtr;

        static unsafe IDropShadow()
        {
            // The size is the IInspectable block plus one pointer per interface method. With
            // 8-byte pointers that is 48 bytes of base entries plus 6 × 8 = 48 bytes, 96 in total.
            // The base block is copied in first, and slots 6 to 11 follow in interface order.
            // Native callers dispatch by slot index alone, so reordering these lines would send
            // calls to the wrong method.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IDropShadow), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 6);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<IntPtr, Vector3, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_Offset_0;
            ((delegate* unmanaged[Stdcall]<IntPtr, float, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_Opacity_1;
            ((delegate* unmanaged[Stdcall]<IntPtr, float, int>*)AbiToProjectionVftablePtr)[8] = &Do_Abi_BlurRadius_2;
            ((delegate* unmanaged[Stdcall]<IntPtr, global::Windows.UI.Color, int>*)AbiToProjectionVftablePtr)[9] = &Do_Abi_Color_3;
            ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>*)AbiToProjectionVftablePtr)[10] = &Do_Abi_Mask_4;
            ((delegate* unmanaged[Stdcall]<IntPtr, global::Microsoft.ReactNative.Composition.Experimental.CompositionDropShadowSourcePolicy, int>*)AbiToProjectionVftablePtr)[11] = &Do_Abi_SourcePolicy_5;
        }

        /// <summary>
        /// Slot 6. FindObject turns the native this pointer back into the managed drop shadow, and
        /// the Vector3 arrives by value with no conversion.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_Offset_0(IntPtr thisPtr, Vector3 value)
        {
            // The try/catch is required: an exception must not escape an UnmanagedCallersOnly
            // method into native code, so every failure has to become a return value instead.
            try
            {
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IDropShadow>(thisPtr)
                    .Offset(value);
            }
            catch (Exception __exception__)
            {
                // The error info is stored before the code is computed, so the native caller can
                // read the message that goes with the failing HRESULT.
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK; the native caller treats anything else as a failure.
            return 0;
        }

        /// <summary>
        /// Slot 7. Opacity is passed as a plain float; this layer does no range check, so any value
        /// reaches the implementation as given.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_Opacity_1(IntPtr thisPtr, float value)
        {
            try
            {
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IDropShadow>(thisPtr)
                    .Opacity(value);
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Slot 8. The blur radius is forwarded unchanged; only the implementation decides what
        /// values it accepts.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_BlurRadius_2(IntPtr thisPtr, float value)
        {
            try
            {
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IDropShadow>(thisPtr)
                    .BlurRadius(value);
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Slot 9. Windows.UI.Color is a blittable struct, so it crosses the boundary by value
        /// without conversion.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_Color_3(IntPtr thisPtr, global::Windows.UI.Color value)
        {
            try
            {
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IDropShadow>(thisPtr)
                    .Color(value);
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Slot 10. The mask arrives as a raw interface pointer, and MarshalInterface turns it into
        /// a managed IBrush before Mask is called.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_Mask_4(IntPtr thisPtr, IntPtr mask)
        {
            try
            {
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IDropShadow>(thisPtr)
                    .Mask(global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IBrush>.FromAbi(mask));
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Slot 11. The enum is passed as its underlying value, which the managed enum type
        /// reinterprets directly.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_SourcePolicy_5(IntPtr thisPtr, global::Microsoft.ReactNative.Composition.Experimental.CompositionDropShadowSourcePolicy policy)
        {
            try
            {
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IDropShadow>(thisPtr)
                    .SourcePolicy(policy);
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Goes the other way, from a managed caller to a native drop shadow. It looks up this
        /// instance's object reference for the interface and hands it, with the vector, to
        /// IDropShadowMethods, which performs the native call.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IDropShadow.Offset(global::System.Numerics.Vector3 value)
        {
            var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IDropShadow).TypeHandle);
            IDropShadowMethods.Offset(ThisPtr, value);
        }

        void global::Microsoft.ReactNative.Composition.Experimental.IDropShadow.Opacity(float value)
        {
            var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IDropShadow).TypeHandle);
            IDropShadowMethods.Opacity(ThisPtr, value);
        }

        void global::Microsoft.ReactNative.Composition.Experimental.IDropShadow.BlurRadius(float value)
        {
            var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IDropShadow).TypeHandle);
            IDropShadowMethods.BlurRadius(ThisPtr, value);
        }

        void global::Microsoft.ReactNative.Composition.Experimental.IDropShadow.Color(global::Windows.UI.Color value)
        {
            var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IDropShadow).TypeHandle);
            IDropShadowMethods.Color(ThisPtr, value);
        }

        /// <summary>
        /// The managed IBrush is passed through as is; converting it to a native pointer is left to
        /// IDropShadowMethods.Mask.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IDropShadow.Mask(global::Microsoft.ReactNative.Composition.Experimental.IBrush mask)
        {
            var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IDropShadow).TypeHandle);
            IDropShadowMethods.Mask(ThisPtr, mask);
        }

        void global::Microsoft.ReactNative.Composition.Experimental.IDropShadow.SourcePolicy(global::Microsoft.ReactNative.Composition.Experimental.CompositionDropShadowSourcePolicy policy)
        {
            var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IDropShadow).TypeHandle);
            IDropShadowMethods.SourcePolicy(ThisPtr, policy);
        }
    }
}
