/*
 * Publishes the context's unmanaged vtable address from IReactContextMethods.
 */
namespace ABI.Microsoft.ReactNative;

public static partial class IReactContextMethods
{
    public static nint AbiToProjectionVftablePtr => IReactContext.AbiToProjectionVftablePtr;
}
