/*
 * Defines the experimental composition object model. ICompositionContext creates sprite, rounded
 * rectangle, activity, scroll, caret and focus visuals, plus drop shadows and brushes, and the
 * visuals form a tree through IVisual's child methods. Most styling members are setter methods
 * that push a value but give no way to read it back; a few, such as BackfaceVisibility, Comment
 * and IsVisible, are full properties. Each public interface carries a Guid used as its COM
 * interface ID and a WindowsRuntimeHelperType naming the ABI type that marshals its calls. The
 * IInternal interfaces link root views, component views, themes and colors to this model.
 */
#pragma warning disable 0108 // new keyword hiding
#nullable enable

namespace Microsoft.ReactNative.Composition.Experimental
{
    /// <summary>
    /// Node of the visual tree: InsertAt, Remove and GetAt manage its children, and the remaining
    /// members set this node's own position, size, transform and appearance. Sprite, rounded
    /// rectangle, activity and scroll visuals extend it, while caret and focus visuals wrap one
    /// instead.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("54A3CCD3-10D4-5CF1-8528-EE440B6C2252")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.Experimental.IVisual))]
    [global::Windows.Foundation.Metadata.Experimental]
    public interface IVisual
    {
        /// <summary>
        /// InsertAt takes a signed int index but GetAt takes a uint, so a negative index cannot be
        /// expressed when reading a child back.
        /// </summary>
        void InsertAt(global::Microsoft.ReactNative.Composition.Experimental.IVisual visual, int index);
        void Remove(global::Microsoft.ReactNative.Composition.Experimental.IVisual visual);
        global::Microsoft.ReactNative.Composition.Experimental.IVisual GetAt(uint index);
        /// <summary>
        /// Opacity through Size are one-way setters shaped as methods, and the interface has no
        /// getter for any of them.
        /// </summary>
        void Opacity(float opacity);
        void Scale(global::System.Numerics.Vector3 scale);
        void TransformMatrix(global::System.Numerics.Matrix4x4 transform);
        void RotationAngle(float angle);
        void IsVisible(bool isVisible);
        void Size(global::System.Numerics.Vector2 size);
        void Offset(global::System.Numerics.Vector3 offset);
        /// <summary>
        /// This overload takes a relativeAdjustment next to the absolute offset, in the same way
        /// that RelativeSizeWithOffset pairs a size with a relativeSizeAdjustment.
        /// </summary>
        void Offset(global::System.Numerics.Vector3 offset, global::System.Numerics.Vector3 relativeAdjustment);
        void RelativeSizeWithOffset(global::System.Numerics.Vector2 size, global::System.Numerics.Vector2 relativeSizeAdjustment);
        /// <summary>
        /// BackfaceVisibility and Comment are the only readable state on IVisual, both as get/set
        /// properties.
        /// </summary>
        global::Microsoft.ReactNative.Composition.Experimental.BackfaceVisibility BackfaceVisibility { get; set; }
        string Comment { get; set; }
        void AnimationClass(global::Microsoft.ReactNative.Composition.Experimental.AnimationClass value);
    }

    /// <summary>
    /// Visual that paints with a brush and can carry a drop shadow made by
    /// ICompositionContext.CreateDropShadow.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("7D219C1F-DEC7-5E29-B7F8-9D309F20002C")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.Experimental.ISpriteVisual))]
    [global::Windows.Foundation.Metadata.Experimental]
    public interface ISpriteVisual : global::Microsoft.ReactNative.Composition.Experimental.IVisual
    {
        void Brush(global::Microsoft.ReactNative.Composition.Experimental.IBrush brush);
        void Shadow(global::Microsoft.ReactNative.Composition.Experimental.IDropShadow shadow);
    }

    /// <summary>
    /// Visual drawn as a rounded rectangle with separate fill and stroke brushes; CornerRadius
    /// takes a Vector2, so the X and Y radii are set independently.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("A7E4F6FE-9318-532F-A4AE-14F7E052CC66")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.Experimental.IRoundedRectangleVisual))]
    [global::Windows.Foundation.Metadata.Experimental]
    public interface IRoundedRectangleVisual : global::Microsoft.ReactNative.Composition.Experimental.IVisual
    {
        void Brush(global::Microsoft.ReactNative.Composition.Experimental.IBrush brush);
        void CornerRadius(global::System.Numerics.Vector2 value);
        void StrokeBrush(global::Microsoft.ReactNative.Composition.Experimental.IBrush brush);
        void StrokeThickness(float value);
    }

