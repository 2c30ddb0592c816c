/*
 * Connects five input interfaces (character, context-menu-key and key event arguments, a pointer
 * point transform, and a keyboard state source) between native WinRT callers and managed code, in
 * both directions. For native-to-managed calls, each internal interface builds a vtable once, in
 * its static constructor. The first six slots hold the standard IInspectable entries and the later
 * slots point at its Do_Abi_ functions, which find the managed object behind thisPtr, use one
 * member, marshal the result into the caller's out pointer and turn exceptions into HRESULTs. For
 * managed-to-native calls, the same interface serves as a dynamic cast implementation whose
 * explicit members forward to helpers in the companion Methods class.
 */
namespace ABI.Microsoft.ReactNative.Composition.Input
{
        /// <summary>
        /// Dynamic cast implementation of the character-received event arguments, registered under
        /// the GUID below. It carries both the native-callable vtable for managed implementations
        /// and the managed-callable forwarding members for native ones.
        /// </summary>
        [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementationAttribute]
        [global::System.Runtime.InteropServices.GuidAttribute("8FE463C8-EB3D-5E20-A509-3F69CDADC0A4")]
        internal interface CharacterReceivedRoutedEventArgs : global::Microsoft.ReactNative.Composition.Input.CharacterReceivedRoutedEventArgs, global::Microsoft.ReactNative.Composition.Input.RoutedEventArgs
        {
            /// <summary>
            /// Address of the native vtable built in the static constructor. It is written once
            /// there and read through
            /// CharacterReceivedRoutedEventArgsMethods.AbiToProjectionVftablePtr.
            /// </summary>
            public static readonly nint AbiToProjectionVftablePtr;
            /// <summary>
            /// Runs once per type, before the first use of AbiToProjectionVftablePtr, so the table
            /// is complete before any native caller can be given it.
            /// </summary>
            static unsafe CharacterReceivedRoutedEventArgs()
            {
                // Size is the IInspectable table plus five pointer slots, one per Do_Abi_ function
                // registered below. On a 64-bit process that is 6 × 8 + 5 × 8 = 88 bytes. Adding a
                // member without raising the count would write past the allocation.
                AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(CharacterReceivedRoutedEventArgs), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(global::System.IntPtr) * 5);
                *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
                ((delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_get_Handled_0;
                ((delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_put_Handled_1;
                ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Microsoft.UI.Input.PhysicalKeyStatus*, int>*)AbiToProjectionVftablePtr)[8] = &Do_Abi_get_KeyStatus_2;
                ((delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>*)AbiToProjectionVftablePtr)[9] = &Do_Abi_get_KeyCode_3;
                ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>*)AbiToProjectionVftablePtr)[10] = &Do_Abi_get_KeyboardSource_4;
            }

