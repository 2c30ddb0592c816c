/*
 * Carries a single builder call across the Windows Runtime boundary: it registers the handler that
 * chooses which visual a component's children are mounted into. The one-slot native table converts
 * the incoming native delegate with the ABI IVisualToMountChildrenIntoDelegate helper before
 * calling the managed builder. The explicit member forwards the other way, from managed callers to
 * a native builder, through IReactCompositionViewComponentInternalBuilderMethods.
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

    public static partial class IReactCompositionViewComponentInternalBuilderMethods
    {
        /// <summary>
        /// The getter reads the interface's static field, which makes the runtime run the static
        /// constructor before the pointer is returned.
        /// </summary>
        public static IntPtr AbiToProjectionVftablePtr => global::ABI.Microsoft.ReactNative.Composition.Experimental.IReactCompositionViewComponentInternalBuilder.AbiToProjectionVftablePtr;
    }
#pragma warning restore CS0169, CS0649
    [DynamicInterfaceCastableImplementation]
    [Guid("2B24EBA7-7091-5060-AE0F-6C4AF2C38A77")]
    internal interface IReactCompositionViewComponentInternalBuilder : global::Microsoft.ReactNative.Composition.Experimental.IReactCompositionViewComponentInternalBuilder
    {
        public static readonly IntPtr AbiToProjectionVftablePtr;

        static unsafe IReactCompositionViewComponentInternalBuilder()
        {
            // One method, so one extra slot at index 6 after the IInspectable entries: 56 bytes
            // with 8-byte pointers.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IReactCompositionViewComponentInternalBuilder), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 1);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_SetIVisualToMountChildrenIntoHandler_0;
        }

        /// <summary>
        /// impl is a native delegate pointer. The ABI helper wraps it as a managed delegate before
        /// the builder stores or uses it, and any exception comes back as the returned HRESULT.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_SetIVisualToMountChildrenIntoHandler_0(IntPtr thisPtr, IntPtr impl)
        {
            try
            {
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IReactCompositionViewComponentInternalBuilder>(thisPtr)
                    .SetIVisualToMountChildrenIntoHandler(global::ABI.Microsoft.ReactNative.Composition.Experimental.IVisualToMountChildrenIntoDelegate.FromAbi(impl));
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Resolves the object reference for the builder interface and leaves converting the
        /// managed delegate and making the native call to the static helper.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IReactCompositionViewComponentInternalBuilder.SetIVisualToMountChildrenIntoHandler(global::Microsoft.ReactNative.Composition.Experimental.IVisualToMountChildrenIntoDelegate impl)
        {
            var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IReactCompositionViewComponentInternalBuilder).TypeHandle);
            IReactCompositionViewComponentInternalBuilderMethods.SetIVisualToMountChildrenIntoHandler(ThisPtr, impl);
        }
    }
}
