/*
 * Lets native callers query a managed IUriImageProvider, and lets managed code call a native one.
 * The static constructor fills a shared table with the IInspectable part, plus CanLoadImageUri at
 * slot 6 and GetImageResponseAsync at slot 7. Both entry points find the managed provider for
 * thisPtr, convert the context and the URI or image source from native pointers, and write the
 * result through an out pointer. The explicit interface members forward calls on a native-backed
 * wrapper to IUriImageProviderMethods.
 */
#nullable enable
namespace ABI.Microsoft.ReactNative.Composition
{
    using global::System.Runtime.InteropServices;
    using global::Microsoft.ReactNative.Composition;


    public static partial class IUriImageProviderMethods
    {
        /// <summary>
        /// Reading this runs the interface's static constructor first if needed, so the returned
        /// pointer already points at a filled table.
        /// </summary>
        public static global::System.IntPtr AbiToProjectionVftablePtr
        {
            get
            {
                return global::ABI.Microsoft.ReactNative.Composition.IUriImageProvider.AbiToProjectionVftablePtr;
            }
        }
    }

    [DynamicInterfaceCastableImplementation]
    [Guid("759190AE-7178-5908-ABFB-7AE00122EA17")]
    interface IUriImageProvider : global::Microsoft.ReactNative.Composition.IUriImageProvider
    {
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        static unsafe IUriImageProvider()
        {
            // Two slots follow the IInspectable part. With 8-byte pointers that is 48 + 16 = 64
            // bytes.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IUriImageProvider), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(global::System.IntPtr) * 2);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, byte*, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_CanLoadImageUri_0;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_GetImageResponseAsync_1;
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_CanLoadImageUri_0(global::System.IntPtr thisPtr, global::System.IntPtr context, global::System.IntPtr uri, byte* result)
        {
            // The result byte is cleared first, so a failure reads as false on the native side.
            bool __result = default;
            *result = default;
            try
            {
                // The bool crosses as a byte: true becomes 1 and false becomes 0.
                __result = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.IUriImageProvider>(thisPtr).CanLoadImageUri(global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactContext>.FromAbi(context), ABI.System.Uri.FromAbi(uri));
                *result = (byte)(__result ? 1 : 0);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_GetImageResponseAsync_1(global::System.IntPtr thisPtr, global::System.IntPtr context, global::System.IntPtr imageSource, global::System.IntPtr* result)
        {
            // The out pointer is cleared before the call, so it stays null if anything throws.
            global::Windows.Foundation.IAsyncOperation<global::Microsoft.ReactNative.Composition.ImageResponse> __result = default;
            *result = default;
            try
            {
                // The managed operation is turned into a native interface pointer for the caller.
                // Conversion errors land in the same catch as errors from the provider.
                __result = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.IUriImageProvider>(thisPtr).GetImageResponseAsync(global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactContext>.FromAbi(context), ABI.Microsoft.ReactNative.Composition.ImageSource.FromAbi(imageSource));
                *result = global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::Microsoft.ReactNative.Composition.ImageResponse>>.FromManaged(__result);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Runs only for wrappers over native providers, through the native reference for this
        /// interface.
        /// </summary>
        bool global::Microsoft.ReactNative.Composition.IUriImageProvider.CanLoadImageUri(global::Microsoft.ReactNative.IReactContext context, global::System.Uri uri)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.IUriImageProvider).TypeHandle);
            return global::ABI.Microsoft.ReactNative.Composition.IUriImageProviderMethods.CanLoadImageUri(_obj, context, uri);
        }
        global::Windows.Foundation.IAsyncOperation<global::Microsoft.ReactNative.Composition.ImageResponse> global::Microsoft.ReactNative.Composition.IUriImageProvider.GetImageResponseAsync(global::Microsoft.ReactNative.IReactContext context, global::Microsoft.ReactNative.Composition.ImageSource imageSource)
        {
            // Same lookup, then the call goes to the helper, which returns the operation from the
            // native provider.
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.IUriImageProvider).TypeHandle);
            return global::ABI.Microsoft.ReactNative.Composition.IUriImageProviderMethods.GetImageResponseAsync(_obj, context, imageSource);
        }
    }
}