            /// <summary>
            /// Native setter for Handled. It has no output to clear, so it only converts the flag
            /// and reports success or failure.
            /// </summary>
            [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
            unsafe private static int Do_Abi_put_Handled_1(nint thisPtr, byte value)
{
    try
    {
        // The ABI bool is one byte, and any nonzero byte counts as true. For example, 0x01 and
        // 0xFF both set Handled, and only 0x00 clears it.
        global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Input.CharacterReceivedRoutedEventArgs>(thisPtr).Handled = value != 0;
    }
    catch (global::System.Exception __exception__)
    {
        // Records the exception as thread error info before returning its HRESULT, because an
        // exception must not unwind into the native caller.
        global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
        return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
    }
    // Zero is S_OK, and the caller reads it as success.
    return 0;
}

            

            

            [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
            unsafe private static int Do_Abi_get_KeyStatus_2(nint thisPtr, global::Microsoft.UI.Input.PhysicalKeyStatus* value)
{
    // The out slot is set to default before the try block. If the lookup or the property throws,
    // the native caller finds a zeroed value next to the failing HRESULT rather than leftover
    // memory.
    global::Microsoft.UI.Input.PhysicalKeyStatus __result = default(global::Microsoft.UI.Input.PhysicalKeyStatus);
    *value = default;
    try
    {
        // FindObject maps thisPtr back to the managed object that this vtable was created for. The
        // property is then read on that managed object.
        __result = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Input.CharacterReceivedRoutedEventArgs>(thisPtr).KeyStatus;
        *value = __result;
    }
    catch (global::System.Exception __exception__)
    {
        global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
        return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
    }
    return 0;
}

            

            [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
            unsafe private static int Do_Abi_get_Handled_0(nint thisPtr, byte* value)
{
    // Native getter for Handled. The managed bool is returned as a byte.
    bool __result = default(bool);
    *value = default;
    try
    {
        // The true-or-false result is stored as 1 or 0, which is the byte form the native side
        // expects. The managed bool's own layout is never copied.
        __result = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Input.CharacterReceivedRoutedEventArgs>(thisPtr).Handled;
        *value = (byte)(__result ? 1 : 0);
    }
    catch (global::System.Exception __exception__)
    {
        global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
        return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
    }
    return 0;
}

            

            /// <summary>
            /// Native getter for KeyCode. The int is copied directly into the out slot.
            /// </summary>
            [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
            unsafe private static int Do_Abi_get_KeyCode_3(nint thisPtr, int* value)
{
    int __result = default(int);
    *value = default;
    try
    {
        __result = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Input.CharacterReceivedRoutedEventArgs>(thisPtr).KeyCode;
        *value = __result;
    }
    catch (global::System.Exception __exception__)
    {
        global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
        return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
    }
    return 0;
}

            

            /// <summary>
            /// Native getter for KeyboardSource. The out slot receives an interface pointer.
            /// </summary>
            [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
            unsafe private static int Do_Abi_get_KeyboardSource_4(nint thisPtr, global::System.IntPtr* value)
{
    global::Microsoft.ReactNative.Composition.Input.KeyboardSource __result = default(global::Microsoft.ReactNative.Composition.Input.KeyboardSource);
    *value = default;
    try
    {
        // MarshalInterface.FromManaged turns the managed KeyboardSource into a native interface
        // pointer, and that pointer is what the caller receives. If the getter throws, the slot
        // keeps the null pointer written just before the try block.
        __result = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Input.CharacterReceivedRoutedEventArgs>(thisPtr).KeyboardSource;
        *value = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Input.KeyboardSource>.FromManaged(__result);
    }
    catch (global::System.Exception __exception__)
    {
        global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
        return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
    }
    return 0;
}

            
            /// <summary>
            /// Managed-side Handled for a native object. Each access resolves the object reference
            /// again and calls the ABI helper, so nothing is cached in this interface.
            /// </summary>
            bool global::Microsoft.ReactNative.Composition.Input.CharacterReceivedRoutedEventArgs.Handled
            {
                get
                {
                    // Asks the underlying IWinRTObject for the reference that matches the
                    // projected interface's type handle. That reference is the native pointer the
                    // helper invokes through.
                    var thisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Input.CharacterReceivedRoutedEventArgs).TypeHandle);
                    return global::ABI.Microsoft.ReactNative.Composition.Input.CharacterReceivedRoutedEventArgsMethods.get_Handled(thisPtr);
                }
                set
                {
                    // The setter takes the same path as the getter, passing the new value to
                    // set_Handled.
                    var thisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Input.CharacterReceivedRoutedEventArgs).TypeHandle);
                    global::ABI.Microsoft.ReactNative.Composition.Input.CharacterReceivedRoutedEventArgsMethods.set_Handled(thisPtr, value);
                }
            }

            /// <summary>
            /// Managed-side KeyCode. It is read-only, which matches the vtable, where KeyCode has a
            /// getter slot and no setter.
            /// </summary>
            int global::Microsoft.ReactNative.Composition.Input.CharacterReceivedRoutedEventArgs.KeyCode
            {
                get
                {
                    var thisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Input.CharacterReceivedRoutedEventArgs).TypeHandle);
                    return global::ABI.Microsoft.ReactNative.Composition.Input.CharacterReceivedRoutedEventArgsMethods.get_KeyCode(thisPtr);
                }
            }

            /// <summary>
            /// Managed-side KeyStatus. The struct is returned by value from the ABI helper.
            /// </summary>
            global::Microsoft.UI.Input.PhysicalKeyStatus global::Microsoft.ReactNative.Composition.Input.CharacterReceivedRoutedEventArgs.KeyStatus
            {
                get
                {
                    var thisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Input.CharacterReceivedRoutedEventArgs).TypeHandle);
                    return global::ABI.Microsoft.ReactNative.Composition.Input.CharacterReceivedRoutedEventArgsMethods.get_KeyStatus(thisPtr);
                }
            }

            /// <summary>
            /// Managed-side KeyboardSource. The helper returns the projected object that wraps the
            /// native pointer.
            /// </summary>
            global::Microsoft.ReactNative.Composition.Input.KeyboardSource global::Microsoft.ReactNative.Composition.Input.CharacterReceivedRoutedEventArgs.KeyboardSource
            {
                get
                {
                    var thisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Input.CharacterReceivedRoutedEventArgs).TypeHandle);
                    return global::ABI.Microsoft.ReactNative.Composition.Input.CharacterReceivedRoutedEventArgsMethods.get_KeyboardSource(thisPtr);
                }
            }

            /// <summary>
            /// OriginalSource is the one member here that is not routed through this interface's
            /// Methods class. It is also absent from this interface's vtable.
            /// </summary>
            int global::Microsoft.ReactNative.Composition.Input.RoutedEventArgs.OriginalSource
            {
                get
                {
                    // Casts the same object to the RoutedEventArgs projection and reads the
                    // property through that view.
                    return ((global::Microsoft.ReactNative.Composition.Input.RoutedEventArgs)(global::WinRT.IWinRTObject)this).OriginalSource;
                }
            }

        }

        public static partial class CharacterReceivedRoutedEventArgsMethods
        {
            /// <summary>
            /// Gives callers of the Methods class the vtable pointer built by the interface's
            /// static constructor. The forwarding members above call the get_/set_ helpers of this
            /// same class.
            /// </summary>
            public static nint AbiToProjectionVftablePtr => global::ABI.Microsoft.ReactNative.Composition.Input.CharacterReceivedRoutedEventArgs.AbiToProjectionVftablePtr;
        }
        /// <summary>
        /// Dynamic cast implementation of the context-menu-key event arguments. Apart from
        /// OriginalSource, its only member is Handled.
        /// </summary>
        [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementationAttribute]
        [global::System.Runtime.InteropServices.GuidAttribute("35D3120E-E1ED-5698-9B34-E4FE4D071931")]
        internal interface ContextMenuKeyEventArgs : global::Microsoft.ReactNative.Composition.Input.ContextMenuKeyEventArgs, global::Microsoft.ReactNative.Composition.Input.RoutedEventArgs
        {
            public static readonly nint AbiToProjectionVftablePtr;
            static unsafe ContextMenuKeyEventArgs()
            {
                // Two extra slots, one each for the Handled getter and the Handled setter. On a
                // 64-bit process that is 48 + 16 = 64 bytes.
                AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(ContextMenuKeyEventArgs), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(global::System.IntPtr) * 2);
                *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
                ((delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_get_Handled_0;
                ((delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_put_Handled_1;
            }

            /// <summary>
            /// Native setter for Handled. A zero byte clears the flag and any other byte sets it.
            /// </summary>
            [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
            unsafe private static int Do_Abi_put_Handled_1(nint thisPtr, byte value)
{
    try
    {
        // The managed object is found from thisPtr on every call. Nothing is kept between calls.
        global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Input.ContextMenuKeyEventArgs>(thisPtr).Handled = value != 0;
    }
    catch (global::System.Exception __exception__)
    {
        global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
        return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
    }
    return 0;
}

            

            /// <summary>
            /// Native getter for Handled. The out byte is cleared first, so a failed call leaves 0
            /// (false).
            /// </summary>
            [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
            unsafe private static int Do_Abi_get_Handled_0(nint thisPtr, byte* value)
{
    bool __result = default(bool);
    *value = default;
    try
    {
        __result = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Input.ContextMenuKeyEventArgs>(thisPtr).Handled;
        *value = (byte)(__result ? 1 : 0);
    }
    catch (global::System.Exception __exception__)
    {
        global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
        return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
    }
    return 0;
}

            
            /// <summary>
            /// Managed-side Handled for a native object. Both accessors resolve the interface
            /// reference on each use.
            /// </summary>
            bool global::Microsoft.ReactNative.Composition.Input.ContextMenuKeyEventArgs.Handled
            {
                get
                {
                    var thisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Input.ContextMenuKeyEventArgs).TypeHandle);
                    return global::ABI.Microsoft.ReactNative.Composition.Input.ContextMenuKeyEventArgsMethods.get_Handled(thisPtr);
                }
                set
                {
                    var thisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Input.ContextMenuKeyEventArgs).TypeHandle);
                    global::ABI.Microsoft.ReactNative.Composition.Input.ContextMenuKeyEventArgsMethods.set_Handled(thisPtr, value);
                }
            }

            /// <summary>
            /// OriginalSource is read through the RoutedEventArgs view of the object rather than
            /// through a slot of this interface.
            /// </summary>
            int global::Microsoft.ReactNative.Composition.Input.RoutedEventArgs.OriginalSource
            {
                get
                {
                    return ((global::Microsoft.ReactNative.Composition.Input.RoutedEventArgs)(global::WinRT.IWinRTObject)this).OriginalSource;
                }
            }

        }

        public static partial class ContextMenuKeyEventArgsMethods
        {
            /// <summary>
            /// Republishes the vtable pointer built by the ContextMenuKeyEventArgs static
            /// constructor.
            /// </summary>
            public static nint AbiToProjectionVftablePtr => global::ABI.Microsoft.ReactNative.Composition.Input.ContextMenuKeyEventArgs.AbiToProjectionVftablePtr;
        }
        /// <summary>
        /// Dynamic cast implementation of the pointer point transform, whose members map points and
        /// rectangles and expose an Inverse transform.
        /// </summary>
        [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementationAttribute]
        [global::System.Runtime.InteropServices.GuidAttribute("906AF364-B3C6-5126-A4FF-A8C01DC404D6")]
        internal interface IPointerPointTransform : global::Microsoft.ReactNative.Composition.Input.IPointerPointTransform
        {
            public static readonly nint AbiToProjectionVftablePtr;
            static unsafe IPointerPointTransform()
            {
                // Three extra slots, for Inverse, TryTransform and TryTransformBounds, at indices
                // 6, 7 and 8.
                AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IPointerPointTransform), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(global::System.IntPtr) * 3);
                *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
                ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_get_Inverse_0;
                ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.Foundation.Point, global::Windows.Foundation.Point*, byte*, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_TryTransform_1;
                ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.Foundation.Rect, global::Windows.Foundation.Rect*, byte*, int>*)AbiToProjectionVftablePtr)[8] = &Do_Abi_TryTransformBounds_2;
            }

            /// <summary>
            /// Native getter for Inverse. The result is another transform and is returned as an
            /// interface pointer.
            /// </summary>
            [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
            unsafe private static int Do_Abi_get_Inverse_0(nint thisPtr, global::System.IntPtr* value)
{
    global::Microsoft.ReactNative.Composition.Input.IPointerPointTransform __result = default(global::Microsoft.ReactNative.Composition.Input.IPointerPointTransform);
    *value = default;
    try
    {
        // Reads Inverse on the managed object and marshals it to a native pointer. If an exception
        // is thrown, the out slot stays as the null pointer written just before the try block.
        __result = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Input.IPointerPointTransform>(thisPtr).Inverse;
        *value = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Input.IPointerPointTransform>.FromManaged(__result);
    }
    catch (global::System.Exception __exception__)
    {
        global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
        return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
    }
    return 0;
}

            

            /// <summary>
            /// Native TryTransform. It has two outputs, and both are cleared before the call.
            /// </summary>
            [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
            unsafe private static int Do_Abi_TryTransform_1(nint thisPtr, global::Windows.Foundation.Point inPoint, global::Windows.Foundation.Point* outPoint, byte* result)
{
    // The managed out parameter needs a local because C# cannot pass the raw pointer as out. The
    // local is copied to the native slot only after the call returns.
    global::Windows.Foundation.Point __outPoint = default(global::Windows.Foundation.Point);
    bool __result = default(bool);
    *outPoint = default;
    *result = default;
    try
    {
        // A false return is still reported as S_OK. The method's own bool, in *result, tells
        // whether the transform succeeded, and the HRESULT only tells whether it threw.
        __result = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Input.IPointerPointTransform>(thisPtr).TryTransform(inPoint, out __outPoint);
        *outPoint = __outPoint;
        *result = (byte)(__result ? 1 : 0);
    }
    catch (global::System.Exception __exception__)
    {
        global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
        return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
    }
    return 0;
}

            

            /// <summary>
            /// Native TryTransformBounds. It follows the same two-output pattern as TryTransform,
            /// but with a Rect.
            /// </summary>
            [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
            unsafe private static int Do_Abi_TryTransformBounds_2(nint thisPtr, global::Windows.Foundation.Rect inRect, global::Windows.Foundation.Rect* outRect, byte* result)
{
    global::Windows.Foundation.Rect __outRect = default(global::Windows.Foundation.Rect);
    bool __result = default(bool);
    *outRect = default;
    *result = default;
    try
    {
        // If the managed method throws, neither *outRect nor *result is written in the try block,
        // so both stay at the defaults set above.
        __result = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Input.IPointerPointTransform>(thisPtr).TryTransformBounds(inRect, out __outRect);
        *outRect = __outRect;
        *result = (byte)(__result ? 1 : 0);
    }
    catch (global::System.Exception __exception__)
    {
        global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
        return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
    }
    return 0;
}


            /// <summary>
            /// Managed-side TryTransform for a native transform. The out point comes from the ABI
            /// helper.
            /// </summary>
            bool global::Microsoft.ReactNative.Composition.Input.IPointerPointTransform.TryTransform(global::Windows.Foundation.Point inPoint, out global::Windows.Foundation.Point outPoint)
            {
                var thisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Input.IPointerPointTransform).TypeHandle);
                return global::ABI.Microsoft.ReactNative.Composition.Input.IPointerPointTransformMethods.TryTransform(thisPtr, inPoint, out outPoint);
            }

            /// <summary>
            /// Managed-side TryTransformBounds. It has the same shape as TryTransform, with a Rect
            /// in and a Rect out.
            /// </summary>
            bool global::Microsoft.ReactNative.Composition.Input.IPointerPointTransform.TryTransformBounds(global::Windows.Foundation.Rect inRect, out global::Windows.Foundation.Rect outRect)
            {
                var thisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Input.IPointerPointTransform).TypeHandle);
                return global::ABI.Microsoft.ReactNative.Composition.Input.IPointerPointTransformMethods.TryTransformBounds(thisPtr, inRect, out outRect);
            }

            /// <summary>
            /// Managed-side Inverse. The helper builds the projected wrapper for the returned
            /// native transform.
            /// </summary>
            global::Microsoft.ReactNative.Composition.Input.IPointerPointTransform global::Microsoft.ReactNative.Composition.Input.IPointerPointTransform.Inverse
            {
                get
                {
                    var thisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Input.IPointerPointTransform).TypeHandle);
                    return global::ABI.Microsoft.ReactNative.Composition.Input.IPointerPointTransformMethods.get_Inverse(thisPtr);
                }
            }

        }

        public static partial class IPointerPointTransformMethods
        {
            /// <summary>
            /// Republishes the vtable pointer built by the IPointerPointTransform static
            /// constructor.
            /// </summary>
            public static nint AbiToProjectionVftablePtr => global::ABI.Microsoft.ReactNative.Composition.Input.IPointerPointTransform.AbiToProjectionVftablePtr;
        }
        /// <summary>
        /// Dynamic cast implementation of the key event arguments, the largest table in this
        /// namespace.
        /// </summary>
        [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementationAttribute]
        [global::System.Runtime.InteropServices.GuidAttribute("51F77ED7-2A7A-5FB1-88A8-F04C6D9AAC8C")]
        internal interface KeyRoutedEventArgs : global::Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs, global::Microsoft.ReactNative.Composition.Input.RoutedEventArgs
        {
            public static readonly nint AbiToProjectionVftablePtr;
            static unsafe KeyRoutedEventArgs()
            {
                // Seven extra slots, at indices 6 to 12. On a 64-bit process that is 48 + 56 = 104
                // bytes.
                AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(KeyRoutedEventArgs), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(global::System.IntPtr) * 7);
                *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
                ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_get_DeviceId_0;
                ((delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_get_Handled_1;
                ((delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>*)AbiToProjectionVftablePtr)[8] = &Do_Abi_put_Handled_2;
                ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.System.VirtualKey*, int>*)AbiToProjectionVftablePtr)[9] = &Do_Abi_get_Key_3;
                ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Microsoft.UI.Input.PhysicalKeyStatus*, int>*)AbiToProjectionVftablePtr)[10] = &Do_Abi_get_KeyStatus_4;
                ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.System.VirtualKey*, int>*)AbiToProjectionVftablePtr)[11] = &Do_Abi_get_OriginalKey_5;
                ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>*)AbiToProjectionVftablePtr)[12] = &Do_Abi_get_KeyboardSource_6;
            }

            /// <summary>
            /// Native getter for Key. The enum is written as a 32-bit int.
            /// </summary>
            [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
            unsafe private static int Do_Abi_get_Key_3(nint thisPtr, global::Windows.System.VirtualKey* value)
{
    // The out slot is cleared and later written through an int pointer. This fixes the write at
    // four bytes, matching the ABI's 32-bit enum.
    global::Windows.System.VirtualKey __result = default(global::Windows.System.VirtualKey);
    *(int*)value = default;
    try
    {
        // Reads Key from the managed object, casts it to int and stores that value in the caller's
        // slot.
        __result = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs>(thisPtr).Key;
        *(int*)value = (int)__result;
    }
    catch (global::System.Exception __exception__)
    {
        global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
        return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
    }
    return 0;
}

            

            /// <summary>
            /// Native getter for KeyStatus. The struct is copied directly into the out slot.
            /// </summary>
            [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
            unsafe private static int Do_Abi_get_KeyStatus_4(nint thisPtr, global::Microsoft.UI.Input.PhysicalKeyStatus* value)
{
    global::Microsoft.UI.Input.PhysicalKeyStatus __result = default(global::Microsoft.UI.Input.PhysicalKeyStatus);
    *value = default;
    try
    {
        __result = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs>(thisPtr).KeyStatus;
        *value = __result;
    }
    catch (global::System.Exception __exception__)
    {
        global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
        return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
    }
    return 0;
}

            

            /// <summary>
            /// Native setter for Handled. A zero byte means false and any other value means true.
            /// </summary>
            [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
            unsafe private static int Do_Abi_put_Handled_2(nint thisPtr, byte value)
{
    try
    {
        global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs>(thisPtr).Handled = value != 0;
    }
    catch (global::System.Exception __exception__)
    {
        global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
        return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
    }
    return 0;
}

            

            /// <summary>
            /// Native getter for DeviceId. The result is a string handle.
            /// </summary>
            [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
            unsafe private static int Do_Abi_get_DeviceId_0(nint thisPtr, global::System.IntPtr* value)
{
    string __result = default(string);
    *value = default;
    try
    {
        // MarshalString.FromManaged converts the managed string into the native string handle
        // returned in *value. If the getter throws, the slot keeps the default written before the
        // try block.
        __result = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs>(thisPtr).DeviceId;
        *value = global::WinRT.MarshalString.FromManaged(__result);
    }
    catch (global::System.Exception __exception__)
    {
        global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
        return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
    }
    return 0;
}

            

            /// <summary>
            /// Native getter for Handled. The output is 1 or 0, and it stays 0 on failure.
            /// </summary>
            [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
            unsafe private static int Do_Abi_get_Handled_1(nint thisPtr, byte* value)
{
    bool __result = default(bool);
    *value = default;
    try
    {
        __result = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs>(thisPtr).Handled;
        *value = (byte)(__result ? 1 : 0);
    }
    catch (global::System.Exception __exception__)
    {
        global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
        return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
    }
    return 0;
}

            

            /// <summary>
            /// Native getter for OriginalKey. It is written as a 32-bit int, the same way as Key.
            /// </summary>
            [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
            unsafe private static int Do_Abi_get_OriginalKey_5(nint thisPtr, global::Windows.System.VirtualKey* value)
{
    global::Windows.System.VirtualKey __result = default(global::Windows.System.VirtualKey);
    *(int*)value = default;
    try
    {
        // Reads OriginalKey rather than Key. The two slots are otherwise identical, so swapping
        // their table entries would go unnoticed by the types.
        __result = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs>(thisPtr).OriginalKey;
        *(int*)value = (int)__result;
    }
    catch (global::System.Exception __exception__)
    {
        global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
        return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
    }
    return 0;
}

            

            /// <summary>
            /// Native getter for KeyboardSource. The object is returned as an interface pointer.
            /// </summary>
            [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
            unsafe private static int Do_Abi_get_KeyboardSource_6(nint thisPtr, global::System.IntPtr* value)
{
    global::Microsoft.ReactNative.Composition.Input.KeyboardSource __result = default(global::Microsoft.ReactNative.Composition.Input.KeyboardSource);
    *value = default;
    try
    {
        __result = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs>(thisPtr).KeyboardSource;
        *value = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Input.KeyboardSource>.FromManaged(__result);
    }
    catch (global::System.Exception __exception__)
    {
        global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
        return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
    }
    return 0;
}

            
            /// <summary>
            /// Managed-side DeviceId. The helper turns the native string handle back into a managed
            /// string.
            /// </summary>
            string global::Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs.DeviceId
            {
                get
                {
                    var thisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs).TypeHandle);
                    return global::ABI.Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgsMethods.get_DeviceId(thisPtr);
                }
            }

            /// <summary>
            /// Managed-side Handled. Both accessors resolve the KeyRoutedEventArgs reference each
            /// time.
            /// </summary>
            bool global::Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs.Handled
            {
                get
                {
                    var thisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs).TypeHandle);
                    return global::ABI.Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgsMethods.get_Handled(thisPtr);
                }
                set
                {
                    var thisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs).TypeHandle);
                    global::ABI.Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgsMethods.set_Handled(thisPtr, value);
                }
            }

            /// <summary>
            /// Managed-side Key. The value comes from the get_Key helper.
            /// </summary>
            global::Windows.System.VirtualKey global::Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs.Key
            {
                get
                {
                    var thisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs).TypeHandle);
                    return global::ABI.Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgsMethods.get_Key(thisPtr);
                }
            }

            global::Microsoft.UI.Input.PhysicalKeyStatus global::Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs.KeyStatus
            {
                get
                {
                    var thisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs).TypeHandle);
                    return global::ABI.Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgsMethods.get_KeyStatus(thisPtr);
                }
            }

            global::Microsoft.ReactNative.Composition.Input.KeyboardSource global::Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs.KeyboardSource
            {
                get
                {
                    var thisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs).TypeHandle);
                    return global::ABI.Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgsMethods.get_KeyboardSource(thisPtr);
                }
            }

            /// <summary>
            /// Managed-side OriginalKey. It has its own helper and is not derived from Key.
            /// </summary>
            global::Windows.System.VirtualKey global::Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs.OriginalKey
            {
                get
                {
                    var thisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs).TypeHandle);
                    return global::ABI.Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgsMethods.get_OriginalKey(thisPtr);
                }
            }

            /// <summary>
            /// OriginalSource is again read through the RoutedEventArgs view of the object rather
            /// than through this interface's helpers.
            /// </summary>
            int global::Microsoft.ReactNative.Composition.Input.RoutedEventArgs.OriginalSource
            {
                get
                {
                    return ((global::Microsoft.ReactNative.Composition.Input.RoutedEventArgs)(global::WinRT.IWinRTObject)this).OriginalSource;
                }
            }

        }

        public static partial class KeyRoutedEventArgsMethods
        {
            /// <summary>
            /// Republishes the vtable pointer built by the KeyRoutedEventArgs static constructor.
            /// </summary>
            public static nint AbiToProjectionVftablePtr => global::ABI.Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs.AbiToProjectionVftablePtr;
        }
        /// <summary>
        /// Dynamic cast implementation of the keyboard state source, which has the single member
        /// GetKeyState.
        /// </summary>
        [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementationAttribute]
        [global::System.Runtime.InteropServices.GuidAttribute("FB5AAE94-C57C-591F-B8FD-2100790C4191")]
        internal interface KeyboardSource : global::Microsoft.ReactNative.Composition.Input.KeyboardSource
        {
            public static readonly nint AbiToProjectionVftablePtr;
            static unsafe KeyboardSource()
            {
                // One extra slot, so the table is the IInspectable entries plus one pointer: 48 +
                // 8 = 56 bytes on a 64-bit process.
                AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(KeyboardSource), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(global::System.IntPtr) * 1);
                *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
                ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.System.VirtualKey, global::Microsoft.UI.Input.VirtualKeyStates*, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_GetKeyState_0;
            }

            /// <summary>
            /// Native GetKeyState. The key is passed in, and the states are written out as an int.
            /// </summary>
            [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
            unsafe private static int Do_Abi_GetKeyState_0(nint thisPtr, global::Windows.System.VirtualKey key, global::Microsoft.UI.Input.VirtualKeyStates* result)
{
    // The result slot is cleared through an int pointer before the call, so a throwing lookup
    // leaves no flags set.
    global::Microsoft.UI.Input.VirtualKeyStates __result = default(global::Microsoft.UI.Input.VirtualKeyStates);
    *(int*)result = default;
    try
    {
        // Queries the managed source for the given key and stores the returned flags as their
        // 32-bit integer value.
        __result = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Input.KeyboardSource>(thisPtr).GetKeyState(key);
        *(int*)result = (int)__result;
    }
    catch (global::System.Exception __exception__)
    {
        global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
        return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
    }
    return 0;
}

            /// <summary>
            /// Managed-side GetKeyState for a native source. It passes the key to the ABI helper
            /// along with the resolved interface reference.
            /// </summary>
            global::Microsoft.UI.Input.VirtualKeyStates global::Microsoft.ReactNative.Composition.Input.KeyboardSource.GetKeyState(global::Windows.System.VirtualKey key)
            {
                var thisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Input.KeyboardSource).TypeHandle);
                return global::ABI.Microsoft.ReactNative.Composition.Input.KeyboardSourceMethods.GetKeyState(thisPtr, key);
            }

        }

        public static partial class KeyboardSourceMethods
        {
            /// <summary>
            /// Republishes the vtable pointer built by the KeyboardSource static constructor.
            /// </summary>
            public static nint AbiToProjectionVftablePtr => global::ABI.Microsoft.ReactNative.Composition.Input.KeyboardSource.AbiToProjectionVftablePtr;
        }
}
