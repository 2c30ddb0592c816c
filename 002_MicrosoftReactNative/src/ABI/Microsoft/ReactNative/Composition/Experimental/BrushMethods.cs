/*
 * Calls methods of native Composition.Experimental interfaces by raw vtable slot. Each method
 * reads ThisPtr from the IObjectReference, calls a Stdcall function pointer at a fixed index,
 * throws for a failing HRESULT, and keeps the reference alive until the call returns. Slots 0 to 5
 * belong to IUnknown and IInspectable, so an interface's own methods start at index 6 and follow
 * its declaration order; a wrong index calls a different method. Setters pass values and structs
 * straight through. Create methods receive an out pointer, wrap it as an interface projection, and
 * release the raw reference in the finally.
 */
#pragma warning disable 0108 // new keyword hiding
#nullable enable

namespace ABI.Microsoft.ReactNative.Composition.Experimental
{
    public static partial class IBrushMethods
    {
        /// <summary>
        /// Only the IID is kept here; Mask uses it to marshal its argument as IBrush.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("172DEF51-9E1A-4E3C-841A-E5A470065ACC");
    }

    public static partial class IDrawingSurfaceBrushMethods
    {
        /// <summary>
        /// IID of the drawing-surface brush interface whose setters follow.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("03643367-235C-5221-B90E-8E8A95603815");

        /// <summary>
        /// Index 6 is the first slot after IInspectable's six; the ratio is passed as a plain
        /// float.
        /// </summary>
        public static unsafe void HorizontalAlignmentRatio(global::WinRT.IObjectReference _obj, float value)
        {
            var ThisPtr = _obj.ThisPtr;
            // A failing HRESULT becomes an exception; success returns nothing.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float, int>**)ThisPtr)[6](ThisPtr, value));
            // KeepAlive after the call stops _obj from being finalized, which would release the
            // native object while ThisPtr is still in use.
            global::System.GC.KeepAlive(_obj);
        }

        public static unsafe void VerticalAlignmentRatio(global::WinRT.IObjectReference _obj, float value)
        {
            var ThisPtr = _obj.ThisPtr;
            // Index 7, the next slot in declaration order.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float, int>**)ThisPtr)[7](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// The enum is passed by value as its underlying integer at index 8.
        /// </summary>
        public static unsafe void Stretch(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.Experimental.CompositionStretch value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.Composition.Experimental.CompositionStretch, int>**)ThisPtr)[8](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
    }

    public static partial class IDropShadowMethods
    {
        /// <summary>
        /// IID of the drop-shadow interface; its setters use indices 6 to 11.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("06D92A94-0F4D-5D68-A902-8FC9271CEB3B");

        /// <summary>
        /// Vector3 is a blittable struct and goes by value at index 6.
        /// </summary>
        public static unsafe void Offset(global::WinRT.IObjectReference _obj, global::System.Numerics.Vector3 value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Vector3, int>**)ThisPtr)[6](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        public static unsafe void Opacity(global::WinRT.IObjectReference _obj, float value)
        {
            var ThisPtr = _obj.ThisPtr;
            // Opacity sits at index 7 and BlurRadius at 8, matching their order in the interface.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float, int>**)ThisPtr)[7](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        public static unsafe void BlurRadius(global::WinRT.IObjectReference _obj, float value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float, int>**)ThisPtr)[8](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Windows.UI.Color passes by value at index 9.
        /// </summary>
        public static unsafe void Color(global::WinRT.IObjectReference _obj, global::Windows.UI.Color value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Windows.UI.Color, int>**)ThisPtr)[9](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Unlike the other setters, the argument is an object and must be marshaled to a native
        /// pointer first.
        /// </summary>
        public static unsafe void Mask(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.Experimental.IBrush mask)
        {
            var ThisPtr = _obj.ThisPtr;
            // Starts as default so the finally can dispose it even if marshaling throws.
            global::WinRT.ObjectReferenceValue __mask = default;
            try
            {
                // Passing IBrushMethods.IID asks for the IBrush interface pointer specifically,
                // which is what index 10 expects.
                __mask = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IBrush>.CreateMarshaler2(mask, global::ABI.Microsoft.ReactNative.Composition.Experimental.IBrushMethods.IID);
                // GetAbi reads the pointer out of the marshaler; it stays valid until
                // DisposeMarshaler runs in the finally.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[10](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__mask)));
                // KeepAlive sits inside the try, after the call, so _obj outlives the native use
                // of ThisPtr.
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Releases the marshaled mask whether the call succeeded or threw.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__mask);
            }
        }

        public static unsafe void SourcePolicy(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.Experimental.CompositionDropShadowSourcePolicy policy)
        {
            var ThisPtr = _obj.ThisPtr;
            // Index 11, the last IDropShadow slot used here.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.Composition.Experimental.CompositionDropShadowSourcePolicy, int>**)ThisPtr)[11](ThisPtr, policy));
            global::System.GC.KeepAlive(_obj);
        }
    }

