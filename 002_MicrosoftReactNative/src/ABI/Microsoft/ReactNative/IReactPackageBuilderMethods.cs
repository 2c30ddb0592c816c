/*
 * Gives public access to the vtable address held by the internal IReactPackageBuilder interface by
 * reading its static field.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.Marshalling;
using WinRT.Interop;
#pragma warning disable CS1591

namespace ABI.Microsoft.ReactNative
{
#nullable enable
    public static partial class IReactPackageBuilderMethods
    {
        public static nint AbiToProjectionVftablePtr => global::ABI.Microsoft.ReactNative.IReactPackageBuilder.AbiToProjectionVftablePtr;
    }
}
#pragma warning restore CS1591
