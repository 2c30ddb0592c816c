/*
 * Lets native code configure a managed IReactCompositionViewComponentBuilder, and lets managed
 * code configure a native one. The static constructor fills one shared table: the IInspectable
 * part, then slots 6 to 12 for the seven setters in declaration order. Each Do_Abi entry finds the
 * managed builder behind thisPtr and turns the incoming native delegate pointer into a managed
 * delegate with that delegate type's FromAbi. SetViewFeatures instead takes its enum by value. The
 * entry then calls the setter and converts any exception to an HRESULT. The explicit interface
 * members at the end forward each setter to IReactCompositionViewComponentBuilderMethods through
 * the wrapper's native reference.
 */
#nullable enable
namespace ABI.Microsoft.ReactNative.Composition
{
    using global::System.Runtime.InteropServices;
    

    public static partial class IReactCompositionViewComponentBuilderMethods
    {
        /// <summary>
        /// Hands out the table pointer owned by the ABI interface below. Reading that static field
        /// first runs the interface's static constructor if needed, so the table is already filled
        /// when the pointer comes back.
        /// </summary>
        public static global::System.IntPtr AbiToProjectionVftablePtr
        {
            get
            {

                return global::ABI.Microsoft.ReactNative.Composition.IReactCompositionViewComponentBuilder.AbiToProjectionVftablePtr;
            }
        }
    }

    [DynamicInterfaceCastableImplementation]
    [Guid("EBC624CD-7A89-5DFC-825A-758BD6BF2DC5")]
    interface IReactCompositionViewComponentBuilder : global::Microsoft.ReactNative.Composition.IReactCompositionViewComponentBuilder
    {
        /// <summary>
        /// Address of the function table shared by every managed builder exposed to native code. It
        /// is set once in the static constructor and not reassigned afterwards.
        /// </summary>
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        static unsafe IReactCompositionViewComponentBuilder()
        {
            // Seven pointers after the IInspectable part cover slots 6 through 12. With 8-byte
            // pointers that is 48 + 56 = 104 bytes. Adding a setter means raising this count and
            // assigning slot 13, or the write would run past the allocation.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IReactCompositionViewComponentBuilder), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(global::System.IntPtr) * 7);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_SetViewComponentViewInitializer_0;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_SetContentIslandComponentViewInitializer_1;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>*)AbiToProjectionVftablePtr)[8] = &Do_Abi_SetPortalComponentViewInitializer_2;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>*)AbiToProjectionVftablePtr)[9] = &Do_Abi_SetCreateVisualHandler_3;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Microsoft.ReactNative.Composition.ComponentViewFeatures, int>*)AbiToProjectionVftablePtr)[10] = &Do_Abi_SetViewFeatures_4;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>*)AbiToProjectionVftablePtr)[11] = &Do_Abi_SetUpdateLayoutMetricsHandler_5;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>*)AbiToProjectionVftablePtr)[12] = &Do_Abi_SetVisualToMountChildrenIntoHandler_6;
        }

