/*
 * Static helpers that call methods on native Windows Runtime input interfaces directly through
 * their vtables: routed event args for characters, keys, context-menu keys and pointers, keyboard
 * sources, pointers, pointer points with their properties, and point transforms. Each helper takes
 * an IObjectReference, reads its ThisPtr, and invokes a fixed slot of the function-pointer table
 * with the Stdcall convention. It passes the interface pointer first, then any arguments, then
 * pointers for the results. Every returned HRESULT goes to ExceptionHelpers.ThrowExceptionForHR,
 * and GC.KeepAlive holds the reference object until the native call has returned. No helper keeps
 * state between calls, so they can be called in any order.
 */
#pragma warning disable 0108 // new keyword hiding

namespace ABI.Microsoft.ReactNative.Composition.Input
{
    public static partial class RoutedEventArgsMethods
    {
        /// <summary>
        /// Interface identifier for the routed-event-args interface whose slots the helper below
        /// indexes. The reference passed in must already point at this interface, because a slot
        /// number only selects the intended method on the interface it was numbered for.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("66FE5EB2-3758-5543-9BF6-4412976033C1");

        /// <summary>
        /// Slot 6 is the first slot after the six that every Windows Runtime interface inherits:
        /// three from IUnknown and three from IInspectable. This getter is therefore the
        /// interface's first own method. The native side writes an int into __retval, and a failure
        /// HRESULT throws before the zero default could be returned.
        /// </summary>
        public static unsafe int get_OriginalSource(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            // ThisPtr points at the object, whose first pointer-sized value is the vtable. The
            // cast to a pointer-to-pointer of function pointers lets the dereference reach that
            // table before it is indexed.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            // Without this, _obj could become unreachable right after ThisPtr was read and be
            // finalized. Its native reference would then be released while the slot 6 call was
            // still running on it.
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
    }

    public static partial class CharacterReceivedRoutedEventArgsMethods
    {
        /// <summary>
        /// Identifier for the character-received args interface; slots 6 to 10 below are numbered
        /// for it alone.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("8FE463C8-EB3D-5E20-A509-3F69CDADC0A4");

        /// <summary>
        /// Booleans cross the boundary as a single byte, which the native getter in slot 6 writes
        /// into __retval.
        /// </summary>
        public static unsafe bool get_Handled(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Any nonzero byte reads as true, so a native value of 2 gives true just as 1 does.
            return __retval != 0;
        }

