/*
 * Declares the managed projection of types from the Windows Runtime namespace
 * "Microsoft.ReactNative": plain enums, callback delegates and the interfaces behind its runtime
 * classes. Each type carries WinRT attributes that bind it to a helper under
 * ABI.Microsoft.ReactNative, which marshals values across the WinRT boundary, and each interface's
 * Guid is its interface identifier used for QueryInterface. Delegates and interfaces refer to one
 * another: ICallInvoker takes CallFunc, HandleCommandDelegate takes HandleCommandArgs, and the
 * focus request, factory and result interfaces form one request/response pair. Interfaces ending
 * in Statics or Factory describe static members and constructors of the matching runtime class
 * rather than instance members. Members marked Experimental form a surface that is flagged as
 * unstable in metadata.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
namespace Microsoft.ReactNative
{
    /// <summary>
    /// Enum values cross the ABI as their integer values, so JavaScript must stay 0 and Native must
    /// stay 1 for native callers to agree with managed code.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WinRTExposedType(typeof(global::WinRT.EnumTypeDetails<global::Microsoft.ReactNative.BackNavigationHandlerKind>))]
    public enum BackNavigationHandlerKind
    {
        JavaScript = 0,
        Native = 1,
    }
    /// <summary>
    /// Callback handed to ICallInvoker.InvokeAsync and InvokeSync; the runtime argument is typed
    /// only as object, so the callee must know its concrete type.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.CallFunc))]
    [global::WinRT.WinRTExposedType(typeof(global::ABI.Microsoft.ReactNative.CallFuncWinRTTypeDetails))]
    public delegate void CallFunc(object runtime);
    /// <summary>
    /// Receives each ComponentView to set up, typically by attaching handlers to the events
    /// declared on IComponentView.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.ComponentViewInitializer))]
    [global::WinRT.WinRTExposedType(typeof(global::ABI.Microsoft.ReactNative.ComponentViewInitializerWinRTTypeDetails))]
    [global::Windows.Foundation.Metadata.Experimental]
    public delegate void ComponentViewInitializer(global::Microsoft.ReactNative.ComponentView view);
    /// <summary>
    /// Bit flags with a uint base, as WinRT requires for flags enums; each named part owns one bit
    /// (1, 2, 4, 8). All is 15, the OR of those four bits, so a new flag needs All widened to
    /// match. For example, Props | State is 5, and testing (mask &amp; LayoutMetrics) != 0 on it
    /// yields false.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WinRTExposedType(typeof(global::WinRT.EnumTypeDetails<global::Microsoft.ReactNative.ComponentViewUpdateMask>))]
    [global::Windows.Foundation.Metadata.Experimental]
    [global::System.FlagsAttribute]
    public enum ComponentViewUpdateMask : uint
    {
        None = 0,
        Props = 1,
        EventEmitter = 2,
        State = 4,
        LayoutMetrics = 8,
        All = 15,
    }
    /// <summary>
    /// Called with a writer into which the callee writes its constant values; the delegate itself
    /// returns nothing.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.ConstantProviderDelegate))]
    [global::WinRT.WinRTExposedType(typeof(global::ABI.Microsoft.ReactNative.ConstantProviderDelegateWinRTTypeDetails))]
    public delegate void ConstantProviderDelegate(global::Microsoft.ReactNative.IJSValueWriter constantWriter);
    /// <summary>
    /// Returns the automation peer as a plain object; args.DefaultAutomationPeer (see
    /// ICreateAutomationPeerArgs) supplies the peer that would otherwise be used, which the
    /// callback may return or wrap.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.CreateAutomationPeerDelegate))]
    [global::WinRT.WinRTExposedType(typeof(global::ABI.Microsoft.ReactNative.CreateAutomationPeerDelegateWinRTTypeDetails))]
    [global::Windows.Foundation.Metadata.Experimental]
    public delegate object CreateAutomationPeerDelegate(global::Microsoft.ReactNative.ComponentView source, global::Microsoft.ReactNative.CreateAutomationPeerArgs args);
    /// <summary>
    /// Emits an event whose payload is produced lazily by argWriter rather than passed as a ready
    /// value.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.EmitEventSetterDelegate))]
    [global::WinRT.WinRTExposedType(typeof(global::ABI.Microsoft.ReactNative.EmitEventSetterDelegateWinRTTypeDetails))]
    public delegate void EmitEventSetterDelegate(global::Microsoft.ReactNative.JSValueArgWriter argWriter);
    /// <summary>
    /// A delegate that receives another delegate: the initializer gets an EmitEventSetterDelegate
    /// and can keep it to fire events later, each call supplying a JSValueArgWriter.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.EventEmitterInitializerDelegate))]
    [global::WinRT.WinRTExposedType(typeof(global::ABI.Microsoft.ReactNative.EventEmitterInitializerDelegateWinRTTypeDetails))]
    public delegate void EventEmitterInitializerDelegate(global::Microsoft.ReactNative.EmitEventSetterDelegate emitter);
    /// <summary>
    /// Direction of a focus move, reported by IGettingFocusEventArgs.Direction; None is 0, so a
    /// default-initialized value means no direction.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WinRTExposedType(typeof(global::WinRT.EnumTypeDetails<global::Microsoft.ReactNative.FocusNavigationDirection>))]
    public enum FocusNavigationDirection
    {
        None = 0,
        Next = 1,
        Previous = 2,
        First = 3,
        Last = 4,
    }
    /// <summary>
    /// Why focus is requested, carried by IFocusNavigationRequest.Reason and passed to
    /// IFocusNavigationRequestFactory.CreateInstance; Restore is 0 and so is the default.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WinRTExposedType(typeof(global::WinRT.EnumTypeDetails<global::Microsoft.ReactNative.FocusNavigationReason>))]
    [global::Windows.Foundation.Metadata.Experimental]
    public enum FocusNavigationReason
    {
        Restore = 0,
        First = 1,
        Last = 2,
    }
    /// <summary>
    /// Handles a command sent to a view; the handler reads args.CommandName and args.CommandArgs
    /// and sets args.Handled to report that it dealt with the command.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.HandleCommandDelegate))]
    [global::WinRT.WinRTExposedType(typeof(global::ABI.Microsoft.ReactNative.HandleCommandDelegateWinRTTypeDetails))]
    [global::Windows.Foundation.Metadata.Experimental]
    public delegate void HandleCommandDelegate(global::Microsoft.ReactNative.ComponentView source, global::Microsoft.ReactNative.HandleCommandArgs args);
    /// <summary>
    /// Declared without an access modifier, so internal; callers reach it through its runtime
    /// class. InvokeAsync and InvokeSync take the same CallFunc and differ only in whether the call
    /// is made asynchronously or synchronously.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.ICallInvoker))]
    [Guid("AD70D999-280A-5410-AB06-7558A5830B74")]
    interface ICallInvoker
    {
        void InvokeAsync(global::Microsoft.ReactNative.CallFunc func);
        void InvokeSync(global::Microsoft.ReactNative.CallFunc func);
    }
    /// <summary>
    /// Both conversions take a Theme, so the resulting Windows color or composition brush is
    /// resolved against that theme. This Equals overload takes a Color, not object, and does not
    /// replace object.Equals.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.IColor))]
    [global::Windows.Foundation.Metadata.Experimental]
    [Guid("D3057CE9-3049-5C75-9483-478A9FABA055")]
    interface IColor
    {
        global::Windows.UI.Color AsWindowsColor(global::Microsoft.ReactNative.Composition.Theme theme);
        global::Microsoft.UI.Composition.CompositionBrush AsBrush(global::Microsoft.ReactNative.Composition.Theme theme);
        bool Equals(global::Microsoft.ReactNative.Color color);
    }
    /// <summary>
    /// Static members of Color: Black and Transparent return preset colors, and ReadValue and
    /// WriteValue convert a Color from and to a JS value through the reader and writer interfaces.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.IColorStatics))]
    [global::Windows.Foundation.Metadata.Experimental]
    [Guid("0B6009AB-A7AE-5C00-BF24-6FA34AC1E0C8")]
    interface IColorStatics
    {
        global::Microsoft.ReactNative.Color Black();
        global::Microsoft.ReactNative.Color Transparent();
        global::Microsoft.ReactNative.Color ReadValue(global::Microsoft.ReactNative.IJSValueReader reader);
        void WriteValue(global::Microsoft.ReactNative.IJSValueWriter writer, global::Microsoft.ReactNative.Color color);
    }
    /// <summary>
    /// Public, so managed components implement it; SetProp receives each prop as a numeric hash,
    /// its name and a reader positioned on its value, and must read that value from the reader
    /// itself.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.IComponentProps))]
    [global::Windows.Foundation.Metadata.Experimental]
    [Guid("3A4DF934-0047-5BDE-9666-83CF1041A7FF")]
    public interface IComponentProps
    {
        void SetProp(uint hash, string propName, global::Microsoft.ReactNative.IJSValueReader value);
    }
    /// <summary>
    /// State can be replaced whole via UpdateState or changed through a StateUpdateMutation; Data
    /// returns the current state as an untyped object.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.IComponentState))]
    [global::Windows.Foundation.Metadata.Experimental]
    [Guid("082E922F-C470-5A90-9F72-7EFA7B0A9BD8")]
    public interface IComponentState
    {
        void UpdateState(object data);
        void UpdateStateWithMutation(global::Microsoft.ReactNative.StateUpdateMutation mutation);
        object Data { get; }
    }
    /// <summary>
    /// Tree position (Parent, Children), identity (Tag), size and placement (LayoutMetrics) and a
    /// free UserData slot for callers. Children is an IReadOnlyList, which maps to the WinRT
    /// IVectorView of ComponentView, and each event uses EventHandler&lt;T&gt;, which maps to
    /// Windows.Foundation.EventHandler&lt;T&gt;. The events cover keyboard, pointer, focus and
    /// lifecycle changes. TryFocus returns whether focus was taken.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.IComponentView))]
    [global::Windows.Foundation.Metadata.Experimental]
    [Guid("749FE420-D6CD-5B66-945F-D7635A1DE7B6")]
    interface IComponentView
    {
        bool TryFocus();
        global::System.Collections.Generic.IReadOnlyList<global::Microsoft.ReactNative.ComponentView> Children { get; }
        global::Microsoft.ReactNative.LayoutMetrics LayoutMetrics { get; }
        global::Microsoft.ReactNative.ComponentView Parent { get; }
        global::Microsoft.ReactNative.IReactContext ReactContext { get; }
        int Tag { get; }
        object UserData { get; set; }
        event EventHandler<global::Microsoft.ReactNative.Composition.Input.CharacterReceivedRoutedEventArgs> CharacterReceived;
        event EventHandler<global::Microsoft.ReactNative.Composition.Input.ContextMenuKeyEventArgs> ContextMenuKey;
        /// <summary>
        /// Destroying, Mounted, Unmounted and PointerCaptureLost pass the ComponentView itself as
        /// the event argument instead of a dedicated args type.
        /// </summary>
        event EventHandler<global::Microsoft.ReactNative.ComponentView> Destroying;
        event EventHandler<global::Microsoft.ReactNative.GettingFocusEventArgs> GettingFocus;
        event EventHandler<Microsoft.ReactNative.Composition.Input.RoutedEventArgs> GotFocus;
        event EventHandler<global::Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs> KeyDown;
        event EventHandler<global::Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs> KeyUp;
        event EventHandler<global::Microsoft.ReactNative.LayoutMetricsChangedArgs> LayoutMetricsChanged;
        event EventHandler<global::Microsoft.ReactNative.LosingFocusEventArgs> LosingFocus;
        event EventHandler<Microsoft.ReactNative.Composition.Input.RoutedEventArgs> LostFocus;
        event EventHandler<global::Microsoft.ReactNative.ComponentView> Mounted;
        event EventHandler<global::Microsoft.ReactNative.ComponentView> PointerCaptureLost;
        event EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs> PointerEntered;
        event EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs> PointerExited;
        event EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs> PointerMoved;
        event EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs> PointerPressed;
        event EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs> PointerReleased;
        event EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs> PointerWheelChanged;
        event EventHandler<global::Microsoft.ReactNative.ComponentView> Unmounted;
    }
    /// <summary>
    /// Hosts the view inside a Win32 window: Initialize takes the window handle widened to ulong,
    /// and TranslateMessage takes message, wParam and lParam in fixed 64-bit widths and returns the
    /// result as long. UiaProvider is typed only as object.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.ICompositionHwndHost))]
    [global::Windows.Foundation.Metadata.Experimental]
    [Guid("E70E6BBE-C745-5B0A-A2E2-FB40251F02EC")]
    interface ICompositionHwndHost
    {
        void Initialize(ulong hwnd);
        global::Microsoft.ReactNative.FocusNavigationResult NavigateFocus(global::Microsoft.ReactNative.FocusNavigationRequest request);
        long TranslateMessage(uint msg, ulong wParam, long lParam);
        global::Microsoft.ReactNative.IReactViewHost ReactViewHost { get; set; }
        object UiaProvider { get; }
    }
    /// <summary>
    /// Holds the peer that would be used by default; read it in CreateAutomationPeerDelegate.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.ICreateAutomationPeerArgs))]
    [Guid("3D6BFB9B-4C6A-52AF-9832-4C3B966C1267")]
    interface ICreateAutomationPeerArgs
    {
        object DefaultAutomationPeer { get; }
    }
    /// <summary>
    /// Dispatches an event by name, with the payload written by the supplied JSValueArgWriter.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.IEventEmitter))]
    [global::Windows.Foundation.Metadata.Experimental]
    [Guid("BE3BC06E-0564-53AC-A11B-EAC7E24F3D4B")]
    interface IEventEmitter
    {
        void DispatchEvent(string eventName, global::Microsoft.ReactNative.JSValueArgWriter args);
    }
    /// <summary>
    /// Reason is settable after construction, in addition to being passed to
    /// IFocusNavigationRequestFactory.CreateInstance.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.IFocusNavigationRequest))]
    [global::Windows.Foundation.Metadata.Experimental]
    [Guid("481E8598-2ED1-56E2-8572-A1BCF3E8DDD9")]
    interface IFocusNavigationRequest
    {
        global::Microsoft.ReactNative.FocusNavigationReason Reason { get; set; }
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.IFocusNavigationRequestFactory))]
    [global::Windows.Foundation.Metadata.Experimental]
    [Guid("F8CD12D9-7CA4-540C-94CE-78A5EF4966C8")]
    interface IFocusNavigationRequestFactory
    {
        global::Microsoft.ReactNative.FocusNavigationRequest CreateInstance(global::Microsoft.ReactNative.FocusNavigationReason reason);
    }
    /// <summary>
    /// Outcome of ICompositionHwndHost.NavigateFocus; WasFocusMoved is false when focus stayed
    /// where it was.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.IFocusNavigationResult))]
    [global::Windows.Foundation.Metadata.Experimental]
    [Guid("BC58CF23-72E5-531E-A3AD-968D21070867")]
    interface IFocusNavigationResult
    {
        bool WasFocusMoved { get; }
    }
    /// <summary>
    /// Lets a GettingFocus handler cancel the move or redirect it to another component; both
    /// methods begin with Try, so the request may not be honored. Old and new targets and the
    /// direction are read-only.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.IGettingFocusEventArgs))]
    [global::Windows.Foundation.Metadata.Experimental]
    [Guid("6FB1962C-7B20-50ED-A6EE-AEF3BBC3D61F")]
    interface IGettingFocusEventArgs
    {
        void TryCancel();
        void TrySetNewFocusedComponent(global::Microsoft.ReactNative.ComponentView component);
        global::Microsoft.ReactNative.FocusNavigationDirection Direction { get; }
        global::Microsoft.ReactNative.ComponentView NewFocusedComponent { get; }
        global::Microsoft.ReactNative.ComponentView OldFocusedComponent { get; }
    }
    /// <summary>
    /// Handled is the only writable member; a HandleCommandDelegate sets it to mark the command as
    /// consumed.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.IHandleCommandArgs))]
    [global::Windows.Foundation.Metadata.Experimental]
    [Guid("35F1801B-884C-500B-8C8F-8F35751D71A8")]
    interface IHandleCommandArgs
    {
        global::Microsoft.ReactNative.IJSValueReader CommandArgs { get; }
        string CommandName { get; }
        bool Handled { get; set; }
    }
    /// <summary>
    /// Static helper that stores a default user agent string on the given ReactInstanceSettings
    /// instead of on a global.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.IHttpSettingsStatics))]
    [Guid("4FB5723E-7811-5B39-837C-24DA19009A52")]
    interface IHttpSettingsStatics
    {
        void SetDefaultUserAgent(global::Microsoft.ReactNative.ReactInstanceSettings settings, string userAgent);
    }
    /// <summary>
    /// Sources is a read-only list, which maps to the WinRT IVectorView of ImageSource.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.IImageProps))]
    [global::Windows.Foundation.Metadata.Experimental]
    [Guid("EFF4E367-84E7-557A-8B56-18DC583220C1")]
    interface IImageProps
    {
        global::System.Collections.Generic.IReadOnlyList<global::Microsoft.ReactNative.ImageSource> Sources { get; }
    }
    /// <summary>
    /// One candidate image: where it comes from (Uri, Bundle), its kind, its declared Size and the
    /// Scale it targets.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.IImageSource))]
    [global::Windows.Foundation.Metadata.Experimental]
    [Guid("88C39B2F-4F74-5035-88A2-3BA34493037E")]
    interface IImageSource
    {
        string Bundle { get; }
        float Scale { get; }
        global::Windows.Foundation.Size Size { get; }
        global::Microsoft.ReactNative.ImageSourceType Type { get; }
        string Uri { get; }
    }
    /// <summary>
    /// Reads an ImageSource from a JS value through the reader.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.IImageSourceStatics))]
    [global::Windows.Foundation.Metadata.Experimental]
    [Guid("A67B8E5D-AA66-58BE-BD6D-48511B4D1636")]
    interface IImageSourceStatics
    {
        global::Microsoft.ReactNative.ImageSource ReadValue(global::Microsoft.ReactNative.IJSValueReader reader);
    }
    /// <summary>
    /// RuntimeHandle is exposed only as object, so users cast it to the runtime type they expect.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.IInstanceCreatedEventArgs))]
    [Guid("5481C46F-8587-5892-AB6E-4F32450ED746")]
    interface IInstanceCreatedEventArgs
    {
        global::Microsoft.ReactNative.IReactContext Context { get; }
        object RuntimeHandle { get; }
    }
    /// <summary>
    /// Only the context is supplied on teardown, with no runtime handle, unlike
    /// IInstanceCreatedEventArgs.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.IInstanceDestroyedEventArgs))]
    [Guid("46D5C0CE-8A17-5262-B5C6-D1D48E86E220")]
    interface IInstanceDestroyedEventArgs
    {
        global::Microsoft.ReactNative.IReactContext Context { get; }
    }
}
