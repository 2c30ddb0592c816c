// Stand-in for the native engine's islands and Win32 app: ReactNativeAppBuilder, ReactNativeWin32App,
// ReactNativeIsland (with FocusNavigationRequest, FocusNavigationResult and RootViewSizeChangedEventArgs),
// CompositionHwndHost and FocusManager, with vtables of their own in the slot order of the projection's *Methods.
// Headless: an island shows its component by running it on its instance's JS side (AppRegistry.runApplication with
// its root tag and initial properties, setSurfaceProps for later ones) and fills the space its constraints allow;
// its content is a root view (FabricRootViews.cs) whose children are the views the JS side mounts in its surface,
// among which focus moves and key messages go to the focused one. Start shows the host's window, loads the instance,
// attaches a view host over the host and the options to its island, so that the component follows the host's
// reloads and unloads, and returns when the window is destroyed, detaching it.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.ReactNative;
using Microsoft.ReactNative.Composition;
using WinRT;
using AppWindow = Microsoft.UI.Windowing.AppWindow;
using Size = Windows.Foundation.Size;
using Point = Windows.Foundation.Point;

namespace ReactNative.Engine
{
    public sealed partial class ReactEngine
    {
        /// <summary>
        /// Maps each island's root tag to the root view of its surface. AddSurface assigns through
        /// the indexer, so a second surface for the same tag replaces the first. MountInSurface
        /// indexes it directly, so a root tag with no surface throws KeyNotFoundException, and an
        /// index past the end of the children throws ArgumentOutOfRangeException from Insert.
        /// </summary>
        private readonly Dictionary<long, EngineRootComponentView> _surfaces = new Dictionary<long, EngineRootComponentView>();

        // An island that shows its component on this instance has a surface here: a root view, empty until the JS side mounts.
        internal void AddSurface(Island island) => _surfaces[island.RootTag] = new EngineRootComponentView(this, (int)island.RootTag, island, null);

        // The JS side mounts a rendered view at an index of the surface of the island with that root tag: its content.
        public void MountInSurface(long rootTag, int childTag, uint index) => _surfaces[rootTag].Children.Insert((int)index, View(childTag));

        /// <summary>
        /// Hands back the surface's own children list, not a copy, so callers see later mounts. A
        /// root tag with no surface yields a new empty list instead of throwing.
        /// </summary>
        internal List<EngineComponentView> SurfaceViews(long rootTag) => _surfaces.TryGetValue(rootTag, out var root) ? root.Children : new List<EngineComponentView>();

        // The root view of the surface a view is mounted in, itself or through its parents; null when it is in none.
        internal EngineRootComponentView RootOf(EngineComponentView view)
        {
            while (view.Parent != null) view = view.Parent;
            // The loop above climbs to the topmost ancestor, and only that ancestor is looked for
            // among each surface's direct children. A subtree whose top view was never mounted in
            // a surface gives null. The cost grows with the number of surfaces and of their
            // children.
            foreach (var root in _surfaces.Values) if (root.Children.Contains(view)) return root;
            // No surface holds the view's topmost ancestor.
            return null;
        }
    }

    /// <summary>
    /// Shared helpers for the ABI types below: finding interface IDs by class name and wrapping
    /// managed objects as COM pointers.
    /// </summary>
    internal static class ViewsAbi
    {
        // IIDs of *Methods classes internal to the projection.
        public static Guid Iid(string methodsClass)
            => (Guid)typeof(IReactContext).Assembly.GetType(methodsClass, true).GetProperty("IID").GetValue(null);

        /// <summary>
        /// Creates a COM callable wrapper for the object, exposed under the given interface ID. The
        /// pointer returned goes into an ABI out parameter.
        /// </summary>
        public static IntPtr Give(object obj, Guid iid) => ComWrappersSupport.CreateCCWForObjectForABI(obj, iid);
    }

