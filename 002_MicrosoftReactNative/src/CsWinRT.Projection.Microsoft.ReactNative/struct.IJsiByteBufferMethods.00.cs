namespace ABI.Microsoft.ReactNative;

public static class IJsiByteBufferMethods
{
    public static nint AbiToProjectionVftablePtr => IJsiByteBuffer.AbiToProjectionVftablePtr;
}
