/*
 * Supplies the factory that turns a native inspectable into a managed InstanceLoadedEventArgs by
 * handing its object reference to the projected class's constructor.
 */
namespace ABI.Microsoft.ReactNative
{
    using global::System;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class InstanceLoadedEventArgsRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            return new global::Microsoft.ReactNative.InstanceLoadedEventArgs(inspectable.ObjRef);
        }
    }
}