    /// <summary>
    /// Size here takes a single float, while the inherited IVisual.Size with a Vector2 stays
    /// available beside it; StartAnimation and StopAnimation start and stop the visual's animation.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("AF5D4829-2939-549B-A3BF-367082BE3886")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.Experimental.IActivityVisual))]
    [global::Windows.Foundation.Metadata.Experimental]
    public interface IActivityVisual : global::Microsoft.ReactNative.Composition.Experimental.IVisual
    {
        void Size(float value);
        void Brush(global::Microsoft.ReactNative.Composition.Experimental.IBrush brush);
        void StartAnimation();
        void StopAnimation();
    }

    /// <summary>
    /// Caret and focus visuals do not derive from IVisual, so InnerVisual is the only part of them
    /// that can be passed to IVisual.InsertAt and placed in a tree.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("47D00B4A-7141-5A0E-B69E-0A4167D50C7D")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.Experimental.ICaretVisual))]
    [global::Windows.Foundation.Metadata.Experimental]
    public interface ICaretVisual
    {
        global::Microsoft.ReactNative.Composition.Experimental.IVisual InnerVisual { get; }
        void Size(global::System.Numerics.Vector2 size);
        void Position(global::System.Numerics.Vector2 position);
        /// <summary>
        /// IsVisible is a readable property here, unlike the setter method of the same name on
        /// IVisual.
        /// </summary>
        bool IsVisible { get; set; }
        void Brush(global::Microsoft.ReactNative.Composition.Experimental.IBrush brush);
    }

    /// <summary>
    /// Wraps an inner visual and keeps IsFocused and ScaleFactor as readable and writable
    /// properties.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("D869666C-98AA-50DE-9BEB-F1908C01C4D3")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.Experimental.IFocusVisual))]
    [global::Windows.Foundation.Metadata.Experimental]
    public interface IFocusVisual
    {
        global::Microsoft.ReactNative.Composition.Experimental.IVisual InnerVisual { get; }
        bool IsFocused { get; set; }
        float ScaleFactor { get; set; }
    }

    /// <summary>
    /// Payload of all five IScrollVisual events; its Position is a Vector2, whereas ScrollPosition
    /// on the visual is a Vector3.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("41808A33-411A-5219-A2D7-BF98A63F14BF")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs))]
    [global::Windows.Foundation.Metadata.Experimental]
    public interface IScrollPositionChangedArgs
    {
        global::System.Numerics.Vector2 Position { get; }
    }

    /// <summary>
    /// Scrolling visual: content size, snapping, paging, zoom limits and deceleration are pushed in
    /// through setters, and five events report position changes and the drag and momentum phases.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("23C68DF9-C9FC-5597-AA0C-296201FA9AAF")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.Experimental.IScrollVisual))]
    [global::Windows.Foundation.Metadata.Experimental]
    public interface IScrollVisual : global::Microsoft.ReactNative.Composition.Experimental.IVisual
    {
        void Brush(global::Microsoft.ReactNative.Composition.Experimental.IBrush brush);
        void ScrollEnabled(bool isScrollEnabled);
        /// <summary>
        /// All five events share one args type, so a single handler method can be attached to any
        /// of them and read Position the same way.
        /// </summary>
        event global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs> ScrollPositionChanged;
        event global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs> ScrollBeginDrag;
        event global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs> ScrollEndDrag;
        event global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs> ScrollMomentumBegin;
        event global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs> ScrollMomentumEnd;
        void ContentSize(global::System.Numerics.Vector2 size);
        /// <summary>
        /// ScrollPosition is read-only. Content is moved through ScrollBy, which takes an offset,
        /// or TryUpdatePosition, which takes a position, and each takes an animate flag.
        /// </summary>
        global::System.Numerics.Vector3 ScrollPosition { get; }
        void ScrollBy(global::System.Numerics.Vector3 offset, bool animate);
        void TryUpdatePosition(global::System.Numerics.Vector3 position, bool animate);
        /// <summary>
        /// Pointer presses are passed in through this method, not received through an event on this
        /// interface.
        /// </summary>
        void OnPointerPressed(global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs args);
        void SetDecelerationRate(global::System.Numerics.Vector3 decelerationRate);
        void SetMaximumZoomScale(float maximumZoomScale);
        void SetMinimumZoomScale(float minimumZoomScale);
        bool Horizontal { get; set; }
        /// <summary>
        /// Snap offsets arrive as a read-only list of floats, which CsWinRT projects as an
        /// IVectorView of float at the ABI, together with flags that also snap to the start and the
        /// end.
        /// </summary>
        void SetSnapPoints(bool snapToStart, bool snapToEnd, global::System.Collections.Generic.IReadOnlyList<float> offsets);
        void PagingEnabled(bool pagingEnabled);
        void SnapToInterval(float interval);
        void SnapToAlignment(global::Microsoft.ReactNative.Composition.Experimental.SnapPointsAlignment alignment);
    }

