/*
 * Builds the projected FocusNavigationRequest when the runtime has a native inspectable object of
 * that class and needs a managed object for it.
 */
namespace ABI.Microsoft.ReactNative
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class FocusNavigationRequestRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            // The managed object takes the inspectable's existing ObjRef, so no extra interface
            // query is made here.
            return new global::Microsoft.ReactNative.FocusNavigationRequest(inspectable.ObjRef);
        }
    }
}
