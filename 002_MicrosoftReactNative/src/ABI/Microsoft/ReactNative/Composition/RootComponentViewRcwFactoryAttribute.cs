/*
 * CreateInstance builds a managed RootComponentView around the object reference of an IInspectable
 * that the runtime already holds.
 */
using System.ComponentModel;
using WinRT;
namespace ABI.Microsoft.ReactNative.Composition
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class RootComponentViewRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            return new global::Microsoft.ReactNative.Composition.RootComponentView(inspectable.ObjRef);
        }
    }
}
