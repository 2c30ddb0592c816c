namespace ABI.Microsoft.ReactNative;

public static class IReactContextMethods
{
    public static nint AbiToProjectionVftablePtr => IReactContext.AbiToProjectionVftablePtr;
}
