// Stand-in for the native engine's pointer input: a pointer event the JS side sends to a view carries what React
// Native's pointer events carry (clientX and clientY, pointerId, pointerType "mouse", "pen" or "touch", the pressed
// buttons and the button that changed, altKey, ctrlKey, shiftKey and metaKey, timeStamp), and the app's handler reads
// it through the engine's PointerRoutedEventArgs, PointerPoint (its position relative to a view of the view tree),
// PointerPointProperties and Pointer, with vtables of their own. The properties of a point that such an event does not
// carry (pressure, tilt, contact rect, ...) have their default values.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using Microsoft.ReactNative.Composition.Input;
using Windows.Foundation;
using Windows.System;
using WinRT;

namespace ReactNative.Engine
{
    public sealed partial class ReactEngine
    {
        // A pointer event the engine's input raises on a view (PointerPressed, PointerMoved, ...) with what the event
        // carries as JSON; answers Handled.
        public bool RaisePointerEvent(int tag, string eventName, string eventJson = "{}")
        {
            // The tag becomes the event's OriginalSource, and the JSON is parsed once into the
            // PointerInput that every point, pointer and properties object of this event reads.
            // Malformed JSON throws here, before any handler runs.
            var args = new EngineRoutedEventArgs(this, tag, new PointerInput(eventName, JsonDocument.Parse(eventJson).RootElement));
            // The event's slot comes from its position in EventNames: "PointerPressed" is index 15
            // and "PointerMoved" is index 14. An unknown name gives -1, which Raise rejects with
            // an ArgumentException. The managed args object itself is what gets projected, so a
            // handler's put_Handled writes into args.
            View(tag).Raise<PointerRoutedEventArgs>(Array.IndexOf(EngineComponentView.EventNames, eventName), Projected.Of<PointerRoutedEventArgs>(args));
            // Read only after every handler has returned, so it holds the last value any handler
            // wrote through put_Handled, or false if none wrote one.
            return args.Handled;
        }
    }

    // What one pointer event carries.
    internal sealed class PointerInput
    {
        // By React Native's button number (left, middle, right, back, forward): the update kinds of its press and release.
        private static readonly PointerUpdateKind[] Pressed =
        {
            PointerUpdateKind.LeftButtonPressed, PointerUpdateKind.MiddleButtonPressed, PointerUpdateKind.RightButtonPressed,
            PointerUpdateKind.XButton1Pressed, PointerUpdateKind.XButton2Pressed,
        };
        /// <summary>
        /// Indexed by the same JS button number as Pressed: 0 left, 1 middle, 2 right, 3 back, 4
        /// forward. This order differs from the bit order of Buttons, where right is 2 and middle
        /// is 4.
        /// </summary>
        private static readonly PointerUpdateKind[] Released =
        {
            PointerUpdateKind.LeftButtonReleased, PointerUpdateKind.MiddleButtonReleased, PointerUpdateKind.RightButtonReleased,
            PointerUpdateKind.XButton1Released, PointerUpdateKind.XButton2Released,
        };

