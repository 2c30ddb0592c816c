/*
 * Projects the WinRT interface of XamlApplication, which lets a caller register an extra XAML
 * metadata provider, along with the static getter for the current XamlApplication. Managed code
 * calls the internal interface, and its ABI twin supplies the body when a WinRT object is cast to
 * it. That body fetches the object's reference for the interface and forwards the call to the
 * static helper. The helpers marshal arguments, call the native vtable slot through a function
 * pointer, turn a failing HRESULT into an exception and release marshaled references in finally
 * blocks.
 */
#pragma warning disable 0108 // new keyword hiding
#nullable enable

namespace Microsoft.ReactNative.Xaml
{
    // Default interface of the runtime class XamlApplication (exclusive to it).
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("04426027-522C-5A61-A9F0-3DF978130D1E")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Xaml.IXamlApplication))]
    internal interface IXamlApplication
    {
        void AddMetadataProvider(global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider otherProvider);
    }
}

namespace ABI.Microsoft.ReactNative.Xaml
{
    /// <summary>
    /// Lets a WinRT object that does not statically implement the interface be cast to it at run
    /// time, and this body then serves the call.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("04426027-522C-5A61-A9F0-3DF978130D1E")]
    internal interface IXamlApplication : global::Microsoft.ReactNative.Xaml.IXamlApplication
    {
        void global::Microsoft.ReactNative.Xaml.IXamlApplication.AddMetadataProvider(global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider otherProvider)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Xaml.IXamlApplication).TypeHandle);
            global::ABI.Microsoft.ReactNative.Xaml.IXamlApplicationMethods.AddMetadataProvider(_obj, otherProvider);
        }
    }

    public static class IXamlApplicationMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("04426027-522C-5A61-A9F0-3DF978130D1E");

        public static unsafe void AddMetadataProvider(global::WinRT.IObjectReference _obj, global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider otherProvider)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __otherProvider = default;
            try
            {
                // Wraps the provider as a native reference for the IXamlMetadataProvider IID; the
                // finally block releases it even when the call throws.
                __otherProvider = global::WinRT.MarshalInterface<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider>.CreateMarshaler2(otherProvider, global::ABI.Microsoft.UI.Xaml.Markup.IXamlMetadataProviderMethods.IID);
                // Slot 6 is the first method after the six IUnknown and IInspectable entries, and
                // a failing HRESULT is rethrown as an exception.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__otherProvider)));
                // Keeps the wrapper, and so ThisPtr, from being collected before the native call
                // returns.
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__otherProvider);
            }
        }
    }

    public static class IXamlApplicationStaticsMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("2C4261AE-0184-5A2B-B034-27A9C14A756C");

        public static unsafe global::Microsoft.ReactNative.Xaml.XamlApplication get_Current(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // The native call writes the returned interface pointer into __retval, and FromAbi
                // then builds the managed XamlApplication from it.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.ReactNative.Xaml.XamlApplication.FromAbi(__retval);
            }
            finally
            {
                // Runs after FromAbi and also when the HRESULT check throws, releasing the raw
                // pointer that the native call handed out.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
    }
}
