/*
 * Connects a rounded-rectangle composition visual between managed code and native WinRT callers,
 * in both directions. When managed code calls a wrapped native object, each explicit member gets
 * the object reference for this interface and passes it, with the arguments, to a static helper in
 * IRoundedRectangleVisualMethods. When native code calls a managed object, the call comes through
 * the function table built in the static constructor. Each entry in that table finds the managed
 * object behind the pointer, calls the matching setter, and turns any exception into an HRESULT.
 * Inherited visual members are passed on by casting the same object to the visual interface.
 */
using Windows.UI.Composition;
using Windows.UI.Composition.Desktop;
namespace ABI.Microsoft.ReactNative.Composition.Experimental
{
    /// <summary>
    /// The runtime uses this interface as the implementation when an object that supports dynamic
    /// casting is cast to the projected interface, which is why every member can treat this as an
    /// IWinRTObject.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("A7E4F6FE-9318-532F-A4AE-14F7E052CC66")]
    internal interface IRoundedRectangleVisual : global::Microsoft.ReactNative.Composition.Experimental.IRoundedRectangleVisual, global::Microsoft.ReactNative.Composition.Experimental.IVisual
    {
        /// <summary>
        /// Set once by the static constructor and not reassigned afterward. Native callers that
        /// reach a managed implementation dispatch through the table it points to.
        /// </summary>
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;