        /// <summary>
        /// The setter uses the slot right after its getter, 7 after 6; every Handled pair in this
        /// document sits in consecutive slots. A true value is sent as byte 1 and false as byte 0.
        /// </summary>
        public static unsafe void set_Handled(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[7](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// The native call writes PhysicalKeyStatus straight into the local through its address.
        /// The managed struct layout must therefore match the native one field for field.
        /// </summary>
        public static unsafe global::Microsoft.UI.Input.PhysicalKeyStatus get_KeyStatus(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.UI.Input.PhysicalKeyStatus __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Microsoft.UI.Input.PhysicalKeyStatus*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Reads the key code from slot 9 as a plain int with no conversion.
        /// </summary>
        public static unsafe int get_KeyCode(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[9](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// The native call hands back an interface pointer in __retval, and
        /// MarshalInterface&lt;KeyboardSource&gt;.FromAbi wraps it as the projected type. Under COM
        /// rules the caller owns the reference returned through an out pointer, which is why the
        /// raw pointer is handed to DisposeAbi afterwards.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Composition.Input.KeyboardSource get_KeyboardSource(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[10](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Input.KeyboardSource>.FromAbi(__retval);
            }
            finally
            {
                // The finally block runs on both the return path and the exception path. As a
                // result, the pointer in __retval reaches DisposeAbi once per call whether FromAbi
                // returned or ThrowExceptionForHR threw.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
    }

    public static partial class ContextMenuKeyEventArgsMethods
    {
        /// <summary>
        /// Identifier for the context-menu key args interface, which has only the Handled property
        /// in slots 6 and 7.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("35D3120E-E1ED-5698-9B34-E4FE4D071931");

        /// <summary>
        /// This getter uses the same byte-to-bool rule as the character args: a nonzero byte means
        /// the event is marked handled.
        /// </summary>
        public static unsafe bool get_Handled(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        /// <summary>
        /// This setter writes slot 7 with byte 1 for true and 0 for false.
        /// </summary>
        public static unsafe void set_Handled(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[7](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
    }

    public static partial class KeyRoutedEventArgsMethods
    {
        /// <summary>
        /// Identifier for the key routed args interface, whose own methods occupy slots 6 to 12.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("51F77ED7-2A7A-5FB1-88A8-F04C6D9AAC8C");

        /// <summary>
        /// The native getter returns a string handle through __retval, and MarshalString.FromAbi
        /// builds the managed string from it. Disposal goes through MarshalString rather than
        /// MarshalInspectable because the handle is a string handle, not an object reference.
        /// </summary>
        public static unsafe string get_DeviceId(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                // This runs on both the return and exception paths, so the string handle is handed
                // back after FromAbi has produced the result.
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Handled sits at slot 7 here but at slot 6 on the character and context-menu interfaces,
        /// because each interface numbers its own methods. A slot index borrowed from another class
        /// would call the wrong function.
        /// </summary>
        public static unsafe bool get_Handled(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[7](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        /// <summary>
        /// Slot 8 is the setter paired with the getter in slot 7, and it takes the byte 1 or 0 by
        /// value.
        /// </summary>
        public static unsafe void set_Handled(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[8](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Key and OriginalKey share the VirtualKey type and differ only by slot, 9 versus 11.
        /// Swapping the indexes would compile and silently exchange the two values.
        /// </summary>
        public static unsafe global::Windows.System.VirtualKey get_Key(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Windows.System.VirtualKey __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.System.VirtualKey*, int>**)ThisPtr)[9](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// On this interface KeyStatus comes from slot 10, not slot 8 as on the character args,
        /// although the helper body is otherwise the same.
        /// </summary>
        public static unsafe global::Microsoft.UI.Input.PhysicalKeyStatus get_KeyStatus(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.UI.Input.PhysicalKeyStatus __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Microsoft.UI.Input.PhysicalKeyStatus*, int>**)ThisPtr)[10](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// The native side writes the enum's underlying value directly, so any value it sends is
        /// returned as is, even one not named in VirtualKey.
        /// </summary>
        public static unsafe global::Windows.System.VirtualKey get_OriginalKey(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Windows.System.VirtualKey __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.System.VirtualKey*, int>**)ThisPtr)[11](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// This follows the same wrap-then-dispose pattern as the character args version, but reads
        /// from slot 12.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Composition.Input.KeyboardSource get_KeyboardSource(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[12](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Input.KeyboardSource>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
    }

    public static partial class KeyboardSourceMethods
    {
        /// <summary>
        /// Identifier for the keyboard source interface, whose single own method sits in slot 6.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("FB5AAE94-C57C-591F-B8FD-2100790C4191");

        /// <summary>
        /// This is the one keyboard call that takes an argument. The key enum is passed by value
        /// between the interface pointer and the result pointer, and the native side writes a
        /// VirtualKeyStates value for that key into __retval.
        /// </summary>
        public static unsafe global::Microsoft.UI.Input.VirtualKeyStates GetKeyState(global::WinRT.IObjectReference _obj, global::Windows.System.VirtualKey key)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.UI.Input.VirtualKeyStates __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.System.VirtualKey, global::Microsoft.UI.Input.VirtualKeyStates*, int>**)ThisPtr)[6](ThisPtr, key, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
    }

    public static partial class IPointerPointTransformMethods
    {
        /// <summary>
        /// Identifier for the point transform interface, with an inverse getter in slot 6 and two
        /// try-methods in slots 7 and 8.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("906AF364-B3C6-5126-A4FF-A8C01DC404D6");

        /// <summary>
        /// The result is another transform interface pointer. It is wrapped with MarshalInterface
        /// for that interface type, and its raw reference is passed to DisposeAbi in finally.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Composition.Input.IPointerPointTransform get_Inverse(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Input.IPointerPointTransform>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Two results come back. The transformed point is written into __outPoint, and a success
        /// byte is written into __retval. A failing HRESULT throws before outPoint is assigned. A
        /// succeeding HRESULT with a zero byte returns false, and outPoint then holds whatever the
        /// native side wrote, or (0, 0) from the default if it wrote nothing.
        /// </summary>
        public static unsafe bool TryTransform(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Point inPoint, out global::Windows.Foundation.Point outPoint)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Windows.Foundation.Point __outPoint = default;
            byte __retval = default;
            // inPoint crosses by value as a struct, so the native side sees only its own copy of
            // the argument.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.Foundation.Point, global::Windows.Foundation.Point*, byte*, int>**)ThisPtr)[7](ThisPtr, inPoint, &__outPoint, &__retval));
            global::System.GC.KeepAlive(_obj);
            // The native side writes into a local and the out parameter is set only afterwards.
            // Taking the address of an out parameter would require pinning it with fixed.
            outPoint = __outPoint;
            return __retval != 0;
        }

        /// <summary>
        /// This works the same way as TryTransform, with Rect in place of Point and slot 8 in place
        /// of slot 7. A false result with no native write leaves outRect as a zero Rect at (0, 0)
        /// with zero width and height.
        /// </summary>
        public static unsafe bool TryTransformBounds(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Rect inRect, out global::Windows.Foundation.Rect outRect)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Windows.Foundation.Rect __outRect = default;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.Foundation.Rect, global::Windows.Foundation.Rect*, byte*, int>**)ThisPtr)[8](ThisPtr, inRect, &__outRect, &__retval));
            global::System.GC.KeepAlive(_obj);
            outRect = __outRect;
            return __retval != 0;
        }
    }

    internal static partial class IPointerMethods
    {
        /// <summary>
        /// Identifier for the pointer interface, whose two getters sit in slots 6 and 7.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("1ACBE93D-8475-556E-A79C-015E3FC1FEE6");

        /// <summary>
        /// Reads the device type enum from slot 6, returning whatever underlying value the native
        /// side writes.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Composition.Input.PointerDeviceType get_PointerDeviceType(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.ReactNative.Composition.Input.PointerDeviceType __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Microsoft.ReactNative.Composition.Input.PointerDeviceType*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Reads the pointer id as an unsigned 32-bit value from slot 7.
        /// </summary>
        public static unsafe uint get_PointerId(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            uint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, uint*, int>**)ThisPtr)[7](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
    }

    internal static partial class IPointerPointMethods
    {
        /// <summary>
        /// Identifier for the pointer point interface, whose own methods run from slot 6 to slot
        /// 14.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("E650F7A3-8ABE-58C2-B7FD-381B9DB91FD6");

        /// <summary>
        /// The offset is passed by value, and a new pointer point comes back as an interface
        /// pointer. The conversion and disposal go through the ABI PointerPoint helpers rather than
        /// MarshalInterface, and the finally block hands the raw pointer back on both paths.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Composition.Input.PointerPoint GetOffsetPoint(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Point offset)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.Foundation.Point, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, offset, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.ReactNative.Composition.Input.PointerPoint.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.ReactNative.Composition.Input.PointerPoint.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Reads the frame id as an unsigned 32-bit value from slot 7.
        /// </summary>
        public static unsafe uint get_FrameId(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            uint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, uint*, int>**)ThisPtr)[7](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// The inner object is wrapped with
        /// MarshalInspectable&lt;Microsoft.UI.Input.PointerPoint&gt;.FromAbi. Disposal goes through
        /// MarshalInspectable&lt;object&gt;, as in the other inspectable-returning helpers here.
        /// </summary>
        public static unsafe global::Microsoft.UI.Input.PointerPoint get_Inner(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[8](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInspectable<global::Microsoft.UI.Input.PointerPoint>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// The native getter in slot 9 writes a byte, and any nonzero byte reads as in contact.
        /// </summary>
        public static unsafe bool get_IsInContact(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[9](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        /// <summary>
        /// This is the same property as on the pointer interface, but at slot 10 here instead of 6.
        /// IPointerMethods and IPointerPointMethods are therefore not interchangeable for one
        /// reference.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Composition.Input.PointerDeviceType get_PointerDeviceType(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.ReactNative.Composition.Input.PointerDeviceType __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Microsoft.ReactNative.Composition.Input.PointerDeviceType*, int>**)ThisPtr)[10](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Pointer id at slot 11 here versus slot 7 on the pointer interface, for the same reason
        /// as the device type.
        /// </summary>
        public static unsafe uint get_PointerId(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            uint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, uint*, int>**)ThisPtr)[11](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// The native side writes a Point struct directly into the local, so its layout must match
        /// the native struct.
        /// </summary>
        public static unsafe global::Windows.Foundation.Point get_Position(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Windows.Foundation.Point __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.Foundation.Point*, int>**)ThisPtr)[12](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// The properties object comes back as an interface pointer. It is converted and then
        /// disposed through the ABI PointerPointProperties helpers.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Composition.Input.PointerPointProperties get_Properties(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[13](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.ReactNative.Composition.Input.PointerPointProperties.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.ReactNative.Composition.Input.PointerPointProperties.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Returned as the full unsigned 64-bit value the native side writes, with no unit
        /// conversion applied here.
        /// </summary>
        public static unsafe ulong get_Timestamp(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            ulong __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, ulong*, int>**)ThisPtr)[14](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
    }

    internal static partial class IPointerPointPropertiesMethods
    {
        /// <summary>
        /// Identifier for the pointer point properties interface. Its class has only getters, one
        /// per slot from 6 to 26, giving 21 native calls in the order shown.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("74667384-8FBF-5D24-84F2-894D6FE497F2");

        /// <summary>
        /// The native side writes the contact rectangle as a Rect struct straight into the local.
        /// </summary>
        public static unsafe global::Windows.Foundation.Rect get_ContactRect(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Windows.Foundation.Rect __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.Foundation.Rect*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Like every boolean getter in this class, this reads a byte and maps any nonzero value to
        /// true.
        /// </summary>
        public static unsafe bool get_IsBarrelButtonPressed(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[7](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        public static unsafe bool get_IsCanceled(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        public static unsafe bool get_IsEraser(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[9](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        /// <summary>
        /// Reads a single byte from slot 10, where nonzero means true.
        /// </summary>
        public static unsafe bool get_IsHorizontalMouseWheel(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[10](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        public static unsafe bool get_IsInRange(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[11](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        public static unsafe bool get_IsInverted(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[12](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        /// <summary>
        /// The button getters use slots 13, 14, 16, 17 and 18, each as its own native call. Reading
        /// several buttons therefore costs one call per button, and the values are not fetched
        /// together in one call.
        /// </summary>
        public static unsafe bool get_IsLeftButtonPressed(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[13](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        public static unsafe bool get_IsMiddleButtonPressed(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[14](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        /// <summary>
        /// IsPrimary sits between the middle and right button getters at slot 15, so the button
        /// slots are not contiguous.
        /// </summary>
        public static unsafe bool get_IsPrimary(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[15](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        public static unsafe bool get_IsRightButtonPressed(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[16](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        public static unsafe bool get_IsXButton1Pressed(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[17](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        public static unsafe bool get_IsXButton2Pressed(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[18](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        /// <summary>
        /// Returned as a signed int exactly as the native side writes it, with no scaling.
        /// </summary>
        public static unsafe int get_MouseWheelDelta(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[19](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Float getters such as this one read 32-bit values directly, with no range check or
        /// conversion here.
        /// </summary>
        public static unsafe float get_Orientation(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            float __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, float*, int>**)ThisPtr)[20](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Reads the update kind enum from slot 21, returning the underlying value as written.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Composition.Input.PointerUpdateKind get_PointerUpdateKind(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.ReactNative.Composition.Input.PointerUpdateKind __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Microsoft.ReactNative.Composition.Input.PointerUpdateKind*, int>**)ThisPtr)[21](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        public static unsafe float get_Pressure(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            float __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, float*, int>**)ThisPtr)[22](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Maps a byte to bool like the other flags, where nonzero means true.
        /// </summary>
        public static unsafe bool get_TouchConfidence(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[23](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        public static unsafe float get_Twist(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            float __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, float*, int>**)ThisPtr)[24](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// XTilt and YTilt sit in adjacent slots 25 and 26, and each is read with its own call.
        /// </summary>
        public static unsafe float get_XTilt(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            float __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, float*, int>**)ThisPtr)[25](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        public static unsafe float get_YTilt(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            float __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, float*, int>**)ThisPtr)[26](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
    }

    internal static partial class IPointerRoutedEventArgsMethods
    {
        /// <summary>
        /// Identifier for the pointer routed args interface, whose own methods occupy slots 6 to
        /// 10.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("721613E0-B8B1-5AB2-8038-7D3ECA86E08F");

        /// <summary>
        /// The tag is passed by value as an int before the result pointer. The returned pointer
        /// point is converted and disposed through the ABI PointerPoint helpers, the same way as in
        /// GetOffsetPoint.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Composition.Input.PointerPoint GetCurrentPoint(global::WinRT.IObjectReference _obj, int tag)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, tag, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.ReactNative.Composition.Input.PointerPoint.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.ReactNative.Composition.Input.PointerPoint.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// On this interface Handled uses slot 7 for the getter and slot 8 for the setter, because
        /// GetCurrentPoint takes slot 6.
        /// </summary>
        public static unsafe bool get_Handled(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[7](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        /// <summary>
        /// Sends byte 1 for true and byte 0 for false through slot 8.
        /// </summary>
        public static unsafe void set_Handled(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[8](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// The native side writes the modifier enum's underlying value directly into the local.
        /// </summary>
        public static unsafe global::Windows.System.VirtualKeyModifiers get_KeyModifiers(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Windows.System.VirtualKeyModifiers __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.System.VirtualKeyModifiers*, int>**)ThisPtr)[9](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// The pointer comes back as an interface pointer. It is converted and then disposed
        /// through the ABI Pointer helpers, with the finally block covering the exception path as
        /// well.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Composition.Input.Pointer get_Pointer(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[10](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.ReactNative.Composition.Input.Pointer.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.ReactNative.Composition.Input.Pointer.DisposeAbi(__retval);
            }
        }
    }
}
#pragma warning restore 0108
