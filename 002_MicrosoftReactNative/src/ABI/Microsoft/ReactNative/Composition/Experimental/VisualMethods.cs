/*
 * Wraps the native visual interfaces of the experimental composition layer as static methods that
 * take an object reference: the base visual, sprite, rounded-rectangle, activity, caret, focus and
 * scroll visuals, plus scroll-position event arguments. Every method follows one pattern. It reads
 * the native pointer and picks a function-table slot, passes plain values directly and references
 * through marshalers, turns a failing HRESULT into an exception, and keeps the reference alive
 * until the call returns. Slot numbers start at 6, after the IUnknown and IInspectable entries,
 * and are fixed by each interface's method order. Booleans cross as single bytes, strings as
 * native strings, and numeric vectors and matrices by value.
 */
#pragma warning disable 0108 // new keyword hiding
#nullable enable

namespace ABI.Microsoft.ReactNative.Composition.Experimental
{
    public static partial class IVisualMethods
    {
        /// <summary>
        /// Identifies the base visual interface; it is also passed to the marshalers below whenever
        /// a child or root visual must reach native code as an IVisual pointer.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("54A3CCD3-10D4-5CF1-8528-EE440B6C2252");

        /// <summary>
        /// Inserts a child visual at the given signed index through slot 6. The index is not
        /// checked here, so an out-of-range value is left to the callee and surfaces only as a
        /// failing HRESULT, if the callee reports one.
        /// </summary>
        public static unsafe void InsertAt(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.Experimental.IVisual visual, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __visual = default;
            try
            {
                // Requesting the IVisual interface explicitly gives the callee a pointer it can
                // call through the IVisual table, whatever other interfaces the managed object
                // also implements.
                __visual = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IVisual>.CreateMarshaler2(visual, global::ABI.Microsoft.ReactNative.Composition.Experimental.IVisualMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__visual), index));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Releases the marshaled child reference whether or not the insert succeeded;
                // under COM reference rules the native side must take its own reference if it
                // keeps the child.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__visual);
            }
        }

        /// <summary>
        /// Removes a child through slot 7, marshaling it as IVisual the same way InsertAt does, so
        /// the callee can compare it with the pointer it was given at insertion.
        /// </summary>
        public static unsafe void Remove(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.Experimental.IVisual visual)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __visual = default;
            try
            {
                __visual = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IVisual>.CreateMarshaler2(visual, global::ABI.Microsoft.ReactNative.Composition.Experimental.IVisualMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__visual)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__visual);
            }
        }

        /// <summary>
        /// Reads a child through slot 8 using an unsigned index, unlike the signed index of
        /// InsertAt. The pointer written back is wrapped as an IVisual, and the raw reference is
        /// released in the finally.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Composition.Experimental.IVisual GetAt(global::WinRT.IObjectReference _obj, uint index)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, uint, nint*, int>**)ThisPtr)[8](ThisPtr, index, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IVisual>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Passes the float through slot 9 unchanged; no range check is made here, so NaN or values
        /// outside 0 to 1 reach the callee as they are.
        /// </summary>
        public static unsafe void Opacity(global::WinRT.IObjectReference _obj, float opacity)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float, int>**)ThisPtr)[9](ThisPtr, opacity));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Vector3 is a plain struct of three floats, so it is passed by value on the stack with no
        /// marshaler and no cleanup.
        /// </summary>
        public static unsafe void Scale(global::WinRT.IObjectReference _obj, global::System.Numerics.Vector3 scale)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Vector3, int>**)ThisPtr)[10](ThisPtr, scale));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// The Matrix4x4 is passed by value as sixteen floats, 64 bytes in all, so its field layout
        /// must match the native matrix type exactly.
        /// </summary>
        public static unsafe void TransformMatrix(global::WinRT.IObjectReference _obj, global::System.Numerics.Matrix4x4 transform)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Matrix4x4, int>**)ThisPtr)[11](ThisPtr, transform));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Sends the angle through slot 12 as a raw float; the units are whatever the callee
        /// expects, since no conversion happens here.
        /// </summary>
        public static unsafe void RotationAngle(global::WinRT.IObjectReference _obj, float angle)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float, int>**)ThisPtr)[12](ThisPtr, angle));
            global::System.GC.KeepAlive(_obj);
        }

        public static unsafe void IsVisible(global::WinRT.IObjectReference _obj, bool isVisible)
        {
            var ThisPtr = _obj.ThisPtr;
            // Booleans cross the boundary as one byte: true becomes 1 and false becomes 0.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, int>**)ThisPtr)[13](ThisPtr, (byte)(isVisible ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Sets the size through slot 14 as a Vector2 by value; this differs from the activity
        /// visual's Size, which takes a single float.
        /// </summary>
        public static unsafe void Size(global::WinRT.IObjectReference _obj, global::System.Numerics.Vector2 size)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Vector2, int>**)ThisPtr)[14](ThisPtr, size));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Overload resolution picks the slot. The one-vector form calls slot 15 and the two-vector
        /// form calls slot 16, so the two must not be swapped when editing either.
        /// </summary>
        public static unsafe void Offset(global::WinRT.IObjectReference _obj, global::System.Numerics.Vector3 offset)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Vector3, int>**)ThisPtr)[15](ThisPtr, offset));
            global::System.GC.KeepAlive(_obj);
        }

        public static unsafe void Offset(global::WinRT.IObjectReference _obj, global::System.Numerics.Vector3 offset, global::System.Numerics.Vector3 relativeAdjustment)
        {
            var ThisPtr = _obj.ThisPtr;
            // Both vectors are passed by value in order, the offset first and then the relative
            // adjustment, matching the native signature.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Vector3, global::System.Numerics.Vector3, int>**)ThisPtr)[16](ThisPtr, offset, relativeAdjustment));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Sends an absolute size and a relative size adjustment through slot 17, both as Vector2
        /// by value in that order.
        /// </summary>
        public static unsafe void RelativeSizeWithOffset(global::WinRT.IObjectReference _obj, global::System.Numerics.Vector2 size, global::System.Numerics.Vector2 relativeSizeAdjustment)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Vector2, global::System.Numerics.Vector2, int>**)ThisPtr)[17](ThisPtr, size, relativeSizeAdjustment));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// The callee writes the enum directly into __retval. A numeric value outside the enum's
        /// named members is returned unchanged, because C# enums can hold any value of their
        /// underlying type.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Composition.Experimental.BackfaceVisibility get_BackfaceVisibility(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.ReactNative.Composition.Experimental.BackfaceVisibility __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.Composition.Experimental.BackfaceVisibility*, int>**)ThisPtr)[18](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Passes the enum by value through slot 19, the slot right after its getter.
        /// </summary>
        public static unsafe void set_BackfaceVisibility(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.Experimental.BackfaceVisibility value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.Composition.Experimental.BackfaceVisibility, int>**)ThisPtr)[19](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Reads a native string through slot 20 and builds the managed string before the finally
        /// releases the native one, so the returned text stays valid afterwards.
        /// </summary>
        public static unsafe string get_Comment(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[20](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Converts the managed string into a native string for slot 21; the marshaler is disposed
        /// after the call, even when the HRESULT is a failure.
        /// </summary>
        public static unsafe void set_Comment(global::WinRT.IObjectReference _obj, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString __value = default;
            try
            {
                __value = global::WinRT.MarshalString.CreateMarshaler(value);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[21](ThisPtr, global::WinRT.MarshalString.GetAbi(__value)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeMarshaler(__value);
            }
        }

        /// <summary>
        /// Passes the animation class enum by value through slot 22, the last slot this class uses
        /// on the base visual interface.
        /// </summary>
        public static unsafe void AnimationClass(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.Experimental.AnimationClass value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.Composition.Experimental.AnimationClass, int>**)ThisPtr)[22](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
    }

    public static partial class ISpriteVisualMethods
    {
        /// <summary>
        /// Identifies the sprite visual interface; its slots restart at 6 because it is a separate
        /// interface from IVisual, even on the same object.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("7D219C1F-DEC7-5E29-B7F8-9D309F20002C");

        /// <summary>
        /// Marshals the brush as an IBrush, using the brush interface IID, before passing it
        /// through slot 6; the marshaler is disposed in the finally.
        /// </summary>
        public static unsafe void Brush(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.Experimental.IBrush brush)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __brush = default;
            try
            {
                __brush = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IBrush>.CreateMarshaler2(brush, global::ABI.Microsoft.ReactNative.Composition.Experimental.IBrushMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__brush)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__brush);
            }
        }

        /// <summary>
        /// Marshals the shadow with the drop-shadow IID so the callee receives a pointer on that
        /// interface, then passes it through slot 7.
        /// </summary>
        public static unsafe void Shadow(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.Experimental.IDropShadow shadow)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __shadow = default;
            try
            {
                __shadow = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IDropShadow>.CreateMarshaler2(shadow, global::ABI.Microsoft.ReactNative.Composition.Experimental.IDropShadowMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__shadow)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__shadow);
            }
        }
    }

    public static partial class IRoundedRectangleVisualMethods
    {
        /// <summary>
        /// Identifies the rounded-rectangle visual interface; this class also carries the vtable
        /// pointer property defined in its other part.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("A7E4F6FE-9318-532F-A4AE-14F7E052CC66");

        /// <summary>
        /// Fill brush goes through slot 6 and stroke brush through slot 8; both are marshaled the
        /// same way, so only the slot tells them apart.
        /// </summary>
        public static unsafe void Brush(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.Experimental.IBrush brush)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __brush = default;
            try
            {
                __brush = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IBrush>.CreateMarshaler2(brush, global::ABI.Microsoft.ReactNative.Composition.Experimental.IBrushMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__brush)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__brush);
            }
        }

        /// <summary>
        /// Passes the corner radius as a Vector2 by value through slot 7, with no marshaler and no
        /// cleanup.
        /// </summary>
        public static unsafe void CornerRadius(global::WinRT.IObjectReference _obj, global::System.Numerics.Vector2 value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Vector2, int>**)ThisPtr)[7](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        public static unsafe void StrokeBrush(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.Experimental.IBrush brush)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __brush = default;
            try
            {
                __brush = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IBrush>.CreateMarshaler2(brush, global::ABI.Microsoft.ReactNative.Composition.Experimental.IBrushMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[8](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__brush)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__brush);
            }
        }

        /// <summary>
        /// Sends the stroke thickness as a raw float through slot 9; negative or NaN values are not
        /// filtered here.
        /// </summary>
        public static unsafe void StrokeThickness(global::WinRT.IObjectReference _obj, float value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float, int>**)ThisPtr)[9](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
    }

    public static partial class IActivityVisualMethods
    {
        /// <summary>
        /// Identifies the activity visual interface, which has its own slot numbering starting at
        /// 6.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("AF5D4829-2939-549B-A3BF-367082BE3886");

        /// <summary>
        /// Unlike IVisual's Size, this takes one float through slot 6, not a Vector2.
        /// </summary>
        public static unsafe void Size(global::WinRT.IObjectReference _obj, float value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float, int>**)ThisPtr)[6](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Marshals the brush with the IBrush IID and passes it through slot 7, releasing the
        /// marshaler afterwards.
        /// </summary>
        public static unsafe void Brush(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.Experimental.IBrush brush)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __brush = default;
            try
            {
                __brush = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IBrush>.CreateMarshaler2(brush, global::ABI.Microsoft.ReactNative.Composition.Experimental.IBrushMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__brush)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__brush);
            }
        }

        /// <summary>
        /// StartAnimation and StopAnimation pass only the object pointer, through slots 8 and 9;
        /// ordering between them is left to the callee.
        /// </summary>
        public static unsafe void StartAnimation(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int>**)ThisPtr)[8](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }

        public static unsafe void StopAnimation(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int>**)ThisPtr)[9](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
    }

    public static partial class ICaretVisualMethods
    {
        /// <summary>
        /// Identifies the caret visual interface; its getter for the inner visual and its setters
        /// share one function table.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("47D00B4A-7141-5A0E-B69E-0A4167D50C7D");

        /// <summary>
        /// Wraps the inner visual pointer written by slot 6 as an IVisual; the caller then uses
        /// IVisualMethods on it with a reference for the IVisual interface.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Composition.Experimental.IVisual get_InnerVisual(global::WinRT.IObjectReference _obj)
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

        /// <summary>
        /// Size and Position both pass a Vector2 by value, through slots 7 and 8 respectively.
        /// </summary>
        public static unsafe void Size(global::WinRT.IObjectReference _obj, global::System.Numerics.Vector2 size)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Vector2, int>**)ThisPtr)[7](ThisPtr, size));
            global::System.GC.KeepAlive(_obj);
        }

        public static unsafe void Position(global::WinRT.IObjectReference _obj, global::System.Numerics.Vector2 position)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Vector2, int>**)ThisPtr)[8](ThisPtr, position));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Any nonzero byte counts as true, so a callee that writes 2 still yields true here.
        /// </summary>
        public static unsafe bool get_IsVisible(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[9](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        public static unsafe void set_IsVisible(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            // Encodes the flag as 1 or 0 for slot 10, the counterpart of the getter in slot 9.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, int>**)ThisPtr)[10](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// The brush is marshaled with the IBrush IID and passed through slot 11.
        /// </summary>
        public static unsafe void Brush(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.Experimental.IBrush brush)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __brush = default;
            try
            {
                __brush = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IBrush>.CreateMarshaler2(brush, global::ABI.Microsoft.ReactNative.Composition.Experimental.IBrushMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[11](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__brush)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__brush);
            }
        }
    }

    public static partial class IFocusVisualMethods
    {
        /// <summary>
        /// Identifies the focus visual interface, which shares the inner-visual pattern with the
        /// caret visual but has its own slots.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("D869666C-98AA-50DE-9BEB-F1908C01C4D3");

        public static unsafe global::Microsoft.ReactNative.Composition.Experimental.IVisual get_InnerVisual(global::WinRT.IObjectReference _obj)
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

        /// <summary>
        /// Reads the focus flag from slot 7 as a byte and treats any nonzero value as true.
        /// </summary>
        public static unsafe bool get_IsFocused(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[7](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        public static unsafe void set_IsFocused(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, int>**)ThisPtr)[8](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Reads the scale factor as a float through slot 9; the matching setter uses slot 10.
        /// </summary>
        public static unsafe float get_ScaleFactor(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            float __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float*, int>**)ThisPtr)[9](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        public static unsafe void set_ScaleFactor(global::WinRT.IObjectReference _obj, float value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float, int>**)ThisPtr)[10](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
    }

    public static partial class IScrollPositionChangedArgsMethods
    {
        /// <summary>
        /// Identifies the scroll-position event-arguments interface, whose single getter returns a
        /// two-component position.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("41808A33-411A-5219-A2D7-BF98A63F14BF");

        /// <summary>
        /// Returns a Vector2, whereas the scroll visual's get_ScrollPosition returns a Vector3, so
        /// callers converting between them must choose the third component themselves.
        /// </summary>
        public static unsafe global::System.Numerics.Vector2 get_Position(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.Numerics.Vector2 __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Vector2*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
    }

    public static partial class IScrollVisualMethods
    {
        /// <summary>
        /// Identifies the scroll visual interface. The slot numbers in this class are fixed by that
        /// interface's layout and do not run consecutively.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("23C68DF9-C9FC-5597-AA0C-296201FA9AAF");

        public static unsafe void Brush(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.Experimental.IBrush brush)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __brush = default;
            try
            {
                __brush = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IBrush>.CreateMarshaler2(brush, global::ABI.Microsoft.ReactNative.Composition.Experimental.IBrushMethods.IID);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__brush)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__brush);
            }
        }

        /// <summary>
        /// Encodes the enabled flag as 1 or 0 for slot 7.
        /// </summary>
        public static unsafe void ScrollEnabled(global::WinRT.IObjectReference _obj, bool isScrollEnabled)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, int>**)ThisPtr)[7](ThisPtr, (byte)(isScrollEnabled ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Uses slot 18 as the interface layout fixes it. Calling a wrong index would invoke
        /// another native method with mismatched arguments rather than fail cleanly.
        /// </summary>
        public static unsafe void ContentSize(global::WinRT.IObjectReference _obj, global::System.Numerics.Vector2 size)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Vector2, int>**)ThisPtr)[18](ThisPtr, size));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// The callee writes a Vector3 directly into __retval, which is returned by value once the
        /// HRESULT is known to succeed.
        /// </summary>
        public static unsafe global::System.Numerics.Vector3 get_ScrollPosition(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.Numerics.Vector3 __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Vector3*, int>**)ThisPtr)[19](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// ScrollBy and TryUpdatePosition share a signature, a Vector3 then an animate byte, and
        /// differ only by slot, 20 versus 21.
        /// </summary>
        public static unsafe void ScrollBy(global::WinRT.IObjectReference _obj, global::System.Numerics.Vector3 offset, bool animate)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Vector3, byte, int>**)ThisPtr)[20](ThisPtr, offset, (byte)(animate ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }

        public static unsafe void TryUpdatePosition(global::WinRT.IObjectReference _obj, global::System.Numerics.Vector3 position, bool animate)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Vector3, byte, int>**)ThisPtr)[21](ThisPtr, position, (byte)(animate ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// The pointer event arguments are a runtime class, so they are marshaled by that class's
        /// own ABI helper rather than by interface IID. The marshaler is still disposed in the
        /// finally.
        /// </summary>
        public static unsafe void OnPointerPressed(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs args)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __args = default;
            try
            {
                __args = global::ABI.Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs.CreateMarshaler2(args);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[22](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__args)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__args);
            }
        }

        /// <summary>
        /// Passes the deceleration rate as a Vector3 by value through slot 23.
        /// </summary>
        public static unsafe void SetDecelerationRate(global::WinRT.IObjectReference _obj, global::System.Numerics.Vector3 decelerationRate)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Vector3, int>**)ThisPtr)[23](ThisPtr, decelerationRate));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Maximum and minimum zoom scales go through slots 24 and 25 as raw floats; nothing here
        /// checks that the minimum stays below the maximum.
        /// </summary>
        public static unsafe void SetMaximumZoomScale(global::WinRT.IObjectReference _obj, float maximumZoomScale)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float, int>**)ThisPtr)[24](ThisPtr, maximumZoomScale));
            global::System.GC.KeepAlive(_obj);
        }

        public static unsafe void SetMinimumZoomScale(global::WinRT.IObjectReference _obj, float minimumZoomScale)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float, int>**)ThisPtr)[25](ThisPtr, minimumZoomScale));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Reads the horizontal flag as a byte from slot 26, treating any nonzero value as true;
        /// the setter writes 1 or 0 through slot 27.
        /// </summary>
        public static unsafe bool get_Horizontal(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[26](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        public static unsafe void set_Horizontal(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, int>**)ThisPtr)[27](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Passes two flags, snapToStart first and then snapToEnd, as bytes, followed by the
        /// offsets list as one interface reference. The callee reads the offsets through the
        /// collection interface, and the marshaler is released after the call.
        /// </summary>
        public static unsafe void SetSnapPoints(global::WinRT.IObjectReference _obj, bool snapToStart, bool snapToEnd, global::System.Collections.Generic.IReadOnlyList<float> offsets)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __offsets = default;
            try
            {
                // The list is marshaled as IReadOnlyList of float without an explicit IID, so the
                // marshaler resolves the interface from the generic type.
                __offsets = global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<float>>.CreateMarshaler2(offsets);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, byte, nint, int>**)ThisPtr)[28](ThisPtr, (byte)(snapToStart ? 1 : 0), (byte)(snapToEnd ? 1 : 0), global::WinRT.MarshalInspectable<object>.GetAbi(__offsets)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__offsets);
            }
        }

        /// <summary>
        /// Encodes the paging flag as 1 or 0 for slot 29.
        /// </summary>
        public static unsafe void PagingEnabled(global::WinRT.IObjectReference _obj, bool pagingEnabled)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, int>**)ThisPtr)[29](ThisPtr, (byte)(pagingEnabled ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Sends the snap interval as a raw float through slot 30; zero or negative values are
        /// passed on without checks.
        /// </summary>
        public static unsafe void SnapToInterval(global::WinRT.IObjectReference _obj, float interval)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float, int>**)ThisPtr)[30](ThisPtr, interval));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Passes the alignment enum by value through slot 31, the highest slot used in this
        /// document.
        /// </summary>
        public static unsafe void SnapToAlignment(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.Experimental.SnapPointsAlignment alignment)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.Composition.Experimental.SnapPointsAlignment, int>**)ThisPtr)[31](ThisPtr, alignment));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
