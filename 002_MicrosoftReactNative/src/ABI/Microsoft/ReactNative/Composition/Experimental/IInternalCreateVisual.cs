/*
 * Carries a read-write handler property, whose value is a delegate that creates internal visuals,
 * across the Windows Runtime boundary. The table's two slots convert between the managed delegate
 * and its native form through the ABI CreateInternalVisualDelegate helpers: FromManaged when
 * reading, FromAbi when assigning. The explicit property lets managed code read or replace the
 * handler on a native object through IInternalCreateVisualMethods.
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

    public static partial class IInternalCreateVisualMethods
    {
        /// <summary>
        /// The getter goes through the static field, so the static constructor has filled both
        /// slots before the pointer is returned.
        /// </summary>
        public static IntPtr AbiToProjectionVftablePtr => global::ABI.Microsoft.ReactNative.Composition.Experimental.IInternalCreateVisual.AbiToProjectionVftablePtr;
    }
#pragma warning restore CS0169, CS0649
    [DynamicInterfaceCastableImplementation]
    [Guid("9CF3E7F0-4E66-5010-ADB7-298A83694B87")]
    internal interface IInternalCreateVisual : global::Microsoft.ReactNative.Composition.Experimental.IInternalCreateVisual
    {
        public static readonly IntPtr AbiToProjectionVftablePtr;

        static unsafe IInternalCreateVisual()
        {
            // Two slots after the IInspectable block: the getter at index 6 and the setter at
            // index 7, 48 + 16 = 64 bytes with 8-byte pointers.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IInternalCreateVisual), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 2);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_get_CreateInternalVisualHandler_0;
            ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_put_CreateInternalVisualHandler_1;
        }

        /// <summary>
        /// The out slot is cleared before the try so a failure returns null. On success the managed
        /// delegate is turned into a native delegate pointer by the ABI helper.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_get_CreateInternalVisualHandler_0(IntPtr thisPtr, IntPtr* value)
        {
            global::Microsoft.ReactNative.Composition.Experimental.CreateInternalVisualDelegate __value = default;
            *value = default;
            try
            {
                __value = ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IInternalCreateVisual>(thisPtr)
                    .CreateInternalVisualHandler;
                *value = global::ABI.Microsoft.ReactNative.Composition.Experimental.CreateInternalVisualDelegate.FromManaged(__value);
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// The raw pointer is wrapped as a managed delegate before the assignment, so the
        /// implementation only ever receives a managed CreateInternalVisualDelegate.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_put_CreateInternalVisualHandler_1(IntPtr thisPtr, IntPtr value)
        {
            try
            {
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IInternalCreateVisual>(thisPtr)
                    .CreateInternalVisualHandler = global::ABI.Microsoft.ReactNative.Composition.Experimental.CreateInternalVisualDelegate.FromAbi(value);
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Both accessors resolve this object's reference for the interface on every call. The get_
        /// and set_ helpers then do the delegate conversion and the native call.
        /// </summary>
        global::Microsoft.ReactNative.Composition.Experimental.CreateInternalVisualDelegate global::Microsoft.ReactNative.Composition.Experimental.IInternalCreateVisual.CreateInternalVisualHandler
        {
            get
            {
                var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IInternalCreateVisual).TypeHandle);
                return IInternalCreateVisualMethods.get_CreateInternalVisualHandler(ThisPtr);
            }
            set
            {
                var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IInternalCreateVisual).TypeHandle);
                IInternalCreateVisualMethods.set_CreateInternalVisualHandler(ThisPtr, value);
            }
        }
    }
}