        /// <summary>
        /// e must be a JSON object, because TryGetProperty throws on any other kind. A property
        /// that is present but has the wrong type makes its getter throw, so the event is never
        /// raised.
        /// </summary>
        public PointerInput(string eventName, JsonElement e)
        {
            // A missing clientX or clientY counts as 0. The doubles are narrowed to the float
            // fields of Windows.Foundation.Point.
            Position = new Point { X = (float)Number(e, "clientX"), Y = (float)Number(e, "clientY") };
            // The double is truncated to uint, so a pointerId of 1.0 becomes 1 and a missing
            // pointerId becomes 0.
            PointerId = (uint)Number(e, "pointerId");
            // GetString throws when pointerType is a number or a bool; a JSON null gives null, the
            // same as a missing property.
            var pointerType = e.TryGetProperty("pointerType", out var type) ? type.GetString() : null;
            // Only the exact strings "pen" and "touch" are recognised; a missing, null or unknown
            // pointerType, such as "Touch", falls back to Mouse.
            DeviceType = pointerType == "pen" ? PointerDeviceType.Pen : pointerType == "touch" ? PointerDeviceType.Touch : PointerDeviceType.Mouse;
            // A bitmask, so buttons 5 means left (1) plus middle (4) are held.
            Buttons = (int)Number(e, "buttons");
            // GetInt32 throws on a non-integer such as 0.5. A missing button becomes -1, the same
            // value JS uses for "no button changed".
            int button = e.TryGetProperty("button", out var changed) ? changed.GetInt32() : -1;
            // Example: PointerPressed with button 2 gives RightButtonPressed, and PointerReleased
            // with button 0 gives LeftButtonReleased. PointerMoved with any button, a button of
            // -1, or a button of 5 or more all give Other.
            UpdateKind = button < 0 || button >= Pressed.Length ? PointerUpdateKind.Other
                : eventName == "PointerPressed" ? Pressed[button] : eventName == "PointerReleased" ? Released[button] : PointerUpdateKind.Other;
            // Only a literal JSON true counts, so "true" as a string or 1 leaves a key out. altKey
            // maps to Menu, the Alt virtual key. Example: ctrlKey and shiftKey true gives Control
            // | Shift.
            Modifiers = (Flag(e, "ctrlKey") ? VirtualKeyModifiers.Control : 0) | (Flag(e, "altKey") ? VirtualKeyModifiers.Menu : 0)
                | (Flag(e, "shiftKey") ? VirtualKeyModifiers.Shift : 0) | (Flag(e, "metaKey") ? VirtualKeyModifiers.Windows : 0);
            // Truncated toward zero with no unit conversion, so a timeStamp of 1234.7 becomes
            // 1234; a missing one becomes 0.
            Timestamp = (ulong)Number(e, "timeStamp");
        }

        // The position relative to the root view.
        public Point Position { get; }
        public uint PointerId { get; }
        public PointerDeviceType DeviceType { get; }
        // React Native's buttons: left 1, right 2, middle 4, back 8, forward 16.
        public int Buttons { get; }
        /// <summary>
        /// Other unless the event is a PointerPressed or PointerReleased whose button is in 0 to 4.
        /// </summary>
        public PointerUpdateKind UpdateKind { get; }
        public VirtualKeyModifiers Modifiers { get; }
        public ulong Timestamp { get; }

        /// <summary>
        /// Missing gives 0. A present but non-numeric value, such as a string or null, makes
        /// GetDouble throw an InvalidOperationException.
        /// </summary>
        private static double Number(JsonElement e, string name) => e.TryGetProperty(name, out var value) ? value.GetDouble() : 0;
        /// <summary>
        /// A missing property and false read the same.
        /// </summary>
        private static bool Flag(JsonElement e, string name) => e.TryGetProperty(name, out var value) && value.ValueKind == JsonValueKind.True;
    }

    // RoutedEventArgs (OriginalSource 6) and PointerRoutedEventArgs (GetCurrentPoint 6, Handled 7 and 8, KeyModifiers 9,
    // Pointer 10).
    [WinRTRuntimeClassName("Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs")]
    [WinRTExposedType(typeof(EngineRoutedEventArgs))]
    internal sealed unsafe class EngineRoutedEventArgs
    {
        private readonly ReactEngine _engine;
        /// <summary>
        /// The tag RaisePointerEvent was called with, handed back unchanged by get_OriginalSource.
        /// </summary>
        private readonly int _originalSource;
        /// <summary>
        /// Shared, not copied: every point and pointer this object hands out reads the same
        /// PointerInput.
        /// </summary>
        private readonly PointerInput _input;

        public EngineRoutedEventArgs(ReactEngine engine, int originalSource, PointerInput input)
        {
            _engine = engine;
            _originalSource = originalSource;
            _input = input;
        }

        /// <summary>
        /// Starts false and changes only through put_Handled.
        /// </summary>
        public bool Handled { get; private set; }