    /// <summary>
    /// Has no members and serves as the common type that visuals and shadows accept, so any brush
    /// from ICompositionContext can be handed to any of them.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("172DEF51-9E1A-4E3C-841A-E5A470065ACC")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.Experimental.IBrush))]
    [global::Windows.Foundation.Metadata.Experimental]
    public interface IBrush
    {
    }

    /// <summary>
    /// Brush over a drawing surface; the two alignment ratios and the stretch mode set how the
    /// surface is laid out in the area it paints.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("03643367-235C-5221-B90E-8E8A95603815")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.Experimental.IDrawingSurfaceBrush))]
    [global::Windows.Foundation.Metadata.Experimental]
    public interface IDrawingSurfaceBrush : global::Microsoft.ReactNative.Composition.Experimental.IBrush
    {
        void HorizontalAlignmentRatio(float value);
        void VerticalAlignmentRatio(float value);
        void Stretch(global::Microsoft.ReactNative.Composition.Experimental.CompositionStretch value);
    }

    /// <summary>
    /// Drop shadow configured one value at a time; Mask takes another IBrush, and the color is a
    /// Windows.UI.Color.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("06D92A94-0F4D-5D68-A902-8FC9271CEB3B")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.Experimental.IDropShadow))]
    [global::Windows.Foundation.Metadata.Experimental]
    public interface IDropShadow
    {
        void Offset(global::System.Numerics.Vector3 value);
        void Opacity(float value);
        void BlurRadius(float value);
        void Color(global::Windows.UI.Color value);
        void Mask(global::Microsoft.ReactNative.Composition.Experimental.IBrush mask);
        void SourcePolicy(global::Microsoft.ReactNative.Composition.Experimental.CompositionDropShadowSourcePolicy policy);
    }

