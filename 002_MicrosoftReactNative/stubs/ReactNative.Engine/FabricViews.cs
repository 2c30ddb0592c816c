// Stand-in for the native engine's component views: one per view the JS side renders, a node of the engine's view
// tree, served as Microsoft.ReactNative.Composition.ComponentView, or ViewComponentView when the component's builder
// set a ViewComponentView initializer (a ContentIslandComponentView or PortalComponentView for those initializers,
// FabricRootViews.cs), with vtables of its own for IComponentView (Microsoft.ReactNative and
// .Composition) and IViewComponentView. It calls the app's handlers at the points where Fabric calls them.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using Microsoft.ReactNative;
using Microsoft.ReactNative.Composition;
using Microsoft.ReactNative.Composition.Input;
using WinRT;
using WinRT.Interop;
using ComponentView = Microsoft.ReactNative.ComponentView;

namespace ReactNative.Engine
{
    /// <summary>
    /// One instance per tag, holding the view's tree links, its parsed and app-side props, and the
    /// app's event handlers. Native calls come through the vtables below and reach the instance
    /// through This, while the app's own code sees it through AsComponentView.
    /// </summary>
    [WinRTRuntimeClassName("Microsoft.ReactNative.Composition.ComponentView")]
    [WinRTExposedType(typeof(EngineComponentView))]
    internal unsafe class EngineComponentView
    {
        // Microsoft.ReactNative.IComponentView (IComponentViewMethods.IID; the Methods class is internal to the projection).
        private static readonly Guid IID_IComponentView = new Guid("749FE420-D6CD-5B66-945F-D7635A1DE7B6");

        // The events of IComponentView in slot order (add 14 + 2i, remove 15 + 2i), then Composition.IComponentView's ThemeChanged.
        internal static readonly string[] EventNames =
        {
            "CharacterReceived", "ContextMenuKey", "Destroying", "GettingFocus", "GotFocus", "KeyDown", "KeyUp", "LayoutMetricsChanged",
            "LosingFocus", "LostFocus", "Mounted", "PointerCaptureLost", "PointerEntered", "PointerExited", "PointerMoved", "PointerPressed",
            "PointerReleased", "PointerWheelChanged", "Unmounted", "ThemeChanged",
        };
        /// <summary>
        /// The index of "ThemeChanged" in EventNames. Its add and remove slots sit in
        /// Composition.IComponentView, not in Microsoft.ReactNative.IComponentView.
        /// </summary>
        private const int ThemeChangedEvent = 19;

        private readonly ReactEngine _engine;
        /// <summary>
        /// One dictionary per EventNames entry, keyed by full token value. The array itself is the
        /// lock for all of them.
        /// </summary>
        private readonly Dictionary<long, IObjectReference>[] _handlers = new Dictionary<long, IObjectReference>[EventNames.Length];
        /// <summary>
        /// One counter shared by all events of this view, incremented under the lock; it supplies
        /// the low 32 bits of each token.
        /// </summary>
        private long _nextToken;
        /// <summary>
        /// Cached, so every call of AsComponentView answers the same projected object.
        /// </summary>
        private ComponentView _projected;

        public EngineComponentView(ReactEngine engine, ViewComponentBuilder component, int tag)
        {
            _engine = engine;
            Component = component;
            Tag = tag;
            // Every dictionary exists up front, so add, remove and Raise never meet a null one.
            for (int i = 0; i < _handlers.Length; i++) _handlers[i] = new Dictionary<long, IObjectReference>();
        }