        /// <summary>
        /// The pointers of each entry follow the interface's method order, the first at slot 6 as
        /// the class comment numbers them. Moving one would make callers reach the wrong method.
        /// </summary>
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            Vtable.Entry(global::ABI.Microsoft.ReactNative.Composition.Input.RoutedEventArgsMethods.IID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, int*, int>)&Do_Abi_get_OriginalSource_0),
            Vtable.Entry(typeof(IPointerRoutedEventArgs).GUID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, int, IntPtr*, int>)&Do_Abi_GetCurrentPoint_0,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte*, int>)&Do_Abi_get_Handled_1,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte, int>)&Do_Abi_put_Handled_2,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, VirtualKeyModifiers*, int>)&Do_Abi_get_KeyModifiers_3,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_Pointer_4),
        };

        /// <summary>
        /// Maps the ABI this pointer back to the managed object that ComWrappers exposed.
        /// </summary>
        private static EngineRoutedEventArgs This(IntPtr thisPtr) => ComWrappersSupport.FindObject<EngineRoutedEventArgs>(thisPtr);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_OriginalSource_0(IntPtr thisPtr, int* result) => Abi.Return(result, () => This(thisPtr)._originalSource);

        // The point relative to the view with that tag (the view's origin is its frame's, and its parents'); relative to
        // the root view for a tag of no view.
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_GetCurrentPoint_0(IntPtr thisPtr, int tag, IntPtr* result) => Abi.Return(result, () =>
        {
            // The loop below shifts the root-relative position by the frame of the view with that
            // tag and of each of its ancestors. Example: a position of (100, 50), a view frame at
            // (10, 5) and its parent's frame at (20, 20) give (70, 25).
            var args = This(thisPtr);
            // Point is a struct, so this is a copy, and the subtractions below leave
            // _input.Position as it was for later calls.
            var position = args._input.Position;
            for (var view = args._engine.FindView(tag); view != null; view = view.Parent)
            {
                position.X -= view.LayoutMetrics.Frame.X;
                position.Y -= view.LayoutMetrics.Frame.Y;
            }
            // Each call makes a new point object; it gets the shifted position but shares the
            // input.
            return MarshalInspectable<object>.FromManaged(new EnginePointerPoint(args._input, position));
        });

        /// <summary>
        /// Handled is marshalled as one byte, 1 or 0.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Handled_1(IntPtr thisPtr, byte* result) => Abi.Return(result, () => (byte)(This(thisPtr).Handled ? 1 : 0));

        /// <summary>
        /// Any non-zero byte counts as true.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_put_Handled_2(IntPtr thisPtr, byte value) => Abi.Call(() => This(thisPtr).Handled = value != 0);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_KeyModifiers_3(IntPtr thisPtr, VirtualKeyModifiers* result) => Abi.Return(result, () => This(thisPtr)._input.Modifiers);

        /// <summary>
        /// Each call makes a new pointer object, so two calls give distinct objects over the same
        /// input.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Pointer_4(IntPtr thisPtr, IntPtr* result)
            => Abi.Return(result, () => MarshalInspectable<object>.FromManaged(new EnginePointer(This(thisPtr)._input)));
    }

    // What the pointer, its point and the point's properties answer from the event they belong to.
    internal abstract unsafe class EnginePointerInputObject
    {
        protected EnginePointerInputObject(PointerInput input) => Input = input;

        public PointerInput Input { get; }

        /// <summary>
        /// Looks the object up as the base type, so the two getters below can serve the vtables of
        /// Pointer, PointerPoint and PointerPointProperties alike.
        /// </summary>
        protected static PointerInput InputOf(IntPtr thisPtr) => ComWrappersSupport.FindObject<EnginePointerInputObject>(thisPtr).Input;

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        protected static int Do_Abi_get_PointerDeviceType(IntPtr thisPtr, PointerDeviceType* result) => Abi.Return(result, () => InputOf(thisPtr).DeviceType);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        protected static int Do_Abi_get_PointerId(IntPtr thisPtr, uint* result) => Abi.Return(result, () => InputOf(thisPtr).PointerId);
    }

    // Pointer (IPointer: PointerDeviceType 6, PointerId 7).
    [WinRTRuntimeClassName("Microsoft.ReactNative.Composition.Input.Pointer")]
    [WinRTExposedType(typeof(EnginePointer))]
    internal sealed unsafe class EnginePointer : EnginePointerInputObject
    {
        public EnginePointer(PointerInput input) : base(input)
        {
        }

        /// <summary>
        /// Reuses the base class's static getters, which read the device type and id of the shared
        /// input.
        /// </summary>
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            Vtable.Entry(typeof(IPointer).GUID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, PointerDeviceType*, int>)&Do_Abi_get_PointerDeviceType,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, uint*, int>)&Do_Abi_get_PointerId),
        };
    }

    // PointerPoint (IPointerPoint: GetOffsetPoint 6, FrameId 7, Inner 8, IsInContact 9, PointerDeviceType 10, PointerId 11,
    // Position 12, Properties 13, Timestamp 14). The stand-in engine's input has no frames and no WinUI point inside.
    [WinRTRuntimeClassName("Microsoft.ReactNative.Composition.Input.PointerPoint")]
    [WinRTExposedType(typeof(EnginePointerPoint))]
    internal sealed unsafe class EnginePointerPoint : EnginePointerInputObject
    {
        /// <summary>
        /// Already relative to the view given to GetCurrentPoint, or to the offset given to
        /// GetOffsetPoint.
        /// </summary>
        private readonly Point _position;

        public EnginePointerPoint(PointerInput input, Point position) : base(input) => _position = position;

        /// <summary>
        /// The slots for PointerDeviceType (10) and PointerId (11) reuse the base class's getters.
        /// </summary>
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            Vtable.Entry(typeof(IPointerPoint).GUID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, Point, IntPtr*, int>)&Do_Abi_GetOffsetPoint_0,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, uint*, int>)&Do_Abi_get_FrameId_1,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_Inner_2,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte*, int>)&Do_Abi_get_IsInContact_3,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, PointerDeviceType*, int>)&Do_Abi_get_PointerDeviceType,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, uint*, int>)&Do_Abi_get_PointerId,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, Point*, int>)&Do_Abi_get_Position_6,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_Properties_7,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, ulong*, int>)&Do_Abi_get_Timestamp_8),
        };

        private static EnginePointerPoint This(IntPtr thisPtr) => ComWrappersSupport.FindObject<EnginePointerPoint>(thisPtr);

        // The same point relative to an origin at the offset.
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_GetOffsetPoint_0(IntPtr thisPtr, Point offset, IntPtr* result) => Abi.Return(result, () =>
        {
            var point = This(thisPtr);
            // Example: a position of (70, 25) and an offset of (10, 10) give (60, 15). Calling
            // again on the result subtracts again, and every result keeps the same input.
            return MarshalInspectable<object>.FromManaged(new EnginePointerPoint(point.Input, new Point { X = point._position.X - offset.X, Y = point._position.Y - offset.Y }));
        });

        /// <summary>
        /// No frame id is tracked, so it is always 0.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_FrameId_1(IntPtr thisPtr, uint* result) => Abi.Return(result, () => 0u);

        /// <summary>
        /// A zero pointer, which the caller receives as null.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Inner_2(IntPtr thisPtr, IntPtr* result) => Abi.Return(result, () => IntPtr.Zero);

        // A pointer is in contact while a button (or a touch or pen contact, React Native's button 1) is pressed.
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_IsInContact_3(IntPtr thisPtr, byte* result) => Abi.Return(result, () => (byte)(InputOf(thisPtr).Buttons != 0 ? 1 : 0));

        /// <summary>
        /// Returns the position as stored; no offset is applied here.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Position_6(IntPtr thisPtr, Point* result) => Abi.Return(result, () => This(thisPtr)._position);

        /// <summary>
        /// Each call makes a new properties object over the same input.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Properties_7(IntPtr thisPtr, IntPtr* result)
            => Abi.Return(result, () => MarshalInspectable<object>.FromManaged(new EnginePointerPointProperties(InputOf(thisPtr))));

        /// <summary>
        /// The timeStamp of the JSON, truncated, in the same unit as the JSON.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Timestamp_8(IntPtr thisPtr, ulong* result) => Abi.Return(result, () => InputOf(thisPtr).Timestamp);
    }

    // PointerPointProperties (IPointerPointProperties: ContactRect 6, IsBarrelButtonPressed 7, IsCanceled 8, IsEraser 9,
    // IsHorizontalMouseWheel 10, IsInRange 11, IsInverted 12, IsLeftButtonPressed 13, IsMiddleButtonPressed 14, IsPrimary 15,
    // IsRightButtonPressed 16, IsXButton1Pressed 17, IsXButton2Pressed 18, MouseWheelDelta 19, Orientation 20,
    // PointerUpdateKind 21, Pressure 22, TouchConfidence 23, Twist 24, XTilt 25, YTilt 26): the buttons and the update kind.
    [WinRTRuntimeClassName("Microsoft.ReactNative.Composition.Input.PointerPointProperties")]
    [WinRTExposedType(typeof(EnginePointerPointProperties))]
    internal sealed unsafe class EnginePointerPointProperties : EnginePointerInputObject
    {
        public EnginePointerPointProperties(PointerInput input) : base(input)
        {
        }

        /// <summary>
        /// 21 pointers fill slots 6 to 26 in the order the class comment lists. The shared "no" and
        /// "zero" getters stand for the properties the event does not carry, such as IsPrimary,
        /// IsInRange, TouchConfidence and Pressure.
        /// </summary>
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces()
        {
            // One getter that answers false, reused for every bool property that is not read from
            // the input.
            IntPtr no = (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte*, int>)&Do_Abi_get_False;
            // One getter that answers 0f, reused for the float properties Orientation, Pressure,
            // Twist, XTilt and YTilt.
            IntPtr zero = (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, float*, int>)&Do_Abi_get_Zero;
            return new[]
            {
                Vtable.Entry(typeof(IPointerPointProperties).GUID,
                    (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, Rect*, int>)&Do_Abi_get_ContactRect_0, no, no, no, no, no, no,
                    (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte*, int>)&Do_Abi_get_IsLeftButtonPressed_7,
                    (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte*, int>)&Do_Abi_get_IsMiddleButtonPressed_8, no,
                    (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte*, int>)&Do_Abi_get_IsRightButtonPressed_10,
                    (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte*, int>)&Do_Abi_get_IsXButton1Pressed_11,
                    (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte*, int>)&Do_Abi_get_IsXButton2Pressed_12,
                    (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, int*, int>)&Do_Abi_get_MouseWheelDelta_13, zero,
                    (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, PointerUpdateKind*, int>)&Do_Abi_get_PointerUpdateKind_15, zero, no, zero, zero, zero),
            };
        }

        /// <summary>
        /// A plain helper called by the entry points, not an entry point itself. It tests one bit
        /// of Buttons; with buttons 5, the masks 1 and 4 answer true and mask 2 answers false.
        /// </summary>
        private static int Pressed(IntPtr thisPtr, byte* result, int button) => Abi.Return(result, () => (byte)((InputOf(thisPtr).Buttons & button) != 0 ? 1 : 0));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_IsLeftButtonPressed_7(IntPtr thisPtr, byte* result) => Pressed(thisPtr, result, 1);

        /// <summary>
        /// Middle is bit 4 and right is bit 2, following the buttons bitmask rather than the order
        /// of the Pressed array.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_IsMiddleButtonPressed_8(IntPtr thisPtr, byte* result) => Pressed(thisPtr, result, 4);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_IsRightButtonPressed_10(IntPtr thisPtr, byte* result) => Pressed(thisPtr, result, 2);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_IsXButton1Pressed_11(IntPtr thisPtr, byte* result) => Pressed(thisPtr, result, 8);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_IsXButton2Pressed_12(IntPtr thisPtr, byte* result) => Pressed(thisPtr, result, 16);

        /// <summary>
        /// Other unless this event was a press or release of a button 0 to 4.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_PointerUpdateKind_15(IntPtr thisPtr, PointerUpdateKind* result) => Abi.Return(result, () => InputOf(thisPtr).UpdateKind);

        /// <summary>
        /// All zeros: position 0, 0 and size 0, 0.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_ContactRect_0(IntPtr thisPtr, Rect* result) => Abi.Return(result, () => default(Rect));

        /// <summary>
        /// Always 0, even for a PointerWheelChanged event, since the constructor reads no wheel
        /// delta.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_MouseWheelDelta_13(IntPtr thisPtr, int* result) => Abi.Return(result, () => 0);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_False(IntPtr thisPtr, byte* result) => Abi.Return(result, () => (byte)0);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Zero(IntPtr thisPtr, float* result) => Abi.Return(result, () => 0f);
    }
}
