/*
 * Declares three delegates and the ABI helpers that let each one cross between managed and native
 * code in both directions. When managed code hands a delegate to native code, the vtable built in
 * the static constructor is used: IUnknown entries in slots 0 to 2 and Do_Abi_Invoke in slot 3.
 * Do_Abi_Invoke finds the managed delegate from the native this pointer, converts the arguments,
 * invokes it and writes the result back as a native pointer, turning any exception into an
 * HRESULT. When native code hands a delegate to managed code, NativeDelegateWrapper.Invoke
 * marshals the managed arguments, calls slot 3 of the native object and converts the result. Two
 * delegates map a ComponentView to an IVisual; the third maps a react context and a composition
 * context to an IBrush.
 */
#pragma warning disable 0108 // new keyword hiding
#nullable enable

namespace Microsoft.ReactNative.Composition.Experimental
{
    /// <summary>
    /// WindowsRuntimeHelperType ties this delegate to the ABI helper of the same name, which
    /// supplies its marshaling; the delegate takes a ComponentView and returns the IVisual for it.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.Experimental.CreateInternalVisualDelegate))]
    [global::Windows.Foundation.Metadata.Experimental]
    public delegate global::Microsoft.ReactNative.Composition.Experimental.IVisual CreateInternalVisualDelegate(global::Microsoft.ReactNative.ComponentView view);

    /// <summary>
    /// Same shape as the delegate above, linked to its own ABI helper and IID.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.Experimental.IVisualToMountChildrenIntoDelegate))]
    [global::Windows.Foundation.Metadata.Experimental]
    public delegate global::Microsoft.ReactNative.Composition.Experimental.IVisual IVisualToMountChildrenIntoDelegate(global::Microsoft.ReactNative.ComponentView view);

    /// <summary>
    /// Takes the react context and the composition context, in that order, and returns a brush;
    /// both ABI directions keep that argument order.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.Experimental.UriBrushFactory))]
    [global::Windows.Foundation.Metadata.Experimental]
    public delegate global::Microsoft.ReactNative.Composition.Experimental.IBrush UriBrushFactory(global::Microsoft.ReactNative.IReactContext reactContext, global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext compositionContext);
}

namespace ABI.Microsoft.ReactNative.Composition.Experimental
{
    public static unsafe partial class CreateInternalVisualDelegate
    {
        /// <summary>
        /// Interface identifier of the native delegate interface.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("3BD0BE5F-8C12-5CEF-A5A1-6687CCB4BA6A");