        unsafe void global::Microsoft.ReactNative.Composition.Experimental.IRoundedRectangleVisual.Brush(global::Microsoft.ReactNative.Composition.Experimental.IBrush brush)
        {
            // Gets the native pointer for this specific interface on the wrapped object. The
            // helper call then marshals the brush and makes the native call, so this member itself
            // does no conversion.
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IRoundedRectangleVisual).TypeHandle);
            global::ABI.Microsoft.ReactNative.Composition.Experimental.IRoundedRectangleVisualMethods.Brush(_obj, brush);
        }

        static unsafe IRoundedRectangleVisual()
        {
            // Allocates the six IInspectable slots (three from IUnknown, three from IInspectable)
            // plus one slot for each of the four members below. On a 64-bit process this is 6×8 +
            // 4×8 = 80 bytes.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IRoundedRectangleVisual), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 4);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_Brush_0;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.Numerics.Vector2, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_CornerRadius_1;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>*)AbiToProjectionVftablePtr)[8] = &Do_Abi_StrokeBrush_2;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, float, int>*)AbiToProjectionVftablePtr)[9] = &Do_Abi_StrokeThickness_3;
        }

        /// <summary>
        /// Native code can only reach this method through the function pointer stored in slot 6,
        /// and an exception must not cross back into native code, so the body catches everything.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Brush_0(global::System.IntPtr thisPtr, global::System.IntPtr brush)
        {
            try
            {
                // Resolves thisPtr to the managed object it wraps, then converts the raw brush
                // pointer into a projected IBrush before calling the managed setter.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IRoundedRectangleVisual>(thisPtr).Brush(global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IBrush>.FromAbi(brush));
            }
            catch (global::System.Exception __exception__)
            {
                // Records the exception as error info for the native caller before the failing
                // HRESULT is returned. This ordering keeps the details available to whoever reads
                // the result.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK and tells the native caller that the setter finished without throwing.
            return 0;
        }

        unsafe void global::Microsoft.ReactNative.Composition.Experimental.IRoundedRectangleVisual.CornerRadius(global::System.Numerics.Vector2 value)
        {
            // Follows the same lookup as Brush, but the Vector2 is a plain value and is passed to
            // the helper unchanged.
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IRoundedRectangleVisual).TypeHandle);
            global::ABI.Microsoft.ReactNative.Composition.Experimental.IRoundedRectangleVisualMethods.CornerRadius(_obj, value);
        }

        /// <summary>
        /// Reached from native code only through slot 7. It uses the same catch-and-convert
        /// contract as the other entries.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_CornerRadius_1(global::System.IntPtr thisPtr, global::System.Numerics.Vector2 value)
        {
            try
            {
                // Vector2 has the same layout on both sides, so the value is used as is with no
                // marshalling step.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IRoundedRectangleVisual>(thisPtr).CornerRadius(value);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        unsafe void global::Microsoft.ReactNative.Composition.Experimental.IRoundedRectangleVisual.StrokeBrush(global::Microsoft.ReactNative.Composition.Experimental.IBrush brush)
        {
            // Follows the same path as Brush, but calls the helper for the outline brush instead
            // of the fill brush.
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IRoundedRectangleVisual).TypeHandle);
            global::ABI.Microsoft.ReactNative.Composition.Experimental.IRoundedRectangleVisualMethods.StrokeBrush(_obj, brush);
        }

        /// <summary>
        /// Reached from native code through slot 8.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_StrokeBrush_2(global::System.IntPtr thisPtr, global::System.IntPtr brush)
        {
            try
            {
                // Converts the native brush pointer with the same marshaller the fill brush uses,
                // so both brushes are handled the same way when they cross the boundary.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IRoundedRectangleVisual>(thisPtr).StrokeBrush(global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IBrush>.FromAbi(brush));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        unsafe void global::Microsoft.ReactNative.Composition.Experimental.IRoundedRectangleVisual.StrokeThickness(float value)
        {
            // The float thickness goes straight to the helper. Nothing here checks its range, so
            // any limit is enforced beyond this call.
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IRoundedRectangleVisual).TypeHandle);
            global::ABI.Microsoft.ReactNative.Composition.Experimental.IRoundedRectangleVisualMethods.StrokeThickness(_obj, value);
        }

        /// <summary>
        /// Reached from native code through slot 9, the last slot allocated in the static
        /// constructor.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_StrokeThickness_3(global::System.IntPtr thisPtr, float value)
        {
            try
            {
                // The float arrives by value and is forwarded without conversion.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IRoundedRectangleVisual>(thisPtr).StrokeThickness(value);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // An exception thrown by the managed setter becomes a failure HRESULT rather than
                // propagating.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// The inherited members have no slots in the table above, which covers only the four
        /// rounded-rectangle members. Each one instead casts the same object to the visual
        /// interface and calls through that.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IVisual.InsertAt(global::Microsoft.ReactNative.Composition.Experimental.IVisual visual, int index)
        {
            ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).InsertAt(visual, index);
        }

        void global::Microsoft.ReactNative.Composition.Experimental.IVisual.Remove(global::Microsoft.ReactNative.Composition.Experimental.IVisual visual)
        {
            ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).Remove(visual);
        }

        global::Microsoft.ReactNative.Composition.Experimental.IVisual global::Microsoft.ReactNative.Composition.Experimental.IVisual.GetAt(uint index)
        {
            // Hands back whatever the visual interface returns for the index. No bounds check is
            // done here.
            return ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).GetAt(index);
        }

        /// <summary>
        /// Like the other inherited setters, this adds no validation and only forwards the value.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IVisual.Opacity(float opacity)
        {
            ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).Opacity(opacity);
        }

        void global::Microsoft.ReactNative.Composition.Experimental.IVisual.Scale(global::System.Numerics.Vector3 scale)
        {
            ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).Scale(scale);
        }

        void global::Microsoft.ReactNative.Composition.Experimental.IVisual.TransformMatrix(global::System.Numerics.Matrix4x4 transform)
        {
            ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).TransformMatrix(transform);
        }

        void global::Microsoft.ReactNative.Composition.Experimental.IVisual.RotationAngle(float angle)
        {
            ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).RotationAngle(angle);
        }

        void global::Microsoft.ReactNative.Composition.Experimental.IVisual.IsVisible(bool isVisible)
        {
            ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).IsVisible(isVisible);
        }

        void global::Microsoft.ReactNative.Composition.Experimental.IVisual.Size(global::System.Numerics.Vector2 size)
        {
            ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).Size(size);
        }

        void global::Microsoft.ReactNative.Composition.Experimental.IVisual.Offset(global::System.Numerics.Vector3 offset)
        {
            ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).Offset(offset);
        }

        /// <summary>
        /// Forwards both vectors of this overload in the order given. The single-argument overload
        /// above is a separate call.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IVisual.Offset(global::System.Numerics.Vector3 offset, global::System.Numerics.Vector3 relativeAdjustment)
        {
            ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).Offset(offset, relativeAdjustment);
        }

        /// <summary>
        /// Passes the absolute size and the relative adjustment together, in the order given,
        /// through the visual interface.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IVisual.RelativeSizeWithOffset(global::System.Numerics.Vector2 size, global::System.Numerics.Vector2 relativeSizeAdjustment)
        {
            ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).RelativeSizeWithOffset(size, relativeSizeAdjustment);
        }

        /// <summary>
        /// Forwards the animation class enum value without translating it.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IVisual.AnimationClass(global::Microsoft.ReactNative.Composition.Experimental.AnimationClass value)
        {
            ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).AnimationClass(value);
        }

        global::Microsoft.ReactNative.Composition.Experimental.BackfaceVisibility global::Microsoft.ReactNative.Composition.Experimental.IVisual.BackfaceVisibility
        {
            // Both accessors cast afresh on every use, so reads and writes always reflect the
            // object's current visual state rather than a copy kept here.
            get => ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).BackfaceVisibility;
            set => ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).BackfaceVisibility = value;
        }
        string global::Microsoft.ReactNative.Composition.Experimental.IVisual.Comment
        {
            // The string passes through unchanged in both directions. Any null handling belongs to
            // the visual interface implementation.
            get => ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).Comment;
            set => ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).Comment = value;
        }
    }
}
