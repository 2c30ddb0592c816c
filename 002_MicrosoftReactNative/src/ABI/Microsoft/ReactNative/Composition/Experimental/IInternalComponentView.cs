/*
 * Exposes a read-only composition context property across the Windows Runtime boundary. A one-slot
 * native table lets native callers read the property from a managed component view; the
 * ICompositionContext is converted to a native pointer on the way out. The explicit property
 * forwards managed reads on a native object to IInternalComponentViewMethods.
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

    public static partial class IInternalComponentViewMethods
    {
        /// <summary>
        /// Reading this reads the interface's static field, which runs the static constructor
        /// first, so the single slot is in place before anyone gets the pointer.
        /// </summary>
        public static IntPtr AbiToProjectionVftablePtr => global::ABI.Microsoft.ReactNative.Composition.Experimental.IInternalComponentView.AbiToProjectionVftablePtr;
    }
#pragma warning restore CS0169, CS0649
    [DynamicInterfaceCastableImplementation]
    [Guid("F5C1ED38-DFBC-5971-8873-BA95A10D1DED")]
    internal interface IInternalComponentView : global::Microsoft.ReactNative.Composition.Experimental.IInternalComponentView
    {
        public static readonly IntPtr AbiToProjectionVftablePtr;

        static unsafe IInternalComponentView()
        {
            // One getter means one extra slot after the IInspectable entries, at index 6.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IInternalComponentView), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 1);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_get_CompositionContext_0;
        }

        /// <summary>
        /// The out slot is cleared before the try so a failing getter hands back null. On success
        /// MarshalInterface converts the managed context into the pointer written out.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_get_CompositionContext_0(IntPtr thisPtr, IntPtr* value)
        {
            global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext __value = default;
            *value = default;
            try
            {
                __value = ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IInternalComponentView>(thisPtr)
                    .CompositionContext;
                *value = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext>.FromManaged(__value);
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Every read resolves the object reference for this interface and asks
        /// IInternalComponentViewMethods to fetch the context from the native object.
        /// </summary>
        global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext global::Microsoft.ReactNative.Composition.Experimental.IInternalComponentView.CompositionContext
        {
            get
            {
                var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IInternalComponentView).TypeHandle);
                return IInternalComponentViewMethods.get_CompositionContext(ThisPtr);
            }
        }
    }
}