        /// <summary>
        /// Slot 6. The initializer arrives as a native delegate pointer and is wrapped by
        /// ViewComponentViewInitializer.FromAbi before the setter sees it.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_SetViewComponentViewInitializer_0(global::System.IntPtr thisPtr, global::System.IntPtr initializer)
        {
            // Both the delegate wrapping and the setter call run inside the try, so a failure in
            // either becomes an HRESULT and no exception escapes to the native caller.
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.IReactCompositionViewComponentBuilder>(thisPtr).SetViewComponentViewInitializer(ViewComponentViewInitializer.FromAbi(initializer));
            }
            catch (global::System.Exception __exception__)
            {
                // Error info is stored first, so the native side can get details along with the
                // HRESULT returned next. Success falls through and returns 0.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Slot 7. The incoming pointer is wrapped as a ComponentIslandComponentViewInitializer,
        /// the delegate type this setter takes.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_SetContentIslandComponentViewInitializer_1(global::System.IntPtr thisPtr, global::System.IntPtr initializer)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.IReactCompositionViewComponentBuilder>(thisPtr).SetContentIslandComponentViewInitializer(ComponentIslandComponentViewInitializer.FromAbi(initializer));
            }
            catch (global::System.Exception __exception__)
            {
                // Same handling as slot 6: record error info, then return the converted HRESULT.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Slot 8. Same shape as the two initializer setters above, with
        /// PortalComponentViewInitializer doing the conversion.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_SetPortalComponentViewInitializer_2(global::System.IntPtr thisPtr, global::System.IntPtr initializer)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.IReactCompositionViewComponentBuilder>(thisPtr).SetPortalComponentViewInitializer(PortalComponentViewInitializer.FromAbi(initializer));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Slot 9. The create-visual handler is wrapped by CreateVisualDelegate.FromAbi and passed
        /// to the builder.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_SetCreateVisualHandler_3(global::System.IntPtr thisPtr, global::System.IntPtr impl)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.IReactCompositionViewComponentBuilder>(thisPtr).SetCreateVisualHandler(CreateVisualDelegate.FromAbi(impl));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Slot 10. ComponentViewFeatures is an enum passed by value, so nothing is converted. The
        /// only failures come from the object lookup or the setter itself.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_SetViewFeatures_4(global::System.IntPtr thisPtr, global::Microsoft.ReactNative.Composition.ComponentViewFeatures viewFeatures)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.IReactCompositionViewComponentBuilder>(thisPtr).SetViewFeatures(viewFeatures);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Slot 11. UpdateLayoutMetricsDelegate.FromAbi wraps the native handler before it is
        /// stored.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_SetUpdateLayoutMetricsHandler_5(global::System.IntPtr thisPtr, global::System.IntPtr impl)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.IReactCompositionViewComponentBuilder>(thisPtr).SetUpdateLayoutMetricsHandler(UpdateLayoutMetricsDelegate.FromAbi(impl));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Slot 12, the last slot the static constructor fills.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_SetVisualToMountChildrenIntoHandler_6(global::System.IntPtr thisPtr, global::System.IntPtr impl)
        {
            try
            {
                // VisualToMountChildrenIntoDelegate.FromAbi turns the native pointer into the
                // managed handler passed to the setter.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.IReactCompositionViewComponentBuilder>(thisPtr).SetVisualToMountChildrenIntoHandler(VisualToMountChildrenIntoDelegate.FromAbi(impl));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Used when the builder is a wrapper over a native object. The native reference for this
        /// interface is looked up on each call, and the managed delegate goes unchanged to the
        /// static helper.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.IReactCompositionViewComponentBuilder.SetViewComponentViewInitializer(global::Microsoft.ReactNative.Composition.ViewComponentViewInitializer initializer)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.IReactCompositionViewComponentBuilder).TypeHandle);
            global::ABI.Microsoft.ReactNative.Composition.IReactCompositionViewComponentBuilderMethods.SetViewComponentViewInitializer(_obj, initializer);
        }
        /// <summary>
        /// Same forwarding as the view initializer, for the content island initializer type.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.IReactCompositionViewComponentBuilder.SetContentIslandComponentViewInitializer(global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer initializer)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.IReactCompositionViewComponentBuilder).TypeHandle);
            global::ABI.Microsoft.ReactNative.Composition.IReactCompositionViewComponentBuilderMethods.SetContentIslandComponentViewInitializer(_obj, initializer);
        }
        /// <summary>
        /// Forwards the portal initializer through the same native reference lookup.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.IReactCompositionViewComponentBuilder.SetPortalComponentViewInitializer(global::Microsoft.ReactNative.Composition.PortalComponentViewInitializer initializer)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.IReactCompositionViewComponentBuilder).TypeHandle);
            global::ABI.Microsoft.ReactNative.Composition.IReactCompositionViewComponentBuilderMethods.SetPortalComponentViewInitializer(_obj, initializer);
        }
        /// <summary>
        /// Forwards the create-visual handler to the native builder through the method helper.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.IReactCompositionViewComponentBuilder.SetCreateVisualHandler(global::Microsoft.ReactNative.Composition.CreateVisualDelegate impl)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.IReactCompositionViewComponentBuilder).TypeHandle);
            global::ABI.Microsoft.ReactNative.Composition.IReactCompositionViewComponentBuilderMethods.SetCreateVisualHandler(_obj, impl);
        }
        /// <summary>
        /// The enum is passed as-is, matching the by-value slot 10 entry above.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.IReactCompositionViewComponentBuilder.SetViewFeatures(global::Microsoft.ReactNative.Composition.ComponentViewFeatures viewFeatures)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.IReactCompositionViewComponentBuilder).TypeHandle);
            global::ABI.Microsoft.ReactNative.Composition.IReactCompositionViewComponentBuilderMethods.SetViewFeatures(_obj, viewFeatures);
        }
        /// <summary>
        /// Forwards the layout-metrics handler through the same lookup and helper pattern.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.IReactCompositionViewComponentBuilder.SetUpdateLayoutMetricsHandler(global::Microsoft.ReactNative.Composition.UpdateLayoutMetricsDelegate impl)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.IReactCompositionViewComponentBuilder).TypeHandle);
            global::ABI.Microsoft.ReactNative.Composition.IReactCompositionViewComponentBuilderMethods.SetUpdateLayoutMetricsHandler(_obj, impl);
        }
        /// <summary>
        /// Forwards the mount-children handler, the last of the seven setters.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.IReactCompositionViewComponentBuilder.SetVisualToMountChildrenIntoHandler(global::Microsoft.ReactNative.Composition.VisualToMountChildrenIntoDelegate impl)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.IReactCompositionViewComponentBuilder).TypeHandle);
            global::ABI.Microsoft.ReactNative.Composition.IReactCompositionViewComponentBuilderMethods.SetVisualToMountChildrenIntoHandler(_obj, impl);
        }
    }
}
