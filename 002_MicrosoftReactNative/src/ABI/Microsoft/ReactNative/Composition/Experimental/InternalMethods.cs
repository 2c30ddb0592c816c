/*
 * Wraps calls into the native Windows Runtime interfaces that the composition layer uses
 * internally: colors, component views, the composition root view, visual-creation handlers, themes
 * and a view component builder. Each static method takes an object reference, reads its native
 * pointer, calls one stdcall slot of that pointer's function table, and turns a failing HRESULT
 * into an exception. Managed arguments are converted to native form before the call and released
 * in a finally block. A returned native pointer is wrapped as a projected object before the raw
 * reference is released. No method keeps state between calls, but each expects an object reference
 * for the interface named by its class's IID.
 */
#pragma warning disable 0108 // new keyword hiding
#nullable enable

namespace ABI.Microsoft.ReactNative.Composition.Experimental
{
    public static partial class IInternalColorMethods
    {
        /// <summary>
        /// Identifies the color interface whose function table the slot numbers below index into.
        /// An object reference for a different interface would route slot 6 to an unrelated native
        /// method.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("23BD39B4-0110-5415-A1B3-D4249F84862C");

        /// <summary>
        /// Converts the theme into a native inspectable reference and calls slot 6, the first slot
        /// after the three IUnknown and three IInspectable entries. It wraps the pointer written
        /// back as an IBrush and releases both the theme marshaler and the raw returned reference
        /// in the finally, whether the call succeeds or throws.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Composition.Experimental.IBrush AsInternalBrush(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.Theme theme)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __theme = default;
            nint __retval = default;
            try
            {
                __theme = global::ABI.Microsoft.ReactNative.Composition.Theme.CreateMarshaler2(theme);
                // The inner dereference reads the function table from the first field of the
                // native object, and the index picks the method; the last argument is where the
                // callee writes the brush pointer.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__theme), &__retval));
                // Keeps the object reference reachable until the native call has returned, so its
                // finalizer cannot release the pointer in ThisPtr while the call still uses it.
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IBrush>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__theme);
                // __retval starts at default, so if the call throws before writing it, this
                // release receives the default value rather than an uninitialized one.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
    }

    public static partial class IInternalComponentViewMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("F5C1ED38-DFBC-5971-8873-BA95A10D1DED");

        /// <summary>
        /// Reads the composition context through slot 6 and wraps the written pointer as an
        /// ICompositionContext before the finally releases the raw reference.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext get_CompositionContext(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
    }

    public static partial class IInternalCompositionRootViewMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("B0783467-78B9-5780-BEEC-637F214DC570");

        /// <summary>
        /// Getter and setter for the root visual share this interface: the getter uses slot 6 and
        /// the setter slot 7, matching the interface's method order.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Composition.Experimental.IVisual get_InternalRootVisual(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IVisual>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        public static unsafe void set_InternalRootVisual(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.Experimental.IVisual value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __value = default;
            try
            {
                // Marshals the value specifically as the IVisual interface, so the native setter
                // receives a pointer on the IVisual function table rather than on some other
                // interface of the same object.
                __value = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IVisual>.CreateMarshaler2(value, global::ABI.Microsoft.ReactNative.Composition.Experimental.IVisualMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__value)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__value);
            }
        }

        /// <summary>
        /// Passes the window handle as a 64-bit unsigned value through slot 8; nothing needs
        /// converting or releasing, so there is no try/finally.
        /// </summary>
        public static unsafe void SetWindow(global::WinRT.IObjectReference _obj, ulong hwnd)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, ulong, int>**)ThisPtr)[8](ThisPtr, hwnd));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Forwards the message number, WParam and LParam through slot 9 and returns the 64-bit
        /// result the callee writes through the last pointer. On a failing HRESULT the exception is
        /// thrown before __retval is returned.
        /// </summary>
        public static unsafe long SendMessage(global::WinRT.IObjectReference _obj, uint Msg, ulong WParam, long LParam)
        {
            var ThisPtr = _obj.ThisPtr;
            long __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, uint, ulong, long, long*, int>**)ThisPtr)[9](ThisPtr, Msg, WParam, LParam, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// OnMounted and OnUnmounted pass only the object pointer, through slots 10 and 11, and
        /// report nothing back beyond the HRESULT.
        /// </summary>
        public static unsafe void OnMounted(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int>**)ThisPtr)[10](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }

        public static unsafe void OnUnmounted(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int>**)ThisPtr)[11](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
    }

    public static partial class IInternalCreateVisualMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("9CF3E7F0-4E66-5010-ADB7-298A83694B87");

        /// <summary>
        /// The returned pointer is a delegate, not an interface, so it is converted by the
        /// delegate's own ABI helper instead of MarshalInterface. The raw reference is still
        /// released in the finally.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Composition.Experimental.CreateInternalVisualDelegate get_CreateInternalVisualHandler(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.ReactNative.Composition.Experimental.CreateInternalVisualDelegate.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        public static unsafe void set_CreateInternalVisualHandler(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.Experimental.CreateInternalVisualDelegate value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __value = default;
            try
            {
                // The delegate is wrapped by its ABI helper so native code can invoke it; the
                // marshaler is disposed after the call even if the setter fails.
                __value = global::ABI.Microsoft.ReactNative.Composition.Experimental.CreateInternalVisualDelegate.CreateMarshaler2(value);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__value)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__value);
            }
        }
    }

    public static partial class IInternalThemeMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("A910F40F-A4A1-59AA-8859-06EA5967C0C5");

        /// <summary>
        /// Converts the platform color name into a native string, passes it through slot 6, and
        /// wraps the brush pointer written back as an IBrush. The finally disposes both the string
        /// marshaler and the returned reference.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Composition.Experimental.IBrush InternalPlatformBrush(global::WinRT.IObjectReference _obj, string platformColor)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString __platformColor = default;
            nint __retval = default;
            try
            {
                __platformColor = global::WinRT.MarshalString.CreateMarshaler(platformColor);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalString.GetAbi(__platformColor), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IBrush>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeMarshaler(__platformColor);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
    }

    public static partial class IReactCompositionViewComponentInternalBuilderMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("2B24EBA7-7091-5060-AE0F-6C4AF2C38A77");

        /// <summary>
        /// Registers a delegate through slot 6 of the builder interface; the managed delegate is
        /// marshaled for this one call and its marshaler released afterwards.
        /// </summary>
        public static unsafe void SetIVisualToMountChildrenIntoHandler(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.Experimental.IVisualToMountChildrenIntoDelegate impl)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __impl = default;
            try
            {
                __impl = global::ABI.Microsoft.ReactNative.Composition.Experimental.IVisualToMountChildrenIntoDelegate.CreateMarshaler2(impl);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__impl)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__impl);
            }
        }
    }
}
