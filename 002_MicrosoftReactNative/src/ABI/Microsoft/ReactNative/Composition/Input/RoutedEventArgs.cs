/*
 * Lets native callers read OriginalSource from a managed RoutedEventArgs, and lets managed code
 * read it from a native one. The static constructor builds a vtable of the IInspectable entries
 * plus one getter slot. That getter finds the managed object behind the incoming pointer and
 * reports success or failure as an HRESULT. The explicit property goes the other way, resolving
 * the native reference and calling RoutedEventArgsMethods.get_OriginalSource.
 */
#pragma warning disable 0109
#nullable enable

namespace ABI.Microsoft.ReactNative.Composition.Input {
    public static partial class RoutedEventArgsMethods
    {
        public static nint AbiToProjectionVftablePtr => global::ABI.Microsoft.ReactNative.Composition.Input.RoutedEventArgs.AbiToProjectionVftablePtr;
    }

    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.GuidAttribute("66FE5EB2-3758-5543-9BF6-4412976033C1")]
    internal interface RoutedEventArgs : global::Microsoft.ReactNative.Composition.Input.RoutedEventArgs
    {
        public static readonly unsafe nint AbiToProjectionVftablePtr;
        static unsafe RoutedEventArgs()
        {
            // The size covers the IInspectable entries plus one pointer, so index 6 is the first
            // slot after the six inherited IUnknown and IInspectable entries.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(RoutedEventArgs), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(global::System.IntPtr) * 1);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_get_OriginalSource_0;
        }
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_OriginalSource_0(nint thisPtr, int* value)
        {
            // The out value is zeroed before the call, so a caller sees a default value if the
            // lookup or the getter throws.
            int __value = default;
            *value = default;
            try
            {
                __value = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Input.RoutedEventArgs>(thisPtr).OriginalSource;
                *value = __value;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // After the error info is recorded, the exception becomes a failure HRESULT; the 0
                // returned below means success.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        int global::Microsoft.ReactNative.Composition.Input.RoutedEventArgs.OriginalSource
        {
            get
            {
                // Gets the native interface reference for this type from the wrapped object.
                var pThis = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Input.RoutedEventArgs).TypeHandle);

                return RoutedEventArgsMethods.get_OriginalSource(pThis);
            }
        }
    }
}
#pragma warning restore 0109
