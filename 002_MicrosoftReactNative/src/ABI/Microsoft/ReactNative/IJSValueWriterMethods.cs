/*
 * Publishes the writer's unmanaged vtable address from the partial IJSValueWriterMethods class.
 */
namespace ABI.Microsoft.ReactNative;

public static partial class IJSValueWriterMethods
{
    public static nint AbiToProjectionVftablePtr => IJSValueWriter.AbiToProjectionVftablePtr;
}
