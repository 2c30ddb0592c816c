using Windows.UI.Composition;
using Windows.UI.Composition.Desktop;
namespace ABI.Microsoft.ReactNative.Composition.Experimental
{
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("41808A33-411A-5219-A2D7-BF98A63F14BF")]
    internal interface IScrollPositionChangedArgs : global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs
    {
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;

        global::System.Numerics.Vector2 global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs.Position
        {
            get
            {
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs).TypeHandle);
                return global::ABI.Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgsMethods.get_Position(_obj);
            }
        }
    }
}
