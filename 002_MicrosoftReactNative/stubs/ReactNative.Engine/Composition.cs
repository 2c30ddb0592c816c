// Stand-in for the native engine's composition wrappers (Microsoft.ReactNative.Composition.Experimental):
// SystemCompositionContextHelper and MicrosoftCompositionContextHelper statics, and the context's visuals, brushes,
// shadows and surfaces as a plain scene graph over the host's stand-in compositor types (Windows.UI.Composition for
// the system context, Microsoft.UI.Composition for the other): children are kept in order and every property set is
// kept by name, where the app reads it back (SceneObject.PropertiesOf). Nothing is drawn.
using System;
using System.Collections.Generic;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.ReactNative.Composition.Experimental;
using WinRT;
using Input = Microsoft.ReactNative.Composition.Input;

namespace ReactNative.Engine
{
    // What the wrappers have in common: the host object they wrap (Inner) and the properties set on them.
    public abstract class SceneObject
    {
        /// <summary>
        /// Keyed by the setter's member name, so Opacity(0.5f) stores "Opacity" with 0.5f and a
        /// later call replaces it; reads, writes and the copy in PropertiesOf all lock this
        /// dictionary.
        /// </summary>
        private readonly Dictionary<string, object> _properties = new Dictionary<string, object>();

        protected SceneObject(object inner) => Inner = inner;

        /// <summary>
        /// The host compositor object being wrapped; the helper statics' Inner calls hand it back
        /// to the app.
        /// </summary>
        internal object Inner { get; }

        // The properties set on a visual, brush or shadow that the engine made, as the app holds it.
        public static IReadOnlyDictionary<string, object> PropertiesOf<I>(I appObject) where I : class
        {
            // Native.Find maps the app's interface object back to the SceneObject behind it; the
            // result is a copy, so later sets do not change it.
            var scene = Native.Find<SceneObject, I>(appObject);
            lock (scene._properties) return new Dictionary<string, object>(scene._properties);
        }

        /// <summary>
        /// The name defaults to the calling member, so each setter stores under its own name, and
        /// private helpers such as RelativeOffsetAdjustment add a name of their own.
        /// </summary>
        protected void Set(object value, [CallerMemberName] string name = null)
        {
            lock (_properties) _properties[name] = value;
        }

        /// <summary>
        /// Returns unset until the name has been set; the cast expects the stored value to be a T,
        /// as it is when the getter and setter share a name and a type.
        /// </summary>
        protected T Get<T>(T unset, [CallerMemberName] string name = null)
        {
            lock (_properties) return _properties.TryGetValue(name, out var value) ? (T)value : unset;
        }
    }

    /// <summary>
    /// Keeps child visuals in index order; GetAt reads them back.
    /// </summary>
    public class SceneVisual : SceneObject, IVisual
    {
        private readonly List<IVisual> _children = new List<IVisual>();

        internal SceneVisual(object inner) : base(inner) { }

        public void InsertAt(IVisual visual, int index)
        {
            // The index is clamped to 0..Count, so InsertAt(v, -1) puts v first and InsertAt(v,
            // 99) on two children puts it at 2; a visual inserted twice appears twice.
            lock (_children) _children.Insert(Math.Min(Math.Max(index, 0), _children.Count), visual);
        }

        public void Remove(IVisual visual)
        {
            // Removes the first occurrence only; a visual that is not a child is ignored.
            lock (_children) _children.Remove(visual);
        }

        public IVisual GetAt(uint index)
        {
            // The index is unsigned, so only an index of Count or more throws.
            lock (_children) return index < _children.Count ? _children[(int)index] : throw new ArgumentOutOfRangeException(nameof(index));
        }

