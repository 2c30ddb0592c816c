/*
 * Bridges managed callers to native composition-helper objects through raw vtable calls. Each
 * static method takes an object reference, marshals its argument into an ABI pointer, and calls
 * one fixed vtable slot from 6 to 12. It then turns a failing HRESULT into an exception and
 * converts the returned pointer into a projected type, releasing the temporary marshaler and the
 * raw result in a finally block. The two statics classes use the same slot layout: one works with
 * Microsoft.UI.Composition types and the other with Windows.UI.Composition types. Each either
 * wraps a native compositor or visual as a context or IVisual, or unwraps a context, visual,
 * shadow, brush or surface to its inner object. The last class creates an image response from a
 * brush factory delegate and returns the raw pointer to the caller.
 */
#pragma warning disable 0108 // new keyword hiding
#nullable enable

namespace ABI.Microsoft.ReactNative.Composition.Experimental
{
    public static partial class IMicrosoftCompositionContextHelperMethods
    {
        /// <summary>
        /// Interface identifier of the Microsoft.UI helper interface; this class declares nothing
        /// else.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("38C9D65F-66DC-5F80-92D4-77A78B54356D");
    }

    public static partial class IMicrosoftCompositionContextHelperStaticsMethods
    {
        /// <summary>
        /// Interface identifier of the Microsoft.UI statics interface whose vtable slots the
        /// methods below call.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("19F1DC44-B83D-5FE6-ABCA-463B088C7CC1");

