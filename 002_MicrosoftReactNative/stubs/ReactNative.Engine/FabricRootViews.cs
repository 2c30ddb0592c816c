// Stand-in for the native engine's root, portal and content island component views: RootComponentView (an island's
// content on one instance, or a portal's content root), PortalComponentView and ContentIslandComponentView (made for
// a component whose builder set their initializer), with vtables of their own beside those of the component views
// they build on. No renderer: a content island the app connects is kept, not drawn.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.ReactNative.Composition;
using WinRT;

namespace ReactNative.Engine
{
    // A root view, a ViewComponentView too (IRootComponentView: GetFocusedComponent 6, get_Portal 7,
    // get_ReactNativeIsland 8): its children are the views the JS side mounts in an island's surface; or the content
    // root of a portal, in no island.
    [WinRTRuntimeClassName("Microsoft.ReactNative.Composition.RootComponentView")]
    [WinRTExposedType(typeof(EngineRootComponentView))]
    internal sealed unsafe class EngineRootComponentView : EngineViewComponentView
    {
        private readonly Island _island;
        private readonly EnginePortalComponentView _portal;

        public EngineRootComponentView(ReactEngine engine, int tag, Island island, EnginePortalComponentView portal) : base(engine, null, tag)
        {
            _island = island;
            _portal = portal;
        }

        // The island whose content this is, null for a portal's content root.
        public Island Island => _island;

        internal static new ComWrappers.ComInterfaceEntry[] GetExposedInterfaces()
        {
            var entries = new List<ComWrappers.ComInterfaceEntry>(EngineViewComponentView.GetExposedInterfaces());
            entries.Add(Vtable.Entry(typeof(IRootComponentView).GUID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_GetFocusedComponent_0,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_Portal_1,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_ReactNativeIsland_2));
            return entries.ToArray();
        }

        private static EngineRootComponentView Of(IntPtr thisPtr) => ComWrappersSupport.FindObject<EngineRootComponentView>(thisPtr);

        // The view of the island's content that has focus, null when none has.
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_GetFocusedComponent_0(IntPtr thisPtr, IntPtr* result) => Abi.Return(result, () => MarshalInspectable<object>.FromManaged(Of(thisPtr)._island?.Focused));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Portal_1(IntPtr thisPtr, IntPtr* result) => Abi.Return(result, () => MarshalInspectable<object>.FromManaged(Of(thisPtr)._portal));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_ReactNativeIsland_2(IntPtr thisPtr, IntPtr* result)
            => Abi.Return(result, () => Of(thisPtr)._island is { } island ? ViewsAbi.Give(island, Island.Iid) : IntPtr.Zero);
    }

    // A view of a component whose builder set a PortalComponentView initializer (IPortalComponentView: get_ContentRoot 6):
    // its content root is a root view of its own, whose Portal is this view.
    [WinRTRuntimeClassName("Microsoft.ReactNative.Composition.PortalComponentView")]
    [WinRTExposedType(typeof(EnginePortalComponentView))]
    internal sealed unsafe class EnginePortalComponentView : EngineComponentView
    {
        private readonly EngineRootComponentView _contentRoot;

        public EnginePortalComponentView(ReactEngine engine, ViewComponentBuilder component, int tag) : base(engine, component, tag)
            => _contentRoot = new EngineRootComponentView(engine, tag, null, this);

        internal static new ComWrappers.ComInterfaceEntry[] GetExposedInterfaces()
        {
            var entries = new List<ComWrappers.ComInterfaceEntry>(EngineComponentView.GetExposedInterfaces());
            entries.Add(Vtable.Entry(typeof(IPortalComponentView).GUID, (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_ContentRoot_0));
            return entries.ToArray();
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_ContentRoot_0(IntPtr thisPtr, IntPtr* result)
            => Abi.Return(result, () => MarshalInspectable<object>.FromManaged(ComWrappersSupport.FindObject<EnginePortalComponentView>(thisPtr)._contentRoot));
    }

    // A view of a component whose builder set a ContentIslandComponentView initializer, a ViewComponentView too
    // (IContentIslandComponentView: Connect 6, which keeps the app's ContentIsland).
    [WinRTRuntimeClassName("Microsoft.ReactNative.Composition.ContentIslandComponentView")]
    [WinRTExposedType(typeof(EngineContentIslandComponentView))]
    internal sealed unsafe class EngineContentIslandComponentView : EngineViewComponentView
    {
        public EngineContentIslandComponentView(ReactEngine engine, ViewComponentBuilder component, int tag) : base(engine, component, tag)
        {
        }

        public Microsoft.UI.Content.ContentIsland ContentIsland { get; private set; }

        internal static new ComWrappers.ComInterfaceEntry[] GetExposedInterfaces()
        {
            var entries = new List<ComWrappers.ComInterfaceEntry>(EngineViewComponentView.GetExposedInterfaces());
            entries.Add(Vtable.Entry(typeof(IContentIslandComponentView).GUID, (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>)&Do_Abi_Connect_0));
            return entries.ToArray();
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Connect_0(IntPtr thisPtr, IntPtr contentIsland)
            => Abi.Call(() => ComWrappersSupport.FindObject<EngineContentIslandComponentView>(thisPtr).ContentIsland = MarshalInspectable<Microsoft.UI.Content.ContentIsland>.FromAbi(contentIsland));
    }
}
