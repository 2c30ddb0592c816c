namespace ABI.Microsoft.ReactNative;

public static class IJSValueWriterMethods
{
    public static nint AbiToProjectionVftablePtr => IJSValueWriter.AbiToProjectionVftablePtr;
}