        public ViewComponentBuilder Component { get; }
        public int Tag { get; }
        /// <summary>
        /// Null for a view that has no parent; GetCurrentPoint and Root walk upward through it.
        /// </summary>
        public EngineComponentView Parent { get; internal set; }
        public List<EngineComponentView> Children { get; } = new List<EngineComponentView>();
        /// <summary>
        /// Its Frame is what GetCurrentPoint subtracts for this view and its ancestors.
        /// </summary>
        public LayoutMetrics LayoutMetrics { get; internal set; }
        /// <summary>
        /// The root element of the last parsed props JSON; ViewProps and SetProp both read it.
        /// </summary>
        public JsonElement Props { get; private set; }
        // What the app's handlers answered, kept as its ABI pointers: the props object and the visual (not drawn).
        public IComponentProps AppProps { get; private set; }
        /// <summary>
        /// Null when the component has no CreateVisualHandler or its handler answered a null
        /// visual.
        /// </summary>
        public IObjectReference Visual { get; private set; }
        /// <summary>
        /// Holds a reference to the last value put; get_UserData hands out an extra reference
        /// through Give.
        /// </summary>
        private IObjectReference _userData;
        /// <summary>
        /// Set by put_Theme, which also raises ThemeChanged.
        /// </summary>
        private IObjectReference _theme;

        // This view as the app's side sees it: the projected class its runtime class name names.
        public ComponentView AsComponentView => _projected ??= Projected.Of<ComponentView>(this);

        // Props factory with the engine's ViewProps, SetProp for each prop, the initializers, CreateVisual, then the
        // update props and event emitter handlers and the finalizer, as Fabric creates a view.
        internal void Render(string propsJson)
        {
            // Props come first so that AppProps exists before the update props handler sees it.
            SetProps(propsJson);
            var view = AsComponentView;
            Component.ComponentViewInitializer?.Invoke(view);
            // Because ?. skips the argument when the initializer is null, the cast runs only when
            // a ViewComponentView initializer is set, and then it throws if the projected view is
            // not a ViewComponentView.
            Component.ViewComponentViewInitializer?.Invoke((ViewComponentView)view);
            // Which of the two initializers below runs is chosen by the projected type of the
            // view.
            if (view is ContentIslandComponentView contentIsland) Component.ContentIslandComponentViewInitializer(contentIsland);
            if (view is PortalComponentView portal) Component.PortalComponentViewInitializer(portal);
            // Runs after all initializers, so the handler sees a fully initialised view.
            if (Component.CreateVisualHandler != null) Visual = CreateVisual(Component.CreateVisualHandler);
            // On a first render there are no previous props, hence null.
            Component.UpdatePropsHandler?.Invoke(view, AppProps, null);
            // Each render makes a new emitter for this tag.
            Component.UpdateEventEmitterHandler?.Invoke(view, Projected.Of<EventEmitter>(new EngineEventEmitter(_engine, Tag)));
            // Both flags, since a first render delivers both props and an emitter.
            Component.FinalizeUpdateHandler?.Invoke(view, ComponentViewUpdateMask.Props | ComponentViewUpdateMask.EventEmitter);
        }

        // New props from the props factory with the engine's ViewProps over the JSON props, SetProp for each prop;
        // answers the previous ones.
        internal IComponentProps SetProps(string propsJson)
        {
            var oldProps = AppProps;
            // A null or empty string parses as an empty object; malformed JSON throws, and then
            // AppProps and Props keep their old values.
            Props = JsonDocument.Parse(string.IsNullOrEmpty(propsJson) ? "{}" : propsJson).RootElement;
            // Without a props factory, AppProps becomes null and no SetProp call is made.
            AppProps = Component.CreateProps?.Invoke(Projected.Of<ViewProps>(new EngineViewProps(Props)));
            // A props JSON that is not an object, such as an array, still reaches the props
            // factory but gets no SetProp calls.
            if (AppProps != null && Props.ValueKind == JsonValueKind.Object)
            {
                // Props are set in document order, each getting its name's hash and its raw JSON
                // text. A name repeated in the JSON is passed once per occurrence.
                foreach (var prop in Props.EnumerateObject()) AppProps.SetProp(Hash(prop.Name), prop.Name, new JsonValueReader(prop.Value.GetRawText()));
            }
            // Callers keep this value to hand to UpdateProps after SetProps.
            return oldProps;
        }

