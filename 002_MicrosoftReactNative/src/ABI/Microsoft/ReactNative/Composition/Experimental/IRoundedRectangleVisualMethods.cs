/*
 * Exposes the function-table pointer held by the IRoundedRectangleVisual ABI type on this static
 * helper class. Callers that only hold the helper can reach it there, and the class's other part
 * holds the call wrappers.
 */
namespace ABI.Microsoft.ReactNative.Composition.Experimental
{
    using global::System;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Numerics;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using global::WinRT;

#pragma warning disable CS0169, CS0649
    using global::WinRT.Interop;

    public static partial class IRoundedRectangleVisualMethods
    {
        public static IntPtr AbiToProjectionVftablePtr => global::ABI.Microsoft.ReactNative.Composition.Experimental.IRoundedRectangleVisual.AbiToProjectionVftablePtr;
    }
#pragma warning restore CS0169, CS0649
}