        /// <summary>
        /// Builds, once per type, the vtable shared by every managed instance of this delegate
        /// exposed to native code. The block holds the three IUnknown entries plus one Invoke
        /// pointer; in a 64-bit process that is 3 × 8 + 8 = 32 bytes.
        /// </summary>
        static unsafe CreateInternalVisualDelegate()
        {
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.Composition.Experimental.CreateInternalVisualDelegate), sizeof(global::WinRT.Interop.IUnknownVftbl) + sizeof(nint));
            *(global::WinRT.Interop.IUnknownVftbl*)AbiToProjectionVftablePtr = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl;
            ((delegate* unmanaged[Stdcall]<nint, nint, nint*, int>*)AbiToProjectionVftablePtr)[3] = &Do_Abi_Invoke;
        }

        /// <summary>
        /// Native code calls this through slot 3 with stdcall, so no managed exception may escape;
        /// every failure goes back as an HRESULT instead.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(nint thisPtr, nint view, nint* __return_value__)
        {
            *__return_value__ = default;
            // The out value was cleared first, so a caller that gets a failure HRESULT does not
            // receive a stale pointer.
            try
            {
                // FindObject maps the native this pointer back to the managed delegate, and the
                // view pointer is wrapped as a ComponentView before the call.
                var ____return_value__ = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.CreateInternalVisualDelegate>(thisPtr).Invoke(global::ABI.Microsoft.ReactNative.ComponentView.FromAbi(view));
                *__return_value__ = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IVisual>.FromManaged(____return_value__);
            }
            catch (global::System.Exception __exception__)
            {
                // SetErrorInfo records the exception so the native caller can read its details,
                // and GetHRForException supplies the code; an ArgumentException, for example,
                // yields E_INVALIDARG, 0x80070057.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // 0 is S_OK, reached only when both the delegate and the result conversion completed.
            return 0;
        }

        private sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// Calls a native delegate from managed code through slot 3 of the wrapped object,
            /// marshaling the view in and the IVisual out.
            /// </summary>
            public unsafe global::Microsoft.ReactNative.Composition.Experimental.IVisual Invoke(global::Microsoft.ReactNative.ComponentView view)
            {
                var ThisPtr = _nativeDelegate.ThisPtr;
                global::WinRT.ObjectReferenceValue __view = default;
                nint __retval = default;
                try
                {
                    __view = global::ABI.Microsoft.ReactNative.ComponentView.CreateMarshaler2(view);
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[3](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__view), &__retval));
                    // Keeps the wrapped native delegate alive until the call through its raw
                    // pointer has returned.
                    global::System.GC.KeepAlive(_nativeDelegate);
                    return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IVisual>.FromAbi(__retval);
                }
                finally
                {
                    // Both releases run even when ThrowExceptionForHR throws.
                    global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__view);
                    global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
                }
            }
        }
    }

    public static partial class IVisualToMountChildrenIntoDelegate
    {
        /// <summary>
        /// Interface identifier of this delegate's native interface.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("EF937911-3E2F-5F6D-BD9D-3E04352A4481");

        /// <summary>
        /// Same vtable layout as above: IUnknown entries followed by Do_Abi_Invoke in slot 3.
        /// </summary>
        static unsafe IVisualToMountChildrenIntoDelegate()
        {
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.Composition.Experimental.IVisualToMountChildrenIntoDelegate), sizeof(global::WinRT.Interop.IUnknownVftbl) + sizeof(nint));
            *(global::WinRT.Interop.IUnknownVftbl*)AbiToProjectionVftablePtr = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl;
            ((delegate* unmanaged[Stdcall]<nint, nint, nint*, int>*)AbiToProjectionVftablePtr)[3] = &Do_Abi_Invoke;
        }

        /// <summary>
        /// Mirrors the other view-to-visual entry point, turning exceptions into HRESULTs for the
        /// native caller.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(nint thisPtr, nint view, nint* __return_value__)
        {
            *__return_value__ = default;
            try
            {
                var ____return_value__ = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IVisualToMountChildrenIntoDelegate>(thisPtr).Invoke(global::ABI.Microsoft.ReactNative.ComponentView.FromAbi(view));
                *__return_value__ = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IVisual>.FromManaged(____return_value__);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        private sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// Native-to-managed direction for this delegate, calling slot 3 with the marshaled
            /// view.
            /// </summary>
            public unsafe global::Microsoft.ReactNative.Composition.Experimental.IVisual Invoke(global::Microsoft.ReactNative.ComponentView view)
            {
                var ThisPtr = _nativeDelegate.ThisPtr;
                global::WinRT.ObjectReferenceValue __view = default;
                nint __retval = default;
                try
                {
                    __view = global::ABI.Microsoft.ReactNative.ComponentView.CreateMarshaler2(view);
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[3](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__view), &__retval));
                    global::System.GC.KeepAlive(_nativeDelegate);
                    return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IVisual>.FromAbi(__retval);
                }
                finally
                {
                    global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__view);
                    global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
                }
            }
        }
    }

    public static partial class UriBrushFactory
    {
        /// <summary>
        /// Interface identifier of the brush factory delegate's native interface.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("E20BDBC2-4EA2-59D5-9DF3-466E1B170BE3");

        /// <summary>
        /// Same layout as the other delegates, except that slot 3 takes two argument pointers
        /// before the result pointer, matching Do_Abi_Invoke below.
        /// </summary>
        static unsafe UriBrushFactory()
        {
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.Composition.Experimental.UriBrushFactory), sizeof(global::WinRT.Interop.IUnknownVftbl) + sizeof(nint));
            *(global::WinRT.Interop.IUnknownVftbl*)AbiToProjectionVftablePtr = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl;
            ((delegate* unmanaged[Stdcall]<nint, nint, nint, nint*, int>*)AbiToProjectionVftablePtr)[3] = &Do_Abi_Invoke;
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(nint thisPtr, nint reactContext, nint compositionContext, nint* __return_value__)
        {
            *__return_value__ = default;
            try
            {
                // Both native context pointers are converted through interface marshalers before
                // the managed factory runs.
                var ____return_value__ = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactory>(thisPtr).Invoke(global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactContext>.FromAbi(reactContext), global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext>.FromAbi(compositionContext));
                *__return_value__ = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IBrush>.FromManaged(____return_value__);
            }
            catch (global::System.Exception __exception__)
            {
                // The brush pointer stays cleared and the exception becomes the returned HRESULT.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        private sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// The two contexts are marshaled with their own interface IIDs and passed in the order
            /// the native slot expects.
            /// </summary>
            public unsafe global::Microsoft.ReactNative.Composition.Experimental.IBrush Invoke(global::Microsoft.ReactNative.IReactContext reactContext, global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext compositionContext)
            {
                var ThisPtr = _nativeDelegate.ThisPtr;
                // Both marshalers start as default outside the try, so the finally block can reach
                // them even if the second CreateMarshaler2 throws.
                global::WinRT.ObjectReferenceValue __reactContext = default;
                global::WinRT.ObjectReferenceValue __compositionContext = default;
                nint __retval = default;
                try
                {
                    __reactContext = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactContext>.CreateMarshaler2(reactContext, global::ABI.Microsoft.ReactNative.IReactContextMethods.IID);
                    __compositionContext = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.ICompositionContext>.CreateMarshaler2(compositionContext, global::ABI.Microsoft.ReactNative.Composition.Experimental.ICompositionContextMethods.IID);
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint*, int>**)ThisPtr)[3](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__reactContext), global::WinRT.MarshalInspectable<object>.GetAbi(__compositionContext), &__retval));
                    global::System.GC.KeepAlive(_nativeDelegate);
                    return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IBrush>.FromAbi(__retval);
                }
                finally
                {
                    // Each marshaler is disposed separately, then the raw brush pointer is
                    // released.
                    global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__reactContext);
                    global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__compositionContext);
                    global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
                }
            }
        }
    }
}