        // A re-render's props: the update props handler with the new props and the previous ones, then the finalizer.
        internal void UpdateProps(IComponentProps oldProps)
        {
            // Expects SetProps to have run first, so AppProps holds the new props and oldProps the
            // ones SetProps returned.
            Component.UpdatePropsHandler?.Invoke(AsComponentView, AppProps, oldProps);
            Component.FinalizeUpdateHandler?.Invoke(AsComponentView, ComponentViewUpdateMask.Props);
        }

        // Fabric's prop name hash (FNV-1a).
        private static uint Hash(string name)
        {
            // The 32-bit FNV-1a offset basis, which is also what an empty name hashes to.
            uint hash = 2166136261;
            // Uses UTF-16 code units, which equal bytes only for ASCII names. Arithmetic wraps
            // modulo 2^32, so "a" gives 0xE40C292C.
            foreach (char c in name) hash = (hash ^ c) * 16777619;
            return hash;
        }

        // Calls the app's CreateVisual through its delegate's Invoke (slot 3) and keeps the visual as the pointer it answers.
        private IObjectReference CreateVisual(CreateVisualDelegate handler)
        {
            // The cast throws an InvalidCastException if the delegate's target is not a projected
            // WinRT object.
            var nativeDelegate = ((IWinRTObject)handler.Target).NativeObject;
            // This view marshalled as its Microsoft.ReactNative.IComponentView pointer; the
            // finally block disposes it whether or not the call succeeds.
            var view = MarshalInspectable<object>.CreateMarshaler2(this, IID_IComponentView);
            try
            {
                IntPtr visual;
                // Reads the delegate's vtable, takes slot 3, the Invoke after IUnknown's three
                // slots, and calls it with the view and an out pointer. A failing HRESULT throws.
                ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr*, int>)(*(void***)nativeDelegate.ThisPtr)[3])(nativeDelegate.ThisPtr, view.GetAbi(), &visual));
                // Attach takes over the reference the call returned; a null visual becomes null.
                return visual == IntPtr.Zero ? null : ObjectReference<IUnknownVftbl>.Attach(ref visual);
            }
            finally
            {
                view.Dispose();
            }
        }

        // Raises one of the view's events on the handlers the app added, with this view as sender.
        internal void Raise<TArgs>(int eventIndex, TArgs args)
        {
            // -1 is what Array.IndexOf answers for a name missing from EventNames.
            if (eventIndex < 0) throw new ArgumentException("no such event");
            IObjectReference[] handlers;
            // A snapshot taken under the lock. The handlers run outside it, so one can add or
            // remove handlers, which take the same lock, without deadlock or changing the
            // collection being enumerated.
            lock (_handlers) handlers = new List<IObjectReference>(_handlers[eventIndex].Values).ToArray();
            // Each handler is called with the projected view as sender. A handler that throws
            // stops the rest and the exception leaves Raise.
            foreach (var handler in handlers) MarshalDelegate.FromAbi<EventHandler<TArgs>>(handler.ThisPtr)(AsComponentView, args);
        }

        /// <summary>
        /// Each remove slot is the same Do_Abi_remove. ThemeChanged's add slot on the Composition
        /// interface uses index 19, the last dictionary.
        /// </summary>
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            Vtable.Entry(IID_IComponentView,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte*, int>)&Do_Abi_TryFocus_0,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_Children_1,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, LayoutMetrics*, int>)&Do_Abi_get_LayoutMetrics_2,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_Parent_3,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_ReactContext_4,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, int*, int>)&Do_Abi_get_Tag_5,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_UserData_6,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>)&Do_Abi_put_UserData_7,
                Add(0), Remove, Add(1), Remove, Add(2), Remove, Add(3), Remove, Add(4), Remove, Add(5), Remove, Add(6), Remove,
                Add(7), Remove, Add(8), Remove, Add(9), Remove, Add(10), Remove, Add(11), Remove, Add(12), Remove, Add(13), Remove,
                Add(14), Remove, Add(15), Remove, Add(16), Remove, Add(17), Remove, Add(18), Remove),
            Vtable.Entry(typeof(Microsoft.ReactNative.Composition.IComponentView).GUID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, byte*, int>)&Do_Abi_CapturePointer_0,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>)&Do_Abi_ReleasePointerCapture_1,
                Add(ThemeChangedEvent), Remove,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_Compositor_4,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_Root_5,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_Theme_6,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>)&Do_Abi_put_Theme_7),
        };

        /// <summary>
        /// Protected so that subclasses' entry points can reach their shared state.
        /// </summary>
        protected static EngineComponentView This(IntPtr thisPtr) => ComWrappersSupport.FindObject<EngineComponentView>(thisPtr);

        /// <summary>
        /// A zero pointer becomes null, so putting a null UserData or Theme clears it.
        /// </summary>
        private static IObjectReference Keep(IntPtr pointer) => pointer == IntPtr.Zero ? null : ObjectReference<IUnknownVftbl>.FromAbi(pointer);

        private static IntPtr Give(IObjectReference kept)
        {
            if (kept == null) return IntPtr.Zero;
            // The receiver of an out pointer owns one reference, so one is added before handing
            // out the kept pointer.
            Marshal.AddRef(kept.ThisPtr);
            return kept.ThisPtr;
        }

        // An event's add slot: the token carries the event's index, so that one remove slot serves them all.
        private static IntPtr Add(int eventIndex) => eventIndex switch
        {
            0 => (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, EventRegistrationToken*, int>)&Do_Abi_add_0,
            1 => (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, EventRegistrationToken*, int>)&Do_Abi_add_1,
            2 => (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, EventRegistrationToken*, int>)&Do_Abi_add_2,
            3 => (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, EventRegistrationToken*, int>)&Do_Abi_add_3,
            4 => (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, EventRegistrationToken*, int>)&Do_Abi_add_4,
            5 => (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, EventRegistrationToken*, int>)&Do_Abi_add_5,
            6 => (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, EventRegistrationToken*, int>)&Do_Abi_add_6,
            7 => (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, EventRegistrationToken*, int>)&Do_Abi_add_7,
            8 => (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, EventRegistrationToken*, int>)&Do_Abi_add_8,
            9 => (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, EventRegistrationToken*, int>)&Do_Abi_add_9,
            10 => (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, EventRegistrationToken*, int>)&Do_Abi_add_10,
            11 => (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, EventRegistrationToken*, int>)&Do_Abi_add_11,
            12 => (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, EventRegistrationToken*, int>)&Do_Abi_add_12,
            13 => (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, EventRegistrationToken*, int>)&Do_Abi_add_13,
            14 => (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, EventRegistrationToken*, int>)&Do_Abi_add_14,
            15 => (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, EventRegistrationToken*, int>)&Do_Abi_add_15,
            16 => (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, EventRegistrationToken*, int>)&Do_Abi_add_16,
            17 => (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, EventRegistrationToken*, int>)&Do_Abi_add_17,
            18 => (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, EventRegistrationToken*, int>)&Do_Abi_add_18,
            _ => (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, EventRegistrationToken*, int>)&Do_Abi_add_19,
        };

        /// <summary>
        /// The same pointer on every read, serving every remove slot.
        /// </summary>
        private static IntPtr Remove => (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, EventRegistrationToken, int>)&Do_Abi_remove;

        private static int AddHandler(IntPtr thisPtr, int eventIndex, IntPtr handler, EventRegistrationToken* token) => Abi.Return(token, () =>
        {
            var view = This(thisPtr);
            lock (view._handlers)
            {
                // The event index goes in the high 32 bits and the counter in the low 32. Example:
                // event 15 with the counter at 3 gives 15 << 32 | 3 = 64424509443.
                var value = ((long)eventIndex << 32) | ++view._nextToken;
                // Keep turns a zero handler pointer into null.
                view._handlers[eventIndex][value] = Keep(handler);
                return new EventRegistrationToken { Value = value };
            }
        });

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_remove(IntPtr thisPtr, EventRegistrationToken token) => Abi.Call(() =>
        {
            var view = This(thisPtr);
            lock (view._handlers)
            {
                // The high 32 bits pick the dictionary. A token that was never given or was
                // already removed is ignored; the removed handler's reference is disposed.
                if (view._handlers[(int)(token.Value >> 32)].Remove(token.Value, out var handler)) handler.Dispose();
            }
        });

        /// <summary>
        /// One entry point per event index, because an UnmanagedCallersOnly method cannot capture
        /// the index it serves.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })] private static int Do_Abi_add_0(IntPtr t, IntPtr h, EventRegistrationToken* k) => AddHandler(t, 0, h, k);
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })] private static int Do_Abi_add_1(IntPtr t, IntPtr h, EventRegistrationToken* k) => AddHandler(t, 1, h, k);
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })] private static int Do_Abi_add_2(IntPtr t, IntPtr h, EventRegistrationToken* k) => AddHandler(t, 2, h, k);
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })] private static int Do_Abi_add_3(IntPtr t, IntPtr h, EventRegistrationToken* k) => AddHandler(t, 3, h, k);
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })] private static int Do_Abi_add_4(IntPtr t, IntPtr h, EventRegistrationToken* k) => AddHandler(t, 4, h, k);
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })] private static int Do_Abi_add_5(IntPtr t, IntPtr h, EventRegistrationToken* k) => AddHandler(t, 5, h, k);
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })] private static int Do_Abi_add_6(IntPtr t, IntPtr h, EventRegistrationToken* k) => AddHandler(t, 6, h, k);
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })] private static int Do_Abi_add_7(IntPtr t, IntPtr h, EventRegistrationToken* k) => AddHandler(t, 7, h, k);
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })] private static int Do_Abi_add_8(IntPtr t, IntPtr h, EventRegistrationToken* k) => AddHandler(t, 8, h, k);
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })] private static int Do_Abi_add_9(IntPtr t, IntPtr h, EventRegistrationToken* k) => AddHandler(t, 9, h, k);
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })] private static int Do_Abi_add_10(IntPtr t, IntPtr h, EventRegistrationToken* k) => AddHandler(t, 10, h, k);
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })] private static int Do_Abi_add_11(IntPtr t, IntPtr h, EventRegistrationToken* k) => AddHandler(t, 11, h, k);
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })] private static int Do_Abi_add_12(IntPtr t, IntPtr h, EventRegistrationToken* k) => AddHandler(t, 12, h, k);
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })] private static int Do_Abi_add_13(IntPtr t, IntPtr h, EventRegistrationToken* k) => AddHandler(t, 13, h, k);
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })] private static int Do_Abi_add_14(IntPtr t, IntPtr h, EventRegistrationToken* k) => AddHandler(t, 14, h, k);
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })] private static int Do_Abi_add_15(IntPtr t, IntPtr h, EventRegistrationToken* k) => AddHandler(t, 15, h, k);
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })] private static int Do_Abi_add_16(IntPtr t, IntPtr h, EventRegistrationToken* k) => AddHandler(t, 16, h, k);
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })] private static int Do_Abi_add_17(IntPtr t, IntPtr h, EventRegistrationToken* k) => AddHandler(t, 17, h, k);
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })] private static int Do_Abi_add_18(IntPtr t, IntPtr h, EventRegistrationToken* k) => AddHandler(t, 18, h, k);
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })] private static int Do_Abi_add_19(IntPtr t, IntPtr h, EventRegistrationToken* k) => AddHandler(t, 19, h, k);

        // A view in an island's content takes focus when asked (every view of the stand-in engine is focusable); one in
        // no island can't.
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_TryFocus_0(IntPtr thisPtr, byte* result)
            => Abi.Return(result, () => This(thisPtr)._engine.RootOf(This(thisPtr))?.Island?.Focus(This(thisPtr)) == true ? (byte)1 : (byte)0);

        /// <summary>
        /// A new list of projected children on each call, a snapshot of Children at that moment.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Children_1(IntPtr thisPtr, IntPtr* result)
            => Abi.Return(result, () => MarshalInterface<IReadOnlyList<ComponentView>>.FromManaged(This(thisPtr).Children.ConvertAll(child => child.AsComponentView)));

        /// <summary>
        /// Default metrics until the engine sets LayoutMetrics.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_LayoutMetrics_2(IntPtr thisPtr, LayoutMetrics* result) => Abi.Return(result, () => This(thisPtr).LayoutMetrics);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Parent_3(IntPtr thisPtr, IntPtr* result)
            => Abi.Return(result, () => MarshalInspectable<object>.FromManaged(This(thisPtr).Parent));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_ReactContext_4(IntPtr thisPtr, IntPtr* result)
            => Abi.Return(result, () => MarshalInterface<IReactContext>.FromManaged(This(thisPtr)._engine.Context));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Tag_5(IntPtr thisPtr, int* result) => Abi.Return(result, () => This(thisPtr).Tag);

        /// <summary>
        /// Zero when no UserData was put.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_UserData_6(IntPtr thisPtr, IntPtr* result) => Abi.Return(result, () => Give(This(thisPtr)._userData));

        /// <summary>
        /// A new value replaces the kept reference.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_put_UserData_7(IntPtr thisPtr, IntPtr value) => Abi.Call(() => This(thisPtr)._userData = Keep(value));

        // The stand-in engine's input has one pointer, always captured when asked.
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_CapturePointer_0(IntPtr thisPtr, IntPtr pointer, byte* result) => Abi.Return(result, () => (byte)1);

        /// <summary>
        /// Answers S_OK and does nothing.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_ReleasePointerCapture_1(IntPtr thisPtr, IntPtr pointer) => 0;

        // The host's stand-in Compositor comes back across the ABI as itself.
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Compositor_4(IntPtr thisPtr, IntPtr* result)
            => Abi.Return(result, () => MarshalInspectable<object>.FromManaged(This(thisPtr)._engine.Compositor));

        // The root view of the island's surface the view is mounted in, or its parent is; null for a view in none.
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Root_5(IntPtr thisPtr, IntPtr* result)
            => Abi.Return(result, () => MarshalInspectable<object>.FromManaged(This(thisPtr)._engine.RootOf(This(thisPtr))));

        /// <summary>
        /// Zero when no theme was put.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Theme_6(IntPtr thisPtr, IntPtr* result) => Abi.Return(result, () => Give(This(thisPtr)._theme));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_put_Theme_7(IntPtr thisPtr, IntPtr value) => Abi.Call(() =>
        {
            var view = This(thisPtr);
            view._theme = Keep(value);
            // Raised with null args on every put, even when the same theme is put again.
            view.Raise<object>(ThemeChangedEvent, null);
        });
    }

    // A view of a component whose builder set a ViewComponentView initializer (IViewComponentView: ViewProps 6).
    [WinRTRuntimeClassName("Microsoft.ReactNative.Composition.ViewComponentView")]
    [WinRTExposedType(typeof(EngineViewComponentView))]
    internal unsafe class EngineViewComponentView : EngineComponentView
    {
        public EngineViewComponentView(ReactEngine engine, ViewComponentBuilder component, int tag) : base(engine, component, tag)
        {
        }

        internal static new ComWrappers.ComInterfaceEntry[] GetExposedInterfaces()
        {
            // The base entries come first, and the IViewComponentView entry is added after them.
            var entries = new List<ComWrappers.ComInterfaceEntry>(EngineComponentView.GetExposedInterfaces());
            entries.Add(Vtable.Entry(typeof(IViewComponentView).GUID, (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_ViewProps_0));
            return entries.ToArray();
        }

        /// <summary>
        /// A new ViewProps over the current Props on each call, so it reflects the latest SetProps.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_ViewProps_0(IntPtr thisPtr, IntPtr* result)
            => Abi.Return(result, () => MarshalInspectable<object>.FromManaged(new EngineViewProps(This(thisPtr).Props)));
    }
}