        /// <summary>
        /// Wraps a Microsoft.UI compositor in a composition context through vtable slot 6, the
        /// first slot after the three IUnknown and three IInspectable entries (slots 0 to 5). The
        /// compositor is a runtime class, so it is marshaled as an inspectable object rather than
        /// through an interface IID.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext CreateContext(global::WinRT.IObjectReference _obj, global::Microsoft.UI.Composition.Compositor compositor)
        {
            // ThisPtr is read once and serves both to find the vtable and as the this argument of
            // the native call.
            var ThisPtr = _obj.ThisPtr;
            // Both locals start as default before the try, so the finally block can reach them
            // even if marshaling throws before the native call.
            global::WinRT.ObjectReferenceValue __compositor = default;
            nint __retval = default;
            try
            {
                // The marshaler holds a native reference to the compositor for the duration of the
                // call and is disposed in the finally block whether or not the call succeeds.
                __compositor = global::WinRT.MarshalInspectable<object>.CreateMarshaler2(compositor);
                // Dereferences ThisPtr to reach the vtable and takes entry 6 as a stdcall function
                // of (this, argument, out result) that returns an HRESULT. It throws if that
                // HRESULT reports failure, so no result conversion happens after an error.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__compositor), &__retval));
                // Placed after the native call so that _obj, and with it the native reference
                // behind ThisPtr, cannot be collected while the raw pointer is still in use.
                global::System.GC.KeepAlive(_obj);
                // FromAbi builds the projected context before the finally block releases __retval,
                // so the result is read while the raw pointer is still valid.
                return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext>.FromAbi(__retval);
            }
            finally
            {
                // Both releases run whether the native call returned or threw, so neither the
                // argument reference nor the raw result outlives the method.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__compositor);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Same sequence as CreateContext but through slot 7: wraps a Microsoft.UI visual and
        /// returns it as the IVisual abstraction.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Composition.Experimental.IVisual CreateVisual(global::WinRT.IObjectReference _obj, global::Microsoft.UI.Composition.Visual visual)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __visual = default;
            nint __retval = default;
            try
            {
                __visual = global::WinRT.MarshalInspectable<object>.CreateMarshaler2(visual);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__visual), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IVisual>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__visual);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// The reverse of CreateContext, through slot 8: takes an ICompositionContext and returns
        /// the Microsoft.UI compositor it holds.
        /// </summary>
        public static unsafe global::Microsoft.UI.Composition.Compositor InnerCompositor(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext context)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __context = default;
            nint __retval = default;
            try
            {
                // Interface arguments are marshaled with the ICompositionContext IID, so the
                // pointer handed to native code is for that interface, unlike the runtime-class
                // arguments of slots 6 and 7.
                __context = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext>.CreateMarshaler2(context, global::ABI.Microsoft.ReactNative.Composition.Experimental.ICompositionContextMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[8](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__context), &__retval));
                global::System.GC.KeepAlive(_obj);
                // The result is a runtime class, so it is read back as an inspectable of that type
                // rather than through an interface marshaler.
                return global::WinRT.MarshalInspectable<global::Microsoft.UI.Composition.Compositor>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__context);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Slot 9: unwraps an IVisual to its Microsoft.UI visual, marshaling the argument with the
        /// IVisual IID.
        /// </summary>
        public static unsafe global::Microsoft.UI.Composition.Visual InnerVisual(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.Experimental.IVisual visual)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __visual = default;
            nint __retval = default;
            try
            {
                __visual = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IVisual>.CreateMarshaler2(visual, global::ABI.Microsoft.ReactNative.Composition.Experimental.IVisualMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[9](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__visual), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInspectable<global::Microsoft.UI.Composition.Visual>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__visual);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Slot 10: unwraps an IDropShadow to the Microsoft.UI drop shadow it holds.
        /// </summary>
        public static unsafe global::Microsoft.UI.Composition.DropShadow InnerDropShadow(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.Experimental.IDropShadow shadow)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __shadow = default;
            nint __retval = default;
            try
            {
                __shadow = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IDropShadow>.CreateMarshaler2(shadow, global::ABI.Microsoft.ReactNative.Composition.Experimental.IDropShadowMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[10](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__shadow), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInspectable<global::Microsoft.UI.Composition.DropShadow>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__shadow);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Slot 11: unwraps an IBrush to its Microsoft.UI composition brush.
        /// </summary>
        public static unsafe global::Microsoft.UI.Composition.CompositionBrush InnerBrush(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.Experimental.IBrush brush)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __brush = default;
            nint __retval = default;
            try
            {
                __brush = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IBrush>.CreateMarshaler2(brush, global::ABI.Microsoft.ReactNative.Composition.Experimental.IBrushMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[11](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__brush), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInspectable<global::Microsoft.UI.Composition.CompositionBrush>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__brush);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Slot 12, the highest slot used here: gets the composition surface behind an
        /// IDrawingSurfaceBrush.
        /// </summary>
        public static unsafe global::Microsoft.UI.Composition.ICompositionSurface InnerSurface(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.Experimental.IDrawingSurfaceBrush surface)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __surface = default;
            nint __retval = default;
            try
            {
                __surface = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IDrawingSurfaceBrush>.CreateMarshaler2(surface, global::ABI.Microsoft.ReactNative.Composition.Experimental.IDrawingSurfaceBrushMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[12](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__surface), &__retval));
                global::System.GC.KeepAlive(_obj);
                // ICompositionSurface is an interface, so unlike slots 8 to 11 the result is
                // converted with an interface marshaler.
                return global::WinRT.MarshalInterface<global::Microsoft.UI.Composition.ICompositionSurface>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__surface);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
    }

    public static partial class ISystemCompositionContextHelperMethods
    {
        /// <summary>
        /// Interface identifier of the Windows.UI helper interface; this class declares nothing
        /// else.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("3EB8B512-6633-59C6-B5E7-271C6D94C302");
    }

    public static partial class ISystemCompositionContextHelperStaticsMethods
    {
        /// <summary>
        /// Interface identifier of the Windows.UI statics interface; its slots 6 to 12 carry the
        /// same operations as the Microsoft.UI statics above, with Windows.UI types.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("604CAF99-3850-5E01-BFD9-16B7E2C34308");

        /// <summary>
        /// Slot 6 with a Windows.UI compositor; it differs from the Microsoft.UI version only in
        /// the compositor type marshaled in.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext CreateContext(global::WinRT.IObjectReference _obj, global::Windows.UI.Composition.Compositor compositor)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __compositor = default;
            nint __retval = default;
            try
            {
                __compositor = global::WinRT.MarshalInspectable<object>.CreateMarshaler2(compositor);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__compositor), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__compositor);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Slot 7: wraps a Windows.UI visual as an IVisual.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Composition.Experimental.IVisual CreateVisual(global::WinRT.IObjectReference _obj, global::Windows.UI.Composition.Visual visual)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __visual = default;
            nint __retval = default;
            try
            {
                __visual = global::WinRT.MarshalInspectable<object>.CreateMarshaler2(visual);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__visual), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IVisual>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__visual);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Slot 8: returns the Windows.UI compositor inside a context, marshaling the context with
        /// its interface IID.
        /// </summary>
        public static unsafe global::Windows.UI.Composition.Compositor InnerCompositor(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext context)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __context = default;
            nint __retval = default;
            try
            {
                __context = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext>.CreateMarshaler2(context, global::ABI.Microsoft.ReactNative.Composition.Experimental.ICompositionContextMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[8](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__context), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInspectable<global::Windows.UI.Composition.Compositor>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__context);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Slot 9: unwraps an IVisual to a Windows.UI visual.
        /// </summary>
        public static unsafe global::Windows.UI.Composition.Visual InnerVisual(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.Experimental.IVisual visual)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __visual = default;
            nint __retval = default;
            try
            {
                __visual = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IVisual>.CreateMarshaler2(visual, global::ABI.Microsoft.ReactNative.Composition.Experimental.IVisualMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[9](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__visual), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInspectable<global::Windows.UI.Composition.Visual>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__visual);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Slot 10: unwraps an IDropShadow to a Windows.UI drop shadow.
        /// </summary>
        public static unsafe global::Windows.UI.Composition.DropShadow InnerDropShadow(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.Experimental.IDropShadow shadow)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __shadow = default;
            nint __retval = default;
            try
            {
                __shadow = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IDropShadow>.CreateMarshaler2(shadow, global::ABI.Microsoft.ReactNative.Composition.Experimental.IDropShadowMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[10](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__shadow), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInspectable<global::Windows.UI.Composition.DropShadow>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__shadow);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Slot 11: unwraps an IBrush to a Windows.UI composition brush.
        /// </summary>
        public static unsafe global::Windows.UI.Composition.CompositionBrush InnerBrush(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.Experimental.IBrush brush)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __brush = default;
            nint __retval = default;
            try
            {
                __brush = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IBrush>.CreateMarshaler2(brush, global::ABI.Microsoft.ReactNative.Composition.Experimental.IBrushMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[11](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__brush), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInspectable<global::Windows.UI.Composition.CompositionBrush>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__brush);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Slot 12: gets the Windows.UI composition surface behind an IDrawingSurfaceBrush,
        /// converted with an interface marshaler as in the Microsoft.UI version.
        /// </summary>
        public static unsafe global::Windows.UI.Composition.ICompositionSurface InnerSurface(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.Experimental.IDrawingSurfaceBrush surface)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __surface = default;
            nint __retval = default;
            try
            {
                __surface = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IDrawingSurfaceBrush>.CreateMarshaler2(surface, global::ABI.Microsoft.ReactNative.Composition.Experimental.IDrawingSurfaceBrushMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[12](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__surface), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::Windows.UI.Composition.ICompositionSurface>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__surface);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
    }

    public static partial class IUriBrushFactoryImageResponseMethods
    {
        /// <summary>
        /// Interface identifier of the image response interface.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("B9B88383-7FD5-5594-B736-8D25A637B122");
    }

    public static partial class IUriBrushFactoryImageResponseFactoryMethods
    {
        /// <summary>
        /// Interface identifier of the factory interface whose slot 6 CreateInstance calls.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("7160DCBF-984C-5B34-A5C0-DC16ECAD8736");
    }
}

namespace Microsoft.ReactNative.Composition.Experimental
{
    public sealed partial class UriBrushFactoryImageResponse
    {
        // IUriBrushFactoryImageResponseFactory: CreateInstance(factory) at slot 6 returns the new instance.
        private static class _IUriBrushFactoryImageResponseFactoryMethods
        {
            /// <summary>
            /// Calls slot 6 of the factory object to create an image response from a brush factory
            /// delegate. Unlike the helpers above, it returns the raw pointer without converting or
            /// releasing it, so the caller owns that reference.
            /// </summary>
            public static unsafe nint CreateInstance(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactory factory)
            {
                var ThisPtr = _obj.ThisPtr;
                global::WinRT.ObjectReferenceValue __factory = default;
                nint __retval = default;
                try
                {
                    // The delegate is marshaled through its own ABI helper, which exposes the
                    // managed delegate to native code as a callable object.
                    __factory = global::ABI.Microsoft.ReactNative.Composition.Experimental.UriBrushFactory.CreateMarshaler2(factory);
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__factory), &__retval));
                    global::System.GC.KeepAlive(_obj);
                    // __retval is not released in the finally block, so this reference passes to
                    // the caller as is.
                    return __retval;
                }
                finally
                {
                    // Only the argument marshaler is released here.
                    global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__factory);
                }
            }
        }
    }
}
