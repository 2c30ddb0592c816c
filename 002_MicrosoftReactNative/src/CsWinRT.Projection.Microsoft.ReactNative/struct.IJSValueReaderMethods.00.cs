namespace ABI.Microsoft.ReactNative;

public static class IJSValueReaderMethods
{
    public static nint AbiToProjectionVftablePtr => IJSValueReader.AbiToProjectionVftablePtr;
}
