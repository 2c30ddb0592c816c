/*
 * Exposes, on each public Methods class, the function table pointer held by the matching internal
 * interface. Each read goes to that interface's static field, so a table filled in a static
 * constructor is ready before the first read.
 */
namespace ABI.Microsoft.ReactNative
{
    using global::System;
    using global::ABI.Microsoft.ReactNative;
    using global::WinRT;
    using global::Microsoft.ReactNative;

    public static partial class IReactViewHostMethods
    {
        public static nint AbiToProjectionVftablePtr => IReactViewHost.AbiToProjectionVftablePtr;
    }

    public static partial class IReactViewInstanceMethods
    {
        public static nint AbiToProjectionVftablePtr => IReactViewInstance.AbiToProjectionVftablePtr;
    }

    public static partial class IRedBoxErrorFrameInfoMethods
    {
        public static nint AbiToProjectionVftablePtr => IRedBoxErrorFrameInfo.AbiToProjectionVftablePtr;
    }
}
