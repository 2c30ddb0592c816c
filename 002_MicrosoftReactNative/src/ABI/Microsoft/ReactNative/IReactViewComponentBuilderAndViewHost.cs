/*
 * Lets native WinRT code and managed code call each other through two interfaces, the view
 * component builder and the view host. For calls from native code, each interface's static
 * constructor fills a function table once; its entries point at Do_Abi_ thunks, and each thunk
 * finds the managed object behind the incoming pointer, converts the arguments from their ABI
 * form, calls the managed member and turns any exception into an HRESULT. For calls from managed
 * code, the explicit interface members fetch this interface's object reference and forward to the
 * matching static Methods class. The table pointer is static and is set only in the static
 * constructor.
 */
namespace ABI.Microsoft.ReactNative
{
    using global::WinRT;

    /// <summary>
    /// Lets the runtime use this interface's member bodies when a managed wrapper around a native
    /// object is cast to the public IReactViewComponentBuilder. The Guid attribute gives the
    /// interface identifier that native callers ask for.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementationAttribute]
    [global::System.Runtime.InteropServices.GuidAttribute("49DB55A8-F6E4-5EB6-BC09-C353DE90F659")]
    internal interface IReactViewComponentBuilder : global::Microsoft.ReactNative.IReactViewComponentBuilder
    {
        /// <summary>
        /// Address of the unmanaged function table that native callers use for managed
        /// implementations of this interface. It is read-only, so it keeps the value the static
        /// constructor gives it.
        /// </summary>
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Fills the table in ABI member order. The standard IInspectable entries come first, so
        /// slot 6 is SetCreateProps and slot 22 is the XamlSupport setter. Native callers index by
        /// slot, so moving an assignment or changing its target would send calls to the wrong
        /// thunk. Every setter slot has the same pointer signature. Only the XamlSupport pair
        /// differs: a byte pointer for the getter and a plain byte for the setter.
        /// </summary>
        static unsafe IReactViewComponentBuilder()
        {
            // Allocates the IInspectable header plus 17 pointer-sized slots, one for each of slots
            // 6 through 22. In a 64-bit process the header is six 8-byte entries, so the block is
            // 48 + 17 * 8 = 184 bytes. The memory is associated with this interface type. The
            // header is copied in before any member slot is written.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.IReactViewComponentBuilder), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 17);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<void*, void*, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_SetCreateProps_0;
            ((delegate* unmanaged[Stdcall]<void*, void*, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_SetCreateShadowNode_1;
            ((delegate* unmanaged[Stdcall]<void*, void*, int>*)AbiToProjectionVftablePtr)[8] = &Do_Abi_SetShadowNodeCloner_2;
            ((delegate* unmanaged[Stdcall]<void*, void*, int>*)AbiToProjectionVftablePtr)[9] = &Do_Abi_SetInitialStateDataFactory_3;
            ((delegate* unmanaged[Stdcall]<void*, void*, int>*)AbiToProjectionVftablePtr)[10] = &Do_Abi_SetMeasureContentHandler_4;
            ((delegate* unmanaged[Stdcall]<void*, void*, int>*)AbiToProjectionVftablePtr)[11] = &Do_Abi_SetLayoutHandler_5;
            ((delegate* unmanaged[Stdcall]<void*, void*, int>*)AbiToProjectionVftablePtr)[12] = &Do_Abi_SetComponentViewInitializer_6;
            ((delegate* unmanaged[Stdcall]<void*, void*, int>*)AbiToProjectionVftablePtr)[13] = &Do_Abi_SetCustomCommandHandler_7;
            ((delegate* unmanaged[Stdcall]<void*, void*, int>*)AbiToProjectionVftablePtr)[14] = &Do_Abi_SetFinalizeUpdateHandler_8;
            ((delegate* unmanaged[Stdcall]<void*, void*, int>*)AbiToProjectionVftablePtr)[15] = &Do_Abi_SetUpdatePropsHandler_9;
            ((delegate* unmanaged[Stdcall]<void*, void*, int>*)AbiToProjectionVftablePtr)[16] = &Do_Abi_SetUpdateStateHandler_10;
            ((delegate* unmanaged[Stdcall]<void*, void*, int>*)AbiToProjectionVftablePtr)[17] = &Do_Abi_SetUpdateEventEmitterHandler_11;
            ((delegate* unmanaged[Stdcall]<void*, void*, int>*)AbiToProjectionVftablePtr)[18] = &Do_Abi_SetMountChildComponentViewHandler_12;
            ((delegate* unmanaged[Stdcall]<void*, void*, int>*)AbiToProjectionVftablePtr)[19] = &Do_Abi_SetUnmountChildComponentViewHandler_13;
            ((delegate* unmanaged[Stdcall]<void*, void*, int>*)AbiToProjectionVftablePtr)[20] = &Do_Abi_SetCreateAutomationPeerHandler_14;
            ((delegate* unmanaged[Stdcall]<void*, byte*, int>*)AbiToProjectionVftablePtr)[21] = &Do_Abi_get_XamlSupport_15;
            ((delegate* unmanaged[Stdcall]<void*, byte, int>*)AbiToProjectionVftablePtr)[22] = &Do_Abi_put_XamlSupport_16;
        }

        /// <summary>
        /// Entry point reached through slot 6. UnmanagedCallersOnly with Stdcall lets native code
        /// call it directly by function pointer. That is why it takes raw pointers and returns an
        /// int HRESULT instead of throwing.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] {typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        unsafe private static int Do_Abi_SetCreateProps_0(void* thisPtr, void* impl)
        {
            // An exception must not unwind into the native caller, so both the argument conversion
            // and the managed call sit inside this try.
            try
            {
                // FindObject maps thisPtr back to the managed object that implements the public
                // interface. The ViewPropsFactory marshaler's FromAbi turns the native pointer
                // into the managed argument before SetCreateProps runs.
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactViewComponentBuilder>((nint)thisPtr).SetCreateProps(ViewPropsFactory.FromAbi((nint)impl));
            }
            catch (global::System.Exception __exception__)
            {
                // Stores the exception's details as error info before the HRESULT is computed, so
                // the native side can get more than the bare code.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // The HRESULT chosen for the exception becomes the return value, and the native
                // caller sees a failure code.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // 0 is S_OK. This thunk returns it only when the managed setter finished without
            // throwing.
            return 0;
        }
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] {typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        unsafe private static int Do_Abi_SetCreateShadowNode_1(void* thisPtr, void* impl)
        {
            try
            {
                // Slot 7 follows the same pattern. The pointer is converted by the
                // ViewShadowNodeFactory marshaler, and SetCreateShadowNode then runs on the
                // managed builder.
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactViewComponentBuilder>((nint)thisPtr).SetCreateShadowNode(ViewShadowNodeFactory.FromAbi((nint)impl));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] {typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        unsafe private static int Do_Abi_SetShadowNodeCloner_2(void* thisPtr, void* impl)
        {
            try
            {
                // Slot 8 converts its argument with ViewShadowNodeCloner.FromAbi. If the
                // conversion or the setter throws, the catch below turns the exception into an
                // HRESULT.
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactViewComponentBuilder>((nint)thisPtr).SetShadowNodeCloner(ViewShadowNodeCloner.FromAbi((nint)impl));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] {typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        unsafe private static int Do_Abi_SetInitialStateDataFactory_3(void* thisPtr, void* impl)
        {
            try
            {
                // Slot 9 marshals the argument with InitialStateDataFactory.FromAbi and passes the
                // result straight to SetInitialStateDataFactory.
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactViewComponentBuilder>((nint)thisPtr).SetInitialStateDataFactory(InitialStateDataFactory.FromAbi((nint)impl));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] {typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        unsafe private static int Do_Abi_SetMeasureContentHandler_4(void* thisPtr, void* impl)
        {
            try
            {
                // Slot 10 converts the argument with MeasureContentHandler.FromAbi. The thunk does
                // no checks of its own, so any validation is up to the managed
                // SetMeasureContentHandler.
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactViewComponentBuilder>((nint)thisPtr).SetMeasureContentHandler(MeasureContentHandler.FromAbi((nint)impl));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] {typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        unsafe private static int Do_Abi_SetLayoutHandler_5(void* thisPtr, void* impl)
        {
            try
            {
                // Slot 11 handles the layout handler. The conversion and the call both happen
                // inside the try, so neither can throw into native code.
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactViewComponentBuilder>((nint)thisPtr).SetLayoutHandler(LayoutHandler.FromAbi((nint)impl));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] {typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        unsafe private static int Do_Abi_SetComponentViewInitializer_6(void* thisPtr, void* initializer)
        {
            try
            {
                // Slot 12. Unlike the other setters, the ABI parameter is named initializer,
                // matching the public SetComponentViewInitializer signature. It is converted by
                // ComponentViewInitializer.FromAbi.
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactViewComponentBuilder>((nint)thisPtr).SetComponentViewInitializer(ComponentViewInitializer.FromAbi((nint)initializer));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] {typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        unsafe private static int Do_Abi_SetCustomCommandHandler_7(void* thisPtr, void* impl)
        {
            try
            {
                // Slot 13 wraps the native pointer with HandleCommandDelegate.FromAbi, and
                // SetCustomCommandHandler receives the result.
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactViewComponentBuilder>((nint)thisPtr).SetCustomCommandHandler(HandleCommandDelegate.FromAbi((nint)impl));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] {typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        unsafe private static int Do_Abi_SetFinalizeUpdateHandler_8(void* thisPtr, void* impl)
        {
            try
            {
                // Slot 14 converts the finalize-update handler with
                // UpdateFinalizerDelegate.FromAbi before it is stored on the managed builder.
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactViewComponentBuilder>((nint)thisPtr).SetFinalizeUpdateHandler(UpdateFinalizerDelegate.FromAbi((nint)impl));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] {typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        unsafe private static int Do_Abi_SetUpdatePropsHandler_9(void* thisPtr, void* impl)
        {
            try
            {
                // Slot 15 converts the argument with UpdatePropsDelegate.FromAbi and then calls
                // SetUpdatePropsHandler.
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactViewComponentBuilder>((nint)thisPtr).SetUpdatePropsHandler(UpdatePropsDelegate.FromAbi((nint)impl));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] {typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        unsafe private static int Do_Abi_SetUpdateStateHandler_10(void* thisPtr, void* impl)
        {
            try
            {
                // Slot 16 converts the argument with UpdateStateDelegate.FromAbi and then calls
                // SetUpdateStateHandler.
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactViewComponentBuilder>((nint)thisPtr).SetUpdateStateHandler(UpdateStateDelegate.FromAbi((nint)impl));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] {typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        unsafe private static int Do_Abi_SetUpdateEventEmitterHandler_11(void* thisPtr, void* impl)
        {
            try
            {
                // Slot 17 converts the argument with UpdateEventEmitterDelegate.FromAbi and then
                // calls SetUpdateEventEmitterHandler.
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactViewComponentBuilder>((nint)thisPtr).SetUpdateEventEmitterHandler(UpdateEventEmitterDelegate.FromAbi((nint)impl));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] {typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        unsafe private static int Do_Abi_SetMountChildComponentViewHandler_12(void* thisPtr, void* impl)
        {
            try
            {
                // Slot 18 converts the argument with MountChildComponentViewDelegate.FromAbi and
                // then calls SetMountChildComponentViewHandler.
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactViewComponentBuilder>((nint)thisPtr).SetMountChildComponentViewHandler(MountChildComponentViewDelegate.FromAbi((nint)impl));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] {typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        unsafe private static int Do_Abi_SetUnmountChildComponentViewHandler_13(void* thisPtr, void* impl)
        {
            try
            {
                // Slot 19 converts the argument with UnmountChildComponentViewDelegate.FromAbi and
                // then calls SetUnmountChildComponentViewHandler.
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactViewComponentBuilder>((nint)thisPtr).SetUnmountChildComponentViewHandler(UnmountChildComponentViewDelegate.FromAbi((nint)impl));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] {typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        unsafe private static int Do_Abi_SetCreateAutomationPeerHandler_14(void* thisPtr, void* impl)
        {
            try
            {
                // Slot 20, the last setter, converts the argument with
                // CreateAutomationPeerDelegate.FromAbi and then calls
                // SetCreateAutomationPeerHandler.
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactViewComponentBuilder>((nint)thisPtr).SetCreateAutomationPeerHandler(CreateAutomationPeerDelegate.FromAbi((nint)impl));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Slot 21 is the XamlSupport getter. It takes a byte pointer rather than a bool because
        /// the WinRT ABI passes a Boolean as one byte.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] {typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        unsafe private static int Do_Abi_get_XamlSupport_15(void* thisPtr, byte* value)
        {
            // The out byte is set to 0 before anything can fail. On an error return the caller
            // therefore reads false, not leftover memory.
            bool __value = default;
            *value = default;
            try
            {
                // The managed bool is read first and then written as exactly 1 or 0. For example,
                // true stores byte 1.
                __value = ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactViewComponentBuilder>((nint)thisPtr).XamlSupport;
                *value = (byte)(__value ? 1 : 0);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Slot 22 is the XamlSupport setter. It receives the ABI byte by value.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] {typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        unsafe private static int Do_Abi_put_XamlSupport_16(void* thisPtr, byte value)
        {
            try
            {
                // Any nonzero byte counts as true, so 1 and 255 both set XamlSupport to true. Only
                // 0 sets it to false.
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactViewComponentBuilder>((nint)thisPtr).XamlSupport = value != 0;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// This is the opposite direction. When managed code calls the public interface on a
        /// wrapper around a native implementation, the runtime dispatches here. The body finds the
        /// native reference and lets IReactViewComponentBuilderMethods make the ABI call.
        /// </summary>
        void global::Microsoft.ReactNative.IReactViewComponentBuilder.SetCreateProps(global::Microsoft.ReactNative.ViewPropsFactory impl)
        {
            // GetObjectReferenceForType looks the reference up by the public interface's type
            // handle. The call then goes through the native object's IReactViewComponentBuilder
            // table.
            var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactViewComponentBuilder).TypeHandle);
            // The managed impl is passed along still in managed form. The Methods class receives
            // it together with the reference.
            global::ABI.Microsoft.ReactNative.IReactViewComponentBuilderMethods.SetCreateProps(ThisPtr, impl);
        }
        void global::Microsoft.ReactNative.IReactViewComponentBuilder.SetCreateShadowNode(global::Microsoft.ReactNative.ViewShadowNodeFactory impl)
        {
            // Same lookup as SetCreateProps, keyed by the IReactViewComponentBuilder type handle,
            // before forwarding the shadow node factory.
            var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactViewComponentBuilder).TypeHandle);
            global::ABI.Microsoft.ReactNative.IReactViewComponentBuilderMethods.SetCreateShadowNode(ThisPtr, impl);
        }
        void global::Microsoft.ReactNative.IReactViewComponentBuilder.SetShadowNodeCloner(global::Microsoft.ReactNative.ViewShadowNodeCloner impl)
        {
            // Fetches the reference anew on every call. Nothing is cached on this interface
            // between calls.
            var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactViewComponentBuilder).TypeHandle);
            global::ABI.Microsoft.ReactNative.IReactViewComponentBuilderMethods.SetShadowNodeCloner(ThisPtr, impl);
        }
        void global::Microsoft.ReactNative.IReactViewComponentBuilder.SetInitialStateDataFactory(global::Microsoft.ReactNative.InitialStateDataFactory impl)
        {
            var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactViewComponentBuilder).TypeHandle);
            global::ABI.Microsoft.ReactNative.IReactViewComponentBuilderMethods.SetInitialStateDataFactory(ThisPtr, impl);
        }
        void global::Microsoft.ReactNative.IReactViewComponentBuilder.SetMeasureContentHandler(global::Microsoft.ReactNative.MeasureContentHandler impl)
        {
            var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactViewComponentBuilder).TypeHandle);
            global::ABI.Microsoft.ReactNative.IReactViewComponentBuilderMethods.SetMeasureContentHandler(ThisPtr, impl);
        }
        void global::Microsoft.ReactNative.IReactViewComponentBuilder.SetLayoutHandler(global::Microsoft.ReactNative.LayoutHandler impl)
        {
            var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactViewComponentBuilder).TypeHandle);
            global::ABI.Microsoft.ReactNative.IReactViewComponentBuilderMethods.SetLayoutHandler(ThisPtr, impl);
        }
        /// <summary>
        /// Forwards initializer under the parameter name the public interface uses.
        /// </summary>
        void global::Microsoft.ReactNative.IReactViewComponentBuilder.SetComponentViewInitializer(global::Microsoft.ReactNative.ComponentViewInitializer initializer)
        {
            var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactViewComponentBuilder).TypeHandle);
            global::ABI.Microsoft.ReactNative.IReactViewComponentBuilderMethods.SetComponentViewInitializer(ThisPtr, initializer);
        }
        void global::Microsoft.ReactNative.IReactViewComponentBuilder.SetCustomCommandHandler(global::Microsoft.ReactNative.HandleCommandDelegate impl)
        {
            var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactViewComponentBuilder).TypeHandle);
            global::ABI.Microsoft.ReactNative.IReactViewComponentBuilderMethods.SetCustomCommandHandler(ThisPtr, impl);
        }
        void global::Microsoft.ReactNative.IReactViewComponentBuilder.SetFinalizeUpdateHandler(global::Microsoft.ReactNative.UpdateFinalizerDelegate impl)
        {
            var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactViewComponentBuilder).TypeHandle);
            global::ABI.Microsoft.ReactNative.IReactViewComponentBuilderMethods.SetFinalizeUpdateHandler(ThisPtr, impl);
        }
        void global::Microsoft.ReactNative.IReactViewComponentBuilder.SetUpdatePropsHandler(global::Microsoft.ReactNative.UpdatePropsDelegate impl)
        {
            var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactViewComponentBuilder).TypeHandle);
            global::ABI.Microsoft.ReactNative.IReactViewComponentBuilderMethods.SetUpdatePropsHandler(ThisPtr, impl);
        }
        void global::Microsoft.ReactNative.IReactViewComponentBuilder.SetUpdateStateHandler(global::Microsoft.ReactNative.UpdateStateDelegate impl)
        {
            var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactViewComponentBuilder).TypeHandle);
            global::ABI.Microsoft.ReactNative.IReactViewComponentBuilderMethods.SetUpdateStateHandler(ThisPtr, impl);
        }
        void global::Microsoft.ReactNative.IReactViewComponentBuilder.SetUpdateEventEmitterHandler(global::Microsoft.ReactNative.UpdateEventEmitterDelegate impl)
        {
            var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactViewComponentBuilder).TypeHandle);
            global::ABI.Microsoft.ReactNative.IReactViewComponentBuilderMethods.SetUpdateEventEmitterHandler(ThisPtr, impl);
        }
        void global::Microsoft.ReactNative.IReactViewComponentBuilder.SetMountChildComponentViewHandler(global::Microsoft.ReactNative.MountChildComponentViewDelegate impl)
        {
            var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactViewComponentBuilder).TypeHandle);
            global::ABI.Microsoft.ReactNative.IReactViewComponentBuilderMethods.SetMountChildComponentViewHandler(ThisPtr, impl);
        }
        void global::Microsoft.ReactNative.IReactViewComponentBuilder.SetUnmountChildComponentViewHandler(global::Microsoft.ReactNative.UnmountChildComponentViewDelegate impl)
        {
            var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactViewComponentBuilder).TypeHandle);
            global::ABI.Microsoft.ReactNative.IReactViewComponentBuilderMethods.SetUnmountChildComponentViewHandler(ThisPtr, impl);
        }
        void global::Microsoft.ReactNative.IReactViewComponentBuilder.SetCreateAutomationPeerHandler(global::Microsoft.ReactNative.CreateAutomationPeerDelegate impl)
        {
            var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactViewComponentBuilder).TypeHandle);
            global::ABI.Microsoft.ReactNative.IReactViewComponentBuilderMethods.SetCreateAutomationPeerHandler(ThisPtr, impl);
        }
        /// <summary>
        /// Both accessors fetch the object reference each time, so each read or write costs one
        /// lookup.
        /// </summary>
        bool global::Microsoft.ReactNative.IReactViewComponentBuilder.XamlSupport
        {
            get
            {
                var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactViewComponentBuilder).TypeHandle);
                // The bool value returned by get_XamlSupport is passed straight to the managed
                // caller.
                return global::ABI.Microsoft.ReactNative.IReactViewComponentBuilderMethods.get_XamlSupport(ThisPtr);
            }
            set
            {
                var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactViewComponentBuilder).TypeHandle);
                // The setter forwards through set_XamlSupport, using the same reference lookup as
                // the getter.
                global::ABI.Microsoft.ReactNative.IReactViewComponentBuilderMethods.set_XamlSupport(ThisPtr, value);
            }
        }
    }
    /// <summary>
    /// Second interface in this file, set up the same way. The Guid names its interface identifier,
    /// and the attribute lets wrappers around native objects be cast to the public IReactViewHost.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementationAttribute]
    [global::System.Runtime.InteropServices.GuidAttribute("0C36C916-6991-5183-81FC-8EDD6FC5F82D")]
    internal interface IReactViewHost : global::Microsoft.ReactNative.IReactViewHost
    {
        /// <summary>
        /// Function table pointer for IReactViewHost. It is set only by the static constructor
        /// below.
        /// </summary>
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        static unsafe IReactViewHost()
        {
            // Allocates six member slots, 6 through 11, after the IInspectable header. In a 64-bit
            // process that is 48 + 6 * 8 = 96 bytes. Members that return IAsyncAction take a
            // void** out slot. The reload-with-options and attach entries take one extra input
            // pointer before that slot.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IReactViewHost), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 6);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<void*, void**, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_ReloadViewInstance_0;
            ((delegate* unmanaged[Stdcall]<void*, void*, void**, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_ReloadViewInstanceWithOptions_1;
            ((delegate* unmanaged[Stdcall]<void*, void**, int>*)AbiToProjectionVftablePtr)[8] = &Do_Abi_UnloadViewInstance_2;
            ((delegate* unmanaged[Stdcall]<void*, void*, void**, int>*)AbiToProjectionVftablePtr)[9] = &Do_Abi_AttachViewInstance_3;
            ((delegate* unmanaged[Stdcall]<void*, void**, int>*)AbiToProjectionVftablePtr)[10] = &Do_Abi_DetachViewInstance_4;
            ((delegate* unmanaged[Stdcall]<void*, void**, int>*)AbiToProjectionVftablePtr)[11] = &Do_Abi_get_ReactNativeHost_5;
        }
        /// <summary>
        /// Slot 6. The managed IAsyncAction is handed to the native caller as an interface pointer
        /// written into result.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] {typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        unsafe private static int Do_Abi_ReloadViewInstance_0(void* thisPtr, void** result)
        {
            // result is cleared before the try, so a failed call leaves a null pointer for the
            // native side.
            global::Windows.Foundation.IAsyncAction __result = default;
            *result = default;
            try
            {
                // FindObject finds the managed view host. The IAsyncAction it returns is converted
                // by MarshalInterface.FromManaged and stored only if the call did not throw.
                __result = ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactViewHost>((nint)thisPtr).ReloadViewInstance();
                *result = (void*)global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncAction>.FromManaged(__result);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] {typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        unsafe private static int Do_Abi_ReloadViewInstanceWithOptions_1(void* thisPtr, void* options, void** result)
        {
            global::Windows.Foundation.IAsyncAction __result = default;
            *result = default;
            try
            {
                // Slot 7. The options pointer is converted by the ABI ReactViewOptions marshaler
                // before ReloadViewInstanceWithOptions runs.
                __result = ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactViewHost>((nint)thisPtr).ReloadViewInstanceWithOptions(global::ABI.Microsoft.ReactNative.ReactViewOptions.FromAbi((nint)options));
                *result = (void*)global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncAction>.FromManaged(__result);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] {typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        unsafe private static int Do_Abi_UnloadViewInstance_2(void* thisPtr, void** result)
        {
            global::Windows.Foundation.IAsyncAction __result = default;
            *result = default;
            try
            {
                // Slot 8 has the same shape as ReloadViewInstance but calls UnloadViewInstance.
                __result = ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactViewHost>((nint)thisPtr).UnloadViewInstance();
                *result = (void*)global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncAction>.FromManaged(__result);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] {typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        unsafe private static int Do_Abi_AttachViewInstance_3(void* thisPtr, void* viewInstance, void** result)
        {
            global::Windows.Foundation.IAsyncAction __result = default;
            *result = default;
            try
            {
                // Slot 9. viewInstance arrives as an interface pointer, and
                // MarshalInterface<IReactViewInstance>.FromAbi gives AttachViewInstance a managed
                // IReactViewInstance.
                __result = ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactViewHost>((nint)thisPtr).AttachViewInstance(global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactViewInstance>.FromAbi((nint)viewInstance));
                *result = (void*)global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncAction>.FromManaged(__result);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] {typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        unsafe private static int Do_Abi_DetachViewInstance_4(void* thisPtr, void** result)
        {
            global::Windows.Foundation.IAsyncAction __result = default;
            *result = default;
            try
            {
                // Slot 10 calls DetachViewInstance. It takes no input beyond thisPtr.
                __result = ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactViewHost>((nint)thisPtr).DetachViewInstance();
                *result = (void*)global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncAction>.FromManaged(__result);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] {typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        unsafe private static int Do_Abi_get_ReactNativeHost_5(void* thisPtr, void** value)
        {
            // Slot 11 is the ReactNativeHost getter. value is zeroed first, like the other out
            // pointers, so a throwing getter leaves null.
            global::Microsoft.ReactNative.ReactNativeHost __value = default;
            *value = default;
            try
            {
                // The host is converted with the class marshaler ABI ReactNativeHost.FromManaged
                // rather than MarshalInterface.
                __value = ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactViewHost>((nint)thisPtr).ReactNativeHost;
                *value = (void*)global::ABI.Microsoft.ReactNative.ReactNativeHost.FromManaged(__value);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// For native-backed hosts, each member gets the IReactViewHost reference and forwards to
        /// IReactViewHostMethods. The IAsyncAction that comes back goes directly to the managed
        /// caller.
        /// </summary>
        global::Windows.Foundation.IAsyncAction global::Microsoft.ReactNative.IReactViewHost.ReloadViewInstance()
        {
            var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactViewHost).TypeHandle);
            return global::ABI.Microsoft.ReactNative.IReactViewHostMethods.ReloadViewInstance(ThisPtr);
        }
        global::Windows.Foundation.IAsyncAction global::Microsoft.ReactNative.IReactViewHost.ReloadViewInstanceWithOptions(global::Microsoft.ReactNative.ReactViewOptions options)
        {
            var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactViewHost).TypeHandle);
            // The managed options object goes to the Methods class unconverted.
            return global::ABI.Microsoft.ReactNative.IReactViewHostMethods.ReloadViewInstanceWithOptions(ThisPtr, options);
        }
        global::Windows.Foundation.IAsyncAction global::Microsoft.ReactNative.IReactViewHost.UnloadViewInstance()
        {
            var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactViewHost).TypeHandle);
            return global::ABI.Microsoft.ReactNative.IReactViewHostMethods.UnloadViewInstance(ThisPtr);
        }
        global::Windows.Foundation.IAsyncAction global::Microsoft.ReactNative.IReactViewHost.AttachViewInstance(global::Microsoft.ReactNative.IReactViewInstance viewInstance)
        {
            var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactViewHost).TypeHandle);
            // viewInstance is forwarded in managed form alongside the reference.
            return global::ABI.Microsoft.ReactNative.IReactViewHostMethods.AttachViewInstance(ThisPtr, viewInstance);
        }
        global::Windows.Foundation.IAsyncAction global::Microsoft.ReactNative.IReactViewHost.DetachViewInstance()
        {
            var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactViewHost).TypeHandle);
            return global::ABI.Microsoft.ReactNative.IReactViewHostMethods.DetachViewInstance(ThisPtr);
        }
        global::Microsoft.ReactNative.ReactNativeHost global::Microsoft.ReactNative.IReactViewHost.ReactNativeHost
        {
            get
            {
                var ThisPtr = ((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactViewHost).TypeHandle);
                // The property getter looks the reference up on every read, the same way the
                // methods do.
                return global::ABI.Microsoft.ReactNative.IReactViewHostMethods.get_ReactNativeHost(ThisPtr);
            }
        }
    }
}
