// Stand-in for the native engine's Fabric layout, mounting and view input: the JS side lays a rendered view out
// within constraints (shadow node, initial state, measure and layout handlers with the engine's LayoutContext, update
// layout metrics, update state with the engine's ComponentState; the view's LayoutMetricsChanged), mounts and unmounts
// children in the engine's view tree (the child's Mounted and Unmounted), and raises key, character and focus events
// with the engine's event args. No layout engine: the measured size is clamped into the constraints and placed at the
// origin.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.ReactNative;
using Microsoft.ReactNative.Composition.Input;
using Windows.Foundation;
using WinRT;

namespace ReactNative.Engine
{
    public sealed partial class ReactEngine
    {
        /// <summary>
        /// Shadow nodes by view tag. Layout creates one on a view's first layout, and a re-render
        /// with new props replaces it with its clone.
        /// </summary>
        private readonly Dictionary<int, EngineShadowNode> _shadowNodes = new Dictionary<int, EngineShadowNode>();

        // Lays a view out within the constraints at a point scale factor, as Fabric's layout pass does; answers its metrics.
        public LayoutMetrics Layout(int tag, LayoutConstraints constraints, float pointScaleFactor = 1)
        {
            // An unknown tag throws before any shadow node or layout context is made.
            var view = View(tag);
            var component = view.Component;
            // Only a tag's first layout builds a node; later layouts reuse it and keep any state
            // data an update wrote into it.
            if (!_shadowNodes.TryGetValue(tag, out var shadowNode))
            {
                // Initial state data comes from the component's factory, given the view's current
                // props. Without a factory it stays null, which later skips the update state
                // handler. The node is stored in the map before CreateShadowNode runs.
                _shadowNodes[tag] = shadowNode = new EngineShadowNode(this, tag) { StateData = component.InitialStateDataFactory?.Invoke(view.AppProps) };
                // The creation handler sees the node after its initial state data is already set.
                component.CreateShadowNode?.Invoke(shadowNode.AsShadowNode);
            }
            // Each pass gets a new context with the given scale and a font size multiplier of 1.
            // Its RTL swap and viewport offset keep their defaults, false and (0, 0).
            var context = Projected.Of<LayoutContext>(new EngineLayoutContext { PointScaleFactor = pointScaleFactor, FontSizeMultiplier = 1 });
            // With no measure handler the size is the minimum constraint. The measure handler gets
            // the same context before the layout handler does.
            var size = component.MeasureContentHandler?.Invoke(shadowNode.AsShadowNode, context, constraints) ?? constraints.MinimumSize;
            // Clamping keeps the size inside the constraints whatever the handler answered: with a
            // minimum of 10x10 and a maximum of 100x50, a measured 120x30 becomes 100x30.
            // Math.Clamp throws if a minimum exceeds its maximum.
            size.Width = Math.Clamp(size.Width, constraints.MinimumSize.Width, constraints.MaximumSize.Width);
            size.Height = Math.Clamp(size.Height, constraints.MinimumSize.Height, constraints.MaximumSize.Height);
            // The layout handler runs after measurement and cannot change the size. A point scale
            // factor it writes into the context does reach the metrics, because that value is read
            // back next.
            component.LayoutHandler?.Invoke(shadowNode.AsShadowNode, context);

            // The metrics of the previous layout; on the first layout, whatever the view started
            // with.
            var oldMetrics = view.LayoutMetrics;
            // The frame sits at the origin with the clamped size. PointScaleFactor is read through
            // the projected context, so a value a handler put there wins over the method's
            // argument: an argument of 1 changed to 2 by a handler gives metrics at scale 2.
            view.LayoutMetrics = new LayoutMetrics(new Rect { Width = size.Width, Height = size.Height }, context.PointScaleFactor);
            // The update handler runs after the new metrics are stored on the view, and it gets
            // the old ones for comparison.
            component.UpdateLayoutMetricsHandler?.Invoke(view.AsComponentView, view.LayoutMetrics, oldMetrics);
            // LayoutMetricsChanged is raised on every layout, after the update handler, even when
            // the new metrics equal the old ones.
            view.Raise(Array.IndexOf(EngineComponentView.EventNames, "LayoutMetricsChanged"),
                Projected.Of<LayoutMetricsChangedArgs>(new EngineLayoutMetricsChangedArgs(view.LayoutMetrics, oldMetrics)));
            // The finalize mask always includes LayoutMetrics; State is added only when the state
            // handler runs.
            var updated = ComponentViewUpdateMask.LayoutMetrics;
            // Both are needed: a node with null state data skips the handler even when one is set,
            // and state data with no handler is left alone.
            if (shadowNode.StateData != null && component.UpdateStateHandler != null)
            {
                // A fresh state object wraps the node on each call. UpdateState writes straight
                // into the node, so the next layout and any clone made by a re-render see the new
                // data.
                component.UpdateStateHandler(view.AsComponentView, new EngineComponentState(shadowNode));
                updated |= ComponentViewUpdateMask.State;
            }
            // Finalize runs last, once per layout, with the mask of what changed: LayoutMetrics
            // alone, or LayoutMetrics | State.
            component.FinalizeUpdateHandler?.Invoke(view.AsComponentView, updated);
            // Answers the metrics as stored on the view, which reflect any change a handler made
            // to the point scale factor.
            return view.LayoutMetrics;
        }

