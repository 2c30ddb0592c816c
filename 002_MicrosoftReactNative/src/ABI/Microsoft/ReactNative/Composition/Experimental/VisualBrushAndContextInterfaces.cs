/*
 * Connects a group of composition interfaces between native WinRT callers and managed code, in
 * both directions. When a managed object is handed to native code, each ABI interface builds an
 * unmanaged function table in its static constructor. That table starts with the six IInspectable
 * entries and continues with pointers to Do_Abi_ thunks; each thunk maps the incoming pointer back
 * to the managed object, calls the projected member, and turns any exception into a failing
 * HRESULT. When native objects are used from managed code, the explicit interface implementations
 * fetch the object reference for the interface and forward the call to the matching static Methods
 * helper. The Methods partial classes expose each table pointer, and the interface layout fixes
 * slot order, not thunk declaration order.
 */
#pragma warning disable 0108 // new keyword hiding

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using WinRT;

namespace ABI.Microsoft.ReactNative.Composition.Experimental
{
    /// <summary>
    /// Lets a WinRT wrapper object that does not implement the projected IActivityVisual at compile
    /// time be cast to it at run time; the runtime then sends projected calls to the explicit
    /// implementations in this interface. The Guid is the interface identity used when the object
    /// is queried. Because the interface also derives from IVisual, one cast covers both sets of
    /// members.
    /// </summary>
    [DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("AF5D4829-2939-549B-A3BF-367082BE3886")]
    internal interface IActivityVisual : global::Microsoft.ReactNative.Composition.Experimental.IActivityVisual, global::Microsoft.ReactNative.Composition.Experimental.IVisual
    {
        /// <summary>
        /// Address of the unmanaged function table used when a managed IActivityVisual is exposed
        /// to native code. It is written once by the static constructor and is read-only after
        /// that, so every exposed object shares the same table.
        /// </summary>
        public static new readonly nint AbiToProjectionVftablePtr;
        static unsafe IActivityVisual()
        {
            // Reserves the six IInspectable entries (three IUnknown, three IInspectable) plus four
            // method slots. Example: in a 64-bit process that is (6 + 4) * 8 = 80 bytes. Index 6
            // then takes Size, 7 Brush, 8 StartAnimation and 9 StopAnimation. Native callers reach
            // methods only by position, so adding a slot means growing this size and keeping the
            // order matching the interface layout.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IActivityVisual), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 4);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<IntPtr, float, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_Size_0;
            ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_Brush_1;
            ((delegate* unmanaged[Stdcall]<IntPtr, int>*)AbiToProjectionVftablePtr)[8] = &Do_Abi_StartAnimation_2;
            ((delegate* unmanaged[Stdcall]<IntPtr, int>*)AbiToProjectionVftablePtr)[9] = &Do_Abi_StopAnimation_3;
        }