    // IReactNativeIsland: NavigateFocus 6, Measure 7, Arrange 8, GetUiaProvider 9, SetProperties 10, add_SizeChanged 11,
    // remove_SizeChanged 12, get_FontSizeMultiplier 13, get_Island 14, get/put_ReactViewHost 15/16, get/put_Resources
    // 17/18, get_RootTag 19, get_RootVisual 20, get/put_ScaleFactor 21/22, get_Size 23, get_Theme 24.
    [WinRTRuntimeClassName("Microsoft.ReactNative.ReactNativeIsland")]
    [WinRTExposedType(typeof(Island))]
    internal sealed unsafe class Island : IReactViewInstance
    {
        /// <summary>
        /// Read through reflection because the methods class is not visible from here. Being static
        /// readonly, it is resolved once, when the type is first used. A wrong name throws from
        /// GetType, because throwOnError is true, and that leaves Island unusable.
        /// </summary>
        public static readonly Guid Iid = ViewsAbi.Iid("ABI.Microsoft.ReactNative.IReactNativeIslandMethods");
        /// <summary>
        /// Counter shared by every island. Interlocked.Increment in RootTag gives each new island a
        /// distinct tag even across threads: the first island made gets 1, the next 2.
        /// </summary>
        private static long s_lastTag;
        /// <summary>
        /// Holds the handlers registered through add_SizeChanged. Only Arrange raises it, and only
        /// when the arranged size differs from the last one.
        /// </summary>
        private readonly AbiEvent _sizeChanged = new AbiEvent();
        /// <summary>
        /// Made once per island and returned as is by get_Island. Nothing else in this code reads
        /// it.
        /// </summary>
        private readonly Microsoft.UI.Content.ContentIsland _contentIsland = new Microsoft.UI.Content.ContentIsland();
        /// <summary>
        /// Made once per island and returned by get_RootVisual. The same object comes back on every
        /// call.
        /// </summary>
        private readonly Microsoft.UI.Composition.Visual _rootVisual = new Microsoft.UI.Composition.Visual();
        /// <summary>
        /// Set by Show and cleared by UninitRootView. While it is null, SetProperties throws,
        /// NavigateFocus finds no views and Theme is null.
        /// </summary>
        private ReactEngine _engine;
        /// <summary>
        /// The view host currently attached. It is only replaced through SetViewHost, which
        /// detaches the old one first.
        /// </summary>
        private IReactViewHost _viewHost;
        private object _resources;
        /// <summary>
        /// Built lazily from the resource loader and cached. It is reset to null whenever Resources
        /// is set, so the next read builds a theme over the new resources.
        /// </summary>
        private EngineTheme _theme;
        /// <summary>
        /// The view of the content that has focus. It stays null until Focus runs and is cleared by
        /// UninitRootView, so key messages are dropped until focus is navigated again.
        /// </summary>
        private EngineComponentView _focused;
        /// <summary>
        /// Only stored by put_ScaleFactor and read back. Nothing here scales by it.
        /// </summary>
        private float _scaleFactor = 1;
        /// <summary>
        /// Last arranged size, starting at 0 by 0. A first Arrange whose constraints measure to 0
        /// by 0 therefore raises no SizeChanged.
        /// </summary>
        private Size _size;

        /// <summary>
        /// Fixed at construction. It keys this island's surface in the engine and is sent to the JS
        /// side in every call.
        /// </summary>
        public long RootTag { get; } = Interlocked.Increment(ref s_lastTag);
        /// <summary>
        /// Set only by the factory's Create. Islands made through ActivateInstance, Win32App or
        /// HwndHost leave it null.
        /// </summary>
        internal object Content { get; set; } // the compositor or portal it was made for
        internal EngineComponentView Focused => _focused;

        // Runs the component on the instance's JS side with its root tag and initial properties.
        public void Show(ReactEngine engine, string componentName, JSValueArgWriter initialProps)
        {
            // The engine and the surface are in place before runApplication is recorded, so the JS
            // side's MountInSurface for this root tag finds a surface.
            _engine = engine;
            engine.AddSurface(this);
            // The component name is written first, then one object with rootTag and initialProps.
            // For example, component "App" on island 3 with no properties gives the name followed
            // by rootTag 3 and initialProps as an empty object.
            engine.RecordJS("AppRegistry.runApplication" + JsonValueWriter.FromArgWriter(w =>
            {
                w.WriteString(componentName);
                w.WriteObjectBegin();
                w.WritePropertyName("rootTag");
                w.WriteInt64(RootTag);
                w.WritePropertyName("initialProps");
                // When there are no properties an empty object is written, so initialProps is
                // always an object on the JS side.
                if (initialProps != null) initialProps(w);
                else { w.WriteObjectBegin(); w.WriteObjectEnd(); }
                w.WriteObjectEnd();
            }));
        }

        // IReactViewInstance: the view host attached to the island initializes it with its instance and options.
        public void InitRootView(IReactContext context, ReactViewOptions viewOptions) => Show(ReactEngine.FromContext(context), viewOptions.ComponentName, viewOptions.InitialProps);
        /// <summary>
        /// Nothing to refresh: the component's state lives on the JS side.
        /// </summary>
        public void UpdateRootView() { }

        /// <summary>
        /// Records the unmount for this root tag, then forgets the engine and focus. A second call
        /// records nothing, because _engine is null by then. The surface entry in the engine's
        /// dictionary is left as it was.
        /// </summary>
        public void UninitRootView()
        {
            _engine?.RecordJS("AppRegistry.unmountApplicationComponentAtRootTag[" + RootTag + "]");
            _engine = null;
            _focused = null;
        }

        /// <summary>
        /// Only the root tag and then the caller's properties are written; null properties send the
        /// tag alone. Without a shown component this throws InvalidOperationException, which
        /// reaches the ABI caller through Abi.Call.
        /// </summary>
        private void SetProperties(JSValueArgWriter props)
            => (_engine ?? throw new InvalidOperationException("the island shows no component")).RecordJS(
                "AppRegistry.setSurfaceProps" + JsonValueWriter.FromArgWriter(w => { w.WriteInt64(RootTag); props?.Invoke(w); }));