        // Mounts a child view into a parent at an index, and unmounts it, through the parent component's handlers.
        public void Mount(int parentTag, int childTag, uint index)
        {
            // Both tags must exist, or KeyNotFoundException is thrown before the tree changes.
            EngineComponentView parent = View(parentTag), child = View(childTag);
            // Insert throws ArgumentOutOfRangeException when the index is greater than the
            // parent's child count, before the parent link is set or any handler runs. Index 0
            // puts the child first, and an index equal to the count appends it.
            parent.Children.Insert((int)index, child);
            // Parent is set before the mount handler runs, so the handler already sees the child
            // linked to its parent.
            child.Parent = parent;
            // The mount handler gets the child and the index it was inserted at.
            parent.Component.MountChildHandler?.Invoke(parent.AsComponentView, Projected.Of<MountChildComponentViewArgs>(new EngineMountChildArgs(child, index)));
            // Mounted is raised on the child after the parent's handler, with the child itself as
            // the args.
            child.Raise(Array.IndexOf(EngineComponentView.EventNames, "Mounted"), child.AsComponentView);
        }

        public void Unmount(int parentTag, int childTag)
        {
            // Both tags must exist, as in Mount.
            EngineComponentView parent = View(parentTag), child = View(childTag);
            // The child's current position is found before removal and passed to the handler.
            var index = parent.Children.IndexOf(child);
            // A child that is not in this parent's list throws here, before any handler runs.
            if (index < 0) throw new InvalidOperationException($"view {childTag} is not mounted in {parentTag}");
            // The unmount handler runs while the child is still in the list and still linked to
            // its parent.
            parent.Component.UnmountChildHandler?.Invoke(parent.AsComponentView, Projected.Of<UnmountChildComponentViewArgs>(new EngineUnmountChildArgs(child, (uint)index)));
            // The child is removed and unlinked only after the handler, and Unmounted is then
            // raised on it.
            parent.Children.RemoveAt(index);
            child.Parent = null;
            child.Raise(Array.IndexOf(EngineComponentView.EventNames, "Unmounted"), child.AsComponentView);
        }

        // Key (KeyDown, KeyUp), character and focus (GotFocus, LostFocus) events the engine's input raises on a view;
        // the key and character ones answer Handled.
        public bool RaiseKeyEvent(int tag, string eventName, int key)
        {
            // The engine keeps its own args object so it can read Handled once the handlers are
            // done; the handlers get a projected class over the same object.
            var args = new EngineKeyRoutedEventArgs(tag, key);
            // The event name picks an entry in EventNames, for example KeyDown or KeyUp, and the
            // view's tag becomes the args' OriginalSource.
            View(tag).Raise(Array.IndexOf(EngineComponentView.EventNames, eventName), Projected.Of<KeyRoutedEventArgs>(args));
            // True only when a handler set Handled through put_Handled; false when no handler
            // does.
            return args.Handled;
        }

        public bool RaiseCharacterEvent(int tag, char character)
        {
            var args = new EngineCharacterReceivedRoutedEventArgs(tag, character);
            // Always raised as CharacterReceived, and the character is read back as its KeyCode.
            View(tag).Raise(Array.IndexOf(EngineComponentView.EventNames, "CharacterReceived"), Projected.Of<CharacterReceivedRoutedEventArgs>(args));
            return args.Handled;
        }

