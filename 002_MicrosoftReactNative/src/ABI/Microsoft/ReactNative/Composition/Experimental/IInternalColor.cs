/*
 * Bridges the interface that turns a color into a brush for a given theme. A single-slot native
 * table routes native calls to a managed implementation: the theme pointer is wrapped and the
 * returned IBrush is converted back to a pointer. The explicit member forwards managed calls on a
 * native object to IInternalColorMethods.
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

    public static partial class IInternalColorMethods
    {
        public static IntPtr AbiToProjectionVftablePtr => global::ABI.Microsoft.ReactNative.Composition.Experimental.IInternalColor.AbiToProjectionVftablePtr;
    }
#pragma warning restore CS0169, CS0649
    [DynamicInterfaceCastableImplementation]
    [Guid("23BD39B4-0110-5415-A1B3-D4249F84862C")]
    internal interface IInternalColor : global::Microsoft.ReactNative.Composition.Experimental.IInternalColor
    {
        public static readonly IntPtr AbiToProjectionVftablePtr;

        static unsafe IInternalColor()
        {
            // One method follows the IInspectable block, so it occupies slot 6 and the table is 48
            // + 8 = 56 bytes with 8-byte pointers.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IInternalColor), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 1);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr*, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_AsInternalBrush_0;
        }

        /// <summary>
        /// The theme arrives as a raw pointer and Theme.FromAbi wraps it before AsInternalBrush
        /// runs. The result slot is cleared first and written only after the brush is converted, so
        /// a failure leaves the caller null.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_AsInternalBrush_0(IntPtr thisPtr, IntPtr theme, IntPtr* result)
        {
            global::Microsoft.ReactNative.Composition.Experimental.IBrush __result = default;
            *result = default;
            try
            {
                __result = ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IInternalColor>(thisPtr)
                    .AsInternalBrush(global::ABI.Microsoft.ReactNative.Composition.Theme.FromAbi(theme));
                *result = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IBrush>.FromManaged(__result);
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Resolves this object's reference for the interface, then lets IInternalColorMethods pass
        /// the theme to the native object and bring back the brush.
        /// </summary>
        global::Microsoft.ReactNative.Composition.Experimental.IBrush global::Microsoft.ReactNative.Composition.Experimental.IInternalColor.AsInternalBrush(global::Microsoft.ReactNative.Composition.Theme theme)
        {
            var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IInternalColor).TypeHandle);
            return IInternalColorMethods.AsInternalBrush(ThisPtr, theme);
        }
    }
}
