/*
 * Publishes IReactDispatcher's unmanaged vtable address from IReactDispatcherMethods.
 */
namespace ABI.Microsoft.ReactNative;

public static partial class IReactDispatcherMethods
{
    public static nint AbiToProjectionVftablePtr => IReactDispatcher.AbiToProjectionVftablePtr;
}