        /// <summary>
        /// Focus args have no Handled, so nothing is answered; the event name is GotFocus or
        /// LostFocus.
        /// </summary>
        public void RaiseFocusEvent(int tag, string eventName)
            => View(tag).Raise(Array.IndexOf(EngineComponentView.EventNames, eventName), Projected.Of<RoutedEventArgs>(new EngineFocusRoutedEventArgs(tag)));
    }

    // ShadowNode (IShadowNode: EnsureUnsealed 6, EventEmitter 7, StateData 8 and 9, Tag 10 and 11).
    [WinRTRuntimeClassName("Microsoft.ReactNative.ShadowNode")]
    [WinRTExposedType(typeof(EngineShadowNode))]
    internal sealed unsafe class EngineShadowNode
    {
        private readonly ReactEngine _engine;
        private readonly int _tag;
        /// <summary>
        /// Caches the projected class, so every AsShadowNode call hands handlers the same object.
        /// </summary>
        private ShadowNode _projected;

        public EngineShadowNode(ReactEngine engine, int tag)
        {
            _engine = engine;
            _tag = tag;
        }

        /// <summary>
        /// App objects the node holds; the get and put entry points below marshal them as
        /// inspectables.
        /// </summary>
        public object StateData { get; set; }
        public object Tag { get; set; }
        public ShadowNode AsShadowNode => _projected ??= Projected.Of<ShadowNode>(this);

        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            Vtable.Entry(global::ABI.Microsoft.ReactNative.IShadowNodeMethods.IID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, int>)&Do_Abi_EnsureUnsealed_0,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_EventEmitter_1,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_StateData_2,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>)&Do_Abi_put_StateData_3,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_Tag_4,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>)&Do_Abi_put_Tag_5),
        };

        private static EngineShadowNode This(IntPtr thisPtr) => ComWrappersSupport.FindObject<EngineShadowNode>(thisPtr);

        // The stand-in engine's shadow nodes are never sealed.
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_EnsureUnsealed_0(IntPtr thisPtr) => 0;

        /// <summary>
        /// Each call makes a new emitter bound to this node's engine and tag, so events dispatched
        /// through it are recorded under the view's tag.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_EventEmitter_1(IntPtr thisPtr, IntPtr* result) => Abi.Return(result, () =>
        {
            var node = This(thisPtr);
            return MarshalInspectable<object>.FromManaged(new EngineEventEmitter(node._engine, node._tag));
        });

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_StateData_2(IntPtr thisPtr, IntPtr* result) => Abi.Return(result, () => MarshalInspectable<object>.FromManaged(This(thisPtr).StateData));

        /// <summary>
        /// Replaces the node's state data, which the next layout's update state handler and any
        /// later clone then see.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_put_StateData_3(IntPtr thisPtr, IntPtr value) => Abi.Call(() => This(thisPtr).StateData = MarshalInspectable<object>.FromAbi(value));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Tag_4(IntPtr thisPtr, IntPtr* result) => Abi.Return(result, () => MarshalInspectable<object>.FromManaged(This(thisPtr).Tag));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_put_Tag_5(IntPtr thisPtr, IntPtr value) => Abi.Call(() => This(thisPtr).Tag = MarshalInspectable<object>.FromAbi(value));
    }

    // The state handed to a view's update state handler: the shadow node's state data, which UpdateState replaces.
    internal sealed class EngineComponentState : IComponentState
    {
        /// <summary>
        /// The state reads and writes the node itself, not a copy, so its changes outlive this
        /// state object.
        /// </summary>
        private readonly EngineShadowNode _shadowNode;

        public EngineComponentState(EngineShadowNode shadowNode) => _shadowNode = shadowNode;

        /// <summary>
        /// Data reads the node's current value on each call, including writes made through
        /// put_StateData.
        /// </summary>
        public object Data => _shadowNode.StateData;
        public void UpdateState(object data) => _shadowNode.StateData = data;
        /// <summary>
        /// The mutation gets the current state data and its result replaces it; with null state
        /// data the mutation gets null.
        /// </summary>
        public void UpdateStateWithMutation(StateUpdateMutation mutation) => _shadowNode.StateData = mutation(_shadowNode.StateData);
    }

    // LayoutContext (ILayoutContext: FontSizeMultiplier 6 and 7, PointScaleFactor 8 and 9, SwapLeftAndRightInRTL 10 and 11,
    // ViewportOffset 12 and 13): what the layout pass was given, which the app's handlers may change.
    [WinRTRuntimeClassName("Microsoft.ReactNative.LayoutContext")]
    [WinRTExposedType(typeof(EngineLayoutContext))]
    internal sealed unsafe class EngineLayoutContext
    {
        /// <summary>
        /// Plain fields that the get and put entry points read and write; Layout sets only
        /// FontSizeMultiplier and PointScaleFactor.
        /// </summary>
        public float FontSizeMultiplier;
        public float PointScaleFactor;
        public bool SwapLeftAndRightInRTL;
        public Point ViewportOffset;

        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            Vtable.Entry(global::ABI.Microsoft.ReactNative.ILayoutContextMethods.IID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, float*, int>)&Do_Abi_get_FontSizeMultiplier_0,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, float, int>)&Do_Abi_put_FontSizeMultiplier_1,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, float*, int>)&Do_Abi_get_PointScaleFactor_2,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, float, int>)&Do_Abi_put_PointScaleFactor_3,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte*, int>)&Do_Abi_get_SwapLeftAndRightInRTL_4,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte, int>)&Do_Abi_put_SwapLeftAndRightInRTL_5,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, Point*, int>)&Do_Abi_get_ViewportOffset_6,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, Point, int>)&Do_Abi_put_ViewportOffset_7),
        };

        private static EngineLayoutContext This(IntPtr thisPtr) => ComWrappersSupport.FindObject<EngineLayoutContext>(thisPtr);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_FontSizeMultiplier_0(IntPtr thisPtr, float* result) => Abi.Return(result, () => This(thisPtr).FontSizeMultiplier);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_put_FontSizeMultiplier_1(IntPtr thisPtr, float value) => Abi.Call(() => This(thisPtr).FontSizeMultiplier = value);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_PointScaleFactor_2(IntPtr thisPtr, float* result) => Abi.Return(result, () => This(thisPtr).PointScaleFactor);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_put_PointScaleFactor_3(IntPtr thisPtr, float value) => Abi.Call(() => This(thisPtr).PointScaleFactor = value);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_SwapLeftAndRightInRTL_4(IntPtr thisPtr, byte* result) => Abi.Return(result, () => (byte)(This(thisPtr).SwapLeftAndRightInRTL ? 1 : 0));

        /// <summary>
        /// Any nonzero byte sets the swap.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_put_SwapLeftAndRightInRTL_5(IntPtr thisPtr, byte value) => Abi.Call(() => This(thisPtr).SwapLeftAndRightInRTL = value != 0);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_ViewportOffset_6(IntPtr thisPtr, Point* result) => Abi.Return(result, () => This(thisPtr).ViewportOffset);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_put_ViewportOffset_7(IntPtr thisPtr, Point value) => Abi.Call(() => This(thisPtr).ViewportOffset = value);
    }

    // LayoutMetricsChangedArgs (NewLayoutMetrics 6, OldLayoutMetrics 7), raised with the view's LayoutMetricsChanged.
    [WinRTRuntimeClassName("Microsoft.ReactNative.LayoutMetricsChangedArgs")]
    [WinRTExposedType(typeof(EngineLayoutMetricsChangedArgs))]
    internal sealed unsafe class EngineLayoutMetricsChangedArgs
    {
        /// <summary>
        /// Both metrics are fixed at construction, so a later layout does not change what these
        /// args report.
        /// </summary>
        private readonly (LayoutMetrics New, LayoutMetrics Old) _metrics;

        public EngineLayoutMetricsChangedArgs(LayoutMetrics newMetrics, LayoutMetrics oldMetrics) => _metrics = (newMetrics, oldMetrics);

        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            Vtable.Entry(global::ABI.Microsoft.ReactNative.ILayoutMetricsChangedArgsMethods.IID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, LayoutMetrics*, int>)&Do_Abi_get_NewLayoutMetrics_0,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, LayoutMetrics*, int>)&Do_Abi_get_OldLayoutMetrics_1),
        };

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_NewLayoutMetrics_0(IntPtr thisPtr, LayoutMetrics* result)
            => Abi.Return(result, () => ComWrappersSupport.FindObject<EngineLayoutMetricsChangedArgs>(thisPtr)._metrics.New);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_OldLayoutMetrics_1(IntPtr thisPtr, LayoutMetrics* result)
            => Abi.Return(result, () => ComWrappersSupport.FindObject<EngineLayoutMetricsChangedArgs>(thisPtr)._metrics.Old);
    }

    // MountChildComponentViewArgs and UnmountChildComponentViewArgs (Child 6, Index 7).
    internal abstract unsafe class EngineChildArgs
    {
        /// <summary>
        /// The child view and its index, fixed when Mount or Unmount makes the args.
        /// </summary>
        private readonly EngineComponentView _child;
        private readonly uint _index;

        protected EngineChildArgs(EngineComponentView child, uint index)
        {
            _child = child;
            _index = index;
        }

        /// <summary>
        /// One vtable layout serves both args classes; each passes the IID of its own interface.
        /// </summary>
        protected static ComWrappers.ComInterfaceEntry[] Interfaces(Guid iid) => new[]
        {
            Vtable.Entry(iid,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_Child_0,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, uint*, int>)&Do_Abi_get_Index_1),
        };

        /// <summary>
        /// The child engine view is marshalled through its own exposed interfaces.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Child_0(IntPtr thisPtr, IntPtr* result)
            => Abi.Return(result, () => MarshalInspectable<object>.FromManaged(ComWrappersSupport.FindObject<EngineChildArgs>(thisPtr)._child));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Index_1(IntPtr thisPtr, uint* result) => Abi.Return(result, () => ComWrappersSupport.FindObject<EngineChildArgs>(thisPtr)._index);
    }

    [WinRTRuntimeClassName("Microsoft.ReactNative.MountChildComponentViewArgs")]
    [WinRTExposedType(typeof(EngineMountChildArgs))]
    internal sealed class EngineMountChildArgs : EngineChildArgs
    {
        public EngineMountChildArgs(EngineComponentView child, uint index) : base(child, index)
        {
        }

        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => Interfaces(global::ABI.Microsoft.ReactNative.IMountChildComponentViewArgsMethods.IID);
    }

    [WinRTRuntimeClassName("Microsoft.ReactNative.UnmountChildComponentViewArgs")]
    [WinRTExposedType(typeof(EngineUnmountChildArgs))]
    internal sealed class EngineUnmountChildArgs : EngineChildArgs
    {
        public EngineUnmountChildArgs(EngineComponentView child, uint index) : base(child, index)
        {
        }

        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => Interfaces(global::ABI.Microsoft.ReactNative.IUnmountChildComponentViewArgsMethods.IID);
    }

    // RoutedEventArgs (OriginalSource 6) of the engine's key, character and focus input; Handled where the args have it.
    internal abstract unsafe class EngineInputEventArgs
    {
        /// <summary>
        /// The tag of the view the event was raised on.
        /// </summary>
        private readonly int _originalSource;

        protected EngineInputEventArgs(int originalSource) => _originalSource = originalSource;

        /// <summary>
        /// Starts false; app code sets it only through put_Handled, and the engine reads it after
        /// raising the event.
        /// </summary>
        public bool Handled { get; protected set; }

        /// <summary>
        /// The RoutedEventArgs entry that each input args class lists first among its exposed
        /// interfaces.
        /// </summary>
        protected static ComWrappers.ComInterfaceEntry RoutedEventArgs => Vtable.Entry(global::ABI.Microsoft.ReactNative.Composition.Input.RoutedEventArgsMethods.IID,
            (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, int*, int>)&Do_Abi_get_OriginalSource_0);

        protected static EngineInputEventArgs This(IntPtr thisPtr) => ComWrappersSupport.FindObject<EngineInputEventArgs>(thisPtr);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_OriginalSource_0(IntPtr thisPtr, int* result) => Abi.Return(result, () => This(thisPtr)._originalSource);

        /// <summary>
        /// Shared by the key and character vtables, which point their Handled slots at these two
        /// entry points.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        protected static int Do_Abi_get_Handled(IntPtr thisPtr, byte* result) => Abi.Return(result, () => (byte)(This(thisPtr).Handled ? 1 : 0));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        protected static int Do_Abi_put_Handled(IntPtr thisPtr, byte value) => Abi.Call(() => This(thisPtr).Handled = value != 0);

        // The stand-in engine's input has no physical keys or keyboard source: default status, no source.
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        protected static int Do_Abi_get_KeyStatus(IntPtr thisPtr, Microsoft.UI.Input.PhysicalKeyStatus* result) => Abi.Return(result, () => default(Microsoft.UI.Input.PhysicalKeyStatus));

        /// <summary>
        /// The keyboard source is answered as a null pointer.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        protected static int Do_Abi_get_KeyboardSource(IntPtr thisPtr, IntPtr* result) => Abi.Return(result, () => IntPtr.Zero);
    }

    // KeyRoutedEventArgs (DeviceId 6, Handled 7 and 8, Key 9, KeyStatus 10, OriginalKey 11, KeyboardSource 12).
    [WinRTRuntimeClassName("Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs")]
    [WinRTExposedType(typeof(EngineKeyRoutedEventArgs))]
    internal sealed unsafe class EngineKeyRoutedEventArgs : EngineInputEventArgs
    {
        private readonly int _key;

        public EngineKeyRoutedEventArgs(int originalSource, int key) : base(originalSource) => _key = key;

        /// <summary>
        /// The slot order follows the comment above; the Handled, KeyStatus and KeyboardSource
        /// slots reuse the base class entry points.
        /// </summary>
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            RoutedEventArgs,
            Vtable.Entry(global::ABI.Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgsMethods.IID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_DeviceId_0,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte*, int>)&Do_Abi_get_Handled,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte, int>)&Do_Abi_put_Handled,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, int*, int>)&Do_Abi_get_Key_3,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, Microsoft.UI.Input.PhysicalKeyStatus*, int>)&Do_Abi_get_KeyStatus,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, int*, int>)&Do_Abi_get_Key_3,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_KeyboardSource),
        };

        /// <summary>
        /// There is no device id, so the slot answers a null pointer.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_DeviceId_0(IntPtr thisPtr, IntPtr* result) => Abi.Return(result, () => IntPtr.Zero);

        // The key and the original key are the same: the stand-in input maps no keys.
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Key_3(IntPtr thisPtr, int* result) => Abi.Return(result, () => ((EngineKeyRoutedEventArgs)This(thisPtr))._key);
    }

    // CharacterReceivedRoutedEventArgs (Handled 6 and 7, KeyStatus 8, KeyCode 9, KeyboardSource 10).
    [WinRTRuntimeClassName("Microsoft.ReactNative.Composition.Input.CharacterReceivedRoutedEventArgs")]
    [WinRTExposedType(typeof(EngineCharacterReceivedRoutedEventArgs))]
    internal sealed unsafe class EngineCharacterReceivedRoutedEventArgs : EngineInputEventArgs
    {
        private readonly char _character;

        public EngineCharacterReceivedRoutedEventArgs(int originalSource, char character) : base(originalSource) => _character = character;

        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            RoutedEventArgs,
            Vtable.Entry(global::ABI.Microsoft.ReactNative.Composition.Input.CharacterReceivedRoutedEventArgsMethods.IID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte*, int>)&Do_Abi_get_Handled,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte, int>)&Do_Abi_put_Handled,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, Microsoft.UI.Input.PhysicalKeyStatus*, int>)&Do_Abi_get_KeyStatus,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, int*, int>)&Do_Abi_get_KeyCode_3,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_KeyboardSource),
        };

        /// <summary>
        /// The character is widened to its UTF-16 code unit: 'A' gives 65.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_KeyCode_3(IntPtr thisPtr, int* result) => Abi.Return(result, () => ((EngineCharacterReceivedRoutedEventArgs)This(thisPtr))._character);
    }

    // The RoutedEventArgs of GotFocus and LostFocus.
    [WinRTRuntimeClassName("Microsoft.ReactNative.Composition.Input.RoutedEventArgs")]
    [WinRTExposedType(typeof(EngineFocusRoutedEventArgs))]
    internal sealed class EngineFocusRoutedEventArgs : EngineInputEventArgs
    {
        public EngineFocusRoutedEventArgs(int originalSource) : base(originalSource)
        {
        }

        /// <summary>
        /// These args expose only RoutedEventArgs, so they carry no Handled.
        /// </summary>
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[] { RoutedEventArgs };
    }
}
