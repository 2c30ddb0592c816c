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
        public static IntPtr AbiToProjectionVftablePtr => global::ABI.Microsoft.ReactNative.Composition.Experimental.IInternalTheme.AbiToProjectionVftablePtr;
    }
#pragma warning restore CS0169, CS0649
    [DynamicInterfaceCastableImplementation]
    [Guid("A910F40F-A4A1-59AA-8859-06EA5967C0C5")]
    internal interface IInternalTheme : global::Microsoft.ReactNative.Composition.Experimental.IInternalTheme
    {
        public static readonly IntPtr AbiToProjectionVftablePtr;

        global::Microsoft.ReactNative.Composition.Experimental.IBrush global::Microsoft.ReactNative.Composition.Experimental.IInternalTheme.InternalPlatformBrush(string platformColor)
        {
            var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IInternalTheme).TypeHandle);
            return IInternalThemeMethods.InternalPlatformBrush(ThisPtr, platformColor);
        }
    }
}
