/*
 * Wraps the constructor methods of four activation factories: ImageFailedResponse,
 * StreamImageResponse, Theme and UriBrushFactoryImageResponse. Each method reads the native
 * pointer from the factory's IObjectReference, converts its managed arguments to ABI form and
 * calls the function pointer at a fixed vtable slot. A failing HRESULT becomes an exception; on
 * success the method returns the new object's raw interface pointer for the caller to wrap. The
 * finally blocks release every marshaled argument whether or not the call succeeds.
 */
#pragma warning disable 0108 // new keyword hiding

namespace Microsoft.ReactNative.Composition
{
    partial class ImageFailedResponse
    {
        internal static class _IImageFailedResponseFactoryMethods
        {
            /// <summary>
            /// Calls vtable slot 6: IUnknown fills slots 0 to 2 and IInspectable fills slots 3 to
            /// 5, so the first factory method sits at 6. The error message travels as an HSTRING
            /// created only for this call.
            /// </summary>
            public static unsafe global::System.IntPtr CreateInstance(global::WinRT.IObjectReference _obj, string errorMessage)
            {
                var ThisPtr = _obj.ThisPtr;
                global::System.IntPtr __errorMessage = default;
                global::System.IntPtr __retval = default;
                try
                {
                    __errorMessage = global::WinRT.MarshalString.FromManaged(errorMessage);
                    // ThrowExceptionForHR throws on a failing HRESULT before the return, so
                    // __retval is handed back only after a successful call.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, __errorMessage, &__retval));
                    // Keeps _obj reachable until the native call has returned, so its finalizer
                    // cannot release the factory pointer copied into ThisPtr while the call is
                    // still running.
                    global::System.GC.KeepAlive(_obj);
                    // Under the COM out-parameter rule, the returned pointer carries a reference
                    // that the caller now owns and must wrap or release.
                    return __retval;
                }
                finally
                {
                    // Frees the HSTRING made for errorMessage on both the success path and the
                    // exception path.
                    global::WinRT.MarshalString.DisposeAbi(__errorMessage);
                }
            }

            /// <summary>
            /// Second method of the same factory, so it uses slot 7. It adds the HTTP status code,
            /// passed by value, and the response headers, passed as an object reference.
            /// </summary>
            public static unsafe global::System.IntPtr CreateInstance2(global::WinRT.IObjectReference _obj, string errorMessage, global::Windows.Web.Http.HttpStatusCode responseCode, global::Windows.Web.Http.Headers.HttpResponseHeaderCollection responseHeaders)
            {
                var ThisPtr = _obj.ThisPtr;
                global::System.IntPtr __errorMessage = default;
                global::WinRT.ObjectReferenceValue __responseHeaders = default;
                global::System.IntPtr __retval = default;
                try
                {
                    __errorMessage = global::WinRT.MarshalString.FromManaged(errorMessage);
                    // The headers collection is marshaled as a plain inspectable object, and
                    // GetAbi provides its pointer for the call.
                    __responseHeaders = global::WinRT.MarshalInspectable<object>.CreateMarshaler2(responseHeaders);
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::Windows.Web.Http.HttpStatusCode, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[7](ThisPtr, __errorMessage, responseCode, __responseHeaders.GetAbi(), &__retval));
                    global::System.GC.KeepAlive(_obj);
                    return __retval;
                }
                finally
                {
                    global::WinRT.MarshalString.DisposeAbi(__errorMessage);
                    // Disposing the marshaler drops the reference it holds for the call, and this
                    // also runs when the call itself failed.
                    __responseHeaders.Dispose();
                }
            }
        }
    }

    partial class StreamImageResponse
    {
        internal static class _IStreamImageResponseFactoryMethods
        {
            /// <summary>
            /// Marshals the stream as an IRandomAccessStream interface reference and passes it to
            /// factory slot 6.
            /// </summary>
            public static unsafe global::System.IntPtr CreateInstance(global::WinRT.IObjectReference _obj, global::Windows.Storage.Streams.IRandomAccessStream stream)
            {
                var ThisPtr = _obj.ThisPtr;
                global::WinRT.ObjectReferenceValue __stream = default;
                global::System.IntPtr __retval = default;
                try
                {
                    __stream = global::WinRT.MarshalInterface<global::Windows.Storage.Streams.IRandomAccessStream>.CreateMarshaler2(stream);
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, __stream.GetAbi(), &__retval));
                    global::System.GC.KeepAlive(_obj);
                    return __retval;
                }
                finally
                {
                    __stream.Dispose();
                }
            }
        }
    }

    partial class Theme
    {
        internal static class _IThemeFactoryMethods
        {
            /// <summary>
            /// Marshals both the react context and the resource loader as interface references for
            /// factory slot 6, and releases both in finally.
            /// </summary>
            public static unsafe global::System.IntPtr CreateInstance(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.IReactContext reactContext, global::Microsoft.ReactNative.Composition.ICustomResourceLoader resourceLoader)
            {
                var ThisPtr = _obj.ThisPtr;
                global::WinRT.ObjectReferenceValue __reactContext = default;
                global::WinRT.ObjectReferenceValue __resourceLoader = default;
                global::System.IntPtr __retval = default;
                try
                {
                    __reactContext = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactContext>.CreateMarshaler2(reactContext);
                    __resourceLoader = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.ICustomResourceLoader>.CreateMarshaler2(resourceLoader);
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, __reactContext.GetAbi(), __resourceLoader.GetAbi(), &__retval));
                    global::System.GC.KeepAlive(_obj);
                    return __retval;
                }
                finally
                {
                    __reactContext.Dispose();
                    __resourceLoader.Dispose();
                }
            }
        }
    }

    partial class UriBrushFactoryImageResponse
    {
        internal static class _IUriBrushFactoryImageResponseFactoryMethods
        {
            /// <summary>
            /// Marshals the factory argument with UriBrushFactory's own ABI helper rather than a
            /// generic interface marshaler, then calls factory slot 6.
            /// </summary>
            public static unsafe global::System.IntPtr CreateInstance(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.UriBrushFactory factory)
            {
                var ThisPtr = _obj.ThisPtr;
                global::WinRT.ObjectReferenceValue __factory = default;
                global::System.IntPtr __retval = default;
                try
                {
                    __factory = global::ABI.Microsoft.ReactNative.Composition.UriBrushFactory.CreateMarshaler2(factory);
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, __factory.GetAbi(), &__retval));
                    global::System.GC.KeepAlive(_obj);
                    return __retval;
                }
                finally
                {
                    __factory.Dispose();
                }
            }
        }
    }
}
#pragma warning restore 0108
