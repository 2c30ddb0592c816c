// Stand-in for the native engine's Microsoft.ReactNative.Composition.CompositionUIService statics: the compositor the
// app sets for an instance's settings (kept in their property bag, the engine's own, which the instance's context
// shares) is the one the engine hands to CreateVisual, to image brush factories and as ComponentView.Compositor; the
// engine's own stand-in compositor serves only when the app set none. ComponentFromReactTag finds a view of the
// engine's view tree.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.ReactNative;
using Microsoft.UI.Composition;
using WinRT;

namespace ReactNative.Engine
{
    public sealed partial class ReactEngine
    {
        private readonly Compositor _ownCompositor = new Compositor();

        // The host's compositor that the engine hands to the app (kept, not drawn).
        internal Compositor Compositor => CompositionUIServiceFactory.CompositorOf(_context.Properties) ?? _ownCompositor;
    }

    // ICompositionUIServiceStatics: SetCompositor 6, GetCompositor 7, ComponentFromReactTag 8 (IID of its *Methods, which
    // is internal to the projection).
    [ActivatableClass("Microsoft.ReactNative.Composition.CompositionUIService")]
    [WinRTExposedType(typeof(CompositionUIServiceFactory))]
    internal sealed unsafe class CompositionUIServiceFactory : ActivationFactory
    {
        private static readonly PropertyName CompositorProperty = PropertyNamespace.Get("ReactNative.Composition").GetName("Compositor");

        internal static Compositor CompositorOf(IReactPropertyBag properties) => properties.Get(CompositorProperty) as Compositor;

        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            ActivationFactory.Entry,
            Vtable.Entry(new Guid("5F5B4A6E-FC5E-536E-A5E6-968E81446F61"),
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr, int>)&Do_Abi_SetCompositor_0,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr*, int>)&Do_Abi_GetCompositor_1,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, long, IntPtr*, int>)&Do_Abi_ComponentFromReactTag_2),
        };

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_SetCompositor_0(IntPtr thisPtr, IntPtr settings, IntPtr compositor)
            => Abi.Call(() => Abi.Find<InstanceSettings>(settings).Properties.Set(CompositorProperty, MarshalInspectable<Compositor>.FromAbi(compositor)));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_GetCompositor_1(IntPtr thisPtr, IntPtr properties, IntPtr* result)
            => Abi.Return(result, () => MarshalInspectable<object>.FromManaged(CompositorOf(Abi.Find<PropertyBag>(properties))));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_ComponentFromReactTag_2(IntPtr thisPtr, IntPtr context, long reactTag, IntPtr* result)
            => Abi.Return(result, () => MarshalInspectable<object>.FromManaged(Abi.Find<ReactContext>(context).Engine.FindView(reactTag)));
    }
}
