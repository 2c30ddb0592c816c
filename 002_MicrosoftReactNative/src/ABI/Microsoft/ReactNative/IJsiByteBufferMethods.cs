/*
 * Publishes the byte buffer's unmanaged vtable address from IJsiByteBufferMethods.
 */
namespace ABI.Microsoft.ReactNative;

public static partial class IJsiByteBufferMethods
{
    public static nint AbiToProjectionVftablePtr => IJsiByteBuffer.AbiToProjectionVftablePtr;
}