        // With no layout engine the island takes all the space it is allowed (its minimum where that is unbounded).
        private static Size Measure(LayoutConstraints constraints) => new Size
        {
            Width = float.IsFinite(constraints.MaximumSize.Width) ? constraints.MaximumSize.Width : constraints.MinimumSize.Width,
            Height = float.IsFinite(constraints.MaximumSize.Height) ? constraints.MaximumSize.Height : constraints.MinimumSize.Height,
        };

        /// <summary>
        /// Worked example: a maximum of 800 by infinity and a minimum of 100 by 50 measure to 800
        /// by 50. NaN is not finite either, so it also falls back to the minimum.
        /// </summary>
        private void Arrange(LayoutConstraints constraints)
        {
            var size = Measure(constraints);
            // An unchanged size raises nothing, so repeated layout passes with the same
            // constraints stay quiet.
            if (size.Width == _size.Width && size.Height == _size.Height) return;
            _size = size;
            // The event is raised on the thread calling Arrange, and its arguments hold the new
            // size.
            _sizeChanged.Raise(this, new SizeChangedArgs(size), SizeChangedArgs.Iid);
        }

        // Focus moves to the first or last view of the content that takes focus, or back to the view that had it.
        public FocusResult NavigateFocus(IntPtr request)
        {
            // Flattened in tab order. It is empty when no component is shown, and then every
            // reason ends with no target.
            var views = FocusManagerFactory.Focusable(_engine?.SurfaceViews(RootTag) ?? new List<EngineComponentView>());
            // Abi.Find resolves the request pointer to its managed FocusRequest. With views A, A's
            // child B and C, First picks A and Last picks C. Any other reason keeps the current
            // focus only if that view is still in the content.
            var target = Abi.Find<FocusRequest>(request).Reason switch
            {
                FocusNavigationReason.First => views.Count > 0 ? views[0] : null,
                FocusNavigationReason.Last => views.Count > 0 ? views[^1] : null,
                _ => views.Contains(_focused) ? _focused : null,
            };
            // Focus always answers true, so WasFocusMoved is true exactly when a target was found.
            // It is false for empty content or when the previously focused view is gone.
            return new FocusResult(target != null && Focus(target));
        }

        // Moves focus to a view of the content: LostFocus on the one that had it, GotFocus on the new one.
        internal bool Focus(EngineComponentView target)
        {
            // LostFocus is raised only for a different view. Focusing the view that already has
            // focus raises GotFocus alone, again.
            if (_focused != null && _focused != target) _engine.RaiseFocusEvent(_focused.Tag, "LostFocus");
            _focused = target;
            _engine.RaiseFocusEvent(target.Tag, "GotFocus");
            return true;
        }

        // WM_KEYDOWN, WM_KEYUP and WM_CHAR reach the focused view; answers whether it handled them.
        public long TranslateMessage(uint msg, ulong wParam)
        {
            // With no focused view every message reports unhandled.
            if (_focused == null) return 0;
            // 0x0100, 0x0101 and 0x0102 are WM_KEYDOWN, WM_KEYUP and WM_CHAR. For the key messages
            // wParam carries the virtual-key code, and for WM_CHAR the character code. Both are
            // narrowed by the casts.
            var handled = msg switch
            {
                0x0100 => _engine.RaiseKeyEvent(_focused.Tag, "KeyDown", (int)wParam),
                0x0101 => _engine.RaiseKeyEvent(_focused.Tag, "KeyUp", (int)wParam),
                0x0102 => _engine.RaiseCharacterEvent(_focused.Tag, (char)wParam),
                _ => false,
            };
            // One for handled and zero otherwise, as a window procedure result.
            return handled ? 1 : 0;
        }

        // The content's theme: over the Resources the app set, else the default theme of the instance's context.
        private object Theme => _engine == null ? null
            : _resources is ICustomResourceLoader loader ? _theme ??= new EngineTheme(loader) : ThemeFactory.DefaultTheme(_engine.Context.Properties);

        /// <summary>
        /// The attached view host marshalled for an ABI out parameter. This is used by both the
        /// island's and HwndHost's getters.
        /// </summary>
        internal IntPtr ViewHost => MarshalInterface<IReactViewHost>.FromManaged(_viewHost);

        // A view host set on the island attaches it, which shows the host's component.
        internal void SetViewHost(IReactViewHost viewHost)
        {
            // Each async action is waited on synchronously. The old host is therefore fully
            // detached, uninitializing the island, before the new one attaches. Passing null only
            // detaches.
            _viewHost?.DetachViewInstance().AsTask().Wait();
            _viewHost = viewHost;
            // Attaching lets the host call InitRootView, which shows its component through Show.
            _viewHost?.AttachViewInstance(this).AsTask().Wait();
        }

