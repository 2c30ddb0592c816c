/*
 * Publishes the reader's unmanaged vtable address from the partial IJSValueReaderMethods class.
 */
namespace ABI.Microsoft.ReactNative;

public static partial class IJSValueReaderMethods
{
    public static nint AbiToProjectionVftablePtr => IJSValueReader.AbiToProjectionVftablePtr;
}
