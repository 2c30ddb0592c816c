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

        global::Microsoft.ReactNative.Composition.Experimental.IBrush global::Microsoft.ReactNative.Composition.Experimental.IInternalColor.AsInternalBrush(global::Microsoft.ReactNative.Composition.Theme theme)
        {
            var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IInternalColor).TypeHandle);
            return IInternalColorMethods.AsInternalBrush(ThisPtr, theme);
        }
    }
}