        public void Opacity(float opacity) => Set(opacity);
        public void Scale(Vector3 scale) => Set(scale);
        public void TransformMatrix(Matrix4x4 transform) => Set(transform);
        public void RotationAngle(float angle) => Set(angle);
        public void IsVisible(bool isVisible) => Set(isVisible);
        public void Size(Vector2 size) => Set(size);
        public void Offset(Vector3 offset) => Set(offset);
        /// <summary>
        /// Stores both "Offset" and "RelativeOffsetAdjustment".
        /// </summary>
        public void Offset(Vector3 offset, Vector3 relativeAdjustment) { Offset(offset); RelativeOffsetAdjustment(relativeAdjustment); }
        private void RelativeOffsetAdjustment(Vector3 adjustment) => Set(adjustment);
        /// <summary>
        /// Goes through Size(), so the size is stored as "Size" next to "RelativeSizeAdjustment",
        /// not under this method's name.
        /// </summary>
        public void RelativeSizeWithOffset(Vector2 size, Vector2 relativeSizeAdjustment) { Size(size); RelativeSizeAdjustment(relativeSizeAdjustment); }
        private void RelativeSizeAdjustment(Vector2 adjustment) => Set(adjustment);
        /// <summary>
        /// For a property accessor the caller name is the property name, so get and set share
        /// "BackfaceVisibility".
        /// </summary>
        public BackfaceVisibility BackfaceVisibility { get => Get(default(BackfaceVisibility)); set => Set(value); }
        /// <summary>
        /// An unset comment reads as "".
        /// </summary>
        public string Comment { get => Get(""); set => Set(value); }
        public void AnimationClass(AnimationClass value) => Set(value);
        /// <summary>
        /// Stores the brush object itself, which the app reads back through PropertiesOf.
        /// </summary>
        public void Brush(IBrush brush) => Set(brush);
    }

    public sealed class SceneSpriteVisual : SceneVisual, ISpriteVisual
    {
        internal SceneSpriteVisual(object inner) : base(inner) { }
        public void Shadow(IDropShadow shadow) => Set(shadow);
    }

    public sealed class SceneRoundedRectangleVisual : SceneVisual, IRoundedRectangleVisual
    {
        internal SceneRoundedRectangleVisual(object inner) : base(inner) { }
        public void CornerRadius(Vector2 value) => Set(value);
        public void StrokeBrush(IBrush brush) => Set(brush);
        public void StrokeThickness(float value) => Set(value);
    }

    public sealed class SceneActivityVisual : SceneVisual, IActivityVisual
    {
        internal SceneActivityVisual(object inner) : base(inner) { }
        /// <summary>
        /// Sits beside the inherited Size(Vector2), and both store under "Size", so the last call
        /// wins whatever its type.
        /// </summary>
        public void Size(float value) => Set(value);
        /// <summary>
        /// Both calls store under "Animating": true after StartAnimation, false after
        /// StopAnimation.
        /// </summary>
        public void StartAnimation() => Animating(true);
        public void StopAnimation() => Animating(false);
        private void Animating(bool value) => Set(value);
    }

    // Scrolling moves the position within the content and raises ScrollPositionChanged.
    public sealed class SceneScrollVisual : SceneVisual, IScrollVisual
    {
        internal SceneScrollVisual(object inner) : base(inner) { }

        /// <summary>
        /// Raised only from TryUpdatePosition, which ScrollBy also calls; the drag and momentum
        /// events below keep no handlers and are never raised.
        /// </summary>
        public event EventHandler<IScrollPositionChangedArgs> ScrollPositionChanged;
        public event EventHandler<IScrollPositionChangedArgs> ScrollBeginDrag { add { } remove { } }
        public event EventHandler<IScrollPositionChangedArgs> ScrollEndDrag { add { } remove { } }
        public event EventHandler<IScrollPositionChangedArgs> ScrollMomentumBegin { add { } remove { } }
        public event EventHandler<IScrollPositionChangedArgs> ScrollMomentumEnd { add { } remove { } }

        public void ScrollEnabled(bool isScrollEnabled) => Set(isScrollEnabled);
        public void ContentSize(Vector2 size) => Set(size);
        public Vector3 ScrollPosition => Get(Vector3.Zero);
        /// <summary>
        /// Relative to the stored position; clamping happens in TryUpdatePosition.
        /// </summary>
        public void ScrollBy(Vector3 offset, bool animate) => TryUpdatePosition(ScrollPosition + offset, animate);

