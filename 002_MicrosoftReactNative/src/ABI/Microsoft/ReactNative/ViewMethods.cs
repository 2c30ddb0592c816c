// Vtable calls behind the Microsoft.ReactNative view, layout, focus, image, island and JSI types.
// Slot = 6 + N of the Do_Abi_*_N entry points where this tree has them; otherwise the members take the slots in the
// order their interface (or, for default interfaces of runtime classes, the projected class) declares them.
#pragma warning disable
namespace ABI.Microsoft.ReactNative
{
    /// <summary>
    /// Forwards managed calls to native WinRT interfaces by indexing each object's vtable directly.
    /// Most wrappers read the raw interface pointer from an IObjectReference, turn their arguments
    /// into ABI values, call the Stdcall function at a fixed slot, and convert the HRESULT and out
    /// value back. Each class carries one interface's IID and, where it has any, that interface's
    /// wrappers, whose slot numbers are valid only when _obj refers to that interface. Marshalers
    /// and returned raw pointers are released in finally blocks whether or not the call fails.
    /// Struct handles such as JsiObjectRef cross by value, and nothing here releases them.
    /// </summary>
    public static class IColorMethods
    {
        /// <summary>
        /// Identifies the interface whose vtable the wrappers below index. The auto-property
        /// initializer parses the string once, when the class is initialized, and every read
        /// returns that same Guid.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("D3057CE9-3049-5C75-9483-478A9FABA055");