        /// <summary>
        /// Entries fill slots 6 onward in the listed order. Moving one would send callers of a slot
        /// to the wrong method with the wrong signature.
        /// </summary>
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            Vtable.Entry(Iid,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr*, int>)&Do_Abi_NavigateFocus_0,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, LayoutConstraints, Point, Size*, int>)&Do_Abi_Measure_1,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, LayoutConstraints, Point, int>)&Do_Abi_Arrange_2,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_GetUiaProvider_3,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>)&Do_Abi_SetProperties_4,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, EventRegistrationToken*, int>)&Do_Abi_add_SizeChanged_5,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, EventRegistrationToken, int>)&Do_Abi_remove_SizeChanged_6,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, float*, int>)&Do_Abi_get_FontSizeMultiplier_7,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_Island_8,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_ReactViewHost_9,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>)&Do_Abi_put_ReactViewHost_10,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_Resources_11,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>)&Do_Abi_put_Resources_12,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, long*, int>)&Do_Abi_get_RootTag_13,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_RootVisual_14,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, float*, int>)&Do_Abi_get_ScaleFactor_15,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, float, int>)&Do_Abi_put_ScaleFactor_16,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, Size*, int>)&Do_Abi_get_Size_17,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_Theme_18),
        };

        /// <summary>
        /// Maps the COM this pointer back to the managed island behind the wrapper.
        /// </summary>
        private static Island Of(IntPtr thisPtr) => ComWrappersSupport.FindObject<Island>(thisPtr);

        /// <summary>
        /// The managed result is wrapped under FocusResult's interface ID for the caller.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_NavigateFocus_0(IntPtr thisPtr, IntPtr request, IntPtr* result)
            => Abi.Return(result, () => ViewsAbi.Give(Of(thisPtr).NavigateFocus(request), FocusResult.Iid));

        /// <summary>
        /// Measure is static, so neither the island nor viewportOffset takes part. Only the
        /// constraints decide the size.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Measure_1(IntPtr thisPtr, LayoutConstraints constraints, Point viewportOffset, Size* result) => Abi.Return(result, () => Measure(constraints));

        /// <summary>
        /// May raise SizeChanged before returning. The viewport offset is ignored.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Arrange_2(IntPtr thisPtr, LayoutConstraints constraints, Point viewportOffset) => Abi.Call(() => Of(thisPtr).Arrange(constraints));

        // No UI Automation without a window system.
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_GetUiaProvider_3(IntPtr thisPtr, IntPtr* result) => Abi.Return(result, () => IntPtr.Zero);

        /// <summary>
        /// The ABI delegate pointer is turned into a JSValueArgWriter. SetProperties throws when no
        /// component is shown.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_SetProperties_4(IntPtr thisPtr, IntPtr props) => Abi.Call(() => Of(thisPtr).SetProperties(MarshalDelegate.FromAbi<JSValueArgWriter>(props)));

        /// <summary>
        /// Add returns its own HRESULT rather than going through Abi.Call.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_add_SizeChanged_5(IntPtr thisPtr, IntPtr handler, EventRegistrationToken* token) => Of(thisPtr)._sizeChanged.Add(handler, token);

        /// <summary>
        /// Handlers are removed by the token that add_SizeChanged handed out.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_remove_SizeChanged_6(IntPtr thisPtr, EventRegistrationToken token) => Of(thisPtr)._sizeChanged.Remove(token);

        /// <summary>
        /// Text is never scaled, so the multiplier is always 1.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_FontSizeMultiplier_7(IntPtr thisPtr, float* result) => Abi.Return(result, () => 1f);

        /// <summary>
        /// Returns the island's ContentIsland, the same object on every call.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Island_8(IntPtr thisPtr, IntPtr* result) => Abi.Return(result, () => MarshalInspectable<object>.FromManaged(Of(thisPtr)._contentIsland));

        /// <summary>
        /// May be a zero pointer when no view host is attached.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_ReactViewHost_9(IntPtr thisPtr, IntPtr* result) => Abi.Return(result, () => Of(thisPtr).ViewHost);

        /// <summary>
        /// Setting a host detaches the old one and attaches the new one, blocking until both
        /// finish.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_put_ReactViewHost_10(IntPtr thisPtr, IntPtr value) => Abi.Call(() => Of(thisPtr).SetViewHost(MarshalInterface<IReactViewHost>.FromAbi(value)));

        /// <summary>
        /// Returns the object last given to put_Resources, or null.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Resources_11(IntPtr thisPtr, IntPtr* result) => Abi.Return(result, () => MarshalInspectable<object>.FromManaged(Of(thisPtr)._resources));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_put_Resources_12(IntPtr thisPtr, IntPtr value) => Abi.Call(() =>
        {
            // The theme cache is cleared together with the resources. Without that, get_Theme
            // would keep answering a theme over the old loader.
            var island = Of(thisPtr);
            island._resources = MarshalInspectable<object>.FromAbi(value);
            island._theme = null;
        });

        /// <summary>
        /// The tag fixed when the island was constructed.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_RootTag_13(IntPtr thisPtr, long* result) => Abi.Return(result, () => Of(thisPtr).RootTag);

        /// <summary>
        /// The same Visual on every call.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_RootVisual_14(IntPtr thisPtr, IntPtr* result) => Abi.Return(result, () => MarshalInspectable<object>.FromManaged(Of(thisPtr)._rootVisual));

        /// <summary>
        /// One until put_ScaleFactor changes it.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_ScaleFactor_15(IntPtr thisPtr, float* result) => Abi.Return(result, () => Of(thisPtr)._scaleFactor);

        /// <summary>
        /// Only stored; layout and rendering here do not read it.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_put_ScaleFactor_16(IntPtr thisPtr, float value) => Abi.Call(() => Of(thisPtr)._scaleFactor = value);

        /// <summary>
        /// The size from the last Arrange whose result changed, 0 by 0 before any.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Size_17(IntPtr thisPtr, Size* result) => Abi.Return(result, () => Of(thisPtr)._size);

        /// <summary>
        /// Null while no component is shown. Otherwise it is a theme over the app's resources when
        /// they are a resource loader, and the context's default theme when they are not.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Theme_18(IntPtr thisPtr, IntPtr* result) => Abi.Return(result, () => MarshalInspectable<object>.FromManaged(Of(thisPtr).Theme));
    }

    // IReactNativeIslandFactory: CreateInstance(Compositor) 6; IReactNativeIslandStatics: CreatePortal 6.
    [ActivatableClass("Microsoft.ReactNative.ReactNativeIsland")]
    [WinRTExposedType(typeof(IslandFactory))]
    internal sealed unsafe class IslandFactory : ActivationFactory
    {
        /// <summary>
        /// Default activation makes an island with no Content.
        /// </summary>
        public override object ActivateInstance() => new Island();

        /// <summary>
        /// The activation factory entry comes first, then the factory and statics interfaces, each
        /// with one method in slot 6.
        /// </summary>
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            ActivationFactory.Entry,
            Vtable.Entry(global::ABI.Microsoft.ReactNative.IReactNativeIslandFactoryMethods.IID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr*, int>)&Do_Abi_CreateInstance_0),
            Vtable.Entry(global::ABI.Microsoft.ReactNative.IReactNativeIslandStaticsMethods.IID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr*, int>)&Do_Abi_CreatePortal_0),
        };

        /// <summary>
        /// CreateInstance and CreatePortal both go through here. They differ only in what is kept
        /// as Content, which nothing in this code reads.
        /// </summary>
        private static int Create(IntPtr content, IntPtr* result)
            => Abi.Return(result, () => ViewsAbi.Give(new Island { Content = MarshalInspectable<object>.FromAbi(content) }, Island.Iid));

        /// <summary>
        /// The compositor becomes the island's Content.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_CreateInstance_0(IntPtr thisPtr, IntPtr compositor, IntPtr* result) => Create(compositor, result);

        /// <summary>
        /// The portal becomes the island's Content.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_CreatePortal_0(IntPtr thisPtr, IntPtr portal, IntPtr* result) => Create(portal, result);
    }

    // IRootViewSizeChangedEventArgs: get_Size 6.
    [WinRTRuntimeClassName("Microsoft.ReactNative.RootViewSizeChangedEventArgs")]
    [WinRTExposedType(typeof(SizeChangedArgs))]
    internal sealed unsafe class SizeChangedArgs
    {
        /// <summary>
        /// From the public methods class, so no reflection is needed here.
        /// </summary>
        public static readonly Guid Iid = global::ABI.Microsoft.ReactNative.IRootViewSizeChangedEventArgsMethods.IID;
        /// <summary>
        /// A snapshot of the size when the event was raised; later Arrange calls make new
        /// arguments.
        /// </summary>
        private readonly Size _size;

        public SizeChangedArgs(Size size) => _size = size;

        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            Vtable.Entry(Iid, (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, Size*, int>)&Do_Abi_get_Size_0),
        };

        /// <summary>
        /// Reads the snapshot of the object behind the pointer.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Size_0(IntPtr thisPtr, Size* result) => Abi.Return(result, () => ComWrappersSupport.FindObject<SizeChangedArgs>(thisPtr)._size);
    }

    // IFocusNavigationRequest: get_Reason 6, put_Reason 7; made by IFocusNavigationRequestFactory.CreateInstance 6.
    [WinRTRuntimeClassName("Microsoft.ReactNative.FocusNavigationRequest")]
    [WinRTExposedType(typeof(FocusRequest))]
    internal sealed unsafe class FocusRequest
    {
        /// <summary>
        /// Set by the factory at creation and changed by put_Reason. NavigateFocus reads it through
        /// Reason.
        /// </summary>
        private FocusNavigationReason _reason;

        public FocusNavigationReason Reason => _reason;

        /// <summary>
        /// Two slots, getter then setter, in interface order.
        /// </summary>
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            Vtable.Entry(global::ABI.Microsoft.ReactNative.IFocusNavigationRequestMethods.IID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, FocusNavigationReason*, int>)&Do_Abi_get_Reason_0,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, FocusNavigationReason, int>)&Do_Abi_put_Reason_1),
        };

        /// <summary>
        /// Answers the reason stored in the object behind the pointer.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Reason_0(IntPtr thisPtr, FocusNavigationReason* result) => Abi.Return(result, () => ComWrappersSupport.FindObject<FocusRequest>(thisPtr)._reason);

        /// <summary>
        /// Replaces the stored reason; a later NavigateFocus sees the new one.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_put_Reason_1(IntPtr thisPtr, FocusNavigationReason value) => Abi.Call(() => ComWrappersSupport.FindObject<FocusRequest>(thisPtr)._reason = value);

        /// <summary>
        /// Nested so it can set the private reason field directly.
        /// </summary>
        [ActivatableClass("Microsoft.ReactNative.FocusNavigationRequest")]
        [WinRTExposedType(typeof(Factory))]
        internal sealed class Factory : ActivationFactory
        {
            /// <summary>
            /// Exposes only CreateInstance, next to the activation factory entry.
            /// </summary>
            internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
            {
                ActivationFactory.Entry,
                Vtable.Entry(global::ABI.Microsoft.ReactNative.IFocusNavigationRequestFactoryMethods.IID,
                    (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, FocusNavigationReason, IntPtr*, int>)&Do_Abi_CreateInstance_0),
            };

            /// <summary>
            /// Each call makes a new request with the given reason.
            /// </summary>
            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_CreateInstance_0(IntPtr thisPtr, FocusNavigationReason reason, IntPtr* result)
                => Abi.Return(result, () => ViewsAbi.Give(new FocusRequest { _reason = reason }, global::ABI.Microsoft.ReactNative.IFocusNavigationRequestMethods.IID));
        }
    }

    // IFocusNavigationResult: get_WasFocusMoved 6.
    [WinRTRuntimeClassName("Microsoft.ReactNative.FocusNavigationResult")]
    [WinRTExposedType(typeof(FocusResult))]
    internal sealed unsafe class FocusResult
    {
        /// <summary>
        /// Used by the island's and HwndHost's NavigateFocus to wrap results.
        /// </summary>
        public static readonly Guid Iid = global::ABI.Microsoft.ReactNative.IFocusNavigationResultMethods.IID;
        /// <summary>
        /// Fixed when NavigateFocus builds the result.
        /// </summary>
        private readonly bool _moved;

        /// <summary>
        /// Filled from the outcome of the island's Focus call.
        /// </summary>
        public FocusResult(bool moved) => _moved = moved;

        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            Vtable.Entry(Iid, (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte*, int>)&Do_Abi_get_WasFocusMoved_0),
        };

        /// <summary>
        /// A WinRT boolean crosses the ABI as one byte, 1 for true and 0 for false.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_WasFocusMoved_0(IntPtr thisPtr, byte* result) => Abi.Return(result, () => ComWrappersSupport.FindObject<FocusResult>(thisPtr)._moved ? (byte)1 : (byte)0);
    }

    // IReactNativeAppBuilder: SetAppWindow 6 (answers the builder), Build 7.
    [WinRTRuntimeClassName("Microsoft.ReactNative.ReactNativeAppBuilder")]
    [WinRTExposedType(typeof(AppBuilder))]
    internal sealed unsafe class AppBuilder
    {
        /// <summary>
        /// From the public methods class. SetAppWindow also uses it to wrap the builder it answers.
        /// </summary>
        private static readonly Guid Iid = global::ABI.Microsoft.ReactNative.IReactNativeAppBuilderMethods.IID;
        /// <summary>
        /// Null until SetAppWindow. Build then falls back to a new window.
        /// </summary>
        private AppWindow _window;

        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            Vtable.Entry(Iid,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr*, int>)&Do_Abi_SetAppWindow_0,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_Build_1),
        };

        /// <summary>
        /// Wraps the same builder again, so calls can be chained. A later call replaces the window.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_SetAppWindow_0(IntPtr thisPtr, IntPtr appWindow, IntPtr* result) => Abi.Return(result, () =>
        {
            // The builder behind the pointer.
            var builder = ComWrappersSupport.FindObject<AppBuilder>(thisPtr);
            builder._window = MarshalInspectable<AppWindow>.FromAbi(appWindow);
            return ViewsAbi.Give(builder, Iid);
        });

        // The app: a host, view options, the window given (or a new one) and the island that shows the component.
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Build_1(IntPtr thisPtr, IntPtr* result)
            => Abi.Return(result, () => ViewsAbi.Give(new Win32App(ComWrappersSupport.FindObject<AppBuilder>(thisPtr)._window ?? new AppWindow()), Win32App.Iid));
    }

    /// <summary>
    /// Default activation makes a builder with no window.
    /// </summary>
    [ActivatableClass("Microsoft.ReactNative.ReactNativeAppBuilder")]
    [WinRTExposedType(typeof(AppBuilderFactory))]
    internal sealed class AppBuilderFactory : ActivationFactory
    {
        /// <summary>
        /// Makes a builder with no window.
        /// </summary>
        public override object ActivateInstance() => new AppBuilder();
        /// <summary>
        /// Only activation; no statics or factory interfaces.
        /// </summary>
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[] { ActivationFactory.Entry };
    }

    // IReactNativeWin32App: Start 6, get_AppWindow 7, get_ReactNativeHost 8, get_ReactViewOptions 9.
    [WinRTRuntimeClassName("Microsoft.ReactNative.ReactNativeWin32App")]
    [WinRTExposedType(typeof(Win32App))]
    internal sealed unsafe class Win32App
    {
        /// <summary>
        /// Used by Build to wrap the app for its caller.
        /// </summary>
        public static readonly Guid Iid = global::ABI.Microsoft.ReactNative.IReactNativeWin32AppMethods.IID;
        /// <summary>
        /// The window given to Build or made by it. Start waits for its Destroying event.
        /// </summary>
        private readonly AppWindow _window;
        /// <summary>
        /// Each app owns its own host. get_ReactNativeHost hands the caller this same host, so
        /// settings made through it apply before Start loads.
        /// </summary>
        private readonly NativeHost _host = new NativeHost();
        /// <summary>
        /// Returned by get_ReactViewOptions. The caller fills it before Start, which gives it to
        /// the view host.
        /// </summary>
        private readonly ViewOptions _options = new ViewOptions();
        /// <summary>
        /// The island that shows the app's component, attached to a view host only while Start
        /// runs.
        /// </summary>
        private readonly Island _island = new Island();

        /// <summary>
        /// Keeps the window from Build.
        /// </summary>
        public Win32App(AppWindow window) => _window = window;

        /// <summary>
        /// Blocks its caller from showing the window until the window is destroyed, then tears down
        /// in reverse order.
        /// </summary>
        public void Start()
        {
            // Signalled by the Destroying handler and disposed when Start returns.
            using var destroyed = new ManualResetEventSlim();
            EventHandler onDestroying = (sender, args) => destroyed.Set();
            // Subscribed before Show, so a window destroyed during startup still releases the wait
            // below.
            _window.Destroying += onDestroying;
            try
            {
                _window.Show();
                // The instance is loaded before the view host is attached, so the attachment
                // starts from a loaded instance.
                _host.LoadInstance().Wait();
                // The view host pairs the managed host with projected views of the host and the
                // options. Attaching it runs InitRootView on the island.
                _island.SetViewHost(new ViewHost(_host, Projected.Of<ReactNativeHost>(_host), Projected.Of<ReactViewOptions>(_options)));
                // Blocks the thread that called Start until Destroying fires.
                destroyed.Wait();
                // Detaching uninitializes the island before the instance is unloaded.
                _island.SetViewHost(null);
                _host.UnloadInstance().Wait();
            }
            finally
            {
                // Runs even when a step above throws; the steps after the throw are skipped.
                _window.Destroying -= onDestroying;
            }
        }

        /// <summary>
        /// Four slots in interface order: Start, then the three getters.
        /// </summary>
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            Vtable.Entry(Iid,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, int>)&Do_Abi_Start_0,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_AppWindow_1,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_ReactNativeHost_2,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_ReactViewOptions_3),
        };

        /// <summary>
        /// Maps the COM this pointer back to its managed app.
        /// </summary>
        private static Win32App Of(IntPtr thisPtr) => ComWrappersSupport.FindObject<Win32App>(thisPtr);

        /// <summary>
        /// Returns only once Start does, after the window is destroyed.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Start_0(IntPtr thisPtr) => Abi.Call(() => Of(thisPtr).Start());

        /// <summary>
        /// The window given to Build or made by it.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_AppWindow_1(IntPtr thisPtr, IntPtr* result) => Abi.Return(result, () => MarshalInspectable<object>.FromManaged(Of(thisPtr)._window));

        /// <summary>
        /// The app's own host, wrapped under the host interface ID.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_ReactNativeHost_2(IntPtr thisPtr, IntPtr* result)
            => Abi.Return(result, () => ViewsAbi.Give(Of(thisPtr)._host, global::ABI.Microsoft.ReactNative.IReactNativeHostMethods.IID));

        /// <summary>
        /// The options the view host is built with when Start runs.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_ReactViewOptions_3(IntPtr thisPtr, IntPtr* result)
            => Abi.Return(result, () => ViewsAbi.Give(Of(thisPtr)._options, global::ABI.Microsoft.ReactNative.IReactViewOptionsMethods.IID));
    }

    // ICompositionHwndHost: Initialize 6, NavigateFocus 7, TranslateMessage 8, get/put_ReactViewHost 9/10,
    // get_UiaProvider 11. It hosts an island in the window it is given and passes it key and character messages.
    [WinRTRuntimeClassName("Microsoft.ReactNative.CompositionHwndHost")]
    [WinRTExposedType(typeof(HwndHost))]
    internal sealed unsafe class HwndHost
    {
        /// <summary>
        /// Shows nothing until a view host is put. Key messages and focus requests go to this
        /// island.
        /// </summary>
        private readonly Island _island = new Island();
        /// <summary>
        /// Kept from Initialize; nothing else here reads it.
        /// </summary>
        private ulong _hwnd;

        /// <summary>
        /// Six slots in interface order, matching the list above the class.
        /// </summary>
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            Vtable.Entry(global::ABI.Microsoft.ReactNative.ICompositionHwndHostMethods.IID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, ulong, int>)&Do_Abi_Initialize_0,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr*, int>)&Do_Abi_NavigateFocus_1,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, uint, ulong, long, long*, int>)&Do_Abi_TranslateMessage_2,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_ReactViewHost_3,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>)&Do_Abi_put_ReactViewHost_4,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_UiaProvider_5),
        };

        /// <summary>
        /// Maps the COM this pointer back to the managed host.
        /// </summary>
        private static HwndHost Of(IntPtr thisPtr) => ComWrappersSupport.FindObject<HwndHost>(thisPtr);

        /// <summary>
        /// Only records the window handle.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Initialize_0(IntPtr thisPtr, ulong hwnd) => Abi.Call(() => Of(thisPtr)._hwnd = hwnd);

        /// <summary>
        /// Focus navigation is delegated to the island, with its result wrapped as a FocusResult.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_NavigateFocus_1(IntPtr thisPtr, IntPtr request, IntPtr* result)
            => Abi.Return(result, () => ViewsAbi.Give(Of(thisPtr)._island.NavigateFocus(request), FocusResult.Iid));

        /// <summary>
        /// Only msg and wParam reach the island; lParam is not used.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_TranslateMessage_2(IntPtr thisPtr, uint msg, ulong wParam, long lParam, long* result) => Abi.Return(result, () => Of(thisPtr)._island.TranslateMessage(msg, wParam));

        /// <summary>
        /// The view host attached to the island, if any.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_ReactViewHost_3(IntPtr thisPtr, IntPtr* result) => Abi.Return(result, () => Of(thisPtr)._island.ViewHost);

        /// <summary>
        /// Replaces the island's view host, blocking until the detach and attach finish.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_put_ReactViewHost_4(IntPtr thisPtr, IntPtr value) => Abi.Call(() => Of(thisPtr)._island.SetViewHost(MarshalInterface<IReactViewHost>.FromAbi(value)));

        /// <summary>
        /// Always a zero pointer: there is no UI Automation provider.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_UiaProvider_5(IntPtr thisPtr, IntPtr* result) => Abi.Return(result, () => IntPtr.Zero);
    }

    /// <summary>
    /// Activation makes a host whose island shows nothing yet.
    /// </summary>
    [ActivatableClass("Microsoft.ReactNative.CompositionHwndHost")]
    [WinRTExposedType(typeof(HwndHostFactory))]
    internal sealed class HwndHostFactory : ActivationFactory
    {
        /// <summary>
        /// Makes a host with a fresh island.
        /// </summary>
        public override object ActivateInstance() => new HwndHost();
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[] { ActivationFactory.Entry };
    }

    // IFocusManagerStatics: FindFirstFocusableElement 6, FindLastFocusableElement 7: the first or last view under the
    // scope in the engine's view tree that takes focus, as every view of the stand-in engine does.
    [ActivatableClass("Microsoft.ReactNative.Composition.FocusManager")]
    [WinRTExposedType(typeof(FocusManagerFactory))]
    internal sealed unsafe class FocusManagerFactory : ActivationFactory
    {
        /// <summary>
        /// Looked up through reflection like Island's ID. A wrong name throws when this runs.
        /// </summary>
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            ActivationFactory.Entry,
            Vtable.Entry(ViewsAbi.Iid("ABI.Microsoft.ReactNative.Composition.IFocusManagerStaticsMethods"),
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr*, int>)&Do_Abi_FindFirstFocusableElement_0,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr*, int>)&Do_Abi_FindLastFocusableElement_1),
        };

        // The views among these and their descendants that take focus, in tab order (a view before its children).
        internal static List<EngineComponentView> Focusable(IEnumerable<EngineComponentView> views)
        {
            // Depth-first with each view before its children. The tree A{B{C}}, D gives A, B, C,
            // D, and every view is included.
            var found = new List<EngineComponentView>();
            foreach (var view in views)
            {
                found.Add(view);
                found.AddRange(Focusable(view.Children));
            }
            return found;
        }

        /// <summary>
        /// Abi.Find resolves the scope pointer to its view. Only the scope's descendants count, not
        /// the scope itself. A scope with no children gives null.
        /// </summary>
        private static int Find(IntPtr searchScope, IntPtr* result, bool last) => Abi.Return(result, () =>
        {
            var views = Focusable(Abi.Find<EngineComponentView>(searchScope).Children);
            return MarshalInspectable<object>.FromManaged(views.Count == 0 ? null : last ? views[^1] : views[0]);
        });

        /// <summary>
        /// First in tab order under the scope.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_FindFirstFocusableElement_0(IntPtr thisPtr, IntPtr searchScope, IntPtr* result) => Find(searchScope, result, false);

        /// <summary>
        /// Last in tab order under the scope, the deepest last descendant.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_FindLastFocusableElement_1(IntPtr thisPtr, IntPtr searchScope, IntPtr* result) => Find(searchScope, result, true);
    }
}