        /// <summary>
        /// Native entry for IActivityVisual.Size on a managed object. thisPtr is the pointer the
        /// native caller holds, FindObject maps it back to the managed instance, and the float
        /// reaches the managed method unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Size_0(IntPtr thisPtr, float value)
        {
            // No exception may unwind into the native caller, so every failure is caught here,
            // including a failed lookup of thisPtr.
            try
            {
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IActivityVisual>(thisPtr).Size(value);
            }
            catch (Exception __exception__)
            {
                // Records the exception as the thread's error info, so the native side can read a
                // description along with the code.
                ExceptionHelpers.SetErrorInfo(__exception__);
                // The exception becomes the failing HRESULT returned to the caller; any work the
                // managed method did before it threw is not undone.
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK, which tells the native caller the call succeeded.
            return 0;
        }
        /// <summary>
        /// Before the managed call, FromAbi wraps the incoming native brush pointer in a projected
        /// IBrush, so the implementation receives an interface and not a raw address.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Brush_1(IntPtr thisPtr, IntPtr brush)
        {
            try
            {
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IActivityVisual>(thisPtr).Brush(MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IBrush>.FromAbi(brush));
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Takes no arguments, so the only ways to fail are the object lookup and whatever
        /// StartAnimation itself throws.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_StartAnimation_2(IntPtr thisPtr)
        {
            try
            {
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IActivityVisual>(thisPtr).StartAnimation();
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Mirrors the StartAnimation thunk and sits in slot 9, directly after it.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_StopAnimation_3(IntPtr thisPtr)
        {
            try
            {
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IActivityVisual>(thisPtr).StopAnimation();
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Works in the managed-to-native direction, used when this interface is cast onto a
        /// wrapper around a native object. GetObjectReferenceForType returns that object's
        /// reference for IActivityVisual, and IActivityVisualMethods.Size makes the table call
        /// through it.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IActivityVisual.Size(float value)
        {
            // The reference is looked up again on every call, so each member can be used on its
            // own without any earlier setup call.
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IActivityVisual).TypeHandle);
            IActivityVisualMethods.Size(_obj, value);
        }

        /// <summary>
        /// Passes the managed brush straight through; IActivityVisualMethods.Brush is responsible
        /// for converting it to a native pointer.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IActivityVisual.Brush(global::Microsoft.ReactNative.Composition.Experimental.IBrush brush)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IActivityVisual).TypeHandle);
            IActivityVisualMethods.Brush(_obj, brush);
        }

        /// <summary>
        /// Same forwarding pattern with no arguments; a failing native HRESULT surfaces through the
        /// helper, not through this method.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IActivityVisual.StartAnimation()
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IActivityVisual).TypeHandle);
            IActivityVisualMethods.StartAnimation(_obj);
        }

        /// <summary>
        /// Counterpart of StartAnimation, forwarded through the same IActivityVisual object
        /// reference.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IActivityVisual.StopAnimation()
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IActivityVisual).TypeHandle);
            IActivityVisualMethods.StopAnimation(_obj);
        }

        /// <summary>
        /// IVisual members are not slots in this interface's table. Each one casts the wrapper to
        /// the projected IVisual and lets the runtime route the call to that interface's own
        /// implementation, so IActivityVisual adds no logic of its own for them.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IVisual.InsertAt(global::Microsoft.ReactNative.Composition.Experimental.IVisual visual, int index)
        {
            ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)((global::WinRT.IWinRTObject)this)).InsertAt(visual, index);
        }

        /// <summary>
        /// Forwards the child visual to the IVisual implementation unchanged; removal rules belong
        /// there.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IVisual.Remove(global::Microsoft.ReactNative.Composition.Experimental.IVisual visual)
        {
            ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)((global::WinRT.IWinRTObject)this)).Remove(visual);
        }

        /// <summary>
        /// The uint index passes through unchanged, so any bounds handling and the result for a
        /// missing child come from the IVisual implementation.
        /// </summary>
        global::Microsoft.ReactNative.Composition.Experimental.IVisual global::Microsoft.ReactNative.Composition.Experimental.IVisual.GetAt(uint index)
        {
            return ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)((global::WinRT.IWinRTObject)this)).GetAt(index);
        }

        /// <summary>
        /// Opacity value is forwarded without clamping; any range rules are applied by the IVisual
        /// implementation.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IVisual.Opacity(float opacity)
        {
            ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)((global::WinRT.IWinRTObject)this)).Opacity(opacity);
        }

        /// <summary>
        /// Scale travels as a Vector3 by value; this layer does not inspect any component.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IVisual.Scale(global::System.Numerics.Vector3 scale)
        {
            ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)((global::WinRT.IWinRTObject)this)).Scale(scale);
        }

        /// <summary>
        /// The full 4x4 matrix is forwarded as one value, not split into parts.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IVisual.TransformMatrix(global::System.Numerics.Matrix4x4 transform)
        {
            ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)((global::WinRT.IWinRTObject)this)).TransformMatrix(transform);
        }

        /// <summary>
        /// Angle is forwarded as given, with no unit conversion in this layer.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IVisual.RotationAngle(float angle)
        {
            ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)((global::WinRT.IWinRTObject)this)).RotationAngle(angle);
        }

        /// <summary>
        /// Setter-style method taking a bool; conversion for the native call happens further along
        /// the IVisual path.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IVisual.IsVisible(bool isVisible)
        {
            ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)((global::WinRT.IWinRTObject)this)).IsVisible(isVisible);
        }

        /// <summary>
        /// This is IVisual's Size taking a Vector2, separate from IActivityVisual's Size taking a
        /// float above. Explicit implementation keeps the two members bound to their own
        /// interfaces.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IVisual.Size(global::System.Numerics.Vector2 size)
        {
            ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)((global::WinRT.IWinRTObject)this)).Size(size);
        }

        /// <summary>
        /// Single-argument Offset overload; the two-argument form follows and is forwarded
        /// separately.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IVisual.Offset(global::System.Numerics.Vector3 offset)
        {
            ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)((global::WinRT.IWinRTObject)this)).Offset(offset);
        }

        /// <summary>
        /// Two-vector Offset overload; both vectors go to the IVisual implementation in the same
        /// order.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IVisual.Offset(global::System.Numerics.Vector3 offset, global::System.Numerics.Vector3 relativeAdjustment)
        {
            ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)((global::WinRT.IWinRTObject)this)).Offset(offset, relativeAdjustment);
        }

        /// <summary>
        /// Both sizes are forwarded together in one call, keeping their order.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IVisual.RelativeSizeWithOffset(global::System.Numerics.Vector2 size, global::System.Numerics.Vector2 relativeSizeAdjustment)
        {
            ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)((global::WinRT.IWinRTObject)this)).RelativeSizeWithOffset(size, relativeSizeAdjustment);
        }

        /// <summary>
        /// The enum value is forwarded unchanged; values outside the defined members are not
        /// filtered here.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IVisual.AnimationClass(global::Microsoft.ReactNative.Composition.Experimental.AnimationClass value)
        {
            ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)((global::WinRT.IWinRTObject)this)).AnimationClass(value);
        }

        /// <summary>
        /// Both accessors route through the IVisual cast, so reads and writes reach the same
        /// underlying object.
        /// </summary>
        global::Microsoft.ReactNative.Composition.Experimental.BackfaceVisibility global::Microsoft.ReactNative.Composition.Experimental.IVisual.BackfaceVisibility
        {
            // Reads the current value from the IVisual implementation on each access; nothing is
            // cached here.
            get
            {
                return ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)((global::WinRT.IWinRTObject)this)).BackfaceVisibility;
            }
            // Assigns through the same cast; the value is not checked before forwarding.
            set
            {
                ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)((global::WinRT.IWinRTObject)this)).BackfaceVisibility = value;
            }
        }

        /// <summary>
        /// String property routed like BackfaceVisibility; null handling is left to the IVisual
        /// implementation.
        /// </summary>
        string global::Microsoft.ReactNative.Composition.Experimental.IVisual.Comment
        {
            // Returns whatever string the IVisual implementation reports.
            get
            {
                return ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)((global::WinRT.IWinRTObject)this)).Comment;
            }
            // Writes the string through the IVisual cast without changing it.
            set
            {
                ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)((global::WinRT.IWinRTObject)this)).Comment = value;
            }
        }
    }

    public static partial class IBrushMethods
    {
        /// <summary>
        /// Reading this property touches IBrush's static field, which first runs IBrush's static
        /// constructor, so the table exists before the pointer is returned.
        /// </summary>
        public static unsafe nint AbiToProjectionVftablePtr => IBrush.AbiToProjectionVftablePtr;
    }

    /// <summary>
    /// Brush interface whose table holds only the IInspectable entries. A managed brush exposed
    /// through it answers identity and type queries, but it has no brush-specific slots or thunks.
    /// </summary>
    [DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("172DEF51-9E1A-4E3C-841A-E5A470065ACC")]
    internal interface IBrush : global::Microsoft.ReactNative.Composition.Experimental.IBrush
    {
        /// <summary>
        /// Table address for managed IBrush objects; it is set once and shared by every exposure.
        /// </summary>
        public static new readonly nint AbiToProjectionVftablePtr;
        static unsafe IBrush()
        {
            // Zero extra slots, so the allocation is exactly one IInspectable table. The next line
            // fills it by copying the standard entries.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IBrush), sizeof(global::WinRT.IInspectable.Vftbl)+0 /*0*/);
            *((global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr) = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
        }
    }

    public static partial class ICaretVisualMethods
    {
        /// <summary>
        /// Returns ICaretVisual's table pointer; the first read runs ICaretVisual's static
        /// constructor.
        /// </summary>
        public static unsafe nint AbiToProjectionVftablePtr => ICaretVisual.AbiToProjectionVftablePtr;
    }

    /// <summary>
    /// Caret interface exposed in both directions: Do_Abi_ thunks serve managed carets to native
    /// callers, and the explicit implementations call native carets from managed code.
    /// </summary>
    [DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("47D00B4A-7141-5A0E-B69E-0A4167D50C7D")]
    internal interface ICaretVisual : global::Microsoft.ReactNative.Composition.Experimental.ICaretVisual
    {
        /// <summary>
        /// Shared table address for managed ICaretVisual objects, written only by the static
        /// constructor.
        /// </summary>
        public static new readonly nint AbiToProjectionVftablePtr;
        /// <summary>
        /// Six slots at indices 6 through 11: InnerVisual getter, Size, Position, IsVisible getter,
        /// IsVisible setter, Brush. The numeric suffixes on the thunks follow this slot order,
        /// while the declarations below are in a different order; only these assignments decide
        /// position.
        /// </summary>
        static unsafe ICaretVisual()
        {
            // Example: in a 64-bit process the table is (6 + 6) * 8 = 96 bytes, ending at index 11
            // with Brush.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(ICaretVisual), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 6);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_get_InnerVisual_0;
            ((delegate* unmanaged[Stdcall]<IntPtr, global::System.Numerics.Vector2, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_Size_1;
            ((delegate* unmanaged[Stdcall]<IntPtr, global::System.Numerics.Vector2, int>*)AbiToProjectionVftablePtr)[8] = &Do_Abi_Position_2;
            ((delegate* unmanaged[Stdcall]<IntPtr, byte*, int>*)AbiToProjectionVftablePtr)[9] = &Do_Abi_get_IsVisible_3;
            ((delegate* unmanaged[Stdcall]<IntPtr, byte, int>*)AbiToProjectionVftablePtr)[10] = &Do_Abi_put_IsVisible_4;
            ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>*)AbiToProjectionVftablePtr)[11] = &Do_Abi_Brush_5;
        }

        /// <summary>
        /// Getter thunk with an out pointer. The target is cleared to null before the call, so on
        /// any failure the native caller finds no stale pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_get_InnerVisual_0(IntPtr thisPtr, IntPtr* value)
        {
            // Holds the managed result between the property read and its conversion to a native
            // pointer.
            global::Microsoft.ReactNative.Composition.Experimental.IVisual __value = default;
            *value = default;
            try
            {
                // On success, FromManaged produces a native interface pointer; under COM
                // out-parameter rules the receiving caller is responsible for releasing it. If
                // either step throws, *value stays null.
                __value = ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.ICaretVisual>(thisPtr).InnerVisual;
                *value = MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IVisual>.FromManaged(__value);
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Vector2 arrives by value as the struct itself, matching the slot signature, and reaches
        /// the managed Size unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Size_1(IntPtr thisPtr, global::System.Numerics.Vector2 size)
        {
            try
            {
                // Failures in the lookup or in Size are both reported through the catch below.
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.ICaretVisual>(thisPtr).Size(size);
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Same shape as Size, taking the caret position as a Vector2 in slot 8.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Position_2(IntPtr thisPtr, global::System.Numerics.Vector2 position)
        {
            try
            {
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.ICaretVisual>(thisPtr).Position(position);
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Occupies slot 11, the last one. The native brush pointer is wrapped by FromAbi before
        /// the managed Brush call.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Brush_5(IntPtr thisPtr, IntPtr brush)
        {
            try
            {
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.ICaretVisual>(thisPtr).Brush(MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IBrush>.FromAbi(brush));
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Booleans cross the boundary as one byte, and any nonzero value, not only 1, becomes
        /// true. Example: 0 gives false, while 1 or 255 give true.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_put_IsVisible_4(IntPtr thisPtr, byte value)
        {
            try
            {
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.ICaretVisual>(thisPtr).IsVisible = value != 0;
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Clears the byte first so a failing call leaves it as false. On success it writes exactly
        /// 1 for true and 0 for false, never another value.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_get_IsVisible_3(IntPtr thisPtr, byte* value)
        {
            bool __value = default;
            *value = default;
            try
            {
                // Reads the managed property once; the conversion to a byte happens only after the
                // read succeeds.
                __value = ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.ICaretVisual>(thisPtr).IsVisible;
                *value = (byte)(__value ? 1 : 0);
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Managed-to-native direction: fetches the native ICaretVisual reference and lets
        /// ICaretVisualMethods.Size make the table call with the Vector2.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.ICaretVisual.Size(global::System.Numerics.Vector2 size)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.ICaretVisual).TypeHandle);
            ICaretVisualMethods.Size(_obj, size);
        }

        /// <summary>
        /// Forwards the position through the same per-call object reference lookup.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.ICaretVisual.Position(global::System.Numerics.Vector2 position)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.ICaretVisual).TypeHandle);
            ICaretVisualMethods.Position(_obj, position);
        }

        /// <summary>
        /// Passes the managed brush to ICaretVisualMethods.Brush, which handles converting it to a
        /// native pointer.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.ICaretVisual.Brush(global::Microsoft.ReactNative.Composition.Experimental.IBrush brush)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.ICaretVisual).TypeHandle);
            ICaretVisualMethods.Brush(_obj, brush);
        }

        /// <summary>
        /// Read-only projected property with no setter. Each read calls the native getter again
        /// through get_InnerVisual, so it does not return a cached wrapper.
        /// </summary>
        global::Microsoft.ReactNative.Composition.Experimental.IVisual global::Microsoft.ReactNative.Composition.Experimental.ICaretVisual.InnerVisual
        {
            get
            {
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.ICaretVisual).TypeHandle);
                return ICaretVisualMethods.get_InnerVisual(_obj);
            }
        }

        /// <summary>
        /// Both accessors fetch the reference again and call the matching native getter or setter,
        /// so the value always comes from the native object.
        /// </summary>
        bool global::Microsoft.ReactNative.Composition.Experimental.ICaretVisual.IsVisible
        {
            get
            {
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.ICaretVisual).TypeHandle);
                return ICaretVisualMethods.get_IsVisible(_obj);
            }
            set
            {
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.ICaretVisual).TypeHandle);
                ICaretVisualMethods.set_IsVisible(_obj, value);
            }
        }
    }

    public static partial class ICompositionContextMethods
    {
        /// <summary>
        /// Returns ICompositionContext's table pointer; the first read runs ICompositionContext's
        /// static constructor.
        /// </summary>
        public static unsafe nint AbiToProjectionVftablePtr => ICompositionContext.AbiToProjectionVftablePtr;
    }

    /// <summary>
    /// Factory interface: each member creates a visual, shadow or brush and returns it through an
    /// interface, in both the native-to-managed and managed-to-native directions.
    /// </summary>
    [DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("3F3A372B-4836-5D44-A76B-CF0FBDDD7FFD")]
    internal interface ICompositionContext : global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext
    {
        /// <summary>
        /// Shared table address for managed composition contexts exposed to native code.
        /// </summary>
        public static new readonly nint AbiToProjectionVftablePtr;
        static unsafe ICompositionContext()
        {
            // Nine slots at indices 6 through 14, one per factory member, in the order assigned
            // below. Most slots take only an out pointer. CreateColorBrush first passes a
            // Windows.UI.Color by value, and CreateDrawingSurfaceBrush passes size, pixel format
            // and alpha mode by value before its out pointer. Example: in a 64-bit process the
            // table is (6 + 9) * 8 = 120 bytes.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(ICompositionContext), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 9);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_CreateSpriteVisual_0;
            ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_CreateScrollerVisual_1;
            ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>*)AbiToProjectionVftablePtr)[8] = &Do_Abi_CreateRoundedRectangleVisual_2;
            ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>*)AbiToProjectionVftablePtr)[9] = &Do_Abi_CreateActivityVisual_3;
            ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>*)AbiToProjectionVftablePtr)[10] = &Do_Abi_CreateCaretVisual_4;
            ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>*)AbiToProjectionVftablePtr)[11] = &Do_Abi_CreateFocusVisual_5;
            ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>*)AbiToProjectionVftablePtr)[12] = &Do_Abi_CreateDropShadow_6;
            ((delegate* unmanaged[Stdcall]<IntPtr, global::Windows.UI.Color, IntPtr*, int>*)AbiToProjectionVftablePtr)[13] = &Do_Abi_CreateColorBrush_7;
            ((delegate* unmanaged[Stdcall]<IntPtr, global::Windows.Foundation.Size, global::Windows.Graphics.DirectX.DirectXPixelFormat, global::Windows.Graphics.DirectX.DirectXAlphaMode, IntPtr*, int>*)AbiToProjectionVftablePtr)[14] = &Do_Abi_CreateDrawingSurfaceBrush_8;
        }

        /// <summary>
        /// Every Create thunk has the same shape: clear the out pointer, ask the managed context to
        /// create the object, convert it with FromManaged, and return 0. On an exception the out
        /// pointer stays null and the HRESULT is returned.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_CreateSpriteVisual_0(IntPtr thisPtr, IntPtr* result)
        {
            global::Microsoft.ReactNative.Composition.Experimental.ISpriteVisual __result = default;
            *result = default;
            try
            {
                __result = ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext>(thisPtr).CreateSpriteVisual();
                *result = MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.ISpriteVisual>.FromManaged(__result);
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// The result is typed and marshalled as IScrollVisual, and the thunk sits in slot 7.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_CreateScrollerVisual_1(IntPtr thisPtr, IntPtr* result)
        {
            global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual __result = default;
            *result = default;
            try
            {
                __result = ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext>(thisPtr).CreateScrollerVisual();
                *result = MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual>.FromManaged(__result);
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Slot 8; the created IRoundedRectangleVisual is converted to a native pointer for the
        /// caller.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_CreateRoundedRectangleVisual_2(IntPtr thisPtr, IntPtr* result)
        {
            global::Microsoft.ReactNative.Composition.Experimental.IRoundedRectangleVisual __result = default;
            *result = default;
            try
            {
                __result = ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext>(thisPtr).CreateRoundedRectangleVisual();
                *result = MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IRoundedRectangleVisual>.FromManaged(__result);
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Slot 9; the new IActivityVisual leaves through FromManaged, so native code then calls it
        /// through the IActivityVisual table defined above.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_CreateActivityVisual_3(IntPtr thisPtr, IntPtr* result)
        {
            global::Microsoft.ReactNative.Composition.Experimental.IActivityVisual __result = default;
            *result = default;
            try
            {
                __result = ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext>(thisPtr).CreateActivityVisual();
                *result = MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IActivityVisual>.FromManaged(__result);
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Slot 10; returns an ICaretVisual, whose members native code reaches through the
        /// ICaretVisual table.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_CreateCaretVisual_4(IntPtr thisPtr, IntPtr* result)
        {
            global::Microsoft.ReactNative.Composition.Experimental.ICaretVisual __result = default;
            *result = default;
            try
            {
                __result = ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext>(thisPtr).CreateCaretVisual();
                *result = MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.ICaretVisual>.FromManaged(__result);
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Slot 11; the created IFocusVisual is marshalled by the same FromManaged pattern.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_CreateFocusVisual_5(IntPtr thisPtr, IntPtr* result)
        {
            global::Microsoft.ReactNative.Composition.Experimental.IFocusVisual __result = default;
            *result = default;
            try
            {
                __result = ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext>(thisPtr).CreateFocusVisual();
                *result = MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IFocusVisual>.FromManaged(__result);
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Slot 12; the result is an IDropShadow converted to a native pointer for the caller.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_CreateDropShadow_6(IntPtr thisPtr, IntPtr* result)
        {
            global::Microsoft.ReactNative.Composition.Experimental.IDropShadow __result = default;
            *result = default;
            try
            {
                __result = ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext>(thisPtr).CreateDropShadow();
                *result = MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IDropShadow>.FromManaged(__result);
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Slot 13. The color struct arrives by value before the out pointer and is passed
        /// unchanged, and the created brush leaves as an IBrush.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_CreateColorBrush_7(IntPtr thisPtr, global::Windows.UI.Color color, IntPtr* result)
        {
            global::Microsoft.ReactNative.Composition.Experimental.IBrush __result = default;
            *result = default;
            try
            {
                __result = ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext>(thisPtr).CreateColorBrush(color);
                *result = MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IBrush>.FromManaged(__result);
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Slot 14, the last one. Size, pixel format and alpha mode are forwarded unchanged, so any
        /// validation of them belongs to the managed implementation; the result is marshalled as
        /// IDrawingSurfaceBrush.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_CreateDrawingSurfaceBrush_8(IntPtr thisPtr, global::Windows.Foundation.Size surfaceSize, global::Windows.Graphics.DirectX.DirectXPixelFormat pixelFormat, global::Windows.Graphics.DirectX.DirectXAlphaMode alphaMode, IntPtr* result)
        {
            global::Microsoft.ReactNative.Composition.Experimental.IDrawingSurfaceBrush __result = default;
            *result = default;
            try
            {
                __result = ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext>(thisPtr).CreateDrawingSurfaceBrush(surfaceSize, pixelFormat, alphaMode);
                *result = MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IDrawingSurfaceBrush>.FromManaged(__result);
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Managed-to-native factory call. ICompositionContextMethods makes the table call and
        /// returns the new object already wrapped; this method only supplies the object reference.
        /// </summary>
        global::Microsoft.ReactNative.Composition.Experimental.ISpriteVisual global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext.CreateSpriteVisual()
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext).TypeHandle);
            return ICompositionContextMethods.CreateSpriteVisual(_obj);
        }

        /// <summary>
        /// Returns the IScrollVisual produced by the helper for the native context.
        /// </summary>
        global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext.CreateScrollerVisual()
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext).TypeHandle);
            return ICompositionContextMethods.CreateScrollerVisual(_obj);
        }

        /// <summary>
        /// Same pattern, returning a projected IRoundedRectangleVisual.
        /// </summary>
        global::Microsoft.ReactNative.Composition.Experimental.IRoundedRectangleVisual global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext.CreateRoundedRectangleVisual()
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext).TypeHandle);
            return ICompositionContextMethods.CreateRoundedRectangleVisual(_obj);
        }

        /// <summary>
        /// Same pattern, returning a projected IActivityVisual.
        /// </summary>
        global::Microsoft.ReactNative.Composition.Experimental.IActivityVisual global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext.CreateActivityVisual()
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext).TypeHandle);
            return ICompositionContextMethods.CreateActivityVisual(_obj);
        }

        /// <summary>
        /// Same pattern, returning a projected ICaretVisual.
        /// </summary>
        global::Microsoft.ReactNative.Composition.Experimental.ICaretVisual global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext.CreateCaretVisual()
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext).TypeHandle);
            return ICompositionContextMethods.CreateCaretVisual(_obj);
        }

        /// <summary>
        /// Same pattern, returning a projected IFocusVisual.
        /// </summary>
        global::Microsoft.ReactNative.Composition.Experimental.IFocusVisual global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext.CreateFocusVisual()
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext).TypeHandle);
            return ICompositionContextMethods.CreateFocusVisual(_obj);
        }

        /// <summary>
        /// Same pattern, returning a projected IDropShadow.
        /// </summary>
        global::Microsoft.ReactNative.Composition.Experimental.IDropShadow global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext.CreateDropShadow()
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext).TypeHandle);
            return ICompositionContextMethods.CreateDropShadow(_obj);
        }

        /// <summary>
        /// Passes the color by value to the helper along with the object reference.
        /// </summary>
        global::Microsoft.ReactNative.Composition.Experimental.IBrush global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext.CreateColorBrush(global::Windows.UI.Color color)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext).TypeHandle);
            return ICompositionContextMethods.CreateColorBrush(_obj, color);
        }

        /// <summary>
        /// Passes all three creation arguments to the helper in the same order as the native slot
        /// expects them.
        /// </summary>
        global::Microsoft.ReactNative.Composition.Experimental.IDrawingSurfaceBrush global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext.CreateDrawingSurfaceBrush(global::Windows.Foundation.Size surfaceSize, global::Windows.Graphics.DirectX.DirectXPixelFormat pixelFormat, global::Windows.Graphics.DirectX.DirectXAlphaMode alphaMode)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext).TypeHandle);
            return ICompositionContextMethods.CreateDrawingSurfaceBrush(_obj, surfaceSize, pixelFormat, alphaMode);
        }
    }

    public static partial class IDrawingSurfaceBrushMethods
    {
        /// <summary>
        /// Returns IDrawingSurfaceBrush's table pointer; the first read runs its static
        /// constructor.
        /// </summary>
        public static unsafe nint AbiToProjectionVftablePtr => IDrawingSurfaceBrush.AbiToProjectionVftablePtr;
    }

    /// <summary>
    /// Also derives from the projected IBrush. Because IBrush has no members of its own, nothing
    /// for it needs forwarding here; a cast covers both interfaces.
    /// </summary>
    [DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("03643367-235C-5221-B90E-8E8A95603815")]
    internal interface IDrawingSurfaceBrush : global::Microsoft.ReactNative.Composition.Experimental.IDrawingSurfaceBrush, global::Microsoft.ReactNative.Composition.Experimental.IBrush
    {
        /// <summary>
        /// Shared table address for managed drawing-surface brushes exposed to native code.
        /// </summary>
        public static new readonly nint AbiToProjectionVftablePtr;
        static unsafe IDrawingSurfaceBrush()
        {
            // Three slots at indices 6 through 8: horizontal ratio, vertical ratio, stretch.
            // Example: in a 64-bit process the table is (6 + 3) * 8 = 72 bytes.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IDrawingSurfaceBrush), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 3);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<IntPtr, float, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_HorizontalAlignmentRatio_0;
            ((delegate* unmanaged[Stdcall]<IntPtr, float, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_VerticalAlignmentRatio_1;
            ((delegate* unmanaged[Stdcall]<IntPtr, global::Microsoft.ReactNative.Composition.Experimental.CompositionStretch, int>*)AbiToProjectionVftablePtr)[8] = &Do_Abi_Stretch_2;
        }

        /// <summary>
        /// The float is forwarded without range checking, so limits on the ratio are the managed
        /// implementation's to enforce.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_HorizontalAlignmentRatio_0(IntPtr thisPtr, float value)
        {
            try
            {
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IDrawingSurfaceBrush>(thisPtr).HorizontalAlignmentRatio(value);
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Vertical counterpart in slot 7; it follows the same forwarding and error path.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_VerticalAlignmentRatio_1(IntPtr thisPtr, float value)
        {
            try
            {
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IDrawingSurfaceBrush>(thisPtr).VerticalAlignmentRatio(value);
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// The CompositionStretch value is passed as received, so numeric values outside the enum's
        /// members are not rejected here.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Stretch_2(IntPtr thisPtr, global::Microsoft.ReactNative.Composition.Experimental.CompositionStretch value)
        {
            try
            {
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IDrawingSurfaceBrush>(thisPtr).Stretch(value);
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Managed-to-native direction: looks up the native IDrawingSurfaceBrush reference and lets
        /// the helper make the slot 6 call.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IDrawingSurfaceBrush.HorizontalAlignmentRatio(float value)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IDrawingSurfaceBrush).TypeHandle);
            IDrawingSurfaceBrushMethods.HorizontalAlignmentRatio(_obj, value);
        }

        /// <summary>
        /// Forwards the vertical ratio through the same per-call reference lookup.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IDrawingSurfaceBrush.VerticalAlignmentRatio(float value)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IDrawingSurfaceBrush).TypeHandle);
            IDrawingSurfaceBrushMethods.VerticalAlignmentRatio(_obj, value);
        }

        /// <summary>
        /// Forwards the stretch enum unchanged to IDrawingSurfaceBrushMethods.Stretch.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IDrawingSurfaceBrush.Stretch(global::Microsoft.ReactNative.Composition.Experimental.CompositionStretch value)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IDrawingSurfaceBrush).TypeHandle);
            IDrawingSurfaceBrushMethods.Stretch(_obj, value);
        }
    }

    public static partial class IDropShadowMethods
    {
        /// <summary>
        /// Returns the static AbiToProjectionVftablePtr field of IDropShadow, in the same way as
        /// the other Methods classes.
        /// </summary>
        public static unsafe nint AbiToProjectionVftablePtr => IDropShadow.AbiToProjectionVftablePtr;
    }
}