        /// <summary>
        /// Slot 6 is the first interface-specific entry, after the three IUnknown and three
        /// IInspectable methods that every WinRT vtable starts with. The theme is marshaled to a
        /// native reference for this call only. The Color result is a blittable struct, so the
        /// callee writes it straight into __retval and nothing has to be released.
        /// </summary>
        public static unsafe global::Windows.UI.Color AsWindowsColor(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.Theme theme)
        {
            // ThisPtr points at the native object, whose first pointer-sized field is its vtable.
            // The call below dereferences it once to reach the function-pointer array and then
            // indexes that array by slot.
            var ThisPtr = _obj.ThisPtr;
            // Declared at default outside the try so the finally block can reach it even if
            // CreateMarshaler2 throws before assigning it.
            global::WinRT.ObjectReferenceValue __theme = default;
            global::Windows.UI.Color __retval = default;
            // GC.KeepAlive follows the native call so that _obj, whose finalizer releases the
            // interface pointer, stays reachable until the callee returns. Once ThisPtr has been
            // read, the runtime could otherwise treat _obj as dead mid-call.
            try { __theme = global::ABI.Microsoft.ReactNative.Composition.Theme.CreateMarshaler2(theme); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, global::Windows.UI.Color*, int>**)ThisPtr)[6](ThisPtr, __theme.GetAbi(), &__retval)); global::System.GC.KeepAlive(_obj); return __retval; }
            finally { __theme.Dispose(); }
        }

        /// <summary>
        /// Slot 7 returns an interface pointer rather than a struct. The callee hands back an owned
        /// reference in __retval, and MarshalInspectable FromAbi wraps it as a CompositionBrush.
        /// DisposeAbi in the finally block then drops that owned reference, which leaves the
        /// managed wrapper's own reference as the live one.
        /// </summary>
        public static unsafe global::Microsoft.UI.Composition.CompositionBrush AsBrush(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.Theme theme)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __theme = default;
            // Starts at 0 so that DisposeAbi in finally sees a defined value even when the call
            // fails before any pointer is written.
            nint __retval = default;
            try { __theme = global::ABI.Microsoft.ReactNative.Composition.Theme.CreateMarshaler2(theme); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[7](ThisPtr, __theme.GetAbi(), &__retval)); global::System.GC.KeepAlive(_obj); return global::WinRT.MarshalInspectable<global::Microsoft.UI.Composition.CompositionBrush>.FromAbi(__retval); }
            finally { __theme.Dispose(); global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
        }

        /// <summary>
        /// Slot 8 compares this color with another Color. The argument is a runtime-class object,
        /// so it is marshaled to a reference rather than copied. The WinRT boolean result arrives
        /// as one byte and maps to true when nonzero.
        /// </summary>
        public static unsafe bool Equals(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Color color)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __color = default;
            byte __retval = default;
            try { __color = global::ABI.Microsoft.ReactNative.Color.CreateMarshaler2(color); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, byte*, int>**)ThisPtr)[8](ThisPtr, __color.GetAbi(), &__retval)); global::System.GC.KeepAlive(_obj); return __retval != 0; }
            finally { __color.Dispose(); }
        }
    }

    /// <summary>
    /// Calls on the object that exposes Color's static members. Black and Transparent take no
    /// argument besides that object, so no Color instance is involved. The members take slots 6 to
    /// 9 in the order Black, Transparent, ReadValue, WriteValue.
    /// </summary>
    public static class IColorStaticsMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("0B6009AB-A7AE-5C00-BF24-6FA34AC1E0C8");

        /// <summary>
        /// Color.FromAbi builds a new managed wrapper from the pointer returned at slot 6. The
        /// inspectable DisposeAbi in finally then releases the one reference the callee handed
        /// over, so each call balances the reference it received.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Color Black(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval)); global::System.GC.KeepAlive(_obj); return global::ABI.Microsoft.ReactNative.Color.FromAbi(__retval); }
            finally { global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
        }

        /// <summary>
        /// Same shape as Black, but at slot 7: no arguments, and a Color pointer out that is
        /// wrapped by FromAbi and then released.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Color Transparent(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval)); global::System.GC.KeepAlive(_obj); return global::ABI.Microsoft.ReactNative.Color.FromAbi(__retval); }
            finally { global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
        }

        /// <summary>
        /// IJSValueReader is an interface type, so it is marshaled with MarshalInterface rather
        /// than a runtime-class marshaler. Slot 8 builds a Color from the reader. Finally releases
        /// both the reader reference and the raw Color pointer, the latter after FromAbi has
        /// wrapped it.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Color ReadValue(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.IJSValueReader reader)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __reader = default;
            nint __retval = default;
            try { __reader = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IJSValueReader>.CreateMarshaler2(reader); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[8](ThisPtr, __reader.GetAbi(), &__retval)); global::System.GC.KeepAlive(_obj); return global::ABI.Microsoft.ReactNative.Color.FromAbi(__retval); }
            finally { __reader.Dispose(); global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
        }

        /// <summary>
        /// Marshals the writer first, then the color. If the color marshaler throws, the writer
        /// marshaler already exists and finally still disposes it. Slot 9 returns only an HRESULT,
        /// so there is no out value to clean up.
        /// </summary>
        public static unsafe void WriteValue(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.IJSValueWriter writer, global::Microsoft.ReactNative.Color color)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __writer = default;
            global::WinRT.ObjectReferenceValue __color = default;
            try { __writer = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IJSValueWriter>.CreateMarshaler2(writer); __color = global::ABI.Microsoft.ReactNative.Color.CreateMarshaler2(color); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, int>**)ThisPtr)[9](ThisPtr, __writer.GetAbi(), __color.GetAbi())); global::System.GC.KeepAlive(_obj); }
            finally { __writer.Dispose(); __color.Dispose(); }
        }
    }

    /// <summary>
    /// Wrappers for an object bound to a Win32 window. Slot 6 takes the window handle, 7 navigates
    /// focus, 8 forwards window messages, 9 and 10 get and set the view host, and 11 returns an
    /// automation provider.
    /// </summary>
    public static class ICompositionHwndHostMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("E70E6BBE-C745-5B0A-A2E2-FB40251F02EC");

        /// <summary>
        /// The window handle crosses as a 64-bit unsigned integer, passed as its raw bits, so no
        /// marshaler is created and nothing needs releasing.
        /// </summary>
        public static unsafe void Initialize(global::WinRT.IObjectReference _obj, ulong hwnd)
        {
            var ThisPtr = _obj.ThisPtr;
            // ThrowExceptionForHR raises a managed exception only for a failing HRESULT, meaning a
            // negative value. Success codes, including S_FALSE, pass through without effect.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, ulong, int>**)ThisPtr)[6](ThisPtr, hwnd));
            // KeepAlive does nothing at run time except mark _obj as reachable up to this point.
            // That stops its finalizer from releasing the native object while slot 6 is still
            // running.
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Slot 7 takes a FocusNavigationRequest and returns a FocusNavigationResult, both runtime
        /// classes. The request reference is released after the call, and the result's raw
        /// reference is released after FromAbi has wrapped it, including when the call throws.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.FocusNavigationResult NavigateFocus(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.FocusNavigationRequest request)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __request = default;
            nint __retval = default;
            try { __request = global::ABI.Microsoft.ReactNative.FocusNavigationRequest.CreateMarshaler2(request); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[7](ThisPtr, __request.GetAbi(), &__retval)); global::System.GC.KeepAlive(_obj); return global::ABI.Microsoft.ReactNative.FocusNavigationResult.FromAbi(__retval); }
            finally { __request.Dispose(); global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
        }

        /// <summary>
        /// Forwards a Win32 message triple: msg as 32 bits, wParam as unsigned 64 bits and lParam
        /// as signed 64 bits. The signed 64-bit result is written to __retval. Only plain integers
        /// cross, so there is nothing to clean up and no try/finally.
        /// </summary>
        public static unsafe long TranslateMessage(global::WinRT.IObjectReference _obj, uint msg, ulong wParam, long lParam)
        {
            var ThisPtr = _obj.ThisPtr;
            long __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, uint, ulong, long, long*, int>**)ThisPtr)[8](ThisPtr, msg, wParam, lParam, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// IReactViewHost is an interface, so both FromAbi and DisposeAbi go through
        /// MarshalInterface for that type. The runtime-class results in this file use the
        /// inspectable marshaler or the class's own FromAbi instead.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.IReactViewHost get_ReactViewHost(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[9](ThisPtr, &__retval)); global::System.GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactViewHost>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactViewHost>.DisposeAbi(__retval); }
        }

        /// <summary>
        /// Setter at slot 10, right after the getter at 9. The marshaled reference is released once
        /// the call returns. Under COM reference rules, a callee that keeps the host takes its own
        /// reference, so disposing here does not detach the host.
        /// </summary>
        public static unsafe void set_ReactViewHost(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.IReactViewHost value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __value = default;
            try { __value = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactViewHost>.CreateMarshaler2(value); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[10](ThisPtr, __value.GetAbi())); global::System.GC.KeepAlive(_obj); }
            finally { __value.Dispose(); }
        }

        /// <summary>
        /// The ABI result is an untyped IInspectable, so it is returned as object. FromAbi of a
        /// null pointer yields null, and any cast to a provider interface is left to the caller.
        /// </summary>
        public static unsafe object get_UiaProvider(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[11](ThisPtr, &__retval)); global::System.GC.KeepAlive(_obj); return global::WinRT.MarshalInspectable<object>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
        }
    }

    /// <summary>
    /// A single read-only property at slot 6.
    /// </summary>
    public static class ICreateAutomationPeerArgsMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("3D6BFB9B-4C6A-52AF-9832-4C3B966C1267");

        /// <summary>
        /// Returns the default peer as an untyped object through the inspectable marshaler, then
        /// releases the raw reference once it has been wrapped.
        /// </summary>
        public static unsafe object get_DefaultAutomationPeer(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval)); global::System.GC.KeepAlive(_obj); return global::WinRT.MarshalInspectable<object>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
        }
    }

    /// <summary>
    /// One method: slot 6 sends a named event together with a payload writer.
    /// </summary>
    public static class IEventEmitterMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("BE3BC06E-0564-53AC-A11B-EAC7E24F3D4B");

        /// <summary>
        /// The event name becomes an HSTRING and the JSValueArgWriter delegate becomes a native
        /// delegate object. Both exist only for the call and are released in finally once slot 6
        /// returns, the string first and then the delegate.
        /// </summary>
        public static unsafe void DispatchEvent(global::WinRT.IObjectReference _obj, string eventName, global::Microsoft.ReactNative.JSValueArgWriter args)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString __eventName = default;
            global::WinRT.ObjectReferenceValue __args = default;
            // GetAbi reads the HSTRING handle held by the marshaler. DisposeMarshaler frees that
            // handle when the method leaves, so it is valid only for the duration of the native
            // call.
            try { __eventName = global::WinRT.MarshalString.CreateMarshaler(eventName); __args = global::ABI.Microsoft.ReactNative.JSValueArgWriter.CreateMarshaler2(args); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalString.GetAbi(__eventName), __args.GetAbi())); global::System.GC.KeepAlive(_obj); }
            finally { global::WinRT.MarshalString.DisposeMarshaler(__eventName); __args.Dispose(); }
        }
    }

    /// <summary>
    /// Get and set of one enum property, at slots 6 and 7.
    /// </summary>
    public static class IFocusNavigationRequestMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("481E8598-2ED1-56E2-8572-A1BCF3E8DDD9");

        /// <summary>
        /// The callee writes the enum's underlying integer into __retval. A numeric value with no
        /// named member therefore still arrives unchanged, because no range check is made.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.FocusNavigationReason get_Reason(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.ReactNative.FocusNavigationReason __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.FocusNavigationReason*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Passes the enum by value, so any integer value, named or not, reaches the callee as is.
        /// </summary>
        public static unsafe void set_Reason(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.FocusNavigationReason value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.FocusNavigationReason, int>**)ThisPtr)[7](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
    }

    /// <summary>
    /// Factory with one method, at slot 6, that takes a reason and returns a new request object.
    /// </summary>
    public static class IFocusNavigationRequestFactoryMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("F8CD12D9-7CA4-540C-94CE-78A5EF4966C8");

        /// <summary>
        /// The reason crosses by value. The new request comes back as an owned reference; FromAbi
        /// wraps it before finally releases the raw pointer.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.FocusNavigationRequest CreateInstance(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.FocusNavigationReason reason)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.FocusNavigationReason, nint*, int>**)ThisPtr)[6](ThisPtr, reason, &__retval)); global::System.GC.KeepAlive(_obj); return global::ABI.Microsoft.ReactNative.FocusNavigationRequest.FromAbi(__retval); }
            finally { global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
        }
    }

    /// <summary>
    /// One boolean property, at slot 6.
    /// </summary>
    public static class IFocusNavigationResultMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("BC58CF23-72E5-531E-A3AD-968D21070867");

        /// <summary>
        /// The WinRT boolean is one byte: 0 maps to false, and 1 or any other nonzero byte maps to
        /// true.
        /// </summary>
        public static unsafe bool get_WasFocusMoved(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
    }

    /// <summary>
    /// Slots 6 to 10 hold TryCancel, TrySetNewFocusedComponent, Direction, NewFocusedComponent and
    /// OldFocusedComponent. This is the same order as ILosingFocusEventArgsMethods; only the
    /// interface behind _obj differs.
    /// </summary>
    public static class IGettingFocusEventArgsMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("6FB1962C-7B20-50ED-A6EE-AEF3BBC3D61F");

        /// <summary>
        /// Only an HRESULT comes back, so this call does not report whether the focus change was
        /// actually cancelled.
        /// </summary>
        public static unsafe void TryCancel(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int>**)ThisPtr)[6](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// The component is marshaled to a native reference for slot 7 and released in finally. The
        /// result is void, so success or failure shows only through the HRESULT.
        /// </summary>
        public static unsafe void TrySetNewFocusedComponent(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.ComponentView component)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __component = default;
            try { __component = global::ABI.Microsoft.ReactNative.ComponentView.CreateMarshaler2(component); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[7](ThisPtr, __component.GetAbi())); global::System.GC.KeepAlive(_obj); }
            finally { __component.Dispose(); }
        }

        /// <summary>
        /// Direction enum at slot 8, returned through a pointer as its underlying integer.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.FocusNavigationDirection get_Direction(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.ReactNative.FocusNavigationDirection __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.FocusNavigationDirection*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Component that gains focus, at slot 9, wrapped by ComponentView.FromAbi; the raw
        /// reference is released afterwards.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.ComponentView get_NewFocusedComponent(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[9](ThisPtr, &__retval)); global::System.GC.KeepAlive(_obj); return global::ABI.Microsoft.ReactNative.ComponentView.FromAbi(__retval); }
            finally { global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
        }

        /// <summary>
        /// Component that loses focus, at slot 10, with the same ownership handling as the
        /// new-component getter.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.ComponentView get_OldFocusedComponent(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[10](ThisPtr, &__retval)); global::System.GC.KeepAlive(_obj); return global::ABI.Microsoft.ReactNative.ComponentView.FromAbi(__retval); }
            finally { global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
        }
    }

    /// <summary>
    /// Arguments, name and handled flag of a command: the reader at 6, the name at 7, and Handled
    /// get and set at 8 and 9.
    /// </summary>
    public static class IHandleCommandArgsMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("35F1801B-884C-500B-8C8F-8F35751D71A8");

        /// <summary>
        /// The argument reader is projected through MarshalInterface as IJSValueReader. The
        /// callee's raw reference is released once the projection holds its own.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.IJSValueReader get_CommandArgs(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval)); global::System.GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IJSValueReader>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IJSValueReader>.DisposeAbi(__retval); }
        }

        /// <summary>
        /// FromAbi copies the returned HSTRING into a managed string, and DisposeAbi then deletes
        /// the HSTRING. The result therefore does not depend on the native handle after return.
        /// </summary>
        public static unsafe string get_CommandName(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval)); global::System.GC.KeepAlive(_obj); return global::WinRT.MarshalString.FromAbi(__retval); }
            finally { global::WinRT.MarshalString.DisposeAbi(__retval); }
        }

        /// <summary>
        /// Handled flag read at slot 8 as a single byte, where any nonzero value means true.
        /// </summary>
        public static unsafe bool get_Handled(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        /// <summary>
        /// Writes true as byte 1 and false as byte 0 at slot 9; no other byte values are produced.
        /// </summary>
        public static unsafe void set_Handled(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, int>**)ThisPtr)[9](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
    }

    /// <summary>
    /// One property: the list of image sources, at slot 6.
    /// </summary>
    public static class IImagePropsMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("EFF4E367-84E7-557A-8B56-18DC583220C1");

        /// <summary>
        /// IReadOnlyList is the managed projection of a WinRT vector view. The list wrapper is
        /// created from the returned pointer and the raw reference is released; elements are
        /// reached through the wrapper, not copied here.
        /// </summary>
        public static unsafe global::System.Collections.Generic.IReadOnlyList<global::Microsoft.ReactNative.ImageSource> get_Sources(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval)); global::System.GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<global::Microsoft.ReactNative.ImageSource>>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<global::Microsoft.ReactNative.ImageSource>>.DisposeAbi(__retval); }
        }
    }

    /// <summary>
    /// Five read-only properties at slots 6 to 10: Bundle, Scale, Size, Type and Uri.
    /// </summary>
    public static class IImageSourceMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("88C39B2F-4F74-5035-88A2-3BA34493037E");

        /// <summary>
        /// The Bundle HSTRING is copied into a managed string and then freed.
        /// </summary>
        public static unsafe string get_Bundle(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval)); global::System.GC.KeepAlive(_obj); return global::WinRT.MarshalString.FromAbi(__retval); }
            finally { global::WinRT.MarshalString.DisposeAbi(__retval); }
        }

        /// <summary>
        /// A 32-bit float written directly into __retval, with nothing to release.
        /// </summary>
        public static unsafe float get_Scale(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            float __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float*, int>**)ThisPtr)[7](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Size is a blittable struct, so the callee fills __retval in place.
        /// </summary>
        public static unsafe global::Windows.Foundation.Size get_Size(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Windows.Foundation.Size __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Windows.Foundation.Size*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// ImageSourceType enum at slot 9, read as its underlying integer.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.ImageSourceType get_Type(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.ReactNative.ImageSourceType __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.ImageSourceType*, int>**)ThisPtr)[9](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Uri comes back as an HSTRING rather than a Uri object, and the managed string copy is
        /// returned.
        /// </summary>
        public static unsafe string get_Uri(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[10](ThisPtr, &__retval)); global::System.GC.KeepAlive(_obj); return global::WinRT.MarshalString.FromAbi(__retval); }
            finally { global::WinRT.MarshalString.DisposeAbi(__retval); }
        }
    }

    /// <summary>
    /// Object exposing a single reader entry point, at slot 6.
    /// </summary>
    public static class IImageSourceStaticsMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("A67B8E5D-AA66-58BE-BD6D-48511B4D1636");

        /// <summary>
        /// Builds an ImageSource from a JS value reader. The reader reference lives only for the
        /// call, and the returned ImageSource pointer is wrapped and then released.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.ImageSource ReadValue(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.IJSValueReader reader)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __reader = default;
            nint __retval = default;
            try { __reader = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IJSValueReader>.CreateMarshaler2(reader); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[6](ThisPtr, __reader.GetAbi(), &__retval)); global::System.GC.KeepAlive(_obj); return global::ABI.Microsoft.ReactNative.ImageSource.FromAbi(__retval); }
            finally { __reader.Dispose(); global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
        }
    }

    /// <summary>
    /// Four read/write properties, each with its getter and setter on adjacent slots, getter first:
    /// FontSizeMultiplier 6/7, PointScaleFactor 8/9, SwapLeftAndRightInRTL 10/11 and ViewportOffset
    /// 12/13.
    /// </summary>
    public static class ILayoutContextMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("DB8AAE73-F5DE-58C8-BE33-11E950C75AD9"); // placeholder: no file in this tree names this IID

        /// <summary>
        /// Float out value at slot 6; the only thing passed besides ThisPtr is the address of
        /// __retval.
        /// </summary>
        public static unsafe float get_FontSizeMultiplier(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            float __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Float passed by value at slot 7. Values such as NaN or negatives are not filtered here.
        /// </summary>
        public static unsafe void set_FontSizeMultiplier(global::WinRT.IObjectReference _obj, float value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float, int>**)ThisPtr)[7](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Getter at slot 8, paired with the setter at slot 9.
        /// </summary>
        public static unsafe float get_PointScaleFactor(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            float __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Setter at slot 9. The value crosses unchanged, with no validation in this wrapper.
        /// </summary>
        public static unsafe void set_PointScaleFactor(global::WinRT.IObjectReference _obj, float value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float, int>**)ThisPtr)[9](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Read at slot 10 as one byte, where nonzero means true.
        /// </summary>
        public static unsafe bool get_SwapLeftAndRightInRTL(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[10](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        /// <summary>
        /// Converts the bool to 1 or 0 before the call, because the ABI expects a one-byte boolean.
        /// </summary>
        public static unsafe void set_SwapLeftAndRightInRTL(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, int>**)ThisPtr)[11](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Point is a blittable struct returned in place from slot 12.
        /// </summary>
        public static unsafe global::Windows.Foundation.Point get_ViewportOffset(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Windows.Foundation.Point __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Windows.Foundation.Point*, int>**)ThisPtr)[12](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Point passed by value to slot 13, one slot after its getter.
        /// </summary>
        public static unsafe void set_ViewportOffset(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Point value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Windows.Foundation.Point, int>**)ThisPtr)[13](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
    }

    /// <summary>
    /// Old and new LayoutMetrics of a change: the new metrics at slot 6 and the old at 7.
    /// </summary>
    public static class ILayoutMetricsChangedArgsMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("AB964903-54A2-5A23-9843-2D75ED7D57B0"); // placeholder: no file in this tree names this IID

        /// <summary>
        /// LayoutMetrics is copied into __retval as a struct, so later changes on the native side
        /// do not affect the value returned here.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.LayoutMetrics get_NewLayoutMetrics(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.ReactNative.LayoutMetrics __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.LayoutMetrics*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// The same struct copy from slot 7, this time for the metrics as they were before the
        /// change.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.LayoutMetrics get_OldLayoutMetrics(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.ReactNative.LayoutMetrics __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.LayoutMetrics*, int>**)ThisPtr)[7](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
    }

    /// <summary>
    /// The same five slots, in the same order, as IGettingFocusEventArgsMethods, reached through a
    /// different interface.
    /// </summary>
    public static class ILosingFocusEventArgsMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("948C046B-3E2A-5A3E-9919-DF13B75DF738"); // placeholder: no file in this tree names this IID

        /// <summary>
        /// Slot 6 returns only an HRESULT, which becomes an exception if it reports failure.
        /// </summary>
        public static unsafe void TryCancel(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int>**)ThisPtr)[6](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// The component is marshaled for slot 7 and its reference released in finally.
        /// </summary>
        public static unsafe void TrySetNewFocusedComponent(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.ComponentView component)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __component = default;
            try { __component = global::ABI.Microsoft.ReactNative.ComponentView.CreateMarshaler2(component); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[7](ThisPtr, __component.GetAbi())); global::System.GC.KeepAlive(_obj); }
            finally { __component.Dispose(); }
        }

        /// <summary>
        /// Direction enum at slot 8, copied out as its underlying integer.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.FocusNavigationDirection get_Direction(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.ReactNative.FocusNavigationDirection __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.FocusNavigationDirection*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Component that gains focus, at slot 9, wrapped and then its raw reference released.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.ComponentView get_NewFocusedComponent(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[9](ThisPtr, &__retval)); global::System.GC.KeepAlive(_obj); return global::ABI.Microsoft.ReactNative.ComponentView.FromAbi(__retval); }
            finally { global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
        }

        /// <summary>
        /// Component that loses focus, at slot 10, handled the same way.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.ComponentView get_OldFocusedComponent(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[10](ThisPtr, &__retval)); global::System.GC.KeepAlive(_obj); return global::ABI.Microsoft.ReactNative.ComponentView.FromAbi(__retval); }
            finally { global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
        }
    }

    /// <summary>
    /// Child view at slot 6 and its index at slot 7.
    /// </summary>
    public static class IMountChildComponentViewArgsMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("07A02802-54C9-52C7-99CA-5516C9E714EF"); // placeholder: no file in this tree names this IID

        /// <summary>
        /// The child is wrapped through ComponentView.FromAbi, and the callee's reference is
        /// released in finally.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.ComponentView get_Child(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval)); global::System.GC.KeepAlive(_obj); return global::ABI.Microsoft.ReactNative.ComponentView.FromAbi(__retval); }
            finally { global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
        }

        /// <summary>
        /// Unsigned 32-bit index copied out as is; this code applies no bounds check.
        /// </summary>
        public static unsafe uint get_Index(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            uint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, uint*, int>**)ThisPtr)[7](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
    }

    /// <summary>
    /// The same two slots as the mount arguments, on the unmount interface.
    /// </summary>
    public static class IUnmountChildComponentViewArgsMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("88B215EE-9B49-5817-845C-0A3DB27DD645"); // placeholder: no file in this tree names this IID

        /// <summary>
        /// Child view at slot 6, wrapped and then its raw reference released.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.ComponentView get_Child(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval)); global::System.GC.KeepAlive(_obj); return global::ABI.Microsoft.ReactNative.ComponentView.FromAbi(__retval); }
            finally { global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
        }

        /// <summary>
        /// Unsigned index at slot 7, read straight into __retval.
        /// </summary>
        public static unsafe uint get_Index(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            uint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, uint*, int>**)ThisPtr)[7](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
    }

    /// <summary>
    /// One Size property, at slot 6.
    /// </summary>
    public static class IRootViewSizeChangedEventArgsMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("2E9C3B26-739C-52F0-8095-DA47992FB63E"); // placeholder: no file in this tree names this IID

        /// <summary>
        /// Size struct copied from slot 6 with no cleanup.
        /// </summary>
        public static unsafe global::Windows.Foundation.Size get_Size(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Windows.Foundation.Size __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Windows.Foundation.Size*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
    }

    /// <summary>
    /// Shadow node members: EnsureUnsealed at 6, EventEmitter at 7, StateData get/set at 8/9 and
    /// Tag get/set at 10/11.
    /// </summary>
    public static class IShadowNodeMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("39F38423-3B56-5910-B5AC-E0D9505B9E69"); // placeholder: no file in this tree names this IID

        /// <summary>
        /// Takes no arguments and returns only an HRESULT, so any failure surfaces as an exception
        /// from ThrowExceptionForHR.
        /// </summary>
        public static unsafe void EnsureUnsealed(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int>**)ThisPtr)[6](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Wraps the returned pointer as an EventEmitter runtime class and releases the raw
        /// reference.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.EventEmitter get_EventEmitter(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval)); global::System.GC.KeepAlive(_obj); return global::ABI.Microsoft.ReactNative.EventEmitter.FromAbi(__retval); }
            finally { global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
        }

        /// <summary>
        /// State data is an untyped inspectable and is returned as object.
        /// </summary>
        public static unsafe object get_StateData(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[8](ThisPtr, &__retval)); global::System.GC.KeepAlive(_obj); return global::WinRT.MarshalInspectable<object>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
        }

        /// <summary>
        /// Any managed object is marshaled as IInspectable. An object that is not already backed by
        /// a native one is exposed through a COM callable wrapper that the marshaler creates.
        /// </summary>
        public static unsafe void set_StateData(global::WinRT.IObjectReference _obj, object value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __value = default;
            try { __value = global::WinRT.MarshalInspectable<object>.CreateMarshaler2(value); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[9](ThisPtr, __value.GetAbi())); global::System.GC.KeepAlive(_obj); }
            finally { __value.Dispose(); }
        }

        /// <summary>
        /// Tag is read at slot 10 as an untyped object.
        /// </summary>
        public static unsafe object get_Tag(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[10](ThisPtr, &__retval)); global::System.GC.KeepAlive(_obj); return global::WinRT.MarshalInspectable<object>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
        }

        /// <summary>
        /// Tag is set at slot 11 with the same inspectable marshaling as set_StateData.
        /// </summary>
        public static unsafe void set_Tag(global::WinRT.IObjectReference _obj, object value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __value = default;
            try { __value = global::WinRT.MarshalInspectable<object>.CreateMarshaler2(value); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[11](ThisPtr, __value.GetAbi())); global::System.GC.KeepAlive(_obj); }
            finally { __value.Dispose(); }
        }
    }

    /// <summary>
    /// Carries only the interface identifier; no members are wrapped for this interface.
    /// </summary>
    public static class IShadowNodeFactoryMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("A5B10525-BA1B-5AF4-8D0E-2BE6E6A4ADBD"); // placeholder: no file in this tree names this IID
    }

    /// <summary>
    /// Four read-only view props at slots 6 to 9.
    /// </summary>
    public static class IViewPropsMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("934C4E8C-F25B-527B-9A83-129C5D046A0B"); // placeholder: no file in this tree names this IID

        /// <summary>
        /// AccessibilityLabel HSTRING at slot 6, copied into a managed string and then freed.
        /// </summary>
        public static unsafe string get_AccessibilityLabel(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval)); global::System.GC.KeepAlive(_obj); return global::WinRT.MarshalString.FromAbi(__retval); }
            finally { global::WinRT.MarshalString.DisposeAbi(__retval); }
        }

        /// <summary>
        /// BackgroundColor is a Color runtime class, so it comes back as a reference wrapped by
        /// Color.FromAbi rather than as a struct.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Color get_BackgroundColor(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval)); global::System.GC.KeepAlive(_obj); return global::ABI.Microsoft.ReactNative.Color.FromAbi(__retval); }
            finally { global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
        }

        /// <summary>
        /// Opacity as a float; no clamping is done here.
        /// </summary>
        public static unsafe float get_Opacity(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            float __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// TestId HSTRING at slot 9, copied into a managed string.
        /// </summary>
        public static unsafe string get_TestId(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[9](ThisPtr, &__retval)); global::System.GC.KeepAlive(_obj); return global::WinRT.MarshalString.FromAbi(__retval); }
            finally { global::WinRT.MarshalString.DisposeAbi(__retval); }
        }
    }

    /// <summary>
    /// Carries only the interface identifier, with no member wrappers.
    /// </summary>
    public static class IViewPropsFactoryMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("3382E64E-8242-53BF-8BF7-7A20F2404F8C"); // placeholder: no file in this tree names this IID
    }

    /// <summary>
    /// Carries only the interface identifier, with no member wrappers.
    /// </summary>
    public static class IComponentViewFactoryMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("18106A20-9D7F-5C6D-ABAA-8C6F0323AE6F"); // placeholder: no file in this tree names this IID
    }

    /// <summary>
    /// Error details at slots 6 to 10: ErrorDetails, ErrorType, Message, Stack and Value.
    /// </summary>
    public static class IJsiErrorMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("576530AE-4820-5E97-9781-39604D89396C"); // placeholder: no file in this tree names this IID

        /// <summary>
        /// HSTRING at slot 6, copied into a managed string and freed.
        /// </summary>
        public static unsafe string get_ErrorDetails(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval)); global::System.GC.KeepAlive(_obj); return global::WinRT.MarshalString.FromAbi(__retval); }
            finally { global::WinRT.MarshalString.DisposeAbi(__retval); }
        }

        /// <summary>
        /// JsiErrorType enum at slot 7, copied as its underlying integer.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JsiErrorType get_ErrorType(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.ReactNative.JsiErrorType __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiErrorType*, int>**)ThisPtr)[7](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Message HSTRING at slot 8.
        /// </summary>
        public static unsafe string get_Message(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[8](ThisPtr, &__retval)); global::System.GC.KeepAlive(_obj); return global::WinRT.MarshalString.FromAbi(__retval); }
            finally { global::WinRT.MarshalString.DisposeAbi(__retval); }
        }

        /// <summary>
        /// Stack HSTRING at slot 9.
        /// </summary>
        public static unsafe string get_Stack(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[9](ThisPtr, &__retval)); global::System.GC.KeepAlive(_obj); return global::WinRT.MarshalString.FromAbi(__retval); }
            finally { global::WinRT.MarshalString.DisposeAbi(__retval); }
        }

        /// <summary>
        /// Value is a JsiValueRef struct copied out rather than a reference-counted object, so this
        /// wrapper releases nothing.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JsiValueRef get_Value(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.ReactNative.JsiValueRef __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiValueRef*, int>**)ThisPtr)[10](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
    }

    /// <summary>
    /// Carries only the interface identifier, with no member wrappers.
    /// </summary>
    public static class IJsiPreparedJavaScriptMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("EF3A0C7E-AB7D-56C9-A367-5BF9C57A8E7C"); // placeholder: no file in this tree names this IID
    }

    /// <summary>
    /// Wrappers for the JS runtime interface: 78 members on slots 6 to 83. Runtime values travel as
    /// small structs such as JsiValueRef, JsiObjectRef and JsiStringRef, passed and returned by
    /// value. Only strings, byte arrays, buffers, delegates and host objects need marshalers. This
    /// layer keeps no count of the struct handles; the Release methods at slots 71 to 75 take them
    /// back explicitly.
    /// </summary>
    public static class IJsiRuntimeMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("FCA96988-577D-5A48-9231-ACBC52019480"); // placeholder: no file in this tree names this IID

        /// <summary>
        /// The buffer is an interface and is marshaled for the call; sourceUrl becomes an HSTRING.
        /// Both are released in finally. The JsiValueRef result is a struct and needs no cleanup.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JsiValueRef EvaluateJavaScript(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.IJsiByteBuffer buffer, string sourceUrl)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __buffer = default;
            global::WinRT.MarshalString __sourceUrl = default;
            global::Microsoft.ReactNative.JsiValueRef __retval = default;
            try { __buffer = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IJsiByteBuffer>.CreateMarshaler2(buffer); __sourceUrl = global::WinRT.MarshalString.CreateMarshaler(sourceUrl); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, global::Microsoft.ReactNative.JsiValueRef*, int>**)ThisPtr)[6](ThisPtr, __buffer.GetAbi(), global::WinRT.MarshalString.GetAbi(__sourceUrl), &__retval)); global::System.GC.KeepAlive(_obj); return __retval; }
            finally { __buffer.Dispose(); global::WinRT.MarshalString.DisposeMarshaler(__sourceUrl); }
        }

        /// <summary>
        /// Unlike EvaluateJavaScript, the result is a JsiPreparedJavaScript object. Finally
        /// therefore also releases its raw reference after FromAbi wraps it, so three resources are
        /// cleaned up in all.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JsiPreparedJavaScript PrepareJavaScript(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.IJsiByteBuffer buffer, string sourceUrl)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __buffer = default;
            global::WinRT.MarshalString __sourceUrl = default;
            nint __retval = default;
            try { __buffer = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IJsiByteBuffer>.CreateMarshaler2(buffer); __sourceUrl = global::WinRT.MarshalString.CreateMarshaler(sourceUrl); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint*, int>**)ThisPtr)[7](ThisPtr, __buffer.GetAbi(), global::WinRT.MarshalString.GetAbi(__sourceUrl), &__retval)); global::System.GC.KeepAlive(_obj); return global::ABI.Microsoft.ReactNative.JsiPreparedJavaScript.FromAbi(__retval); }
            finally { __buffer.Dispose(); global::WinRT.MarshalString.DisposeMarshaler(__sourceUrl); global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
        }

        /// <summary>
        /// Takes a prepared script object back as a marshaled reference and returns a JsiValueRef
        /// struct from slot 8.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JsiValueRef EvaluatePreparedJavaScript(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiPreparedJavaScript js)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __js = default;
            global::Microsoft.ReactNative.JsiValueRef __retval = default;
            try { __js = global::ABI.Microsoft.ReactNative.JsiPreparedJavaScript.CreateMarshaler2(js); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, global::Microsoft.ReactNative.JsiValueRef*, int>**)ThisPtr)[8](ThisPtr, __js.GetAbi(), &__retval)); global::System.GC.KeepAlive(_obj); return __retval; }
            finally { __js.Dispose(); }
        }

        /// <summary>
        /// The hint is passed as a signed int without checks, and the byte result from slot 9
        /// becomes a bool.
        /// </summary>
        public static unsafe bool DrainMicrotasks(global::WinRT.IObjectReference _obj, int maxMicrotasksHint)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int, byte*, int>**)ThisPtr)[9](ThisPtr, maxMicrotasksHint, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        /// <summary>
        /// The callback handle is a JsiObjectRef struct passed by value, so nothing is marshaled or
        /// released here.
        /// </summary>
        public static unsafe void QueueMicrotask(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiObjectRef callback)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiObjectRef, int>**)ThisPtr)[10](ThisPtr, callback));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// The clone methods at slots 11 to 15 share one shape: a handle struct goes in by value
        /// and a struct of the same type comes out through __retval, with no link kept between the
        /// two.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JsiSymbolRef CloneSymbol(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiSymbolRef symbol)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.ReactNative.JsiSymbolRef __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiSymbolRef, global::Microsoft.ReactNative.JsiSymbolRef*, int>**)ThisPtr)[11](ThisPtr, symbol, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Slot 12 of the clone group, for bigint handles.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JsiBigIntRef CloneBigInt(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiBigIntRef bigInt)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.ReactNative.JsiBigIntRef __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiBigIntRef, global::Microsoft.ReactNative.JsiBigIntRef*, int>**)ThisPtr)[12](ThisPtr, bigInt, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Slot 13 of the clone group, for string handles.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JsiStringRef CloneString(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiStringRef str)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.ReactNative.JsiStringRef __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiStringRef, global::Microsoft.ReactNative.JsiStringRef*, int>**)ThisPtr)[13](ThisPtr, str, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Slot 14 of the clone group, for object handles.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JsiObjectRef CloneObject(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiObjectRef obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.ReactNative.JsiObjectRef __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiObjectRef, global::Microsoft.ReactNative.JsiObjectRef*, int>**)ThisPtr)[14](ThisPtr, obj, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Slot 15 of the clone group, for property ids.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JsiPropertyIdRef ClonePropertyId(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiPropertyIdRef propertyId)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.ReactNative.JsiPropertyIdRef __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiPropertyIdRef, global::Microsoft.ReactNative.JsiPropertyIdRef*, int>**)ThisPtr)[15](ThisPtr, propertyId, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Creates a property id at slot 16 from a managed string, through an HSTRING that exists
        /// only during the call.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JsiPropertyIdRef CreatePropertyId(global::WinRT.IObjectReference _obj, string name)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString __name = default;
            global::Microsoft.ReactNative.JsiPropertyIdRef __retval = default;
            try { __name = global::WinRT.MarshalString.CreateMarshaler(name); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, global::Microsoft.ReactNative.JsiPropertyIdRef*, int>**)ThisPtr)[16](ThisPtr, global::WinRT.MarshalString.GetAbi(__name), &__retval)); global::System.GC.KeepAlive(_obj); return __retval; }
            finally { global::WinRT.MarshalString.DisposeMarshaler(__name); }
        }

        /// <summary>
        /// FromManagedArray yields a (length, data) pair that is passed as two arguments, count
        /// first, following the WinRT array convention. A 4-byte array passes 4 and a pointer to
        /// those bytes. DisposeAbiArray undoes whatever FromManagedArray set up.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JsiPropertyIdRef CreatePropertyIdFromAscii(global::WinRT.IObjectReference _obj, byte[] ascii)
        {
            var ThisPtr = _obj.ThisPtr;
            (int length, nint data) __ascii = default;
            global::Microsoft.ReactNative.JsiPropertyIdRef __retval = default;
            try { __ascii = global::WinRT.MarshalBlittable<byte>.FromManagedArray(ascii); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int, nint, global::Microsoft.ReactNative.JsiPropertyIdRef*, int>**)ThisPtr)[17](ThisPtr, __ascii.length, __ascii.data, &__retval)); global::System.GC.KeepAlive(_obj); return __retval; }
            finally { global::WinRT.MarshalBlittable<byte>.DisposeAbiArray(__ascii); }
        }

        /// <summary>
        /// Same layout as the ASCII variant, at slot 18. The count passed is the array's Length, so
        /// a trailing zero byte, if present, is counted as part of the name.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JsiPropertyIdRef CreatePropertyIdFromUtf8(global::WinRT.IObjectReference _obj, byte[] utf8)
        {
            var ThisPtr = _obj.ThisPtr;
            (int length, nint data) __utf8 = default;
            global::Microsoft.ReactNative.JsiPropertyIdRef __retval = default;
            try { __utf8 = global::WinRT.MarshalBlittable<byte>.FromManagedArray(utf8); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int, nint, global::Microsoft.ReactNative.JsiPropertyIdRef*, int>**)ThisPtr)[18](ThisPtr, __utf8.length, __utf8.data, &__retval)); global::System.GC.KeepAlive(_obj); return __retval; }
            finally { global::WinRT.MarshalBlittable<byte>.DisposeAbiArray(__utf8); }
        }

        /// <summary>
        /// Builds a property id at slot 19 from a JsiStringRef; both the input and the result are
        /// structs.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JsiPropertyIdRef CreatePropertyIdFromString(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiStringRef str)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.ReactNative.JsiPropertyIdRef __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiStringRef, global::Microsoft.ReactNative.JsiPropertyIdRef*, int>**)ThisPtr)[19](ThisPtr, str, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Builds a property id at slot 20 from a symbol handle, passed by value.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JsiPropertyIdRef CreatePropertyIdFromSymbol(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiSymbolRef sym)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.ReactNative.JsiPropertyIdRef __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiSymbolRef, global::Microsoft.ReactNative.JsiPropertyIdRef*, int>**)ThisPtr)[20](ThisPtr, sym, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Slot 21 returns an HSTRING that is copied into a managed string and then freed.
        /// </summary>
        public static unsafe string PropertyIdToString(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiPropertyIdRef propertyId)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiPropertyIdRef, nint*, int>**)ThisPtr)[21](ThisPtr, propertyId, &__retval)); global::System.GC.KeepAlive(_obj); return global::WinRT.MarshalString.FromAbi(__retval); }
            finally { global::WinRT.MarshalString.DisposeAbi(__retval); }
        }

        /// <summary>
        /// Rather than returning bytes, slot 22 receives a JsiByteArrayUser delegate. The native
        /// delegate reference is released in finally after the call returns.
        /// </summary>
        public static unsafe void PropertyIdToUtf8(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiPropertyIdRef propertyId, global::Microsoft.ReactNative.JsiByteArrayUser useUtf8String)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __useUtf8String = default;
            try { __useUtf8String = global::ABI.Microsoft.ReactNative.JsiByteArrayUser.CreateMarshaler2(useUtf8String); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiPropertyIdRef, nint, int>**)ThisPtr)[22](ThisPtr, propertyId, __useUtf8String.GetAbi())); global::System.GC.KeepAlive(_obj); }
            finally { __useUtf8String.Dispose(); }
        }

        /// <summary>
        /// Two property ids go in by value, and the byte result is mapped to bool.
        /// </summary>
        public static unsafe bool PropertyIdEquals(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiPropertyIdRef left, global::Microsoft.ReactNative.JsiPropertyIdRef right)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiPropertyIdRef, global::Microsoft.ReactNative.JsiPropertyIdRef, byte*, int>**)ThisPtr)[23](ThisPtr, left, right, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        /// <summary>
        /// Slot 24 returns the symbol's text as an HSTRING copied into a managed string.
        /// </summary>
        public static unsafe string SymbolToString(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiSymbolRef symbol)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiSymbolRef, nint*, int>**)ThisPtr)[24](ThisPtr, symbol, &__retval)); global::System.GC.KeepAlive(_obj); return global::WinRT.MarshalString.FromAbi(__retval); }
            finally { global::WinRT.MarshalString.DisposeAbi(__retval); }
        }

        /// <summary>
        /// Delegate-based byte access for a symbol at slot 25; the delegate is released when the
        /// call returns.
        /// </summary>
        public static unsafe void SymbolToUtf8(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiSymbolRef symbol, global::Microsoft.ReactNative.JsiByteArrayUser useUtf8String)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __useUtf8String = default;
            try { __useUtf8String = global::ABI.Microsoft.ReactNative.JsiByteArrayUser.CreateMarshaler2(useUtf8String); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiSymbolRef, nint, int>**)ThisPtr)[25](ThisPtr, symbol, __useUtf8String.GetAbi())); global::System.GC.KeepAlive(_obj); }
            finally { __useUtf8String.Dispose(); }
        }

        /// <summary>
        /// Slot 26 creates a JS string from a managed string, through an HSTRING that is freed when
        /// the method returns.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JsiStringRef CreateString(global::WinRT.IObjectReference _obj, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString __value = default;
            global::Microsoft.ReactNative.JsiStringRef __retval = default;
            try { __value = global::WinRT.MarshalString.CreateMarshaler(value); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, global::Microsoft.ReactNative.JsiStringRef*, int>**)ThisPtr)[26](ThisPtr, global::WinRT.MarshalString.GetAbi(__value), &__retval)); global::System.GC.KeepAlive(_obj); return __retval; }
            finally { global::WinRT.MarshalString.DisposeMarshaler(__value); }
        }

        /// <summary>
        /// Uses the count-then-pointer array convention again, at slot 27.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JsiStringRef CreateStringFromAscii(global::WinRT.IObjectReference _obj, byte[] ascii)
        {
            var ThisPtr = _obj.ThisPtr;
            (int length, nint data) __ascii = default;
            global::Microsoft.ReactNative.JsiStringRef __retval = default;
            try { __ascii = global::WinRT.MarshalBlittable<byte>.FromManagedArray(ascii); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int, nint, global::Microsoft.ReactNative.JsiStringRef*, int>**)ThisPtr)[27](ThisPtr, __ascii.length, __ascii.data, &__retval)); global::System.GC.KeepAlive(_obj); return __retval; }
            finally { global::WinRT.MarshalBlittable<byte>.DisposeAbiArray(__ascii); }
        }

        /// <summary>
        /// Slot 28 with the array convention: a 3-byte array passes length 3 and a pointer to its
        /// first byte.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JsiStringRef CreateStringFromUtf8(global::WinRT.IObjectReference _obj, byte[] utf8)
        {
            var ThisPtr = _obj.ThisPtr;
            (int length, nint data) __utf8 = default;
            global::Microsoft.ReactNative.JsiStringRef __retval = default;
            try { __utf8 = global::WinRT.MarshalBlittable<byte>.FromManagedArray(utf8); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int, nint, global::Microsoft.ReactNative.JsiStringRef*, int>**)ThisPtr)[28](ThisPtr, __utf8.length, __utf8.data, &__retval)); global::System.GC.KeepAlive(_obj); return __retval; }
            finally { global::WinRT.MarshalBlittable<byte>.DisposeAbiArray(__utf8); }
        }

        /// <summary>
        /// Slot 29 converts a string handle to a managed string through a returned HSTRING.
        /// </summary>
        public static unsafe string StringToString(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiStringRef str)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiStringRef, nint*, int>**)ThisPtr)[29](ThisPtr, str, &__retval)); global::System.GC.KeepAlive(_obj); return global::WinRT.MarshalString.FromAbi(__retval); }
            finally { global::WinRT.MarshalString.DisposeAbi(__retval); }
        }

        /// <summary>
        /// Slot 30 hands the string's bytes to the delegate, which is released in finally.
        /// </summary>
        public static unsafe void StringToUtf8(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiStringRef str, global::Microsoft.ReactNative.JsiByteArrayUser useUtf8String)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __useUtf8String = default;
            try { __useUtf8String = global::ABI.Microsoft.ReactNative.JsiByteArrayUser.CreateMarshaler2(useUtf8String); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiStringRef, nint, int>**)ThisPtr)[30](ThisPtr, str, __useUtf8String.GetAbi())); global::System.GC.KeepAlive(_obj); }
            finally { __useUtf8String.Dispose(); }
        }

        /// <summary>
        /// The JSON text crosses as an HSTRING to slot 31. Any failure the callee reports comes
        /// back as an exception from ThrowExceptionForHR.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JsiValueRef CreateValueFromJson(global::WinRT.IObjectReference _obj, string json)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString __json = default;
            global::Microsoft.ReactNative.JsiValueRef __retval = default;
            try { __json = global::WinRT.MarshalString.CreateMarshaler(json); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, global::Microsoft.ReactNative.JsiValueRef*, int>**)ThisPtr)[31](ThisPtr, global::WinRT.MarshalString.GetAbi(__json), &__retval)); global::System.GC.KeepAlive(_obj); return __retval; }
            finally { global::WinRT.MarshalString.DisposeMarshaler(__json); }
        }

        /// <summary>
        /// Byte-array form of CreateValueFromJson at slot 32, passed as a count and a pointer.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JsiValueRef CreateValueFromJsonUtf8(global::WinRT.IObjectReference _obj, byte[] json)
        {
            var ThisPtr = _obj.ThisPtr;
            (int length, nint data) __json = default;
            global::Microsoft.ReactNative.JsiValueRef __retval = default;
            try { __json = global::WinRT.MarshalBlittable<byte>.FromManagedArray(json); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int, nint, global::Microsoft.ReactNative.JsiValueRef*, int>**)ThisPtr)[32](ThisPtr, __json.length, __json.data, &__retval)); global::System.GC.KeepAlive(_obj); return __retval; }
            finally { global::WinRT.MarshalBlittable<byte>.DisposeAbiArray(__json); }
        }

        /// <summary>
        /// Signed 64-bit value passed by value to slot 33.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JsiBigIntRef CreateBigIntFromInt64(global::WinRT.IObjectReference _obj, long val)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.ReactNative.JsiBigIntRef __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, long, global::Microsoft.ReactNative.JsiBigIntRef*, int>**)ThisPtr)[33](ThisPtr, val, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Unsigned counterpart at slot 34. A ulong above long.MaxValue, such as 2^63, travels
        /// unchanged because nothing here converts it to long.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JsiBigIntRef CreateBigIntFromUint64(global::WinRT.IObjectReference _obj, ulong val)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.ReactNative.JsiBigIntRef __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, ulong, global::Microsoft.ReactNative.JsiBigIntRef*, int>**)ThisPtr)[34](ThisPtr, val, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Slot 35: a bigint handle goes in and a byte comes out, mapped to bool.
        /// </summary>
        public static unsafe bool BigintIsInt64(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiBigIntRef bigInt)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiBigIntRef, byte*, int>**)ThisPtr)[35](ThisPtr, bigInt, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        /// <summary>
        /// Slot 36, with the same shape as BigintIsInt64.
        /// </summary>
        public static unsafe bool BigintIsUint64(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiBigIntRef bigInt)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiBigIntRef, byte*, int>**)ThisPtr)[36](ThisPtr, bigInt, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        /// <summary>
        /// Slot 37 writes an unsigned 64-bit value directly into __retval.
        /// </summary>
        public static unsafe ulong Truncate(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiBigIntRef bigInt)
        {
            var ThisPtr = _obj.ThisPtr;
            ulong __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiBigIntRef, ulong*, int>**)ThisPtr)[37](ThisPtr, bigInt, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// The int argument val is passed through by value alongside the bigint handle. The result
        /// is a JsiStringRef struct, not a managed string.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JsiStringRef BigintToString(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiBigIntRef bigInt, int val)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.ReactNative.JsiStringRef __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiBigIntRef, int, global::Microsoft.ReactNative.JsiStringRef*, int>**)ThisPtr)[38](ThisPtr, bigInt, val, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Slot 39: an object handle goes in and an object handle comes out, both by value.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JsiObjectRef CreateArrayBuffer(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiObjectRef buffer)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.ReactNative.JsiObjectRef __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiObjectRef, global::Microsoft.ReactNative.JsiObjectRef*, int>**)ThisPtr)[39](ThisPtr, buffer, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// No input besides ThisPtr; slot 40 writes the new object handle into __retval.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JsiObjectRef CreateObject(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.ReactNative.JsiObjectRef __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiObjectRef*, int>**)ThisPtr)[40](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// The host object is an interface marshaled for the call only, and the JsiObjectRef result
        /// is a struct. Under COM reference rules, the host object stays alive afterwards only
        /// through a reference the runtime takes itself.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JsiObjectRef CreateObjectWithHostObject(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.IJsiHostObject hostObject)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __hostObject = default;
            global::Microsoft.ReactNative.JsiObjectRef __retval = default;
            try { __hostObject = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IJsiHostObject>.CreateMarshaler2(hostObject); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, global::Microsoft.ReactNative.JsiObjectRef*, int>**)ThisPtr)[41](ThisPtr, __hostObject.GetAbi(), &__retval)); global::System.GC.KeepAlive(_obj); return __retval; }
            finally { __hostObject.Dispose(); }
        }

        /// <summary>
        /// The reverse of CreateObjectWithHostObject: slot 42 returns an interface pointer
        /// projected through MarshalInterface, and the raw reference is released afterwards.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.IJsiHostObject GetHostObject(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiObjectRef obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiObjectRef, nint*, int>**)ThisPtr)[42](ThisPtr, obj, &__retval)); global::System.GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IJsiHostObject>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IJsiHostObject>.DisposeAbi(__retval); }
        }

        /// <summary>
        /// The result is a delegate. Unlike the other reference results, its cleanup goes through
        /// JsiHostFunction.DisposeAbi, the delegate type's own release routine.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JsiHostFunction GetHostFunction(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiObjectRef func)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiObjectRef, nint*, int>**)ThisPtr)[43](ThisPtr, func, &__retval)); global::System.GC.KeepAlive(_obj); return global::ABI.Microsoft.ReactNative.JsiHostFunction.FromAbi(__retval); }
            finally { global::ABI.Microsoft.ReactNative.JsiHostFunction.DisposeAbi(__retval); }
        }

        /// <summary>
        /// Object and property id go in by value, and the JsiValueRef result is copied out of slot
        /// 44.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JsiValueRef GetProperty(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiObjectRef obj, global::Microsoft.ReactNative.JsiPropertyIdRef propertyId)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.ReactNative.JsiValueRef __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiObjectRef, global::Microsoft.ReactNative.JsiPropertyIdRef, global::Microsoft.ReactNative.JsiValueRef*, int>**)ThisPtr)[44](ThisPtr, obj, propertyId, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Slot 45: byte result mapped to bool.
        /// </summary>
        public static unsafe bool HasProperty(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiObjectRef obj, global::Microsoft.ReactNative.JsiPropertyIdRef propertyId)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiObjectRef, global::Microsoft.ReactNative.JsiPropertyIdRef, byte*, int>**)ThisPtr)[45](ThisPtr, obj, propertyId, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        /// <summary>
        /// All three handles go by value to slot 46, and only the HRESULT comes back.
        /// </summary>
        public static unsafe void SetProperty(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiObjectRef obj, global::Microsoft.ReactNative.JsiPropertyIdRef propertyId, global::Microsoft.ReactNative.JsiValueRef value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiObjectRef, global::Microsoft.ReactNative.JsiPropertyIdRef, global::Microsoft.ReactNative.JsiValueRef, int>**)ThisPtr)[46](ThisPtr, obj, propertyId, value));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Slot 47 returns an object handle for the property id array.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JsiObjectRef GetPropertyIdArray(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiObjectRef obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.ReactNative.JsiObjectRef __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiObjectRef, global::Microsoft.ReactNative.JsiObjectRef*, int>**)ThisPtr)[47](ThisPtr, obj, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// The type tests at slots 48 to 52 share one shape: an object handle goes in and a byte
        /// comes out, mapped to bool.
        /// </summary>
        public static unsafe bool IsArray(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiObjectRef obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiObjectRef, byte*, int>**)ThisPtr)[48](ThisPtr, obj, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        /// <summary>
        /// Slot 49 of the type tests.
        /// </summary>
        public static unsafe bool IsArrayBuffer(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiObjectRef obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiObjectRef, byte*, int>**)ThisPtr)[49](ThisPtr, obj, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        /// <summary>
        /// Slot 50 of the type tests.
        /// </summary>
        public static unsafe bool IsFunction(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiObjectRef obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiObjectRef, byte*, int>**)ThisPtr)[50](ThisPtr, obj, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        /// <summary>
        /// Slot 51 of the type tests.
        /// </summary>
        public static unsafe bool IsHostObject(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiObjectRef obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiObjectRef, byte*, int>**)ThisPtr)[51](ThisPtr, obj, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        /// <summary>
        /// Slot 52, the last of the type tests.
        /// </summary>
        public static unsafe bool IsHostFunction(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiObjectRef obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiObjectRef, byte*, int>**)ThisPtr)[52](ThisPtr, obj, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        /// <summary>
        /// Slot 53 turns an object handle into a JsiWeakObjectRef struct.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JsiWeakObjectRef CreateWeakObject(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiObjectRef obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.ReactNative.JsiWeakObjectRef __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiObjectRef, global::Microsoft.ReactNative.JsiWeakObjectRef*, int>**)ThisPtr)[53](ThisPtr, obj, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Slot 54 takes the weak handle and returns a JsiValueRef struct.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JsiValueRef LockWeakObject(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiWeakObjectRef weakObject)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.ReactNative.JsiValueRef __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiWeakObjectRef, global::Microsoft.ReactNative.JsiValueRef*, int>**)ThisPtr)[54](ThisPtr, weakObject, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Size is an unsigned 32-bit count passed by value to slot 55.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JsiObjectRef CreateArray(global::WinRT.IObjectReference _obj, uint size)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.ReactNative.JsiObjectRef __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, uint, global::Microsoft.ReactNative.JsiObjectRef*, int>**)ThisPtr)[55](ThisPtr, size, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Slot 56 writes the array length as an unsigned 32-bit value.
        /// </summary>
        public static unsafe uint GetArraySize(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiObjectRef arr)
        {
            var ThisPtr = _obj.ThisPtr;
            uint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiObjectRef, uint*, int>**)ThisPtr)[56](ThisPtr, arr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Slot 57 writes the buffer size as an unsigned 32-bit value.
        /// </summary>
        public static unsafe uint GetArrayBufferSize(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiObjectRef arrayBuffer)
        {
            var ThisPtr = _obj.ThisPtr;
            uint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiObjectRef, uint*, int>**)ThisPtr)[57](ThisPtr, arrayBuffer, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// The buffer's bytes reach the delegate at slot 58, and the delegate reference is released
        /// when the call returns.
        /// </summary>
        public static unsafe void GetArrayBufferData(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiObjectRef arrayBuffer, global::Microsoft.ReactNative.JsiByteArrayUser useArrayBytes)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __useArrayBytes = default;
            try { __useArrayBytes = global::ABI.Microsoft.ReactNative.JsiByteArrayUser.CreateMarshaler2(useArrayBytes); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiObjectRef, nint, int>**)ThisPtr)[58](ThisPtr, arrayBuffer, __useArrayBytes.GetAbi())); global::System.GC.KeepAlive(_obj); }
            finally { __useArrayBytes.Dispose(); }
        }

        /// <summary>
        /// The index is unsigned, so a negative index cannot be expressed; no bounds check happens
        /// here.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JsiValueRef GetValueAtIndex(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiObjectRef arr, uint index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.ReactNative.JsiValueRef __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiObjectRef, uint, global::Microsoft.ReactNative.JsiValueRef*, int>**)ThisPtr)[59](ThisPtr, arr, index, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Slot 60 takes the array, index and value by value and returns only the HRESULT.
        /// </summary>
        public static unsafe void SetValueAtIndex(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiObjectRef arr, uint index, global::Microsoft.ReactNative.JsiValueRef value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiObjectRef, uint, global::Microsoft.ReactNative.JsiValueRef, int>**)ThisPtr)[60](ThisPtr, arr, index, value));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Name, parameter count and delegate go to slot 61. The delegate marshaler is released in
        /// finally after the call, so any later calls from the runtime rely on a reference the
        /// runtime took itself.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JsiObjectRef CreateFunctionFromHostFunction(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiPropertyIdRef funcName, uint paramCount, global::Microsoft.ReactNative.JsiHostFunction hostFunc)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __hostFunc = default;
            global::Microsoft.ReactNative.JsiObjectRef __retval = default;
            try { __hostFunc = global::ABI.Microsoft.ReactNative.JsiHostFunction.CreateMarshaler2(hostFunc); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiPropertyIdRef, uint, nint, global::Microsoft.ReactNative.JsiObjectRef*, int>**)ThisPtr)[61](ThisPtr, funcName, paramCount, __hostFunc.GetAbi(), &__retval)); global::System.GC.KeepAlive(_obj); return __retval; }
            finally { __hostFunc.Dispose(); }
        }

        /// <summary>
        /// args becomes a count and a pointer. For a two-element array, the callee receives func,
        /// thisArg, 2 and a pointer to two consecutive JsiValueRef structs, then writes the result
        /// into __retval. JsiValueRef is blittable, so MarshalBlittable handles the array.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JsiValueRef Call(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiObjectRef func, global::Microsoft.ReactNative.JsiValueRef thisArg, global::Microsoft.ReactNative.JsiValueRef[] args)
        {
            var ThisPtr = _obj.ThisPtr;
            (int length, nint data) __args = default;
            global::Microsoft.ReactNative.JsiValueRef __retval = default;
            try { __args = global::WinRT.MarshalBlittable<global::Microsoft.ReactNative.JsiValueRef>.FromManagedArray(args); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiObjectRef, global::Microsoft.ReactNative.JsiValueRef, int, nint, global::Microsoft.ReactNative.JsiValueRef*, int>**)ThisPtr)[62](ThisPtr, func, thisArg, __args.length, __args.data, &__retval)); global::System.GC.KeepAlive(_obj); return __retval; }
            finally { global::WinRT.MarshalBlittable<global::Microsoft.ReactNative.JsiValueRef>.DisposeAbiArray(__args); }
        }

        /// <summary>
        /// Same array handling as Call but with no thisArg, so the count and pointer are the second
        /// and third arguments at slot 63.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JsiValueRef CallAsConstructor(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiObjectRef func, global::Microsoft.ReactNative.JsiValueRef[] args)
        {
            var ThisPtr = _obj.ThisPtr;
            (int length, nint data) __args = default;
            global::Microsoft.ReactNative.JsiValueRef __retval = default;
            try { __args = global::WinRT.MarshalBlittable<global::Microsoft.ReactNative.JsiValueRef>.FromManagedArray(args); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiObjectRef, int, nint, global::Microsoft.ReactNative.JsiValueRef*, int>**)ThisPtr)[63](ThisPtr, func, __args.length, __args.data, &__retval)); global::System.GC.KeepAlive(_obj); return __retval; }
            finally { global::WinRT.MarshalBlittable<global::Microsoft.ReactNative.JsiValueRef>.DisposeAbiArray(__args); }
        }

        /// <summary>
        /// Returns an opaque JsiScopeState struct from slot 64; PopScope takes that same struct
        /// type back.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JsiScopeState PushScope(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.ReactNative.JsiScopeState __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiScopeState*, int>**)ThisPtr)[64](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Passes the scope state by value to slot 65, with no check that it came from PushScope.
        /// </summary>
        public static unsafe void PopScope(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiScopeState scopeState)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiScopeState, int>**)ThisPtr)[65](ThisPtr, scopeState));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// The strict equality tests at slots 66 to 69 each take two handles of one type and return
        /// a byte mapped to bool.
        /// </summary>
        public static unsafe bool SymbolStrictEquals(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiSymbolRef left, global::Microsoft.ReactNative.JsiSymbolRef right)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiSymbolRef, global::Microsoft.ReactNative.JsiSymbolRef, byte*, int>**)ThisPtr)[66](ThisPtr, left, right, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        /// <summary>
        /// Slot 67, for bigint handles.
        /// </summary>
        public static unsafe bool BigIntStrictEquals(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiBigIntRef left, global::Microsoft.ReactNative.JsiBigIntRef right)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiBigIntRef, global::Microsoft.ReactNative.JsiBigIntRef, byte*, int>**)ThisPtr)[67](ThisPtr, left, right, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        /// <summary>
        /// Slot 68, for string handles.
        /// </summary>
        public static unsafe bool StringStrictEquals(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiStringRef left, global::Microsoft.ReactNative.JsiStringRef right)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiStringRef, global::Microsoft.ReactNative.JsiStringRef, byte*, int>**)ThisPtr)[68](ThisPtr, left, right, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        /// <summary>
        /// Slot 69, for object handles.
        /// </summary>
        public static unsafe bool ObjectStrictEquals(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiObjectRef left, global::Microsoft.ReactNative.JsiObjectRef right)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiObjectRef, global::Microsoft.ReactNative.JsiObjectRef, byte*, int>**)ThisPtr)[69](ThisPtr, left, right, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        /// <summary>
        /// Slot 70 takes the object and the constructor handle and returns a byte mapped to bool.
        /// </summary>
        public static unsafe bool InstanceOf(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiObjectRef obj, global::Microsoft.ReactNative.JsiObjectRef constructor)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiObjectRef, global::Microsoft.ReactNative.JsiObjectRef, byte*, int>**)ThisPtr)[70](ThisPtr, obj, constructor, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        /// <summary>
        /// The release methods at slots 71 to 75 pass the handle by value. The caller's struct copy
        /// is not changed, so it still holds the old handle value after the call.
        /// </summary>
        public static unsafe void ReleaseSymbol(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiSymbolRef symbol)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiSymbolRef, int>**)ThisPtr)[71](ThisPtr, symbol));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Slot 72 of the release group.
        /// </summary>
        public static unsafe void ReleaseBigInt(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiBigIntRef bigInt)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiBigIntRef, int>**)ThisPtr)[72](ThisPtr, bigInt));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Slot 73 of the release group.
        /// </summary>
        public static unsafe void ReleaseString(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiStringRef str)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiStringRef, int>**)ThisPtr)[73](ThisPtr, str));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Slot 74 of the release group.
        /// </summary>
        public static unsafe void ReleaseObject(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiObjectRef obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiObjectRef, int>**)ThisPtr)[74](ThisPtr, obj));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Slot 75, the last of the release group.
        /// </summary>
        public static unsafe void ReleasePropertyId(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiPropertyIdRef propertyId)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiPropertyIdRef, int>**)ThisPtr)[75](ThisPtr, propertyId));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Slot 76 returns a JsiError runtime-class object that FromAbi wraps; the raw reference is
        /// released in finally.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JsiError GetAndClearError(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[76](ThisPtr, &__retval)); global::System.GC.KeepAlive(_obj); return global::ABI.Microsoft.ReactNative.JsiError.FromAbi(__retval); }
            finally { global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
        }

        /// <summary>
        /// Sends the error type by value, the details as an HSTRING freed in finally, and a
        /// JsiValueRef by value, all to slot 77.
        /// </summary>
        public static unsafe void SetError(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiErrorType errorType, string errorDetails, global::Microsoft.ReactNative.JsiValueRef value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString __errorDetails = default;
            try { __errorDetails = global::WinRT.MarshalString.CreateMarshaler(errorDetails); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiErrorType, nint, global::Microsoft.ReactNative.JsiValueRef, int>**)ThisPtr)[77](ThisPtr, errorType, global::WinRT.MarshalString.GetAbi(__errorDetails), value)); global::System.GC.KeepAlive(_obj); }
            finally { global::WinRT.MarshalString.DisposeMarshaler(__errorDetails); }
        }

        /// <summary>
        /// Slot 78: byte result mapped to bool.
        /// </summary>
        public static unsafe bool HasNativeState(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiObjectRef obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiObjectRef, byte*, int>**)ThisPtr)[78](ThisPtr, obj, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        /// <summary>
        /// The native state comes back as IReactNonAbiValue through MarshalInterface, and the raw
        /// reference is released after wrapping.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.IReactNonAbiValue GetNativeState(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiObjectRef obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiObjectRef, nint*, int>**)ThisPtr)[79](ThisPtr, obj, &__retval)); global::System.GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactNonAbiValue>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactNonAbiValue>.DisposeAbi(__retval); }
        }

        /// <summary>
        /// The state interface is marshaled for slot 80 and released when the call returns.
        /// </summary>
        public static unsafe void SetNativeState(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiObjectRef obj, global::Microsoft.ReactNative.IReactNonAbiValue state)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __state = default;
            try { __state = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactNonAbiValue>.CreateMarshaler2(state); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiObjectRef, nint, int>**)ThisPtr)[80](ThisPtr, obj, __state.GetAbi())); global::System.GC.KeepAlive(_obj); }
            finally { __state.Dispose(); }
        }

        /// <summary>
        /// Slot 81 returns the description as an HSTRING copied into a managed string.
        /// </summary>
        public static unsafe string get_Description(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[81](ThisPtr, &__retval)); global::System.GC.KeepAlive(_obj); return global::WinRT.MarshalString.FromAbi(__retval); }
            finally { global::WinRT.MarshalString.DisposeAbi(__retval); }
        }

        /// <summary>
        /// Slot 82 returns the global object as a handle struct.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JsiObjectRef get_Global(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.ReactNative.JsiObjectRef __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.JsiObjectRef*, int>**)ThisPtr)[82](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Slot 83, the last member of this interface, returns a byte mapped to bool.
        /// </summary>
        public static unsafe bool get_IsInspectable(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[83](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
    }

    /// <summary>
    /// Exposes one method, at slot 6, that returns a runtime.
    /// </summary>
    public static class IJsiRuntimeStaticsMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("D3D6513B-4D96-5444-8FD2-FF25B94688B6"); // placeholder: no file in this tree names this IID

        /// <summary>
        /// Returns a new JsiRuntime wrapper; the raw reference from slot 6 is released after
        /// FromAbi.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JsiRuntime MakeRuntime(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval)); global::System.GC.KeepAlive(_obj); return global::ABI.Microsoft.ReactNative.JsiRuntime.FromAbi(__retval); }
            finally { global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
        }
    }

    /// <summary>
    /// Two members: SetAppWindow at slot 6 and Build at slot 7.
    /// </summary>
    public static class IReactNativeAppBuilderMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("C8A5266E-ACF0-54AD-8143-21E5A7CC6B35"); // placeholder: no file in this tree names this IID

        /// <summary>
        /// AppWindow is marshaled through MarshalInspectable&lt;object&gt; rather than a typed
        /// helper. Slot 6 returns a ReactNativeAppBuilder, so further calls can be made on the
        /// returned builder.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.ReactNativeAppBuilder SetAppWindow(global::WinRT.IObjectReference _obj, global::Microsoft.UI.Windowing.AppWindow appWindow)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __appWindow = default;
            nint __retval = default;
            try { __appWindow = global::WinRT.MarshalInspectable<object>.CreateMarshaler2(appWindow); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[6](ThisPtr, __appWindow.GetAbi(), &__retval)); global::System.GC.KeepAlive(_obj); return global::ABI.Microsoft.ReactNative.ReactNativeAppBuilder.FromAbi(__retval); }
            finally { __appWindow.Dispose(); global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
        }

        /// <summary>
        /// Slot 7 returns a ReactNativeWin32App wrapper built from the returned pointer, whose raw
        /// reference is then released.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.ReactNativeWin32App Build(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval)); global::System.GC.KeepAlive(_obj); return global::ABI.Microsoft.ReactNative.ReactNativeWin32App.FromAbi(__retval); }
            finally { global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
        }
    }

    /// <summary>
    /// Start at slot 6, followed by three read-only properties at slots 7 to 9.
    /// </summary>
    public static class IReactNativeWin32AppMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("0F9FBC96-7478-5DF8-A057-A8C91E664B73"); // placeholder: no file in this tree names this IID

        /// <summary>
        /// Slot 6 takes no arguments; the only observable outcome is an exception on failure.
        /// </summary>
        public static unsafe void Start(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int>**)ThisPtr)[6](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Uses a typed FromAbi for AppWindow, while the release goes through the object-typed
        /// DisposeAbi, which frees the raw pointer whatever its static type.
        /// </summary>
        public static unsafe global::Microsoft.UI.Windowing.AppWindow get_AppWindow(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval)); global::System.GC.KeepAlive(_obj); return global::WinRT.MarshalInspectable<global::Microsoft.UI.Windowing.AppWindow>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
        }

        /// <summary>
        /// Slot 8 returns a ReactNativeHost wrapper.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.ReactNativeHost get_ReactNativeHost(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[8](ThisPtr, &__retval)); global::System.GC.KeepAlive(_obj); return global::ABI.Microsoft.ReactNative.ReactNativeHost.FromAbi(__retval); }
            finally { global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
        }

        /// <summary>
        /// Slot 9 returns a ReactViewOptions wrapper.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.ReactViewOptions get_ReactViewOptions(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[9](ThisPtr, &__retval)); global::System.GC.KeepAlive(_obj); return global::ABI.Microsoft.ReactNative.ReactViewOptions.FromAbi(__retval); }
            finally { global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
        }
    }

    /// <summary>
    /// Carries only the interface identifier, with no member wrappers.
    /// </summary>
    public static class IReactNativeIslandFactoryMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("C54B43DB-45F7-595D-8B48-4FE0742910B1"); // placeholder: no file in this tree names this IID
    }

    /// <summary>
    /// One method: Layout, at slot 6.
    /// </summary>
    public static class IYogaLayoutableShadowNodeMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("B6749AAE-F4B0-5639-9989-0332EE827299"); // placeholder: no file in this tree names this IID

        /// <summary>
        /// LayoutContext is a runtime class marshaled for the duration of slot 6; nothing comes
        /// back besides the HRESULT.
        /// </summary>
        public static unsafe void Layout(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.LayoutContext layoutContext)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __layoutContext = default;
            try { __layoutContext = global::ABI.Microsoft.ReactNative.LayoutContext.CreateMarshaler2(layoutContext); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[6](ThisPtr, __layoutContext.GetAbi())); global::System.GC.KeepAlive(_obj); }
            finally { __layoutContext.Dispose(); }
        }
    }

    /// <summary>
    /// Exposes one method, at slot 6, that creates an island from a portal view.
    /// </summary>
    public static class IReactNativeIslandStaticsMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("89120877-1FE9-560D-B1F1-5E93BA5DC99F"); // placeholder: no file in this tree names this IID

        /// <summary>
        /// The portal view is marshaled in and a ReactNativeIsland wrapper comes out. Finally
        /// releases both the input marshaler and the raw output reference.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.ReactNativeIsland CreatePortal(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.PortalComponentView portal)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __portal = default;
            nint __retval = default;
            try { __portal = global::ABI.Microsoft.ReactNative.Composition.PortalComponentView.CreateMarshaler2(portal); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[6](ThisPtr, __portal.GetAbi(), &__retval)); global::System.GC.KeepAlive(_obj); return global::ABI.Microsoft.ReactNative.ReactNativeIsland.FromAbi(__retval); }
            finally { __portal.Dispose(); global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
        }
    }

    internal static partial class IComponentViewMethods
    {
        /// <summary>
        /// Besides its eight member wrappers at slots 6 to 13, this interface carries 19 events
        /// whose add and remove helpers fill slots 14 to 51.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("749FE420-D6CD-5B66-945F-D7635A1DE7B6");

        /// <summary>
        /// Slot 6 returns a byte mapped to bool. A false result and a failing HRESULT are distinct
        /// outcomes: only the failing HRESULT throws.
        /// </summary>
        public static unsafe bool TryFocus(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        /// <summary>
        /// Children are projected as IReadOnlyList&lt;ComponentView&gt; over the returned vector
        /// view, and the raw reference is released afterwards.
        /// </summary>
        public static unsafe global::System.Collections.Generic.IReadOnlyList<global::Microsoft.ReactNative.ComponentView> get_Children(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[7](ThisPtr, &__retval)); global::System.GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<global::Microsoft.ReactNative.ComponentView>>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<global::Microsoft.ReactNative.ComponentView>>.DisposeAbi(__retval); }
        }

        /// <summary>
        /// LayoutMetrics struct copied out of slot 8.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.LayoutMetrics get_LayoutMetrics(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.ReactNative.LayoutMetrics __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.LayoutMetrics*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Parent component at slot 9, wrapped by ComponentView.FromAbi.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.ComponentView get_Parent(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[9](ThisPtr, &__retval)); global::System.GC.KeepAlive(_obj); return global::ABI.Microsoft.ReactNative.ComponentView.FromAbi(__retval); }
            finally { global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
        }

        /// <summary>
        /// The IReactContext interface is projected through MarshalInterface at slot 10.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.IReactContext get_ReactContext(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[10](ThisPtr, &__retval)); global::System.GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactContext>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactContext>.DisposeAbi(__retval); }
        }

        /// <summary>
        /// Tag at slot 11 is a signed 32-bit int, unlike RootTag on the island interface, which is
        /// 64-bit.
        /// </summary>
        public static unsafe int get_Tag(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int*, int>**)ThisPtr)[11](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// UserData read at slot 12 as an untyped object.
        /// </summary>
        public static unsafe object get_UserData(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[12](ThisPtr, &__retval)); global::System.GC.KeepAlive(_obj); return global::WinRT.MarshalInspectable<object>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
        }

        /// <summary>
        /// UserData set at slot 13 with inspectable marshaling; the marshaler is released in
        /// finally.
        /// </summary>
        public static unsafe void set_UserData(global::WinRT.IObjectReference _obj, object value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __value = default;
            try { __value = global::WinRT.MarshalInspectable<object>.CreateMarshaler2(value); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[13](ThisPtr, __value.GetAbi())); global::System.GC.KeepAlive(_obj); }
            finally { __value.Dispose(); }
        }

        /// <summary>
        /// The event add helpers take the raw this pointer and handler pointer and skip both
        /// ThrowExceptionForHR and GC.KeepAlive. They return the HRESULT, so the caller decides how
        /// to treat failure. The add slot for event N is 14 + 2N, here 14 for N = 0.
        /// </summary>
        internal static unsafe int Abi_add_CharacterReceived_0(nint thisPtr, nint handler, out global::WinRT.EventRegistrationToken token)
        {
            // The token goes through a local because the callee needs an address. The out
            // parameter is assigned after the call whatever the HRESULT, so on failure it holds
            // whatever the callee left there, or the default.
            global::WinRT.EventRegistrationToken __token = default;
            int __hr = (*(delegate* unmanaged[Stdcall]<nint, nint, global::WinRT.EventRegistrationToken*, int>**)thisPtr)[14](thisPtr, handler, &__token);
            token = __token;
            return __hr;
        }
        /// <summary>
        /// Remove helper on slot 15, that is 15 + 2N with N = 0. It passes back the token the add
        /// call produced and returns the raw HRESULT.
        /// </summary>
        internal static unsafe int Abi_remove_CharacterReceived_0(nint thisPtr, global::WinRT.EventRegistrationToken token) => (*(delegate* unmanaged[Stdcall]<nint, global::WinRT.EventRegistrationToken, int>**)thisPtr)[15](thisPtr, token);

        /// <summary>
        /// N = 1: add at 16.
        /// </summary>
        internal static unsafe int Abi_add_ContextMenuKey_1(nint thisPtr, nint handler, out global::WinRT.EventRegistrationToken token)
        {
            global::WinRT.EventRegistrationToken __token = default;
            int __hr = (*(delegate* unmanaged[Stdcall]<nint, nint, global::WinRT.EventRegistrationToken*, int>**)thisPtr)[16](thisPtr, handler, &__token);
            token = __token;
            return __hr;
        }
        /// <summary>
        /// N = 1: remove at 17.
        /// </summary>
        internal static unsafe int Abi_remove_ContextMenuKey_1(nint thisPtr, global::WinRT.EventRegistrationToken token) => (*(delegate* unmanaged[Stdcall]<nint, global::WinRT.EventRegistrationToken, int>**)thisPtr)[17](thisPtr, token);

        /// <summary>
        /// N = 2: add at 18.
        /// </summary>
        internal static unsafe int Abi_add_Destroying_2(nint thisPtr, nint handler, out global::WinRT.EventRegistrationToken token)
        {
            global::WinRT.EventRegistrationToken __token = default;
            int __hr = (*(delegate* unmanaged[Stdcall]<nint, nint, global::WinRT.EventRegistrationToken*, int>**)thisPtr)[18](thisPtr, handler, &__token);
            token = __token;
            return __hr;
        }
        /// <summary>
        /// N = 2: remove at 19.
        /// </summary>
        internal static unsafe int Abi_remove_Destroying_2(nint thisPtr, global::WinRT.EventRegistrationToken token) => (*(delegate* unmanaged[Stdcall]<nint, global::WinRT.EventRegistrationToken, int>**)thisPtr)[19](thisPtr, token);

        /// <summary>
        /// N = 3: add at 20.
        /// </summary>
        internal static unsafe int Abi_add_GettingFocus_3(nint thisPtr, nint handler, out global::WinRT.EventRegistrationToken token)
        {
            global::WinRT.EventRegistrationToken __token = default;
            int __hr = (*(delegate* unmanaged[Stdcall]<nint, nint, global::WinRT.EventRegistrationToken*, int>**)thisPtr)[20](thisPtr, handler, &__token);
            token = __token;
            return __hr;
        }
        /// <summary>
        /// N = 3: remove at 21.
        /// </summary>
        internal static unsafe int Abi_remove_GettingFocus_3(nint thisPtr, global::WinRT.EventRegistrationToken token) => (*(delegate* unmanaged[Stdcall]<nint, global::WinRT.EventRegistrationToken, int>**)thisPtr)[21](thisPtr, token);

        /// <summary>
        /// N = 4: add at 22.
        /// </summary>
        internal static unsafe int Abi_add_GotFocus_4(nint thisPtr, nint handler, out global::WinRT.EventRegistrationToken token)
        {
            global::WinRT.EventRegistrationToken __token = default;
            int __hr = (*(delegate* unmanaged[Stdcall]<nint, nint, global::WinRT.EventRegistrationToken*, int>**)thisPtr)[22](thisPtr, handler, &__token);
            token = __token;
            return __hr;
        }
        /// <summary>
        /// N = 4: remove at 23.
        /// </summary>
        internal static unsafe int Abi_remove_GotFocus_4(nint thisPtr, global::WinRT.EventRegistrationToken token) => (*(delegate* unmanaged[Stdcall]<nint, global::WinRT.EventRegistrationToken, int>**)thisPtr)[23](thisPtr, token);

        /// <summary>
        /// N = 5: add at 24.
        /// </summary>
        internal static unsafe int Abi_add_KeyDown_5(nint thisPtr, nint handler, out global::WinRT.EventRegistrationToken token)
        {
            global::WinRT.EventRegistrationToken __token = default;
            int __hr = (*(delegate* unmanaged[Stdcall]<nint, nint, global::WinRT.EventRegistrationToken*, int>**)thisPtr)[24](thisPtr, handler, &__token);
            token = __token;
            return __hr;
        }
        /// <summary>
        /// N = 5: remove at 25.
        /// </summary>
        internal static unsafe int Abi_remove_KeyDown_5(nint thisPtr, global::WinRT.EventRegistrationToken token) => (*(delegate* unmanaged[Stdcall]<nint, global::WinRT.EventRegistrationToken, int>**)thisPtr)[25](thisPtr, token);

        /// <summary>
        /// N = 6: add at 26.
        /// </summary>
        internal static unsafe int Abi_add_KeyUp_6(nint thisPtr, nint handler, out global::WinRT.EventRegistrationToken token)
        {
            global::WinRT.EventRegistrationToken __token = default;
            int __hr = (*(delegate* unmanaged[Stdcall]<nint, nint, global::WinRT.EventRegistrationToken*, int>**)thisPtr)[26](thisPtr, handler, &__token);
            token = __token;
            return __hr;
        }
        /// <summary>
        /// N = 6: remove at 27.
        /// </summary>
        internal static unsafe int Abi_remove_KeyUp_6(nint thisPtr, global::WinRT.EventRegistrationToken token) => (*(delegate* unmanaged[Stdcall]<nint, global::WinRT.EventRegistrationToken, int>**)thisPtr)[27](thisPtr, token);

        /// <summary>
        /// N = 7: add at 14 + 14 = 28.
        /// </summary>
        internal static unsafe int Abi_add_LayoutMetricsChanged_7(nint thisPtr, nint handler, out global::WinRT.EventRegistrationToken token)
        {
            global::WinRT.EventRegistrationToken __token = default;
            int __hr = (*(delegate* unmanaged[Stdcall]<nint, nint, global::WinRT.EventRegistrationToken*, int>**)thisPtr)[28](thisPtr, handler, &__token);
            token = __token;
            return __hr;
        }
        /// <summary>
        /// N = 7: remove at 29.
        /// </summary>
        internal static unsafe int Abi_remove_LayoutMetricsChanged_7(nint thisPtr, global::WinRT.EventRegistrationToken token) => (*(delegate* unmanaged[Stdcall]<nint, global::WinRT.EventRegistrationToken, int>**)thisPtr)[29](thisPtr, token);

        /// <summary>
        /// N = 8: add at 30.
        /// </summary>
        internal static unsafe int Abi_add_LosingFocus_8(nint thisPtr, nint handler, out global::WinRT.EventRegistrationToken token)
        {
            global::WinRT.EventRegistrationToken __token = default;
            int __hr = (*(delegate* unmanaged[Stdcall]<nint, nint, global::WinRT.EventRegistrationToken*, int>**)thisPtr)[30](thisPtr, handler, &__token);
            token = __token;
            return __hr;
        }
        /// <summary>
        /// N = 8: remove at 31.
        /// </summary>
        internal static unsafe int Abi_remove_LosingFocus_8(nint thisPtr, global::WinRT.EventRegistrationToken token) => (*(delegate* unmanaged[Stdcall]<nint, global::WinRT.EventRegistrationToken, int>**)thisPtr)[31](thisPtr, token);

        /// <summary>
        /// N = 9: add at 32.
        /// </summary>
        internal static unsafe int Abi_add_LostFocus_9(nint thisPtr, nint handler, out global::WinRT.EventRegistrationToken token)
        {
            global::WinRT.EventRegistrationToken __token = default;
            int __hr = (*(delegate* unmanaged[Stdcall]<nint, nint, global::WinRT.EventRegistrationToken*, int>**)thisPtr)[32](thisPtr, handler, &__token);
            token = __token;
            return __hr;
        }
        /// <summary>
        /// N = 9: remove at 33.
        /// </summary>
        internal static unsafe int Abi_remove_LostFocus_9(nint thisPtr, global::WinRT.EventRegistrationToken token) => (*(delegate* unmanaged[Stdcall]<nint, global::WinRT.EventRegistrationToken, int>**)thisPtr)[33](thisPtr, token);

        /// <summary>
        /// N = 10: add at 34.
        /// </summary>
        internal static unsafe int Abi_add_Mounted_10(nint thisPtr, nint handler, out global::WinRT.EventRegistrationToken token)
        {
            global::WinRT.EventRegistrationToken __token = default;
            int __hr = (*(delegate* unmanaged[Stdcall]<nint, nint, global::WinRT.EventRegistrationToken*, int>**)thisPtr)[34](thisPtr, handler, &__token);
            token = __token;
            return __hr;
        }
        /// <summary>
        /// N = 10: remove at 35.
        /// </summary>
        internal static unsafe int Abi_remove_Mounted_10(nint thisPtr, global::WinRT.EventRegistrationToken token) => (*(delegate* unmanaged[Stdcall]<nint, global::WinRT.EventRegistrationToken, int>**)thisPtr)[35](thisPtr, token);

        /// <summary>
        /// N = 11: add at 36.
        /// </summary>
        internal static unsafe int Abi_add_PointerCaptureLost_11(nint thisPtr, nint handler, out global::WinRT.EventRegistrationToken token)
        {
            global::WinRT.EventRegistrationToken __token = default;
            int __hr = (*(delegate* unmanaged[Stdcall]<nint, nint, global::WinRT.EventRegistrationToken*, int>**)thisPtr)[36](thisPtr, handler, &__token);
            token = __token;
            return __hr;
        }
        /// <summary>
        /// N = 11: remove at 37.
        /// </summary>
        internal static unsafe int Abi_remove_PointerCaptureLost_11(nint thisPtr, global::WinRT.EventRegistrationToken token) => (*(delegate* unmanaged[Stdcall]<nint, global::WinRT.EventRegistrationToken, int>**)thisPtr)[37](thisPtr, token);

        /// <summary>
        /// N = 12: add at 38.
        /// </summary>
        internal static unsafe int Abi_add_PointerEntered_12(nint thisPtr, nint handler, out global::WinRT.EventRegistrationToken token)
        {
            global::WinRT.EventRegistrationToken __token = default;
            int __hr = (*(delegate* unmanaged[Stdcall]<nint, nint, global::WinRT.EventRegistrationToken*, int>**)thisPtr)[38](thisPtr, handler, &__token);
            token = __token;
            return __hr;
        }
        /// <summary>
        /// N = 12: remove at 39.
        /// </summary>
        internal static unsafe int Abi_remove_PointerEntered_12(nint thisPtr, global::WinRT.EventRegistrationToken token) => (*(delegate* unmanaged[Stdcall]<nint, global::WinRT.EventRegistrationToken, int>**)thisPtr)[39](thisPtr, token);

        /// <summary>
        /// N = 13: add at 40.
        /// </summary>
        internal static unsafe int Abi_add_PointerExited_13(nint thisPtr, nint handler, out global::WinRT.EventRegistrationToken token)
        {
            global::WinRT.EventRegistrationToken __token = default;
            int __hr = (*(delegate* unmanaged[Stdcall]<nint, nint, global::WinRT.EventRegistrationToken*, int>**)thisPtr)[40](thisPtr, handler, &__token);
            token = __token;
            return __hr;
        }
        /// <summary>
        /// N = 13: remove at 41.
        /// </summary>
        internal static unsafe int Abi_remove_PointerExited_13(nint thisPtr, global::WinRT.EventRegistrationToken token) => (*(delegate* unmanaged[Stdcall]<nint, global::WinRT.EventRegistrationToken, int>**)thisPtr)[41](thisPtr, token);

        /// <summary>
        /// N = 14: add at 42.
        /// </summary>
        internal static unsafe int Abi_add_PointerMoved_14(nint thisPtr, nint handler, out global::WinRT.EventRegistrationToken token)
        {
            global::WinRT.EventRegistrationToken __token = default;
            int __hr = (*(delegate* unmanaged[Stdcall]<nint, nint, global::WinRT.EventRegistrationToken*, int>**)thisPtr)[42](thisPtr, handler, &__token);
            token = __token;
            return __hr;
        }
        /// <summary>
        /// N = 14: remove at 43.
        /// </summary>
        internal static unsafe int Abi_remove_PointerMoved_14(nint thisPtr, global::WinRT.EventRegistrationToken token) => (*(delegate* unmanaged[Stdcall]<nint, global::WinRT.EventRegistrationToken, int>**)thisPtr)[43](thisPtr, token);

        /// <summary>
        /// N = 15: add at 44.
        /// </summary>
        internal static unsafe int Abi_add_PointerPressed_15(nint thisPtr, nint handler, out global::WinRT.EventRegistrationToken token)
        {
            global::WinRT.EventRegistrationToken __token = default;
            int __hr = (*(delegate* unmanaged[Stdcall]<nint, nint, global::WinRT.EventRegistrationToken*, int>**)thisPtr)[44](thisPtr, handler, &__token);
            token = __token;
            return __hr;
        }
        /// <summary>
        /// N = 15: remove at 45.
        /// </summary>
        internal static unsafe int Abi_remove_PointerPressed_15(nint thisPtr, global::WinRT.EventRegistrationToken token) => (*(delegate* unmanaged[Stdcall]<nint, global::WinRT.EventRegistrationToken, int>**)thisPtr)[45](thisPtr, token);

        /// <summary>
        /// N = 16: add at 46.
        /// </summary>
        internal static unsafe int Abi_add_PointerReleased_16(nint thisPtr, nint handler, out global::WinRT.EventRegistrationToken token)
        {
            global::WinRT.EventRegistrationToken __token = default;
            int __hr = (*(delegate* unmanaged[Stdcall]<nint, nint, global::WinRT.EventRegistrationToken*, int>**)thisPtr)[46](thisPtr, handler, &__token);
            token = __token;
            return __hr;
        }
        /// <summary>
        /// N = 16: remove at 47.
        /// </summary>
        internal static unsafe int Abi_remove_PointerReleased_16(nint thisPtr, global::WinRT.EventRegistrationToken token) => (*(delegate* unmanaged[Stdcall]<nint, global::WinRT.EventRegistrationToken, int>**)thisPtr)[47](thisPtr, token);

        /// <summary>
        /// N = 17: add at 48.
        /// </summary>
        internal static unsafe int Abi_add_PointerWheelChanged_17(nint thisPtr, nint handler, out global::WinRT.EventRegistrationToken token)
        {
            global::WinRT.EventRegistrationToken __token = default;
            int __hr = (*(delegate* unmanaged[Stdcall]<nint, nint, global::WinRT.EventRegistrationToken*, int>**)thisPtr)[48](thisPtr, handler, &__token);
            token = __token;
            return __hr;
        }
        /// <summary>
        /// N = 17: remove at 49.
        /// </summary>
        internal static unsafe int Abi_remove_PointerWheelChanged_17(nint thisPtr, global::WinRT.EventRegistrationToken token) => (*(delegate* unmanaged[Stdcall]<nint, global::WinRT.EventRegistrationToken, int>**)thisPtr)[49](thisPtr, token);

        /// <summary>
        /// N = 18: add at 14 + 36 = 50, one of the last two slots of this interface.
        /// </summary>
        internal static unsafe int Abi_add_Unmounted_18(nint thisPtr, nint handler, out global::WinRT.EventRegistrationToken token)
        {
            global::WinRT.EventRegistrationToken __token = default;
            int __hr = (*(delegate* unmanaged[Stdcall]<nint, nint, global::WinRT.EventRegistrationToken*, int>**)thisPtr)[50](thisPtr, handler, &__token);
            token = __token;
            return __hr;
        }
        /// <summary>
        /// N = 18: remove at 51, the highest slot this interface uses.
        /// </summary>
        internal static unsafe int Abi_remove_Unmounted_18(nint thisPtr, global::WinRT.EventRegistrationToken token) => (*(delegate* unmanaged[Stdcall]<nint, global::WinRT.EventRegistrationToken, int>**)thisPtr)[51](thisPtr, token);
    }

    internal static partial class IReactNativeIslandMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("C994707C-13E7-5162-B69D-A39EBE9C9E4D"); // placeholder: no file in this tree names this IID

        /// <summary>
        /// Same signature as the hwnd host's NavigateFocus, but at slot 6 of this interface rather
        /// than slot 7. The two wrappers are not interchangeable because their slot numbers differ.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.FocusNavigationResult NavigateFocus(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.FocusNavigationRequest request)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __request = default;
            nint __retval = default;
            try { __request = global::ABI.Microsoft.ReactNative.FocusNavigationRequest.CreateMarshaler2(request); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[6](ThisPtr, __request.GetAbi(), &__retval)); global::System.GC.KeepAlive(_obj); return global::ABI.Microsoft.ReactNative.FocusNavigationResult.FromAbi(__retval); }
            finally { __request.Dispose(); global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
        }

        /// <summary>
        /// LayoutConstraints and the viewport offset are structs passed by value, and the measured
        /// Size is written into __retval at slot 7.
        /// </summary>
        public static unsafe global::Windows.Foundation.Size Measure(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.LayoutConstraints layoutConstraints, global::Windows.Foundation.Point viewportOffset)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Windows.Foundation.Size __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.LayoutConstraints, global::Windows.Foundation.Point, global::Windows.Foundation.Size*, int>**)ThisPtr)[7](ThisPtr, layoutConstraints, viewportOffset, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Slot 8 takes the same two arguments as Measure and returns nothing; no size from Measure
        /// is passed in by this call.
        /// </summary>
        public static unsafe void Arrange(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.LayoutConstraints layoutConstraints, global::Windows.Foundation.Point viewportOffset)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.LayoutConstraints, global::Windows.Foundation.Point, int>**)ThisPtr)[8](ThisPtr, layoutConstraints, viewportOffset));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Slot 9 returns the provider as object, released like the other inspectable results.
        /// </summary>
        public static unsafe object GetUiaProvider(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[9](ThisPtr, &__retval)); global::System.GC.KeepAlive(_obj); return global::WinRT.MarshalInspectable<object>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
        }

        /// <summary>
        /// Props arrive as a JSValueArgWriter delegate that is marshaled for slot 10 and released
        /// when the call returns.
        /// </summary>
        public static unsafe void SetProperties(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JSValueArgWriter props)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __props = default;
            try { __props = global::ABI.Microsoft.ReactNative.JSValueArgWriter.CreateMarshaler2(props); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[10](ThisPtr, __props.GetAbi())); global::System.GC.KeepAlive(_obj); }
            finally { __props.Dispose(); }
        }



        /// <summary>
        /// Read at slot 13 of this interface, while ILayoutContextMethods uses slot 6 for a
        /// property of the same name; each class's indices apply only to its own vtable.
        /// </summary>
        public static unsafe float get_FontSizeMultiplier(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            float __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float*, int>**)ThisPtr)[13](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Typed FromAbi to ContentIsland at slot 14, with the raw pointer released through the
        /// object DisposeAbi.
        /// </summary>
        public static unsafe global::Microsoft.UI.Content.ContentIsland get_Island(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[14](ThisPtr, &__retval)); global::System.GC.KeepAlive(_obj); return global::WinRT.MarshalInspectable<global::Microsoft.UI.Content.ContentIsland>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
        }

        /// <summary>
        /// ReactViewHost getter at slot 15, using interface marshaling.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.IReactViewHost get_ReactViewHost(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[15](ThisPtr, &__retval)); global::System.GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactViewHost>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactViewHost>.DisposeAbi(__retval); }
        }

        /// <summary>
        /// ReactViewHost setter at slot 16; the marshaled reference is released once the call
        /// returns.
        /// </summary>
        public static unsafe void set_ReactViewHost(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.IReactViewHost value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __value = default;
            try { __value = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactViewHost>.CreateMarshaler2(value); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[16](ThisPtr, __value.GetAbi())); global::System.GC.KeepAlive(_obj); }
            finally { __value.Dispose(); }
        }

        /// <summary>
        /// Resources getter at slot 17, projected as ICustomResourceLoader through
        /// MarshalInterface.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Composition.ICustomResourceLoader get_Resources(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[17](ThisPtr, &__retval)); global::System.GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.ICustomResourceLoader>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.ICustomResourceLoader>.DisposeAbi(__retval); }
        }

        /// <summary>
        /// Resources setter at slot 18, with the interface marshaler released in finally.
        /// </summary>
        public static unsafe void set_Resources(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.ICustomResourceLoader value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __value = default;
            try { __value = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.ICustomResourceLoader>.CreateMarshaler2(value); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[18](ThisPtr, __value.GetAbi())); global::System.GC.KeepAlive(_obj); }
            finally { __value.Dispose(); }
        }

        /// <summary>
        /// RootTag at slot 19 is a signed 64-bit integer copied directly into __retval.
        /// </summary>
        public static unsafe long get_RootTag(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            long __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, long*, int>**)ThisPtr)[19](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Slot 20 returns a Visual, wrapped with a typed FromAbi and released through the object
        /// DisposeAbi.
        /// </summary>
        public static unsafe global::Microsoft.UI.Composition.Visual get_RootVisual(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[20](ThisPtr, &__retval)); global::System.GC.KeepAlive(_obj); return global::WinRT.MarshalInspectable<global::Microsoft.UI.Composition.Visual>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
        }

        /// <summary>
        /// ScaleFactor getter at slot 21.
        /// </summary>
        public static unsafe float get_ScaleFactor(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            float __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float*, int>**)ThisPtr)[21](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// ScaleFactor setter at slot 22; the float is not validated here.
        /// </summary>
        public static unsafe void set_ScaleFactor(global::WinRT.IObjectReference _obj, float value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, float, int>**)ThisPtr)[22](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Size struct copied from slot 23.
        /// </summary>
        public static unsafe global::Windows.Foundation.Size get_Size(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Windows.Foundation.Size __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Windows.Foundation.Size*, int>**)ThisPtr)[23](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Slot 24 returns the Theme as a Composition.Theme runtime-class wrapper.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Composition.Theme get_Theme(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[24](ThisPtr, &__retval)); global::System.GC.KeepAlive(_obj); return global::ABI.Microsoft.ReactNative.Composition.Theme.FromAbi(__retval); }
            finally { global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
        }
    }

    public static partial class IComponentPropsMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("3A4DF934-0047-5BDE-9666-83CF1041A7FF");

        /// <summary>
        /// Passes the uint hash, the prop name and the value reader to slot 6. This code neither
        /// computes the hash nor compares it with the name. Cleanup runs in finally, the string
        /// first and then the reader.
        /// </summary>
        public static unsafe void SetProp(global::WinRT.IObjectReference _obj, uint hash, string propName, global::Microsoft.ReactNative.IJSValueReader value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString __propName = default;
            global::WinRT.ObjectReferenceValue __value = default;
            try { __propName = global::WinRT.MarshalString.CreateMarshaler(propName); __value = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IJSValueReader>.CreateMarshaler2(value); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, uint, nint, nint, int>**)ThisPtr)[6](ThisPtr, hash, global::WinRT.MarshalString.GetAbi(__propName), __value.GetAbi())); global::System.GC.KeepAlive(_obj); }
            finally { global::WinRT.MarshalString.DisposeMarshaler(__propName); __value.Dispose(); }
        }
    }

    public static partial class IComponentStateMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("082E922F-C470-5A90-9F72-7EFA7B0A9BD8");

        /// <summary>
        /// Slot 6 returns the state data as an untyped object.
        /// </summary>
        public static unsafe object get_Data(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            nint __retval = default;
            try { global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint*, int>**)ThisPtr)[6](ThisPtr, &__retval)); global::System.GC.KeepAlive(_obj); return global::WinRT.MarshalInspectable<object>.FromAbi(__retval); }
            finally { global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }
        }

        /// <summary>
        /// The data object is marshaled as IInspectable for slot 7 and released after the call.
        /// </summary>
        public static unsafe void UpdateState(global::WinRT.IObjectReference _obj, object data)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __data = default;
            try { __data = global::WinRT.MarshalInspectable<object>.CreateMarshaler2(data); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[7](ThisPtr, __data.GetAbi())); global::System.GC.KeepAlive(_obj); }
            finally { __data.Dispose(); }
        }

        /// <summary>
        /// The mutation delegate is marshaled for slot 8 and its reference released in finally.
        /// </summary>
        public static unsafe void UpdateStateWithMutation(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.StateUpdateMutation mutation)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __mutation = default;
            try { __mutation = global::ABI.Microsoft.ReactNative.StateUpdateMutation.CreateMarshaler2(mutation); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[8](ThisPtr, __mutation.GetAbi())); global::System.GC.KeepAlive(_obj); }
            finally { __mutation.Dispose(); }
        }
    }

    public static partial class IJsiByteBufferMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("81DDCCE6-3F5A-5649-B809-F77DD68B1A98");

        /// <summary>
        /// Slot 6 writes the buffer size as an unsigned 32-bit value.
        /// </summary>
        public static unsafe uint get_Size(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            uint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, uint*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Instead of returning the bytes, slot 7 invokes the supplied JsiByteArrayUser. The
        /// delegate reference is released when the call returns.
        /// </summary>
        public static unsafe void GetData(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiByteArrayUser useBytes)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __useBytes = default;
            try { __useBytes = global::ABI.Microsoft.ReactNative.JsiByteArrayUser.CreateMarshaler2(useBytes); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[7](ThisPtr, __useBytes.GetAbi())); global::System.GC.KeepAlive(_obj); }
            finally { __useBytes.Dispose(); }
        }
    }

    public static partial class IJsiHostObjectMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("EBA8626A-C8C8-5A1B-B4C4-9AE295CA47A5");

        /// <summary>
        /// The runtime is a JsiRuntime object marshaled for the call, and propertyId is a struct
        /// passed by value; the JsiValueRef result needs no cleanup.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.JsiValueRef GetProperty(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiRuntime runtime, global::Microsoft.ReactNative.JsiPropertyIdRef propertyId)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __runtime = default;
            global::Microsoft.ReactNative.JsiValueRef __retval = default;
            try { __runtime = global::ABI.Microsoft.ReactNative.JsiRuntime.CreateMarshaler2(runtime); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, global::Microsoft.ReactNative.JsiPropertyIdRef, global::Microsoft.ReactNative.JsiValueRef*, int>**)ThisPtr)[6](ThisPtr, __runtime.GetAbi(), propertyId, &__retval)); global::System.GC.KeepAlive(_obj); return __retval; }
            finally { __runtime.Dispose(); }
        }

        /// <summary>
        /// Same runtime marshaling as GetProperty, with the value passed by value to slot 7.
        /// </summary>
        public static unsafe void SetProperty(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiRuntime runtime, global::Microsoft.ReactNative.JsiPropertyIdRef propertyId, global::Microsoft.ReactNative.JsiValueRef value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __runtime = default;
            try { __runtime = global::ABI.Microsoft.ReactNative.JsiRuntime.CreateMarshaler2(runtime); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, global::Microsoft.ReactNative.JsiPropertyIdRef, global::Microsoft.ReactNative.JsiValueRef, int>**)ThisPtr)[7](ThisPtr, __runtime.GetAbi(), propertyId, value)); global::System.GC.KeepAlive(_obj); }
            finally { __runtime.Dispose(); }
        }

        /// <summary>
        /// IList is the managed projection of a WinRT vector of JsiPropertyIdRef structs. Finally
        /// releases the runtime marshaler and the raw vector pointer.
        /// </summary>
        public static unsafe global::System.Collections.Generic.IList<global::Microsoft.ReactNative.JsiPropertyIdRef> GetPropertyIds(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiRuntime runtime)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __runtime = default;
            nint __retval = default;
            try { __runtime = global::ABI.Microsoft.ReactNative.JsiRuntime.CreateMarshaler2(runtime); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[8](ThisPtr, __runtime.GetAbi(), &__retval)); global::System.GC.KeepAlive(_obj); return global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::Microsoft.ReactNative.JsiPropertyIdRef>>.FromAbi(__retval); }
            finally { __runtime.Dispose(); global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::Microsoft.ReactNative.JsiPropertyIdRef>>.DisposeAbi(__retval); }
        }
    }

    public static partial class IReactViewComponentBuilderMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("49DB55A8-F6E4-5EB6-BC09-C353DE90F659");

        /// <summary>
        /// First of fifteen registration setters at slots 6 to 20. Each marshals one delegate or
        /// factory for the call and releases the marshaler in finally.
        /// </summary>
        public static unsafe void SetCreateProps(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.ViewPropsFactory impl)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __impl = default;
            try { __impl = global::ABI.Microsoft.ReactNative.ViewPropsFactory.CreateMarshaler2(impl); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[6](ThisPtr, __impl.GetAbi())); global::System.GC.KeepAlive(_obj); }
            finally { __impl.Dispose(); }
        }

        /// <summary>
        /// Shadow node factory registered at slot 7.
        /// </summary>
        public static unsafe void SetCreateShadowNode(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.ViewShadowNodeFactory impl)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __impl = default;
            try { __impl = global::ABI.Microsoft.ReactNative.ViewShadowNodeFactory.CreateMarshaler2(impl); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[7](ThisPtr, __impl.GetAbi())); global::System.GC.KeepAlive(_obj); }
            finally { __impl.Dispose(); }
        }

        /// <summary>
        /// Cloner registered at slot 8.
        /// </summary>
        public static unsafe void SetShadowNodeCloner(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.ViewShadowNodeCloner impl)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __impl = default;
            try { __impl = global::ABI.Microsoft.ReactNative.ViewShadowNodeCloner.CreateMarshaler2(impl); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[8](ThisPtr, __impl.GetAbi())); global::System.GC.KeepAlive(_obj); }
            finally { __impl.Dispose(); }
        }

        /// <summary>
        /// Initial state data factory registered at slot 9.
        /// </summary>
        public static unsafe void SetInitialStateDataFactory(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.InitialStateDataFactory impl)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __impl = default;
            try { __impl = global::ABI.Microsoft.ReactNative.InitialStateDataFactory.CreateMarshaler2(impl); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[9](ThisPtr, __impl.GetAbi())); global::System.GC.KeepAlive(_obj); }
            finally { __impl.Dispose(); }
        }

        /// <summary>
        /// Measure handler registered at slot 10.
        /// </summary>
        public static unsafe void SetMeasureContentHandler(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.MeasureContentHandler impl)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __impl = default;
            try { __impl = global::ABI.Microsoft.ReactNative.MeasureContentHandler.CreateMarshaler2(impl); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[10](ThisPtr, __impl.GetAbi())); global::System.GC.KeepAlive(_obj); }
            finally { __impl.Dispose(); }
        }

        /// <summary>
        /// Layout handler registered at slot 11.
        /// </summary>
        public static unsafe void SetLayoutHandler(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.LayoutHandler impl)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __impl = default;
            try { __impl = global::ABI.Microsoft.ReactNative.LayoutHandler.CreateMarshaler2(impl); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[11](ThisPtr, __impl.GetAbi())); global::System.GC.KeepAlive(_obj); }
            finally { __impl.Dispose(); }
        }

        /// <summary>
        /// Component view initializer registered at slot 12.
        /// </summary>
        public static unsafe void SetComponentViewInitializer(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.ComponentViewInitializer initializer)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __initializer = default;
            try { __initializer = global::ABI.Microsoft.ReactNative.ComponentViewInitializer.CreateMarshaler2(initializer); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[12](ThisPtr, __initializer.GetAbi())); global::System.GC.KeepAlive(_obj); }
            finally { __initializer.Dispose(); }
        }

        /// <summary>
        /// Command handler registered at slot 13.
        /// </summary>
        public static unsafe void SetCustomCommandHandler(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.HandleCommandDelegate impl)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __impl = default;
            try { __impl = global::ABI.Microsoft.ReactNative.HandleCommandDelegate.CreateMarshaler2(impl); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[13](ThisPtr, __impl.GetAbi())); global::System.GC.KeepAlive(_obj); }
            finally { __impl.Dispose(); }
        }

        /// <summary>
        /// Update finalizer registered at slot 14.
        /// </summary>
        public static unsafe void SetFinalizeUpdateHandler(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.UpdateFinalizerDelegate impl)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __impl = default;
            try { __impl = global::ABI.Microsoft.ReactNative.UpdateFinalizerDelegate.CreateMarshaler2(impl); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[14](ThisPtr, __impl.GetAbi())); global::System.GC.KeepAlive(_obj); }
            finally { __impl.Dispose(); }
        }

        /// <summary>
        /// Props update handler registered at slot 15.
        /// </summary>
        public static unsafe void SetUpdatePropsHandler(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.UpdatePropsDelegate impl)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __impl = default;
            try { __impl = global::ABI.Microsoft.ReactNative.UpdatePropsDelegate.CreateMarshaler2(impl); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[15](ThisPtr, __impl.GetAbi())); global::System.GC.KeepAlive(_obj); }
            finally { __impl.Dispose(); }
        }

        /// <summary>
        /// State update handler registered at slot 16.
        /// </summary>
        public static unsafe void SetUpdateStateHandler(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.UpdateStateDelegate impl)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __impl = default;
            try { __impl = global::ABI.Microsoft.ReactNative.UpdateStateDelegate.CreateMarshaler2(impl); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[16](ThisPtr, __impl.GetAbi())); global::System.GC.KeepAlive(_obj); }
            finally { __impl.Dispose(); }
        }

        /// <summary>
        /// Event emitter update handler registered at slot 17.
        /// </summary>
        public static unsafe void SetUpdateEventEmitterHandler(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.UpdateEventEmitterDelegate impl)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __impl = default;
            try { __impl = global::ABI.Microsoft.ReactNative.UpdateEventEmitterDelegate.CreateMarshaler2(impl); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[17](ThisPtr, __impl.GetAbi())); global::System.GC.KeepAlive(_obj); }
            finally { __impl.Dispose(); }
        }

        /// <summary>
        /// Mount handler registered at slot 18.
        /// </summary>
        public static unsafe void SetMountChildComponentViewHandler(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.MountChildComponentViewDelegate impl)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __impl = default;
            try { __impl = global::ABI.Microsoft.ReactNative.MountChildComponentViewDelegate.CreateMarshaler2(impl); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[18](ThisPtr, __impl.GetAbi())); global::System.GC.KeepAlive(_obj); }
            finally { __impl.Dispose(); }
        }

        /// <summary>
        /// Unmount handler registered at slot 19.
        /// </summary>
        public static unsafe void SetUnmountChildComponentViewHandler(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.UnmountChildComponentViewDelegate impl)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __impl = default;
            try { __impl = global::ABI.Microsoft.ReactNative.UnmountChildComponentViewDelegate.CreateMarshaler2(impl); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[19](ThisPtr, __impl.GetAbi())); global::System.GC.KeepAlive(_obj); }
            finally { __impl.Dispose(); }
        }

        /// <summary>
        /// Automation peer handler at slot 20, the last of the setters.
        /// </summary>
        public static unsafe void SetCreateAutomationPeerHandler(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.CreateAutomationPeerDelegate impl)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __impl = default;
            try { __impl = global::ABI.Microsoft.ReactNative.CreateAutomationPeerDelegate.CreateMarshaler2(impl); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[20](ThisPtr, __impl.GetAbi())); global::System.GC.KeepAlive(_obj); }
            finally { __impl.Dispose(); }
        }

        /// <summary>
        /// XamlSupport read at slot 21 as a byte, where nonzero means true.
        /// </summary>
        public static unsafe bool get_XamlSupport(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte*, int>**)ThisPtr)[21](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        /// <summary>
        /// XamlSupport written at slot 22 as 1 or 0.
        /// </summary>
        public static unsafe void set_XamlSupport(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, byte, int>**)ThisPtr)[22](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
    }

    public static partial class IReactPackageBuilderFabricMethods
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("542DB928-E0F5-5702-8E7D-78E341FA16BD");

        /// <summary>
        /// The component name becomes an HSTRING and the provider delegate a native reference. Both
        /// are released in finally once slot 6 returns.
        /// </summary>
        public static unsafe void AddViewComponent(global::WinRT.IObjectReference _obj, string componentName, global::Microsoft.ReactNative.ReactViewComponentProvider componentProvider)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString __componentName = default;
            global::WinRT.ObjectReferenceValue __componentProvider = default;
            try { __componentName = global::WinRT.MarshalString.CreateMarshaler(componentName); __componentProvider = global::ABI.Microsoft.ReactNative.ReactViewComponentProvider.CreateMarshaler2(componentProvider); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalString.GetAbi(__componentName), __componentProvider.GetAbi())); global::System.GC.KeepAlive(_obj); }
            finally { global::WinRT.MarshalString.DisposeMarshaler(__componentName); __componentProvider.Dispose(); }
        }

        /// <summary>
        /// The provider is an interface marshaled for slot 7 and released when the call returns.
        /// </summary>
        public static unsafe void AddUriImageProvider(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.IUriImageProvider provider)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __provider = default;
            try { __provider = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.IUriImageProvider>.CreateMarshaler2(provider); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, int>**)ThisPtr)[7](ThisPtr, __provider.GetAbi())); global::System.GC.KeepAlive(_obj); }
            finally { __provider.Dispose(); }
        }
    }
}
