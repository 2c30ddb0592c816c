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
        public static IntPtr AbiToProjectionVftablePtr => global::ABI.Microsoft.ReactNative.Composition.Experimental.IInternalComponentView.AbiToProjectionVftablePtr;
    }
#pragma warning restore CS0169, CS0649
    [DynamicInterfaceCastableImplementation]
    [Guid("F5C1ED38-DFBC-5971-8873-BA95A10D1DED")]
    internal interface IInternalComponentView : global::Microsoft.ReactNative.Composition.Experimental.IInternalComponentView
    {
        public static readonly IntPtr AbiToProjectionVftablePtr;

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