    public static partial class ICompositionContextMethods
    {
        /// <summary>
        /// IID of the context interface whose factory methods follow; they use indices 6 to 14 in
        /// order.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("3F3A372B-4836-5D44-A76B-CF0FBDDD7FFD");

        /// <summary>
        /// Returns a new sprite visual from index 6.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Composition.Experimental.ISpriteVisual CreateSpriteVisual(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Zero until the native call writes the out pointer.
            nint __retval = default;
            try
            {
                // Only the out pointer's address is passed besides this.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                // _obj must stay reachable until the call has returned, before the pointer is
                // wrapped.
                global::System.GC.KeepAlive(_obj);
                // FromAbi wraps the pointer as an ISpriteVisual. The return leaves the try, so the
                // finally then releases the raw out reference.
                return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.ISpriteVisual>.FromAbi(__retval);
            }
            finally
            {
                // Releases the reference the native call returned through the out pointer, on
                // success and on throw alike.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Same pattern at index 7, for a scroller visual.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual CreateScrollerVisual(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Same pattern at index 8, returning IRoundedRectangleVisual.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Composition.Experimental.IRoundedRectangleVisual CreateRoundedRectangleVisual(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[8](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IRoundedRectangleVisual>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Same pattern at index 9; the returned pointer is wrapped as IActivityVisual and then
        /// released.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Composition.Experimental.IActivityVisual CreateActivityVisual(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[9](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IActivityVisual>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Same pattern at index 10; the pointer is wrapped as ICaretVisual.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Composition.Experimental.ICaretVisual CreateCaretVisual(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[10](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.ICaretVisual>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Same pattern at index 11; the pointer is wrapped as IFocusVisual.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Composition.Experimental.IFocusVisual CreateFocusVisual(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[11](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IFocusVisual>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Same pattern at index 12; the pointer is wrapped as IDropShadow.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Composition.Experimental.IDropShadow CreateDropShadow(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[12](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IDropShadow>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Index 13 takes the color by value before the out pointer, matching the native parameter
        /// order.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Composition.Experimental.IBrush CreateColorBrush(global::WinRT.IObjectReference _obj, global::Windows.UI.Color color)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Windows.UI.Color, nint*, int>**)ThisPtr)[13](ThisPtr, color, &__retval));
                global::System.GC.KeepAlive(_obj);
                // FromAbi wraps the result as IBrush, the same interface Mask marshals to.
                return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IBrush>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Index 14: Size, pixel format and alpha mode pass by value in that order, then the out
        /// pointer.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Composition.Experimental.IDrawingSurfaceBrush CreateDrawingSurfaceBrush(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Size surfaceSize, global::Windows.Graphics.DirectX.DirectXPixelFormat pixelFormat, global::Windows.Graphics.DirectX.DirectXAlphaMode alphaMode)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                // Four value arguments plus this and the out address; reordering them here would
                // make the native side read them wrongly.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Windows.Foundation.Size, global::Windows.Graphics.DirectX.DirectXPixelFormat, global::Windows.Graphics.DirectX.DirectXAlphaMode, nint*, int>**)ThisPtr)[14](ThisPtr, surfaceSize, pixelFormat, alphaMode, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IDrawingSurfaceBrush>.FromAbi(__retval);
            }
            finally
            {
                // Releases the raw brush pointer after FromAbi has wrapped it.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
    }
}
