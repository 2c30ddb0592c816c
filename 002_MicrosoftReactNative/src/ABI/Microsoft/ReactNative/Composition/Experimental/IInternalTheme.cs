/*
 * Bridges the theme interface that looks up a brush by platform color name. A single-slot native
 * table lets native callers reach a managed theme: the string argument is converted in and the
 * IBrush result is converted out. The explicit member sends managed calls on a native theme
 * through IInternalThemeMethods.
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

    public static partial class IInternalThemeMethods
    {
        /// <summary>
        /// Reading the static field behind this property runs the static constructor first, so the
        /// table is ready.
        /// </summary>
        public static IntPtr AbiToProjectionVftablePtr => global::ABI.Microsoft.ReactNative.Composition.Experimental.IInternalTheme.AbiToProjectionVftablePtr;
    }
#pragma warning restore CS0169, CS0649
    [DynamicInterfaceCastableImplementation]
    [Guid("A910F40F-A4A1-59AA-8859-06EA5967C0C5")]
    internal interface IInternalTheme : global::Microsoft.ReactNative.Composition.Experimental.IInternalTheme
    {
        public static readonly IntPtr AbiToProjectionVftablePtr;

        static unsafe IInternalTheme()
        {
            // A single method, so one slot at index 6 follows the six IInspectable entries.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IInternalTheme), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 1);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr*, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_InternalPlatformBrush_0;
        }

        /// <summary>
        /// The color name arrives as a native string handle and MarshalString.FromAbi turns it into
        /// a managed string. The result slot is cleared first, so a thrown lookup returns null
        /// together with the error HRESULT.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_InternalPlatformBrush_0(IntPtr thisPtr, IntPtr platformColor, IntPtr* result)
        {
            global::Microsoft.ReactNative.Composition.Experimental.IBrush __result = default;
            *result = default;
            try
            {
                __result = ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IInternalTheme>(thisPtr)
                    .InternalPlatformBrush(global::WinRT.MarshalString.FromAbi(platformColor));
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
        /// Resolves this object's reference for the interface and lets IInternalThemeMethods pass
        /// the name to the native theme and wrap the brush it returns.
        /// </summary>
        global::Microsoft.ReactNative.Composition.Experimental.IBrush global::Microsoft.ReactNative.Composition.Experimental.IInternalTheme.InternalPlatformBrush(string platformColor)
        {
            var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IInternalTheme).TypeHandle);
            return IInternalThemeMethods.InternalPlatformBrush(ThisPtr, platformColor);
        }
    }
}