        /// <summary>
        /// Clamps X and Y to 0..max(0, ContentSize − Size) and keeps Z: with content (100,300) and
        /// size (100,200), max is (0,100), so asking for (50,150,0) stores (0,100,0); animate has
        /// no effect, and the event is raised even when nothing moved.
        /// </summary>
        public void TryUpdatePosition(Vector3 position, bool animate)
        {
            // Reads the values stored by the ContentSize and Size setters; unset ones count as
            // zero, so until they are set every position clamps to X = 0, Y = 0.
            var content = Get(Vector2.Zero, nameof(ContentSize));
            var max = Vector2.Max(Vector2.Zero, content - Get(Vector2.Zero, nameof(Size)));
            Set(new Vector3(Math.Clamp(position.X, 0, max.X), Math.Clamp(position.Y, 0, max.Y), position.Z), nameof(ScrollPosition));
            // Carries X and Y of the clamped position that was stored.
            ScrollPositionChanged?.Invoke(this, new PositionArgs(new Vector2(ScrollPosition.X, ScrollPosition.Y)));
        }

        public void OnPointerPressed(Input.PointerRoutedEventArgs args) { }
        public void SetDecelerationRate(Vector3 decelerationRate) => Set(decelerationRate);
        public void SetMaximumZoomScale(float maximumZoomScale) => Set(maximumZoomScale);
        public void SetMinimumZoomScale(float minimumZoomScale) => Set(minimumZoomScale);
        public bool Horizontal { get => Get(false); set => Set(value); }
        /// <summary>
        /// Copies the offsets, so later changes to the caller's list do not show; the two flags are
        /// not stored.
        /// </summary>
        public void SetSnapPoints(bool snapToStart, bool snapToEnd, IReadOnlyList<float> offsets) => Set(new List<float>(offsets));
        public void PagingEnabled(bool pagingEnabled) => Set(pagingEnabled);
        public void SnapToInterval(float interval) => Set(interval);
        public void SnapToAlignment(SnapPointsAlignment alignment) => Set(alignment);

        private sealed class PositionArgs : IScrollPositionChangedArgs
        {
            public PositionArgs(Vector2 position) => Position = position;
            public Vector2 Position { get; }
        }
    }

    // The caret and focus visuals own the visual that shows them.
    public sealed class SceneCaretVisual : SceneObject, ICaretVisual
    {
        /// <summary>
        /// Inner is the sprite visual itself, not a host object, and the caret keeps its own
        /// properties separate from that visual's, so setting IsVisible here leaves the inner
        /// visual's properties as they are.
        /// </summary>
        internal SceneCaretVisual(SceneVisual visual) : base(visual) => InnerVisual = visual;
        public IVisual InnerVisual { get; }
        public void Size(Vector2 size) => Set(size);
        public void Position(Vector2 position) => Set(position);
        public bool IsVisible { get => Get(false); set => Set(value); }
        public void Brush(IBrush brush) => Set(brush);
    }

    public sealed class SceneFocusVisual : SceneObject, IFocusVisual
    {
        internal SceneFocusVisual(SceneVisual visual) : base(visual) => InnerVisual = visual;
        public IVisual InnerVisual { get; }
        public bool IsFocused { get => Get(false); set => Set(value); }
        /// <summary>
        /// An unset scale factor reads 1.
        /// </summary>
        public float ScaleFactor { get => Get(1f); set => Set(value); }
    }

    public class SceneBrush : SceneObject, IBrush
    {
        internal SceneBrush(object inner) : base(inner) { }
        /// <summary>
        /// Internal: only CreateColorBrush sets it, under "Color".
        /// </summary>
        internal void Color(Windows.UI.Color color) => Set(color);
    }

    // A drawing surface brush paints its surface (the host's ICompositionSurface of the size asked).
    public sealed class SceneDrawingSurfaceBrush : SceneBrush, IDrawingSurfaceBrush
    {
        /// <summary>
        /// The surface is fixed when the brush is made, and InnerSurface hands it back.
        /// </summary>
        internal SceneDrawingSurfaceBrush(object inner, Surface surface) : base(inner) => Surface = surface;
        internal Surface Surface { get; }
        public void HorizontalAlignmentRatio(float value) => Set(value);
        public void VerticalAlignmentRatio(float value) => Set(value);
        public void Stretch(CompositionStretch value) => Set(value);
    }

    /// <summary>
    /// Implements the surface interface of both compositors, so the same type serves system and
    /// Microsoft contexts.
    /// </summary>
    public sealed class Surface : Windows.UI.Composition.ICompositionSurface, Microsoft.UI.Composition.ICompositionSurface
    {
        internal Surface(Windows.Foundation.Size size) => Size = size;
        public Windows.Foundation.Size Size { get; }
    }

