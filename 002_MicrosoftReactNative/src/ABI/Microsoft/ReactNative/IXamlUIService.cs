/*
 * Declares the XamlUIService default interface, which has no members, and the raw ABI calls of its
 * statics interface. Each method of IXamlUIServiceStaticsMethods takes an object reference for
 * that statics interface and turns its reference arguments into ObjectReferenceValue marshalers.
 * It then calls one fixed vtable slot from 6 to 12, converts a failing HRESULT into an exception,
 * and disposes marshalers and any returned reference in finally. Slots 0 to 5 belong to IUnknown
 * and IInspectable, which is why the first method sits at 6. Nothing checks the slot numbers, so
 * _obj must hold that interface.
 */
#pragma warning disable 0108 // new keyword hiding
#nullable enable

namespace Microsoft.ReactNative
{
    // Default interface of the runtime class XamlUIService (exclusive to it, no instance members).
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("2E14FE79-1F90-5996-99F6-071208EF5684")]
    internal interface IXamlUIService
    {
    }
}

namespace ABI.Microsoft.ReactNative
{
    /// <summary>
    /// Holds only an IID, because IXamlUIService declares no methods to call.
    /// </summary>
    public static class IXamlUIServiceMethods
    {
        /// <summary>
        /// Same identifier as the Guid attribute on IXamlUIService.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("2E14FE79-1F90-5996-99F6-071208EF5684");
    }

    public static class IXamlUIServiceStaticsMethods
    {
        /// <summary>
        /// Identifier of the statics interface whose slots the methods below call.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("508FA87B-C64B-52BE-972B-1B416BAAD0EF");

        /// <summary>
        /// Calls slot 6 with the context and returns a XamlUIService projection built from the
        /// returned reference. The context is marshaled against IReactContext's IID, so the native
        /// side gets a pointer for that interface.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.XamlUIService FromContext(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.IReactContext context)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __context = default;
            nint __retval = default;
            try
            {
                __context = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactContext>.CreateMarshaler2(context, global::ABI.Microsoft.ReactNative.IReactContextMethods.IID);
                // GetAbi takes the raw pointer out of the marshaler for the call, while the
                // marshaler keeps ownership and is released in finally.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__context), &__retval));
                // Keeps _obj, and so the object behind ThisPtr, alive until the native call has
                // returned.
                global::System.GC.KeepAlive(_obj);
                // Conversion happens inside the try, so finally releases __retval only after the
                // projection has been created from it.
                return global::ABI.Microsoft.ReactNative.XamlUIService.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__context);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Slot 7 takes two pointers and returns only an HRESULT. The property bag is marshaled for
        /// IReactPropertyBag's IID; xamlRoot has no IID given and goes through the plain
        /// inspectable marshaler.
        /// </summary>
        public static unsafe void SetXamlRoot(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.IReactPropertyBag properties, global::Microsoft.UI.Xaml.XamlRoot xamlRoot)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __properties = default;
            global::WinRT.ObjectReferenceValue __xamlRoot = default;
            try
            {
                __properties = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyBag>.CreateMarshaler2(properties, global::ABI.Microsoft.ReactNative.IReactPropertyBagMethods.IID);
                __xamlRoot = global::WinRT.MarshalInspectable<object>.CreateMarshaler2(xamlRoot);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__properties), global::WinRT.MarshalInspectable<object>.GetAbi(__xamlRoot)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Each marshaler starts at default, so both are disposed here even if creating the
                // second one threw.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__properties);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__xamlRoot);
            }
        }

        /// <summary>
        /// Same shape as SetXamlRoot but at slot 8, with accessibleRoot marshaled as a plain
        /// inspectable.
        /// </summary>
        public static unsafe void SetAccessibleRoot(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.IReactPropertyBag properties, global::Microsoft.UI.Xaml.FrameworkElement accessibleRoot)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __properties = default;
            global::WinRT.ObjectReferenceValue __accessibleRoot = default;
            try
            {
                __properties = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyBag>.CreateMarshaler2(properties, global::ABI.Microsoft.ReactNative.IReactPropertyBagMethods.IID);
                __accessibleRoot = global::WinRT.MarshalInspectable<object>.CreateMarshaler2(accessibleRoot);
                // Index 8 selects this method's slot, and the argument order, properties then
                // accessibleRoot, must match the native signature.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, int>**)ThisPtr)[8](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__properties), global::WinRT.MarshalInspectable<object>.GetAbi(__accessibleRoot)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__properties);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__accessibleRoot);
            }
        }

        /// <summary>
        /// Slot 9 reads back the XamlRoot for a property bag. The returned reference is converted
        /// to a typed XamlRoot and then released in finally.
        /// </summary>
        public static unsafe global::Microsoft.UI.Xaml.XamlRoot GetXamlRoot(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.IReactPropertyBag properties)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __properties = default;
            nint __retval = default;
            try
            {
                __properties = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyBag>.CreateMarshaler2(properties, global::ABI.Microsoft.ReactNative.IReactPropertyBagMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[9](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__properties), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInspectable<global::Microsoft.UI.Xaml.XamlRoot>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__properties);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Slot 10 is the FrameworkElement counterpart of GetXamlRoot, following the same
        /// convert-then-release order.
        /// </summary>
        public static unsafe global::Microsoft.UI.Xaml.FrameworkElement GetAccessibleRoot(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.IReactPropertyBag properties)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __properties = default;
            nint __retval = default;
            try
            {
                __properties = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyBag>.CreateMarshaler2(properties, global::ABI.Microsoft.ReactNative.IReactPropertyBagMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[10](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__properties), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInspectable<global::Microsoft.UI.Xaml.FrameworkElement>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__properties);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Slot 11 writes a plain ulong into __retval, so the value is returned directly and only
        /// the property bag marshaler needs disposing.
        /// </summary>
        public static unsafe ulong GetIslandWindowHandle(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.IReactPropertyBag properties)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __properties = default;
            ulong __retval = default;
            try
            {
                __properties = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyBag>.CreateMarshaler2(properties, global::ABI.Microsoft.ReactNative.IReactPropertyBagMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, ulong*, int>**)ThisPtr)[11](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__properties), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__properties);
            }
        }

        /// <summary>
        /// Slot 12 passes windowHandle by value as a 64-bit integer; only the property bag is
        /// marshaled and released.
        /// </summary>
        public static unsafe void SetIslandWindowHandle(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.IReactPropertyBag properties, ulong windowHandle)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __properties = default;
            try
            {
                __properties = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyBag>.CreateMarshaler2(properties, global::ABI.Microsoft.ReactNative.IReactPropertyBagMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, ulong, int>**)ThisPtr)[12](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__properties), windowHandle));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__properties);
            }
        }
    }
}
