// Projected view, layout, focus, image, island and JSI types of Microsoft.ReactNative.
#pragma warning disable
namespace Microsoft.ReactNative
{
    // Enums crossing the ABI as int32; members only where a caller names them.
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WinRTExposedType(typeof(global::WinRT.EnumTypeDetails<global::Microsoft.ReactNative.ImageSourceType>))]
    public enum ImageSourceType
    {
    }
    /// <summary>
    /// JSError = 0 and NativeException = 1, so an uninitialized JsiErrorType reads as JSError.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WinRTExposedType(typeof(global::WinRT.EnumTypeDetails<global::Microsoft.ReactNative.JsiErrorType>))]
    public enum JsiErrorType
    {
        JSError,
        NativeException,
    }
    /// <summary>
    /// Eight kinds, Undefined = 0 through Object = 7. Because Undefined comes first,
    /// default(JsiValueKind) is Undefined, not Null.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WinRTExposedType(typeof(global::WinRT.EnumTypeDetails<global::Microsoft.ReactNative.JsiValueKind>))]
    public enum JsiValueKind
    {
        Undefined,
        Null,
        Boolean,
        Number,
        Symbol,
        BigInt,
        String,
        Object,
    }
    /// <summary>
    /// Declares no named members; any value must be produced by a cast, and the zero default is the
    /// only one available without one.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WinRTExposedType(typeof(global::WinRT.EnumTypeDetails<global::Microsoft.ReactNative.LayoutDirection>))]
    public enum LayoutDirection
    {
    }

    /// <summary>
    /// Set through IReactViewComponentBuilder.SetInitialStateDataFactory. It derives a component's
    /// initial state from its IComponentProps and returns it untyped, so readers of that state must
    /// cast it back.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.InitialStateDataFactory))]
    [global::WinRT.WinRTExposedType(typeof(global::ABI.Microsoft.ReactNative.InitialStateDataFactoryWinRTTypeDetails))]
    public delegate object InitialStateDataFactory(global::Microsoft.ReactNative.IComponentProps props);
    /// <summary>
    /// The callback form used by IJsiByteBuffer.GetData: the bytes reach the caller only as this
    /// array argument, never as a return value.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.JsiByteArrayUser))]
    [global::WinRT.WinRTExposedType(typeof(global::ABI.Microsoft.ReactNative.JsiByteArrayUserWinRTTypeDetails))]
    public delegate void JsiByteArrayUser(byte[] bytes);
    /// <summary>
    /// Gets the runtime, the this value and the call arguments as a JsiValueRef array. The single
    /// returned JsiValueRef is the call's result.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.JsiHostFunction))]
    [global::WinRT.WinRTExposedType(typeof(global::ABI.Microsoft.ReactNative.JsiHostFunctionWinRTTypeDetails))]
    public delegate global::Microsoft.ReactNative.JsiValueRef JsiHostFunction(global::Microsoft.ReactNative.JsiRuntime runtime, global::Microsoft.ReactNative.JsiValueRef thisArg, global::Microsoft.ReactNative.JsiValueRef[] args);
    /// <summary>
    /// Registered with IReactModuleBuilder.AddJsiInitializer. Besides the context, it receives the
    /// runtime as an untyped object, the same type IReactContext.JSRuntime exposes.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.JsiInitializerDelegate))]
    [global::WinRT.WinRTExposedType(typeof(global::ABI.Microsoft.ReactNative.JsiInitializerDelegateWinRTTypeDetails))]
    public delegate void JsiInitializerDelegate(global::Microsoft.ReactNative.IReactContext reactContext, object runtimeHandle);
    /// <summary>
    /// Set by SetLayoutHandler. It returns void, so any layout it works out has to take effect
    /// through shadowNode, layoutContext or captured state.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.LayoutHandler))]
    [global::WinRT.WinRTExposedType(typeof(global::ABI.Microsoft.ReactNative.LayoutHandlerWinRTTypeDetails))]
    public delegate void LayoutHandler(global::Microsoft.ReactNative.ShadowNode shadowNode, global::Microsoft.ReactNative.LayoutContext layoutContext);
    /// <summary>
    /// Set by SetMeasureContentHandler. It returns a Windows.Foundation.Size, whose Width and
    /// Height are 32-bit floats, for the given LayoutConstraints.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.MeasureContentHandler))]
    [global::WinRT.WinRTExposedType(typeof(global::ABI.Microsoft.ReactNative.MeasureContentHandlerWinRTTypeDetails))]
    public delegate global::Windows.Foundation.Size MeasureContentHandler(global::Microsoft.ReactNative.ShadowNode shadowNode, global::Microsoft.ReactNative.LayoutContext layoutContext, global::Microsoft.ReactNative.LayoutConstraints layoutConstraints);
    /// <summary>
    /// Shares its shape with UnmountChildComponentViewDelegate below: the ComponentView as source
    /// plus an args object. The two are set by SetMountChildComponentViewHandler and
    /// SetUnmountChildComponentViewHandler.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.MountChildComponentViewDelegate))]
    [global::WinRT.WinRTExposedType(typeof(global::ABI.Microsoft.ReactNative.MountChildComponentViewDelegateWinRTTypeDetails))]
    public delegate void MountChildComponentViewDelegate(global::Microsoft.ReactNative.ComponentView source, global::Microsoft.ReactNative.MountChildComponentViewArgs args);
    /// <summary>
    /// Passed with a component name to IReactPackageBuilderFabric.AddViewComponent. It configures
    /// the component by calling the Set methods on the IReactViewComponentBuilder it is handed.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.ReactViewComponentProvider))]
    [global::WinRT.WinRTExposedType(typeof(global::ABI.Microsoft.ReactNative.ReactViewComponentProviderWinRTTypeDetails))]
    public delegate void ReactViewComponentProvider(global::Microsoft.ReactNative.IReactViewComponentBuilder viewComponentBuilder);
    /// <summary>
    /// Maps an old state object to its replacement. Both sides are untyped object, so the mutation
    /// has to cast oldState to the type the component stored.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.StateUpdateMutation))]
    [global::WinRT.WinRTExposedType(typeof(global::ABI.Microsoft.ReactNative.StateUpdateMutationWinRTTypeDetails))]
    public delegate object StateUpdateMutation(object oldState);
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.UnmountChildComponentViewDelegate))]
    [global::WinRT.WinRTExposedType(typeof(global::ABI.Microsoft.ReactNative.UnmountChildComponentViewDelegateWinRTTypeDetails))]
    public delegate void UnmountChildComponentViewDelegate(global::Microsoft.ReactNative.ComponentView source, global::Microsoft.ReactNative.UnmountChildComponentViewArgs args);
    /// <summary>
    /// Set by SetUpdateEventEmitterHandler and given the view together with its EventEmitter.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.UpdateEventEmitterDelegate))]
    [global::WinRT.WinRTExposedType(typeof(global::ABI.Microsoft.ReactNative.UpdateEventEmitterDelegateWinRTTypeDetails))]
    public delegate void UpdateEventEmitterDelegate(global::Microsoft.ReactNative.ComponentView source, global::Microsoft.ReactNative.EventEmitter eventEmitter);
    /// <summary>
    /// Set by SetFinalizeUpdateHandler and called with the view and a ComponentViewUpdateMask
    /// value.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.UpdateFinalizerDelegate))]
    [global::WinRT.WinRTExposedType(typeof(global::ABI.Microsoft.ReactNative.UpdateFinalizerDelegateWinRTTypeDetails))]
    public delegate void UpdateFinalizerDelegate(global::Microsoft.ReactNative.ComponentView source, global::Microsoft.ReactNative.ComponentViewUpdateMask updateMask);
    /// <summary>
    /// Takes newProps before oldProps. An implementation that swaps the two parameters would
    /// compare against the wrong side.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.UpdatePropsDelegate))]
    [global::WinRT.WinRTExposedType(typeof(global::ABI.Microsoft.ReactNative.UpdatePropsDelegateWinRTTypeDetails))]
    public delegate void UpdatePropsDelegate(global::Microsoft.ReactNative.ComponentView source, global::Microsoft.ReactNative.IComponentProps newProps, global::Microsoft.ReactNative.IComponentProps oldProps);
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.UpdateStateDelegate))]
    [global::WinRT.WinRTExposedType(typeof(global::ABI.Microsoft.ReactNative.UpdateStateDelegateWinRTTypeDetails))]
    public delegate void UpdateStateDelegate(global::Microsoft.ReactNative.ComponentView source, global::Microsoft.ReactNative.IComponentState newState);
    /// <summary>
    /// Set by SetCreateProps. It turns the base ViewProps into the component's own IComponentProps
    /// object.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.ViewPropsFactory))]
    [global::WinRT.WinRTExposedType(typeof(global::ABI.Microsoft.ReactNative.ViewPropsFactoryWinRTTypeDetails))]
    public delegate global::Microsoft.ReactNative.IComponentProps ViewPropsFactory(global::Microsoft.ReactNative.ViewProps props);
    /// <summary>
    /// The node being built comes first and the node it is cloned from second, so a (source,
    /// target) reading of the parameters is backwards.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.ViewShadowNodeCloner))]
    [global::WinRT.WinRTExposedType(typeof(global::ABI.Microsoft.ReactNative.ViewShadowNodeClonerWinRTTypeDetails))]
    public delegate void ViewShadowNodeCloner(global::Microsoft.ReactNative.ShadowNode shadowNode, global::Microsoft.ReactNative.ShadowNode sourceShadowNode);
    /// <summary>
    /// Set by SetCreateShadowNode. It returns void and works on the ShadowNode it is handed rather
    /// than returning a new one.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.ViewShadowNodeFactory))]
    [global::WinRT.WinRTExposedType(typeof(global::ABI.Microsoft.ReactNative.ViewShadowNodeFactoryWinRTTypeDetails))]
    public delegate void ViewShadowNodeFactory(global::Microsoft.ReactNative.ShadowNode shadowNode);

    /// <summary>
    /// Size is a uint, so a buffer described here is at most 4294967295 bytes. The contents are not
    /// returned but pushed into the JsiByteArrayUser passed to GetData.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("81DDCCE6-3F5A-5649-B809-F77DD68B1A98")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.IJsiByteBuffer))]
    public interface IJsiByteBuffer
    {
        uint Size { get; }
        void GetData(global::Microsoft.ReactNative.JsiByteArrayUser useBytes);
    }
    /// <summary>
    /// Every member receives the JsiRuntime as its first argument. Properties are addressed by
    /// JsiPropertyIdRef in all three calls.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("EBA8626A-C8C8-5A1B-B4C4-9AE295CA47A5")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.IJsiHostObject))]
    public interface IJsiHostObject
    {
        global::Microsoft.ReactNative.JsiValueRef GetProperty(global::Microsoft.ReactNative.JsiRuntime runtime, global::Microsoft.ReactNative.JsiPropertyIdRef propertyId);
        void SetProperty(global::Microsoft.ReactNative.JsiRuntime runtime, global::Microsoft.ReactNative.JsiPropertyIdRef propertyId, global::Microsoft.ReactNative.JsiValueRef value);
        /// <summary>
        /// The returned IList crosses the ABI as an IVector of JsiPropertyIdRef.
        /// </summary>
        global::System.Collections.Generic.IList<global::Microsoft.ReactNative.JsiPropertyIdRef> GetPropertyIds(global::Microsoft.ReactNative.JsiRuntime runtime);
    }
    /// <summary>
    /// Registers view components under a name, each with a ReactViewComponentProvider, and URI
    /// image providers.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("542DB928-E0F5-5702-8E7D-78E341FA16BD")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.IReactPackageBuilderFabric))]
    public interface IReactPackageBuilderFabric
    {
        void AddViewComponent(string componentName, global::Microsoft.ReactNative.ReactViewComponentProvider componentProvider);
        void AddUriImageProvider(global::Microsoft.ReactNative.Composition.IUriImageProvider provider);
    }
    /// <summary>
    /// Every Set method takes one delegate whose shape is declared above. XamlSupport is the only
    /// member with both a getter and a setter.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("49DB55A8-F6E4-5EB6-BC09-C353DE90F659")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.IReactViewComponentBuilder))]
    public interface IReactViewComponentBuilder
    {
        /// <summary>
        /// The props, shadow-node and clone hooks come first; the measure and layout hooks follow;
        /// then come the update, mount and unmount handlers that receive a ComponentView.
        /// </summary>
        void SetCreateProps(global::Microsoft.ReactNative.ViewPropsFactory impl);
        void SetCreateShadowNode(global::Microsoft.ReactNative.ViewShadowNodeFactory impl);
        void SetShadowNodeCloner(global::Microsoft.ReactNative.ViewShadowNodeCloner impl);
        void SetInitialStateDataFactory(global::Microsoft.ReactNative.InitialStateDataFactory impl);
        void SetMeasureContentHandler(global::Microsoft.ReactNative.MeasureContentHandler impl);
        void SetLayoutHandler(global::Microsoft.ReactNative.LayoutHandler impl);
        void SetComponentViewInitializer(global::Microsoft.ReactNative.ComponentViewInitializer initializer);
        void SetCustomCommandHandler(global::Microsoft.ReactNative.HandleCommandDelegate impl);
        void SetFinalizeUpdateHandler(global::Microsoft.ReactNative.UpdateFinalizerDelegate impl);
        void SetUpdatePropsHandler(global::Microsoft.ReactNative.UpdatePropsDelegate impl);
        void SetUpdateStateHandler(global::Microsoft.ReactNative.UpdateStateDelegate impl);
        void SetUpdateEventEmitterHandler(global::Microsoft.ReactNative.UpdateEventEmitterDelegate impl);
        void SetMountChildComponentViewHandler(global::Microsoft.ReactNative.MountChildComponentViewDelegate impl);
        void SetUnmountChildComponentViewHandler(global::Microsoft.ReactNative.UnmountChildComponentViewDelegate impl);
        void SetCreateAutomationPeerHandler(global::Microsoft.ReactNative.CreateAutomationPeerDelegate impl);
        bool XamlSupport { get; set; }
    }

    // Default interfaces of runtime classes: their members are reached only through the classes and their *Methods.
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("576530AE-4820-5E97-9781-39604D89396C")] // placeholder IID (see *Methods.IID)
    internal interface IJsiError
    {
    }
    /// <summary>
    /// Being internal and memberless, these interfaces cannot be named outside this assembly and
    /// add nothing to call.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("EF3A0C7E-AB7D-56C9-A367-5BF9C57A8E7C")] // placeholder IID (see *Methods.IID)
    internal interface IJsiPreparedJavaScript
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("FCA96988-577D-5A48-9231-ACBC52019480")] // placeholder IID (see *Methods.IID)
    internal interface IJsiRuntime
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("DB8AAE73-F5DE-58C8-BE33-11E950C75AD9")] // placeholder IID (see *Methods.IID)
    internal interface ILayoutContext
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("AB964903-54A2-5A23-9843-2D75ED7D57B0")] // placeholder IID (see *Methods.IID)
    internal interface ILayoutMetricsChangedArgs
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("948C046B-3E2A-5A3E-9919-DF13B75DF738")] // placeholder IID (see *Methods.IID)
    internal interface ILosingFocusEventArgs
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("07A02802-54C9-52C7-99CA-5516C9E714EF")] // placeholder IID (see *Methods.IID)
    internal interface IMountChildComponentViewArgs
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("C8A5266E-ACF0-54AD-8143-21E5A7CC6B35")] // placeholder IID (see *Methods.IID)
    internal interface IReactNativeAppBuilder
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("C994707C-13E7-5162-B69D-A39EBE9C9E4D")] // placeholder IID (see *Methods.IID)
    internal interface IReactNativeIsland
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("0F9FBC96-7478-5DF8-A057-A8C91E664B73")] // placeholder IID (see *Methods.IID)
    internal interface IReactNativeWin32App
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("2E9C3B26-739C-52F0-8095-DA47992FB63E")] // placeholder IID (see *Methods.IID)
    internal interface IRootViewSizeChangedEventArgs
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("39F38423-3B56-5910-B5AC-E0D9505B9E69")] // placeholder IID (see *Methods.IID)
    internal interface IShadowNode
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("88B215EE-9B49-5817-845C-0A3DB27DD645")] // placeholder IID (see *Methods.IID)
    internal interface IUnmountChildComponentViewArgs
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("934C4E8C-F25B-527B-9A83-129C5D046A0B")] // placeholder IID (see *Methods.IID)
    internal interface IViewProps
    {
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::System.Runtime.InteropServices.Guid("B6749AAE-F4B0-5639-9989-0332EE827299")] // placeholder IID (see *Methods.IID)
    internal interface IYogaLayoutableShadowNode
    {
    }
}