    public sealed class SceneDropShadow : SceneObject, IDropShadow
    {
        internal SceneDropShadow(object inner) : base(inner) { }
        public void Offset(Vector3 value) => Set(value);
        public void Opacity(float value) => Set(value);
        public void BlurRadius(float value) => Set(value);
        public void Color(Windows.UI.Color value) => Set(value);
        public void Mask(IBrush mask) => Set(mask);
        public void SourcePolicy(CompositionDropShadowSourcePolicy policy) => Set(policy);
    }

    // The context for a compositor: each object it makes wraps a new host object of that compositor's kind.
    public sealed class CompositionContext : ICompositionContext
    {
        /// <summary>
        /// True makes Microsoft.UI.Composition objects, false makes Windows.UI.Composition ones.
        /// </summary>
        private readonly bool _microsoft;

        internal CompositionContext(object compositor, bool microsoft)
        {
            Compositor = compositor;
            _microsoft = microsoft;
        }

        /// <summary>
        /// The compositor the app passed to CreateContext; InnerCompositor hands it back.
        /// </summary>
        internal object Compositor { get; }

        /// <summary>
        /// Each call makes a new host object, so no two wrappers share one.
        /// </summary>
        private object NewVisual() => _microsoft ? new Microsoft.UI.Composition.Visual() : new Windows.UI.Composition.Visual();
        private object NewBrush() => _microsoft ? new Microsoft.UI.Composition.CompositionBrush() : new Windows.UI.Composition.CompositionBrush();

        public ISpriteVisual CreateSpriteVisual() => new SceneSpriteVisual(NewVisual());
        public IScrollVisual CreateScrollerVisual() => new SceneScrollVisual(NewVisual());
        public IRoundedRectangleVisual CreateRoundedRectangleVisual() => new SceneRoundedRectangleVisual(NewVisual());
        public IActivityVisual CreateActivityVisual() => new SceneActivityVisual(NewVisual());
        /// <summary>
        /// A caret or focus visual wraps a fresh sprite visual, and that sprite visual holds the
        /// host visual.
        /// </summary>
        public ICaretVisual CreateCaretVisual() => new SceneCaretVisual(new SceneSpriteVisual(NewVisual()));
        public IFocusVisual CreateFocusVisual() => new SceneFocusVisual(new SceneSpriteVisual(NewVisual()));
        public IDropShadow CreateDropShadow() => new SceneDropShadow(_microsoft ? new Microsoft.UI.Composition.DropShadow() : new Windows.UI.Composition.DropShadow());

        public IBrush CreateColorBrush(Windows.UI.Color color)
        {
            var brush = new SceneBrush(NewBrush());
            brush.Color(color);
            return brush;
        }

        /// <summary>
        /// Each call makes a new host brush and a new surface that records surfaceSize.
        /// </summary>
        public IDrawingSurfaceBrush CreateDrawingSurfaceBrush(Windows.Foundation.Size surfaceSize, Windows.Graphics.DirectX.DirectXPixelFormat pixelFormat, Windows.Graphics.DirectX.DirectXAlphaMode alphaMode)
            => new SceneDrawingSurfaceBrush(NewBrush(), new Surface(surfaceSize));
    }

