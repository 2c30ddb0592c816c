namespace ABI.Microsoft.ReactNative;

public static class IReactDispatcherMethods
{
    public static nint AbiToProjectionVftablePtr => IReactDispatcher.AbiToProjectionVftablePtr;
}
