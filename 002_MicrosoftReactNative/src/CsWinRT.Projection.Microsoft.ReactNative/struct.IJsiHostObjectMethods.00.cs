namespace ABI.Microsoft.ReactNative;

public static class IJsiHostObjectMethods
{
    public static nint AbiToProjectionVftablePtr => IJsiHostObject.AbiToProjectionVftablePtr;
}
