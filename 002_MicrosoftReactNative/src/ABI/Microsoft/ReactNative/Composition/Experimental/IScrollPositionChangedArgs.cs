/*
 * Lets native and managed code read the Position vector of scroll-position-changed args from each
 * other through WinRT. Native callers use a vtable built once in the static constructor, whose
 * extra slot returns Position from the managed object behind a native pointer. Managed code
 * holding a native object reads Position through the explicit property, which forwards to the ABI
 * helper.
 */
using Windows.UI.Composition;
using Windows.UI.Composition.Desktop;
namespace ABI.Microsoft.ReactNative.Composition.Experimental
{
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("41808A33-411A-5219-A2D7-BF98A63F14BF")]
    internal interface IScrollPositionChangedArgs : global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs
    {
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        static unsafe IScrollPositionChangedArgs()
        {
            // The block holds the IInspectable entries plus one pointer-sized slot for the
            // Position getter.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IScrollPositionChangedArgs), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(global::System.IntPtr) * 1);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.Numerics.Vector2*, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_get_Position_0;
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_Position_0(global::System.IntPtr thisPtr, global::System.Numerics.Vector2* value)
        {
            global::System.Numerics.Vector2 __value = default;
            *value = default;
            try
            {
                __value = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>(thisPtr).Position;
                *value = __value;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // Exceptions must not cross into native code, so the error info is recorded and
                // the exception is returned as an HRESULT.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK.
            return 0;
        }

        global::System.Numerics.Vector2 global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs.Position
        {
            get
            {
                // Gets the native reference for this interface from the wrapper object and passes
                // it to the ABI helper.
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs).TypeHandle);
                return global::ABI.Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgsMethods.get_Position(_obj);
            }
        }
    }
}
