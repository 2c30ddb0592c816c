// ABI helper types of the projected interfaces in Microsoft/ReactNative/ViewDelegatesAndInterfaces.cs:
// casts of native objects to them forward to the *Methods vtable calls.
#pragma warning disable
namespace ABI.Microsoft.ReactNative
{
    /// <summary>
    /// IColor supplies the native-call behavior of the public IColor interface. When an object that
    /// supports dynamic interface casting is cast to that interface without implementing it itself,
    /// the runtime runs these default members with this bound to that object. Each member is an
    /// explicit implementation, so it is reachable only through the public interface type and never
    /// through this ABI type by name. The Guid attribute carries the interface identifier.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("D3057CE9-3049-5C75-9483-478A9FABA055")]
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    internal interface IColor : global::Microsoft.ReactNative.IColor
    {
        /// <summary>
        /// Each member first treats this as IWinRTObject and asks it for its reference to the
        /// public IColor interface, keyed by that interface's type handle. It then hands that
        /// reference and the theme to the helper. The theme is passed through unchanged, so any
        /// theme-dependent result is decided by the native object, not here.
        /// </summary>
        global::Windows.UI.Color global::Microsoft.ReactNative.IColor.AsWindowsColor(global::Microsoft.ReactNative.Composition.Theme theme) => IColorMethods.AsWindowsColor(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IColor).TypeHandle), theme);
        /// <summary>
        /// This uses the same lookup as AsWindowsColor, but the brush comes straight from its own
        /// helper call. It is not built in managed code from the Windows color, so the two results
        /// are produced independently by the native side.
        /// </summary>
        global::Microsoft.UI.Composition.CompositionBrush global::Microsoft.ReactNative.IColor.AsBrush(global::Microsoft.ReactNative.Composition.Theme theme) => IColorMethods.AsBrush(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IColor).TypeHandle), theme);
        /// <summary>
        /// This explicitly implements the interface's Equals(Color), so it neither overrides
        /// object.Equals nor is called by it. The answer comes from the native comparison, not from
        /// reference equality of the managed wrappers. Code using object.Equals or == on the
        /// wrappers still gets the default rules.
        /// </summary>
        bool global::Microsoft.ReactNative.IColor.Equals(global::Microsoft.ReactNative.Color color) => IColorMethods.Equals(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IColor).TypeHandle), color);
    }

    /// <summary>
    /// This is the statics counterpart of IColor. Its members act on whatever object implements the
    /// statics interface, not on a Color instance, so callers need that object in hand before they
    /// can use Black, Transparent, ReadValue or WriteValue.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("0B6009AB-A7AE-5C00-BF24-6FA34AC1E0C8")]
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    internal interface IColorStatics : global::Microsoft.ReactNative.IColorStatics
    {
        /// <summary>
        /// Black and Transparent pass only the object reference. The Color each returns is produced
        /// by native code on every call and is not stored or reused by this interface.
        /// </summary>
        global::Microsoft.ReactNative.Color global::Microsoft.ReactNative.IColorStatics.Black() => IColorStaticsMethods.Black(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IColorStatics).TypeHandle));
        global::Microsoft.ReactNative.Color global::Microsoft.ReactNative.IColorStatics.Transparent() => IColorStaticsMethods.Transparent(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IColorStatics).TypeHandle));
        /// <summary>
        /// ReadValue hands the reader straight to the helper without inspecting it. How far the
        /// reader moves, and what happens when the current value is not a color, are decided on the
        /// native side.
        /// </summary>
        global::Microsoft.ReactNative.Color global::Microsoft.ReactNative.IColorStatics.ReadValue(global::Microsoft.ReactNative.IJSValueReader reader) => IColorStaticsMethods.ReadValue(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IColorStatics).TypeHandle), reader);
        /// <summary>
        /// WriteValue pairs with ReadValue and forwards the writer and color unchanged. It returns
        /// nothing, so any failure can reach the caller only as an exception thrown from the helper
        /// call.
        /// </summary>
        void global::Microsoft.ReactNative.IColorStatics.WriteValue(global::Microsoft.ReactNative.IJSValueWriter writer, global::Microsoft.ReactNative.Color color) => IColorStaticsMethods.WriteValue(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IColorStatics).TypeHandle), writer, color);
    }

    /// <summary>
    /// IComponentView is the dynamic-cast implementation of the public IComponentView interface.
    /// TryFocus and the properties forward to helper calls, and each event is wired through an
    /// event source the helper returns. An interface cannot hold instance fields, so nothing is
    /// cached here, and every member repeats the object-reference lookup on every use.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("749FE420-D6CD-5B66-945F-D7635A1DE7B6")]
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    internal interface IComponentView : global::Microsoft.ReactNative.IComponentView
    {
        /// <summary>
        /// The helper's boolean is returned as is. A false value is the only sign that focus was
        /// not taken, because nothing else about the attempt is reported.
        /// </summary>
        bool global::Microsoft.ReactNative.IComponentView.TryFocus() => IComponentViewMethods.TryFocus(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle));
        /// <summary>
        /// Children is exposed only as IReadOnlyList of ComponentView. Callers cannot add or remove
        /// children through it, and each read fetches the list again through the helper.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Microsoft.ReactNative.ComponentView> global::Microsoft.ReactNative.IComponentView.Children
        {
            get => IComponentViewMethods.get_Children(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle));
        }
        /// <summary>
        /// LayoutMetrics is fetched anew on every read and not stored. Two reads can therefore
        /// differ if layout changed in between; the LayoutMetricsChanged event below reports such
        /// changes.
        /// </summary>
        global::Microsoft.ReactNative.LayoutMetrics global::Microsoft.ReactNative.IComponentView.LayoutMetrics
        {
            get => IComponentViewMethods.get_LayoutMetrics(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle));
        }
        /// <summary>
        /// Parent has no setter here, so a view cannot be re-parented through this property. Each
        /// read goes to the helper again.
        /// </summary>
        global::Microsoft.ReactNative.ComponentView global::Microsoft.ReactNative.IComponentView.Parent
        {
            get => IComponentViewMethods.get_Parent(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle));
        }
        /// <summary>
        /// ReactContext is read-only and fetched on every access. It is handed back as the
        /// IReactContext interface, not as a concrete type.
        /// </summary>
        global::Microsoft.ReactNative.IReactContext global::Microsoft.ReactNative.IComponentView.ReactContext
        {
            get => IComponentViewMethods.get_ReactContext(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle));
        }
        /// <summary>
        /// Tag is read-only and returned as a 32-bit int exactly as the helper gives it. This
        /// interface neither assigns nor checks it.
        /// </summary>
        int global::Microsoft.ReactNative.IComponentView.Tag
        {
            get => IComponentViewMethods.get_Tag(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle));
        }
        /// <summary>
        /// UserData is the only read-write property of IComponentView. Both accessors take a fresh
        /// object reference and go through the helper, so the value lives on the native object. Any
        /// wrapper that reads it through get_UserData sees what was last set.
        /// </summary>
        object global::Microsoft.ReactNative.IComponentView.UserData
        {
            get => IComponentViewMethods.get_UserData(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle));
            set => IComponentViewMethods.set_UserData(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle), value);
        }
        /// <summary>
        /// Every event follows one pattern. The add accessor asks the helper for an event source,
        /// passing both the object reference and this, then subscribes the handler. The remove
        /// accessor makes the same call with the same arguments and unsubscribes. Keeping the two
        /// calls identical is what lets removal reach the source that holds the handler.
        /// </summary>
        event global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.CharacterReceivedRoutedEventArgs> global::Microsoft.ReactNative.IComponentView.CharacterReceived
        {
            add => IComponentViewMethods.Get_CharacterReceived2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle), this).Subscribe(value);
            remove => IComponentViewMethods.Get_CharacterReceived2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle), this).Unsubscribe(value);
        }
        /// <summary>
        /// ContextMenuKey carries its own ContextMenuKeyEventArgs type, separate from the
        /// KeyRoutedEventArgs used by KeyDown and KeyUp. A handler for one therefore cannot be
        /// attached to the others.
        /// </summary>
        event global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.ContextMenuKeyEventArgs> global::Microsoft.ReactNative.IComponentView.ContextMenuKey
        {
            add => IComponentViewMethods.Get_ContextMenuKey2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle), this).Subscribe(value);
            remove => IComponentViewMethods.Get_ContextMenuKey2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle), this).Unsubscribe(value);
        }
        /// <summary>
        /// Destroying, Mounted, Unmounted and PointerCaptureLost all use ComponentView as their
        /// event data rather than a dedicated args type. Handlers receive a view object as the
        /// second argument.
        /// </summary>
        event global::System.EventHandler<global::Microsoft.ReactNative.ComponentView> global::Microsoft.ReactNative.IComponentView.Destroying
        {
            add => IComponentViewMethods.Get_Destroying2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle), this).Subscribe(value);
            remove => IComponentViewMethods.Get_Destroying2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle), this).Unsubscribe(value);
        }
        /// <summary>
        /// GettingFocus delivers GettingFocusEventArgs, whose TryCancel and
        /// TrySetNewFocusedComponent appear further down. A handler can use them to act on a focus
        /// move, while GotFocus and LostFocus only deliver plain RoutedEventArgs.
        /// </summary>
        event global::System.EventHandler<global::Microsoft.ReactNative.GettingFocusEventArgs> global::Microsoft.ReactNative.IComponentView.GettingFocus
        {
            add => IComponentViewMethods.Get_GettingFocus2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle), this).Subscribe(value);
            remove => IComponentViewMethods.Get_GettingFocus2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle), this).Unsubscribe(value);
        }
        event global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.RoutedEventArgs> global::Microsoft.ReactNative.IComponentView.GotFocus
        {
            add => IComponentViewMethods.Get_GotFocus2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle), this).Subscribe(value);
            remove => IComponentViewMethods.Get_GotFocus2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle), this).Unsubscribe(value);
        }
        /// <summary>
        /// KeyDown and KeyUp share KeyRoutedEventArgs but are wired to different helper event
        /// sources. Subscribing to one has no effect on the other.
        /// </summary>
        event global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs> global::Microsoft.ReactNative.IComponentView.KeyDown
        {
            add => IComponentViewMethods.Get_KeyDown2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle), this).Subscribe(value);
            remove => IComponentViewMethods.Get_KeyDown2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle), this).Unsubscribe(value);
        }
        event global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs> global::Microsoft.ReactNative.IComponentView.KeyUp
        {
            add => IComponentViewMethods.Get_KeyUp2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle), this).Subscribe(value);
            remove => IComponentViewMethods.Get_KeyUp2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle), this).Unsubscribe(value);
        }
        /// <summary>
        /// LayoutMetricsChanged uses its own LayoutMetricsChangedArgs. Handlers get the change
        /// through those args instead of having to re-read the LayoutMetrics property.
        /// </summary>
        event global::System.EventHandler<global::Microsoft.ReactNative.LayoutMetricsChangedArgs> global::Microsoft.ReactNative.IComponentView.LayoutMetricsChanged
        {
            add => IComponentViewMethods.Get_LayoutMetricsChanged2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle), this).Subscribe(value);
            remove => IComponentViewMethods.Get_LayoutMetricsChanged2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle), this).Unsubscribe(value);
        }
        /// <summary>
        /// LosingFocus delivers LosingFocusEventArgs, distinct from both GettingFocusEventArgs and
        /// the RoutedEventArgs of LostFocus.
        /// </summary>
        event global::System.EventHandler<global::Microsoft.ReactNative.LosingFocusEventArgs> global::Microsoft.ReactNative.IComponentView.LosingFocus
        {
            add => IComponentViewMethods.Get_LosingFocus2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle), this).Subscribe(value);
            remove => IComponentViewMethods.Get_LosingFocus2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle), this).Unsubscribe(value);
        }
        event global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.RoutedEventArgs> global::Microsoft.ReactNative.IComponentView.LostFocus
        {
            add => IComponentViewMethods.Get_LostFocus2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle), this).Subscribe(value);
            remove => IComponentViewMethods.Get_LostFocus2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle), this).Unsubscribe(value);
        }
        event global::System.EventHandler<global::Microsoft.ReactNative.ComponentView> global::Microsoft.ReactNative.IComponentView.Mounted
        {
            add => IComponentViewMethods.Get_Mounted2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle), this).Subscribe(value);
            remove => IComponentViewMethods.Get_Mounted2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle), this).Unsubscribe(value);
        }
        event global::System.EventHandler<global::Microsoft.ReactNative.ComponentView> global::Microsoft.ReactNative.IComponentView.PointerCaptureLost
        {
            add => IComponentViewMethods.Get_PointerCaptureLost2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle), this).Subscribe(value);
            remove => IComponentViewMethods.Get_PointerCaptureLost2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle), this).Unsubscribe(value);
        }
        /// <summary>
        /// PointerEntered, PointerExited, PointerMoved, PointerPressed, PointerReleased and
        /// PointerWheelChanged all share PointerRoutedEventArgs. Each still has its own helper
        /// event source, so one handler can be attached to several of them independently.
        /// </summary>
        event global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs> global::Microsoft.ReactNative.IComponentView.PointerEntered
        {
            add => IComponentViewMethods.Get_PointerEntered2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle), this).Subscribe(value);
            remove => IComponentViewMethods.Get_PointerEntered2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle), this).Unsubscribe(value);
        }
        event global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs> global::Microsoft.ReactNative.IComponentView.PointerExited
        {
            add => IComponentViewMethods.Get_PointerExited2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle), this).Subscribe(value);
            remove => IComponentViewMethods.Get_PointerExited2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle), this).Unsubscribe(value);
        }
        event global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs> global::Microsoft.ReactNative.IComponentView.PointerMoved
        {
            add => IComponentViewMethods.Get_PointerMoved2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle), this).Subscribe(value);
            remove => IComponentViewMethods.Get_PointerMoved2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle), this).Unsubscribe(value);
        }
        event global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs> global::Microsoft.ReactNative.IComponentView.PointerPressed
        {
            add => IComponentViewMethods.Get_PointerPressed2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle), this).Subscribe(value);
            remove => IComponentViewMethods.Get_PointerPressed2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle), this).Unsubscribe(value);
        }
        event global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs> global::Microsoft.ReactNative.IComponentView.PointerReleased
        {
            add => IComponentViewMethods.Get_PointerReleased2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle), this).Subscribe(value);
            remove => IComponentViewMethods.Get_PointerReleased2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle), this).Unsubscribe(value);
        }
        event global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs> global::Microsoft.ReactNative.IComponentView.PointerWheelChanged
        {
            add => IComponentViewMethods.Get_PointerWheelChanged2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle), this).Subscribe(value);
            remove => IComponentViewMethods.Get_PointerWheelChanged2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle), this).Unsubscribe(value);
        }
        event global::System.EventHandler<global::Microsoft.ReactNative.ComponentView> global::Microsoft.ReactNative.IComponentView.Unmounted
        {
            add => IComponentViewMethods.Get_Unmounted2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle), this).Subscribe(value);
            remove => IComponentViewMethods.Get_Unmounted2(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IComponentView).TypeHandle), this).Unsubscribe(value);
        }
    }

    /// <summary>
    /// ICompositionHwndHost is the dynamic-cast implementation for the host interface that takes a
    /// window handle, forwards window messages and focus navigation to native code, and exposes the
    /// attached view host and automation provider.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("E70E6BBE-C745-5B0A-A2E2-FB40251F02EC")]
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    internal interface ICompositionHwndHost : global::Microsoft.ReactNative.ICompositionHwndHost
    {
        /// <summary>
        /// The window handle arrives as a ulong and is passed to the helper unchanged. A caller
        /// holding an IntPtr must convert it to an unsigned 64-bit value first, including in 32-bit
        /// processes.
        /// </summary>
        void global::Microsoft.ReactNative.ICompositionHwndHost.Initialize(ulong hwnd) => ICompositionHwndHostMethods.Initialize(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.ICompositionHwndHost).TypeHandle), hwnd);
        /// <summary>
        /// NavigateFocus takes a FocusNavigationRequest, such as one built by
        /// IFocusNavigationRequestFactory.CreateInstance, and returns a FocusNavigationResult. That
        /// result's WasFocusMoved tells whether focus actually moved.
        /// </summary>
        global::Microsoft.ReactNative.FocusNavigationResult global::Microsoft.ReactNative.ICompositionHwndHost.NavigateFocus(global::Microsoft.ReactNative.FocusNavigationRequest request) => ICompositionHwndHostMethods.NavigateFocus(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.ICompositionHwndHost).TypeHandle), request);
        /// <summary>
        /// The message id is passed as a 32-bit unsigned value, wParam as unsigned 64-bit and
        /// lParam as signed 64-bit. The helper's signed 64-bit result is returned unchanged, with
        /// no translation in managed code.
        /// </summary>
        long global::Microsoft.ReactNative.ICompositionHwndHost.TranslateMessage(uint msg, ulong wParam, long lParam) => ICompositionHwndHostMethods.TranslateMessage(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.ICompositionHwndHost).TypeHandle), msg, wParam, lParam);
        /// <summary>
        /// ReactViewHost is read-write. Both accessors forward to the native host, so a value set
        /// here is what later reads return, unless the native side changes it in between.
        /// </summary>
        global::Microsoft.ReactNative.IReactViewHost global::Microsoft.ReactNative.ICompositionHwndHost.ReactViewHost
        {
            get => ICompositionHwndHostMethods.get_ReactViewHost(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.ICompositionHwndHost).TypeHandle));
            set => ICompositionHwndHostMethods.set_ReactViewHost(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.ICompositionHwndHost).TypeHandle), value);
        }
        /// <summary>
        /// UiaProvider is read-only and typed only as object. Callers must cast it to whatever
        /// automation interface they need.
        /// </summary>
        object global::Microsoft.ReactNative.ICompositionHwndHost.UiaProvider
        {
            get => ICompositionHwndHostMethods.get_UiaProvider(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.ICompositionHwndHost).TypeHandle));
        }
    }

    /// <summary>
    /// This forwards the single property of the automation-peer creation arguments. It has no
    /// setter, so the default peer can only be read.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("3D6BFB9B-4C6A-52AF-9832-4C3B966C1267")]
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    internal interface ICreateAutomationPeerArgs : global::Microsoft.ReactNative.ICreateAutomationPeerArgs
    {
        /// <summary>
        /// DefaultAutomationPeer is typed as object, so no particular peer type is promised;
        /// callers must check or cast it before use.
        /// </summary>
        object global::Microsoft.ReactNative.ICreateAutomationPeerArgs.DefaultAutomationPeer
        {
            get => ICreateAutomationPeerArgsMethods.get_DefaultAutomationPeer(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.ICreateAutomationPeerArgs).TypeHandle));
        }
    }

    /// <summary>
    /// IEventEmitter is the dynamic-cast implementation of the emitter interface, whose one method
    /// sends a named event to the native side.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("BE3BC06E-0564-53AC-A11B-EAC7E24F3D4B")]
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    internal interface IEventEmitter : global::Microsoft.ReactNative.IEventEmitter
    {
        /// <summary>
        /// The event name and the JSValueArgWriter are both passed through unchanged. Nothing is
        /// written or checked in managed code, and the call returns nothing.
        /// </summary>
        void global::Microsoft.ReactNative.IEventEmitter.DispatchEvent(string eventName, global::Microsoft.ReactNative.JSValueArgWriter args) => IEventEmitterMethods.DispatchEvent(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IEventEmitter).TypeHandle), eventName, args);
    }

    /// <summary>
    /// The request interface has one property, Reason, which is read-write, so a request's reason
    /// can be changed after it is created.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("481E8598-2ED1-56E2-8572-A1BCF3E8DDD9")]
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    internal interface IFocusNavigationRequest : global::Microsoft.ReactNative.IFocusNavigationRequest
    {
        global::Microsoft.ReactNative.FocusNavigationReason global::Microsoft.ReactNative.IFocusNavigationRequest.Reason
        {
            get => IFocusNavigationRequestMethods.get_Reason(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IFocusNavigationRequest).TypeHandle));
            set => IFocusNavigationRequestMethods.set_Reason(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IFocusNavigationRequest).TypeHandle), value);
        }
    }

    /// <summary>
    /// CreateInstance builds the request on the native side with the given reason. The result can
    /// then be passed to ICompositionHwndHost.NavigateFocus.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("F8CD12D9-7CA4-540C-94CE-78A5EF4966C8")]
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    internal interface IFocusNavigationRequestFactory : global::Microsoft.ReactNative.IFocusNavigationRequestFactory
    {
        global::Microsoft.ReactNative.FocusNavigationRequest global::Microsoft.ReactNative.IFocusNavigationRequestFactory.CreateInstance(global::Microsoft.ReactNative.FocusNavigationReason reason) => IFocusNavigationRequestFactoryMethods.CreateInstance(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IFocusNavigationRequestFactory).TypeHandle), reason);
    }

    /// <summary>
    /// The result interface exposes only WasFocusMoved, as a read-only flag.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("BC58CF23-72E5-531E-A3AD-968D21070867")]
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    internal interface IFocusNavigationResult : global::Microsoft.ReactNative.IFocusNavigationResult
    {
        /// <summary>
        /// WasFocusMoved comes straight from the helper. A false value means NavigateFocus did not
        /// move focus; no further reason is reported.
        /// </summary>
        bool global::Microsoft.ReactNative.IFocusNavigationResult.WasFocusMoved
        {
            get => IFocusNavigationResultMethods.get_WasFocusMoved(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IFocusNavigationResult).TypeHandle));
        }
    }

    /// <summary>
    /// IGettingFocusEventArgs is the dynamic-cast implementation of the args delivered by the
    /// GettingFocus event. Its methods act on a focus move that is still in progress.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("6FB1962C-7B20-50ED-A6EE-AEF3BBC3D61F")]
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    internal interface IGettingFocusEventArgs : global::Microsoft.ReactNative.IGettingFocusEventArgs
    {
        /// <summary>
        /// TryCancel and TrySetNewFocusedComponent both return void, so the call itself does not
        /// report whether the cancel or redirect took effect.
        /// </summary>
        void global::Microsoft.ReactNative.IGettingFocusEventArgs.TryCancel() => IGettingFocusEventArgsMethods.TryCancel(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IGettingFocusEventArgs).TypeHandle));
        /// <summary>
        /// The component passed in is forwarded as is. NewFocusedComponent below can be read
        /// afterwards to see which view the native side now holds.
        /// </summary>
        void global::Microsoft.ReactNative.IGettingFocusEventArgs.TrySetNewFocusedComponent(global::Microsoft.ReactNative.ComponentView component) => IGettingFocusEventArgsMethods.TrySetNewFocusedComponent(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IGettingFocusEventArgs).TypeHandle), component);
        /// <summary>
        /// Direction, NewFocusedComponent and OldFocusedComponent are read-only. Each is fetched
        /// from the helper on every access and not stored in this interface.
        /// </summary>
        global::Microsoft.ReactNative.FocusNavigationDirection global::Microsoft.ReactNative.IGettingFocusEventArgs.Direction
        {
            get => IGettingFocusEventArgsMethods.get_Direction(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IGettingFocusEventArgs).TypeHandle));
        }
        global::Microsoft.ReactNative.ComponentView global::Microsoft.ReactNative.IGettingFocusEventArgs.NewFocusedComponent
        {
            get => IGettingFocusEventArgsMethods.get_NewFocusedComponent(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IGettingFocusEventArgs).TypeHandle));
        }
        global::Microsoft.ReactNative.ComponentView global::Microsoft.ReactNative.IGettingFocusEventArgs.OldFocusedComponent
        {
            get => IGettingFocusEventArgsMethods.get_OldFocusedComponent(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IGettingFocusEventArgs).TypeHandle));
        }
    }

    /// <summary>
    /// IHandleCommandArgs is the dynamic-cast implementation of the args for a command sent to a
    /// view. They carry the command's name, its arguments as a reader, and a Handled flag.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("35F1801B-884C-500B-8C8F-8F35751D71A8")]
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    internal interface IHandleCommandArgs : global::Microsoft.ReactNative.IHandleCommandArgs
    {
        /// <summary>
        /// CommandArgs hands out an IJSValueReader rather than parsed values. Callers read the
        /// arguments themselves through it.
        /// </summary>
        global::Microsoft.ReactNative.IJSValueReader global::Microsoft.ReactNative.IHandleCommandArgs.CommandArgs
        {
            get => IHandleCommandArgsMethods.get_CommandArgs(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IHandleCommandArgs).TypeHandle));
        }
        string global::Microsoft.ReactNative.IHandleCommandArgs.CommandName
        {
            get => IHandleCommandArgsMethods.get_CommandName(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IHandleCommandArgs).TypeHandle));
        }
        /// <summary>
        /// Handled is the only writable member of these args. Setting it forwards the value to the
        /// native object, where later reads of Handled return it.
        /// </summary>
        bool global::Microsoft.ReactNative.IHandleCommandArgs.Handled
        {
            get => IHandleCommandArgsMethods.get_Handled(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IHandleCommandArgs).TypeHandle));
            set => IHandleCommandArgsMethods.set_Handled(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IHandleCommandArgs).TypeHandle), value);
        }
    }

    /// <summary>
    /// IImageProps is the dynamic-cast implementation of image props, whose one member is the list
    /// of image sources.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("EFF4E367-84E7-557A-8B56-18DC583220C1")]
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    internal interface IImageProps : global::Microsoft.ReactNative.IImageProps
    {
        /// <summary>
        /// Sources is exposed only as IReadOnlyList of ImageSource, so callers cannot change the
        /// list through it.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Microsoft.ReactNative.ImageSource> global::Microsoft.ReactNative.IImageProps.Sources
        {
            get => IImagePropsMethods.get_Sources(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IImageProps).TypeHandle));
        }
    }

    /// <summary>
    /// IImageSource is the dynamic-cast implementation of one image source. Its five read-only
    /// properties each fetch their value from the helper on every read.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("88C39B2F-4F74-5035-88A2-3BA34493037E")]
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    internal interface IImageSource : global::Microsoft.ReactNative.IImageSource
    {
        string global::Microsoft.ReactNative.IImageSource.Bundle
        {
            get => IImageSourceMethods.get_Bundle(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IImageSource).TypeHandle));
        }
        /// <summary>
        /// Scale is a float and Size is a Windows.Foundation.Size. Both are returned as the helper
        /// gives them, with no defaulting or range check here.
        /// </summary>
        float global::Microsoft.ReactNative.IImageSource.Scale
        {
            get => IImageSourceMethods.get_Scale(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IImageSource).TypeHandle));
        }
        global::Windows.Foundation.Size global::Microsoft.ReactNative.IImageSource.Size
        {
            get => IImageSourceMethods.get_Size(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IImageSource).TypeHandle));
        }
        /// <summary>
        /// Type is an ImageSourceType value, and Uri and Bundle are strings passed back unchanged.
        /// </summary>
        global::Microsoft.ReactNative.ImageSourceType global::Microsoft.ReactNative.IImageSource.Type
        {
            get => IImageSourceMethods.get_Type(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IImageSource).TypeHandle));
        }
        string global::Microsoft.ReactNative.IImageSource.Uri
        {
            get => IImageSourceMethods.get_Uri(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IImageSource).TypeHandle));
        }
    }

    /// <summary>
    /// IImageSourceStatics follows the same statics pattern as IColorStatics. It has only a
    /// ReadValue and no matching writer.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("A67B8E5D-AA66-58BE-BD6D-48511B4D1636")]
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    internal interface IImageSourceStatics : global::Microsoft.ReactNative.IImageSourceStatics
    {
        /// <summary>
        /// The reader is passed straight through, and the ImageSource is built on the native side.
        /// How the reader advances, and what happens on input that is not an image source, are
        /// decided there.
        /// </summary>
        global::Microsoft.ReactNative.ImageSource global::Microsoft.ReactNative.IImageSourceStatics.ReadValue(global::Microsoft.ReactNative.IJSValueReader reader) => IImageSourceStaticsMethods.ReadValue(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IImageSourceStatics).TypeHandle), reader);
    }
}
