// Stand-in for the native engine's Fabric view components: the package builder's IReactPackageBuilderFabric, the
// view component builder (IReactViewComponentBuilder, IReactCompositionViewComponentBuilder), and the engine's view
// tree, with ViewProps, ComponentView / ViewComponentView, EventEmitter, HandleCommandArgs, mount arguments and
// routed event args served with vtables of its own. The JS side renders a view by name and renders it again with new
// props, as a React re-render does. No renderer or layout engine: what the JS side renders is computed from its props
// and constraints, and what reaches JS is recorded on the engine's JS side.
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
    public sealed partial class ReactEngine
    {
        /// <summary>
        /// Registered components by name, filled by the package builder's AddViewComponent. Render
        /// looks a component up here, and registering a name again replaces its builder, so views
        /// rendered after that use the newer handlers.
        /// </summary>
        private readonly Dictionary<string, ViewComponentBuilder> _components = new Dictionary<string, ViewComponentBuilder>();
        /// <summary>
        /// Image providers in the order the app added them; adding the same provider twice keeps
        /// both entries.
        /// </summary>
        private readonly List<IUriImageProvider> _imageProviders = new List<IUriImageProvider>();
        /// <summary>
        /// Every rendered view by its tag, added by Render and read by View and FindView.
        /// </summary>
        private readonly Dictionary<int, EngineComponentView> _views = new Dictionary<int, EngineComponentView>();

        /// <summary>
        /// A live view of the registry's keys, so names registered later show up without asking for
        /// the collection again.
        /// </summary>
        public IReadOnlyCollection<string> ComponentNames => _components.Keys;

        internal ReactContext Context => _context;

        // The JS side renders a component by name with JSON props, as Fabric does; answers the new view's tag.
        public int Render(string componentName, string propsJson)
        {
            // An unregistered name fails before a tag is taken or a view is made, and the registry
            // stays unchanged.
            if (!_components.TryGetValue(componentName, out var component))
                throw new KeyNotFoundException("no view component registered as " + componentName);
            // Tags count up from 1 by the number of views already held: with three views rendered,
            // the next one gets tag 4.
            int tag = _views.Count + 1;
            // The view kind depends on which initializer the component set, and the first match
            // wins. A component that set both a portal and a view component view initializer
            // becomes a portal view, and one that set none becomes a plain component view.
            var view = component.ContentIslandComponentViewInitializer != null ? new EngineContentIslandComponentView(this, component, tag)
                : component.PortalComponentViewInitializer != null ? new EnginePortalComponentView(this, component, tag)
                : component.ViewComponentViewInitializer != null ? new EngineViewComponentView(this, component, tag)
                : new EngineComponentView(this, component, tag);
            // The view is stored before its first render so that lookups by its tag made while it
            // renders already succeed.
            _views[view.Tag] = view;
            // If this first render throws, the view stays registered under its tag.
            view.Render(propsJson);
            return view.Tag;
        }

        // The JS side renders an existing view again with new props, as a React re-render does: new props, a clone of
        // its shadow node when it has one (keeping its state data and tag) that takes its place for later layouts,
        // then the update props handler with the previous props.
        public void Render(int tag, string propsJson)
        {
            // An unknown tag throws KeyNotFoundException before any props change.
            var view = View(tag);
            // SetProps answers the props it replaces, which are kept for the update props step
            // below.
            var oldProps = view.SetProps(propsJson);
            // A shadow node exists only once Layout has run for this tag. A view re-rendered
            // before its first layout gets no clone, and Layout later builds its node from the
            // initial state data factory.
            if (_shadowNodes.TryGetValue(tag, out var source))
            {
                // The clone starts with the same state data and tag objects as the source
                // (references, not copies), so the cloner sees them already set and may overwrite
                // them.
                var shadowNode = new EngineShadowNode(this, tag) { StateData = source.StateData, Tag = source.Tag };
                // The cloner gets the new node first and the node it replaces second; without a
                // cloner, the clone keeps just those two values.
                view.Component.ShadowNodeCloner?.Invoke(shadowNode.AsShadowNode, source.AsShadowNode);
                // The clone takes the source's place in the map, so the next Layout measures the
                // clone and no longer reaches the old node from here.
                _shadowNodes[tag] = shadowNode;
            }
            // Props are updated last, after the clone is in place, with the props that SetProps
            // replaced.
            view.UpdateProps(oldProps);
        }

        /// <summary>
        /// A throwing lookup used by the public entry points; FindView is the one that answers
        /// null.
        /// </summary>
        internal EngineComponentView View(int tag) => FindView(tag) ?? throw new KeyNotFoundException("no view with tag " + tag);

        /// <summary>
        /// The long tag is narrowed to int for the lookup, and an absent tag answers null instead
        /// of throwing.
        /// </summary>
        internal EngineComponentView FindView(long tag) => _views.TryGetValue((int)tag, out var view) ? view : null;

        // A custom command from JS with its JSON args; answers whether the component handled it.
        public bool DispatchCommand(int tag, string commandName, string argsJson)
        {
            // An unknown tag fails before any args are built.
            var view = View(tag);
            // The handler gets the projected class over the engine's args. A Handled value the
            // handler sets through put_Handled therefore lands in the engine object's field and
            // reads back below.
            var args = Projected.Of<HandleCommandArgs>(new EngineHandleCommandArgs(commandName, argsJson));
            // Without a custom command handler nothing runs, and the answer is false, the args'
            // starting Handled value.
            view.Component.CustomCommandHandler?.Invoke(view.AsComponentView, args);
            // This read goes through the projected object, so it calls get_Handled on the same
            // engine args the handler saw.
            return args.Handled;
        }

        private sealed partial class PackageBuilder : IReactPackageBuilderFabric
        {
            public void AddViewComponent(string componentName, ReactViewComponentProvider componentProvider)
            {
                // Each registration gets a fresh builder, so nothing the app set in an earlier
                // registration of the same name carries over.
                var builder = new ViewComponentBuilder(componentName);
                // The provider fills the builder before it is registered; if the provider throws,
                // the name keeps whatever builder it had before.
                componentProvider(builder);
                // Registering the same name again replaces the previous builder. Views already
                // rendered keep the builder they were made with, because they hold it as their
                // Component.
                _engine._components[componentName] = builder;
            }

            public void AddUriImageProvider(IUriImageProvider provider) => _engine._imageProviders.Add(provider);
        }
    }

    // Keeps every handler and initializer the app sets for one component.
    internal sealed class ViewComponentBuilder : IReactViewComponentBuilder, IReactCompositionViewComponentBuilder
    {
        public ViewComponentBuilder(string name) => Name = name;

        public string Name { get; }
        /// <summary>
        /// Each property stays null until its setter runs. Render, Layout, Mount, Unmount and
        /// DispatchCommand test a handler for null before calling it, so an unset handler is
        /// skipped.
        /// </summary>
        public ViewPropsFactory CreateProps { get; private set; }
        public ViewShadowNodeFactory CreateShadowNode { get; private set; }
        public ViewShadowNodeCloner ShadowNodeCloner { get; private set; }
        public InitialStateDataFactory InitialStateDataFactory { get; private set; }
        public MeasureContentHandler MeasureContentHandler { get; private set; }
        public LayoutHandler LayoutHandler { get; private set; }
        public ComponentViewInitializer ComponentViewInitializer { get; private set; }
        public HandleCommandDelegate CustomCommandHandler { get; private set; }
        public UpdateFinalizerDelegate FinalizeUpdateHandler { get; private set; }
        public UpdatePropsDelegate UpdatePropsHandler { get; private set; }
        public UpdateStateDelegate UpdateStateHandler { get; private set; }
        public UpdateEventEmitterDelegate UpdateEventEmitterHandler { get; private set; }
        public MountChildComponentViewDelegate MountChildHandler { get; private set; }
        public UnmountChildComponentViewDelegate UnmountChildHandler { get; private set; }
        public CreateAutomationPeerDelegate CreateAutomationPeerHandler { get; private set; }
        /// <summary>
        /// This is the only property with a public setter and no Set method.
        /// </summary>
        public bool XamlSupport { get; set; }
        public ViewComponentViewInitializer ViewComponentViewInitializer { get; private set; }
        public ComponentIslandComponentViewInitializer ContentIslandComponentViewInitializer { get; private set; }
        public PortalComponentViewInitializer PortalComponentViewInitializer { get; private set; }
        public CreateVisualDelegate CreateVisualHandler { get; private set; }
        public ComponentViewFeatures ViewFeatures { get; private set; }
        public UpdateLayoutMetricsDelegate UpdateLayoutMetricsHandler { get; private set; }
        public VisualToMountChildrenIntoDelegate VisualToMountChildrenIntoHandler { get; private set; }

        /// <summary>
        /// Each Set method stores its argument as given, null included, so a second call replaces
        /// the first.
        /// </summary>
        public void SetCreateProps(ViewPropsFactory impl) => CreateProps = impl;
        public void SetCreateShadowNode(ViewShadowNodeFactory impl) => CreateShadowNode = impl;
        public void SetShadowNodeCloner(ViewShadowNodeCloner impl) => ShadowNodeCloner = impl;
        public void SetInitialStateDataFactory(InitialStateDataFactory impl) => InitialStateDataFactory = impl;
        public void SetMeasureContentHandler(MeasureContentHandler impl) => MeasureContentHandler = impl;
        public void SetLayoutHandler(LayoutHandler impl) => LayoutHandler = impl;
        public void SetComponentViewInitializer(ComponentViewInitializer initializer) => ComponentViewInitializer = initializer;
        public void SetCustomCommandHandler(HandleCommandDelegate impl) => CustomCommandHandler = impl;
        public void SetFinalizeUpdateHandler(UpdateFinalizerDelegate impl) => FinalizeUpdateHandler = impl;
        public void SetUpdatePropsHandler(UpdatePropsDelegate impl) => UpdatePropsHandler = impl;
        public void SetUpdateStateHandler(UpdateStateDelegate impl) => UpdateStateHandler = impl;
        public void SetUpdateEventEmitterHandler(UpdateEventEmitterDelegate impl) => UpdateEventEmitterHandler = impl;
        public void SetMountChildComponentViewHandler(MountChildComponentViewDelegate impl) => MountChildHandler = impl;
        public void SetUnmountChildComponentViewHandler(UnmountChildComponentViewDelegate impl) => UnmountChildHandler = impl;
        public void SetCreateAutomationPeerHandler(CreateAutomationPeerDelegate impl) => CreateAutomationPeerHandler = impl;
        public void SetViewComponentViewInitializer(ViewComponentViewInitializer initializer) => ViewComponentViewInitializer = initializer;
        public void SetContentIslandComponentViewInitializer(ComponentIslandComponentViewInitializer initializer) => ContentIslandComponentViewInitializer = initializer;
        public void SetPortalComponentViewInitializer(PortalComponentViewInitializer initializer) => PortalComponentViewInitializer = initializer;
        public void SetCreateVisualHandler(CreateVisualDelegate impl) => CreateVisualHandler = impl;
        public void SetViewFeatures(ComponentViewFeatures viewFeatures) => ViewFeatures = viewFeatures;
        public void SetUpdateLayoutMetricsHandler(UpdateLayoutMetricsDelegate impl) => UpdateLayoutMetricsHandler = impl;
        public void SetVisualToMountChildrenIntoHandler(VisualToMountChildrenIntoDelegate impl) => VisualToMountChildrenIntoHandler = impl;
    }

    /// <summary>
    /// Helpers that hand the engine's own objects to app code as projected WinRT classes, or as
    /// HSTRING results.
    /// </summary>
    internal static class Projected
    {
        // The projected class over one of the engine's own objects: the app's side would get the same for its pointer.
        public static T Of<T>(object engineObject) where T : class
        {
            // A null object maps to null without any marshalling.
            if (engineObject == null) return null;
            // A native pointer to the engine object through its exposed interfaces, held only for
            // the conversion below.
            var pointer = MarshalInspectable<object>.FromManaged(engineObject);
            try
            {
                // The projected class is built from that pointer, the same path a call from the
                // app would take, so its members go through the vtables the engine object exposes.
                return MarshalInspectable<T>.FromAbi(pointer);
            }
            finally
            {
                // The pointer made for the conversion is released in finally, even when FromAbi
                // throws.
                MarshalInspectable<object>.DisposeAbi(pointer);
            }
        }

        /// <summary>
        /// Marshals the string the getter produces to an HSTRING and hands it to Abi.Return for the
        /// out parameter.
        /// </summary>
        public static unsafe int ReturnString(IntPtr* result, Func<string> value) => Abi.Return(result, () => MarshalString.FromManaged(value()));
    }

    // ViewProps (IViewProps: AccessibilityLabel 6, BackgroundColor 7, Opacity 8, TestId 9), read by name from the JSON props.
    [WinRTRuntimeClassName("Microsoft.ReactNative.ViewProps")]
    [WinRTExposedType(typeof(EngineViewProps))]
    internal sealed unsafe class EngineViewProps
    {
        /// <summary>
        /// The props as parsed JSON. Any kind of value is accepted, but only an object yields
        /// values.
        /// </summary>
        private readonly JsonElement _props;

        public EngineViewProps(JsonElement props) => _props = props;

        /// <summary>
        /// A missing name, or props that are not a JSON object (an array or null, for example),
        /// answers null rather than throwing.
        /// </summary>
        private JsonElement? Prop(string name) => _props.ValueKind == JsonValueKind.Object && _props.TryGetProperty(name, out var value) ? value : null;

        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            Vtable.Entry(global::ABI.Microsoft.ReactNative.IViewPropsMethods.IID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_AccessibilityLabel_0,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_BackgroundColor_1,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, float*, int>)&Do_Abi_get_Opacity_2,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_TestId_3),
        };

        private static EngineViewProps This(IntPtr thisPtr) => ComWrappersSupport.FindObject<EngineViewProps>(thisPtr);

        /// <summary>
        /// A missing accessibilityLabel or a JSON null gives a null string, and any other
        /// non-string value makes GetString throw.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_AccessibilityLabel_0(IntPtr thisPtr, IntPtr* result) => Projected.ReturnString(result, () => This(thisPtr).Prop("accessibilityLabel")?.GetString());

        // The Color of the props' backgroundColor (Color.cs), null when there is none.
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_BackgroundColor_1(IntPtr thisPtr, IntPtr* result)
            => Abi.Return(result, () => MarshalInspectable<object>.FromManaged(This(thisPtr).Prop("backgroundColor") is JsonElement value ? EngineColor.FromJson(value) : null));

        /// <summary>
        /// Opacity defaults to 1 when absent, and a JSON number is narrowed to float: 0.5 gives
        /// 0.5f. A value that is not a number makes GetDouble throw.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Opacity_2(IntPtr thisPtr, float* result) => Abi.Return(result, () => (float)(This(thisPtr).Prop("opacity")?.GetDouble() ?? 1));

        /// <summary>
        /// testID is read like accessibilityLabel, with the same null and type rules.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_TestId_3(IntPtr thisPtr, IntPtr* result) => Projected.ReturnString(result, () => This(thisPtr).Prop("testID")?.GetString());
    }

    // HandleCommandArgs (IHandleCommandArgs: CommandArgs 6, CommandName 7, Handled 8 and 9).
    [WinRTRuntimeClassName("Microsoft.ReactNative.HandleCommandArgs")]
    [WinRTExposedType(typeof(EngineHandleCommandArgs))]
    internal sealed unsafe class EngineHandleCommandArgs
    {
        private readonly string _name;
        /// <summary>
        /// The reader is built once, so every CommandArgs call hands out the same reader object.
        /// </summary>
        private readonly JsonValueReader _args;
        /// <summary>
        /// It starts false, and only put_Handled changes it.
        /// </summary>
        private bool _handled;

        public EngineHandleCommandArgs(string name, string argsJson)
        {
            _name = name;
            // The args JSON goes to the reader when the args are made, before any handler sees
            // them.
            _args = new JsonValueReader(argsJson);
        }

        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            Vtable.Entry(global::ABI.Microsoft.ReactNative.IHandleCommandArgsMethods.IID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_CommandArgs_0,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_CommandName_1,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte*, int>)&Do_Abi_get_Handled_2,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte, int>)&Do_Abi_put_Handled_3),
        };

        private static EngineHandleCommandArgs This(IntPtr thisPtr) => ComWrappersSupport.FindObject<EngineHandleCommandArgs>(thisPtr);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_CommandArgs_0(IntPtr thisPtr, IntPtr* result)
            => Abi.Return(result, () => MarshalInterface<IJSValueReader>.FromManaged(This(thisPtr)._args));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_CommandName_1(IntPtr thisPtr, IntPtr* result) => Projected.ReturnString(result, () => This(thisPtr)._name);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Handled_2(IntPtr thisPtr, byte* result) => Abi.Return(result, () => (byte)(This(thisPtr)._handled ? 1 : 0));

        /// <summary>
        /// Any nonzero byte counts as handled.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_put_Handled_3(IntPtr thisPtr, byte value) => Abi.Call(() => This(thisPtr)._handled = value != 0);
    }

    // EventEmitter (IEventEmitter: DispatchEvent 6): what a view dispatches reaches the JS side as "tag.eventName[args]".
    [WinRTRuntimeClassName("Microsoft.ReactNative.EventEmitter")]
    [WinRTExposedType(typeof(EngineEventEmitter))]
    internal sealed unsafe class EngineEventEmitter
    {
        /// <summary>
        /// The engine whose JS side records what this emitter dispatches.
        /// </summary>
        private readonly ReactEngine _engine;
        /// <summary>
        /// The view tag that prefixes each record; emitters from a shadow node carry that node's
        /// tag.
        /// </summary>
        private readonly int _tag;

        public EngineEventEmitter(ReactEngine engine, int tag)
        {
            _engine = engine;
            _tag = tag;
        }

        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            Vtable.Entry(global::ABI.Microsoft.ReactNative.IEventEmitterMethods.IID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr, int>)&Do_Abi_DispatchEvent_0),
        };

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_DispatchEvent_0(IntPtr thisPtr, IntPtr eventName, IntPtr args) => Abi.Call(() =>
        {
            // The emitter is found again from the native pointer, because the entry point is
            // static.
            var emitter = ComWrappersSupport.FindObject<EngineEventEmitter>(thisPtr);
            // The event args arrive as a JSValueArgWriter delegate, which FromArgWriter turns into
            // the text appended after the event name.
            var argWriter = MarshalInterface<JSValueArgWriter>.FromAbi(args);
            // For tag 3 and event onChange, the record starts with "3.onChange", followed directly
            // by the text FromArgWriter produces for the args.
            emitter._engine.RecordJS(emitter._tag + "." + MarshalString.FromAbi(eventName) + JsonValueWriter.FromArgWriter(argWriter));
        });
    }
}
