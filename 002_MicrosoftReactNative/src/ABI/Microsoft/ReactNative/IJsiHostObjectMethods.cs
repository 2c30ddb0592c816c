/*
 * Publishes the host object's unmanaged vtable address from IJsiHostObjectMethods.
 */
namespace ABI.Microsoft.ReactNative;

public static partial class IJsiHostObjectMethods
{
    public static nint AbiToProjectionVftablePtr => IJsiHostObject.AbiToProjectionVftablePtr;
}