    // I{System,Microsoft}CompositionContextHelperStatics: CreateContext 6, CreateVisual 7, InnerCompositor 8,
    // InnerVisual 9, InnerDropShadow 10, InnerBrush 11, InnerSurface 12. Both helpers answer alike, over their own
    // compositor types: the context and visuals the engine made, and the host objects inside them.
    internal abstract unsafe class CompositionContextHelperFactory : ActivationFactory
    {
        /// <summary>
        /// The entries follow the slot order listed above, so createContext fills slot 6 and the
        /// shared methods fill 7 to 12; moving an entry would send calls to the wrong method.
        /// </summary>
        protected static ComWrappers.ComInterfaceEntry[] Statics(Guid iid, IntPtr createContext) => new[]
        {
            ActivationFactory.Entry,
            Vtable.Entry(iid, createContext,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr*, int>)&Do_Abi_CreateVisual_1,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr*, int>)&Do_Abi_InnerCompositor_2,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr*, int>)&Do_Abi_InnerVisual_3,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr*, int>)&Do_Abi_InnerDropShadow_4,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr*, int>)&Do_Abi_InnerBrush_5,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr*, int>)&Do_Abi_InnerSurface_6),
        };

        /// <summary>
        /// A null compositor throws inside Abi.Return instead of making a context; the compositor's
        /// kind is not checked, and the flag alone picks the host types of the objects made later.
        /// </summary>
        protected static int CreateContext(IntPtr compositor, IntPtr* result, bool microsoft)
            => Abi.Return(result, () => MarshalInterface<ICompositionContext>.FromManaged(
                new CompositionContext(MarshalInspectable<object>.FromAbi(compositor) ?? throw new ArgumentNullException(nameof(compositor)), microsoft)));

        // A host object (the app's, or one the engine made) back to the app.
        private static int ReturnHost(IntPtr* result, Func<object> host) => Abi.Return(result, () => MarshalInspectable<object>.FromManaged(host()));

        /// <summary>
        /// Wraps a host visual the app already has as a sprite visual, whatever its compositor;
        /// null is rejected.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_CreateVisual_1(IntPtr thisPtr, IntPtr visual, IntPtr* result)
            => Abi.Return(result, () => MarshalInterface<IVisual>.FromManaged(new SceneSpriteVisual(MarshalInspectable<object>.FromAbi(visual) ?? throw new ArgumentNullException(nameof(visual)))));

        /// <summary>
        /// The context must be one that CreateContext made.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_InnerCompositor_2(IntPtr thisPtr, IntPtr context, IntPtr* result) => ReturnHost(result, () => Abi.Find<CompositionContext>(context).Compositor);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_InnerVisual_3(IntPtr thisPtr, IntPtr visual, IntPtr* result) => ReturnHost(result, () => Abi.Find<SceneVisual>(visual).Inner);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_InnerDropShadow_4(IntPtr thisPtr, IntPtr shadow, IntPtr* result) => ReturnHost(result, () => Abi.Find<SceneDropShadow>(shadow).Inner);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_InnerBrush_5(IntPtr thisPtr, IntPtr brush, IntPtr* result) => ReturnHost(result, () => Abi.Find<SceneBrush>(brush).Inner);

        /// <summary>
        /// Takes a drawing surface brush and returns its Surface, not the brush's host brush.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_InnerSurface_6(IntPtr thisPtr, IntPtr surface, IntPtr* result) => ReturnHost(result, () => Abi.Find<SceneDrawingSurfaceBrush>(surface).Surface);
    }

    [ActivatableClass("Microsoft.ReactNative.Composition.Experimental.SystemCompositionContextHelper")]
    [WinRTExposedType(typeof(SystemCompositionContextHelperFactory))]
    internal sealed unsafe class SystemCompositionContextHelperFactory : CompositionContextHelperFactory
    {
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces()
            => Statics(global::ABI.Microsoft.ReactNative.Composition.Experimental.ISystemCompositionContextHelperStaticsMethods.IID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr*, int>)&Do_Abi_CreateContext_0);

        /// <summary>
        /// Contexts made by the system helper build Windows.UI.Composition objects.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_CreateContext_0(IntPtr thisPtr, IntPtr compositor, IntPtr* result) => CreateContext(compositor, result, false);
    }

    [ActivatableClass("Microsoft.ReactNative.Composition.Experimental.MicrosoftCompositionContextHelper")]
    [WinRTExposedType(typeof(MicrosoftCompositionContextHelperFactory))]
    internal sealed unsafe class MicrosoftCompositionContextHelperFactory : CompositionContextHelperFactory
    {
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces()
            => Statics(global::ABI.Microsoft.ReactNative.Composition.Experimental.IMicrosoftCompositionContextHelperStaticsMethods.IID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr*, int>)&Do_Abi_CreateContext_0);

        /// <summary>
        /// Contexts made by the Microsoft helper build Microsoft.UI.Composition objects.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_CreateContext_0(IntPtr thisPtr, IntPtr compositor, IntPtr* result) => CreateContext(compositor, result, true);
    }
}