    /// <summary>
    /// Factory for every visual, shadow and brush type declared here;
    /// IInternalComponentView.CompositionContext supplies an instance of it.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("3F3A372B-4836-5D44-A76B-CF0FBDDD7FFD")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.Experimental.ICompositionContext))]
    [global::Windows.Foundation.Metadata.Experimental]
    public interface ICompositionContext
    {
        global::Microsoft.ReactNative.Composition.Experimental.ISpriteVisual CreateSpriteVisual();
        global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual CreateScrollerVisual();
        global::Microsoft.ReactNative.Composition.Experimental.IRoundedRectangleVisual CreateRoundedRectangleVisual();
        global::Microsoft.ReactNative.Composition.Experimental.IActivityVisual CreateActivityVisual();
        global::Microsoft.ReactNative.Composition.Experimental.ICaretVisual CreateCaretVisual();
        global::Microsoft.ReactNative.Composition.Experimental.IFocusVisual CreateFocusVisual();
        global::Microsoft.ReactNative.Composition.Experimental.IDropShadow CreateDropShadow();
        global::Microsoft.ReactNative.Composition.Experimental.IBrush CreateColorBrush(global::Windows.UI.Color color);
        /// <summary>
        /// The surface size, DirectX pixel format and alpha mode are fixed at creation, because
        /// IDrawingSurfaceBrush has no setter for them.
        /// </summary>
        global::Microsoft.ReactNative.Composition.Experimental.IDrawingSurfaceBrush CreateDrawingSurfaceBrush(global::Windows.Foundation.Size surfaceSize, global::Windows.Graphics.DirectX.DirectXPixelFormat pixelFormat, global::Windows.Graphics.DirectX.DirectXAlphaMode alphaMode);
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("23BD39B4-0110-5415-A1B3-D4249F84862C")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.Experimental.IInternalColor))]
    [global::Windows.Foundation.Metadata.Experimental]
    public interface IInternalColor
    {
        /// <summary>
        /// Resolves this color to a brush for the given Theme.
        /// </summary>
        global::Microsoft.ReactNative.Composition.Experimental.IBrush AsInternalBrush(global::Microsoft.ReactNative.Composition.Theme theme);
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("F5C1ED38-DFBC-5971-8873-BA95A10D1DED")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.Experimental.IInternalComponentView))]
    [global::Windows.Foundation.Metadata.Experimental]
    public interface IInternalComponentView
    {
        global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext CompositionContext { get; }
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("B0783467-78B9-5780-BEEC-637F214DC570")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.Experimental.IInternalCompositionRootView))]
    [global::Windows.Foundation.Metadata.Experimental]
    public interface IInternalCompositionRootView
    {
        global::Microsoft.ReactNative.Composition.Experimental.IVisual InternalRootVisual { get; set; }
        /// <summary>
        /// The window handle travels as a 64-bit unsigned integer, and SendMessage takes and
        /// returns 64-bit values for WParam, LParam and the result, wide enough for Win32 message
        /// parameters on 64-bit Windows.
        /// </summary>
        void SetWindow(ulong hwnd);
        long SendMessage(uint Msg, ulong WParam, long LParam);
        void OnMounted();
        void OnUnmounted();
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("9CF3E7F0-4E66-5010-ADB7-298A83694B87")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.Experimental.IInternalCreateVisual))]
    [global::Windows.Foundation.Metadata.Experimental]
    public interface IInternalCreateVisual
    {
        /// <summary>
        /// Settable delegate property; assigning it replaces the handler used to create the
        /// internal visual.
        /// </summary>
        global::Microsoft.ReactNative.Composition.Experimental.CreateInternalVisualDelegate CreateInternalVisualHandler { get; set; }
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("A910F40F-A4A1-59AA-8859-06EA5967C0C5")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.Experimental.IInternalTheme))]
    [global::Windows.Foundation.Metadata.Experimental]
    public interface IInternalTheme
    {
        /// <summary>
        /// Looks up a brush for a platform color given by name.
        /// </summary>
        global::Microsoft.ReactNative.Composition.Experimental.IBrush InternalPlatformBrush(string platformColor);
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("2B24EBA7-7091-5060-AE0F-6C4AF2C38A77")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.Experimental.IReactCompositionViewComponentInternalBuilder))]
    [global::Windows.Foundation.Metadata.Experimental]
    public interface IReactCompositionViewComponentInternalBuilder
    {
        /// <summary>
        /// Registers an IVisualToMountChildrenIntoDelegate implementation with the builder.
        /// </summary>
        void SetIVisualToMountChildrenIntoHandler(global::Microsoft.ReactNative.Composition.Experimental.IVisualToMountChildrenIntoDelegate impl);
    }

    // Default interfaces of the runtime classes MicrosoftCompositionContextHelper, SystemCompositionContextHelper and
    // UriBrushFactoryImageResponse (exclusive to them, no instance members).
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("38C9D65F-66DC-5F80-92D4-77A78B54356D")]
    [global::Windows.Foundation.Metadata.Experimental]
    internal interface IMicrosoftCompositionContextHelper
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("3EB8B512-6633-59C6-B5E7-271C6D94C302")]
    [global::Windows.Foundation.Metadata.Experimental]
    internal interface ISystemCompositionContextHelper
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("B9B88383-7FD5-5594-B736-8D25A637B122")]
    [global::Windows.Foundation.Metadata.Experimental]
    internal interface IUriBrushFactoryImageResponse
    {
    }
}
