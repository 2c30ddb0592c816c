/*
 * Bridges several Microsoft.ReactNative delegate types between managed code and native COM-style
 * callers. Each type carries the IID of its delegate interface. Where a static constructor is
 * present, it builds a table of IUnknown's three entries plus an Invoke pointer at index 3, which
 * is how native code reaches Do_Abi_Invoke. Do_Abi_Invoke runs when native code invokes a managed
 * delegate: it finds the delegate for thisPtr, converts the arguments, calls it and turns any
 * exception into an HRESULT. NativeDelegateWrapper.Invoke goes the other way: it marshals managed
 * arguments, calls index 3 of a native delegate and throws for a failing HRESULT.
 */
#pragma warning disable 0108 // new keyword hiding

namespace ABI.Microsoft.ReactNative.Composition
{
    public static unsafe partial class ComponentIslandComponentViewInitializer
    {
        /// <summary>
        /// Interface ID of this delegate. Native callers query for it, so it must match the native
        /// definition exactly.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("1C0A711E-785F-5924-86B7-637D7E6940C8");

        static unsafe ComponentIslandComponentViewInitializer()
        {
            // The block holds IUnknown's three entries, copied from the standard table, plus one
            // pointer-sized slot. Index 3 is set to Do_Abi_Invoke, whose signature there is this
            // pointer, view pointer, HRESULT.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer), sizeof(global::WinRT.Interop.IUnknownVftbl) + sizeof(global::System.IntPtr));
            *(global::WinRT.Interop.IUnknownVftbl*)AbiToProjectionVftablePtr = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>*)AbiToProjectionVftablePtr)[3] = &Do_Abi_Invoke;
        }

        private sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// Calls a native delegate of this type with a managed view.
            /// </summary>
            public unsafe void Invoke(global::Microsoft.ReactNative.Composition.ContentIslandComponentView view)
            {
                var ThisPtr = _nativeDelegate.ThisPtr;
                // Starts as default so the finally can dispose it even when creating the marshaler
                // throws.
                global::WinRT.ObjectReferenceValue __view = default;
                try
                {
                    // Holds a native reference to the view for the duration of the call.
                    __view = global::ABI.Microsoft.ReactNative.Composition.ContentIslandComponentView.CreateMarshaler2(view);
                    // Index 3 is the first slot after IUnknown's three. A failing HRESULT is
                    // thrown as an exception; success returns normally.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[3](ThisPtr, __view.GetAbi()));
                    // Keeps the wrapper's object reference reachable until the native call has
                    // returned. Otherwise the GC could finalize it and release the native delegate
                    // while ThisPtr is still in use.
                    global::System.GC.KeepAlive(_nativeDelegate);
                }
                finally
                {
                    // Releases the view reference on success and on throw alike.
                    __view.Dispose();
                }
            }
        }
    }

    public static partial class PortalComponentViewInitializer
    {
        /// <summary>
        /// Same pattern as ComponentIslandComponentViewInitializer, for PortalComponentView.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("ACEC24B8-BE6C-523C-AA3D-4728030C00C6");

        static unsafe PortalComponentViewInitializer()
        {
            // Same one-slot table as above, with index 3 pointing at Do_Abi_Invoke.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.Composition.PortalComponentViewInitializer), sizeof(global::WinRT.Interop.IUnknownVftbl) + sizeof(global::System.IntPtr));
            *(global::WinRT.Interop.IUnknownVftbl*)AbiToProjectionVftablePtr = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>*)AbiToProjectionVftablePtr)[3] = &Do_Abi_Invoke;
        }

        private sealed partial class NativeDelegateWrapper
        {
            public unsafe void Invoke(global::Microsoft.ReactNative.Composition.PortalComponentView view)
            {
                var ThisPtr = _nativeDelegate.ThisPtr;
                global::WinRT.ObjectReferenceValue __view = default;
                try
                {
                    // Marshaled through PortalComponentView's own ABI helper and released in the
                    // finally.
                    __view = global::ABI.Microsoft.ReactNative.Composition.PortalComponentView.CreateMarshaler2(view);
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[3](ThisPtr, __view.GetAbi()));
                    // Keeps the native delegate alive across the call, as in the other wrappers.
                    global::System.GC.KeepAlive(_nativeDelegate);
                }
                finally
                {
                    __view.Dispose();
                }
            }
        }
    }

    public static partial class ViewComponentViewInitializer
    {
        /// <summary>
        /// Same pattern again, for ViewComponentView.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("0303FAA8-6A52-59E3-A662-CA9B59E63BCE");

        static unsafe ViewComponentViewInitializer()
        {
            // Four entries again: IUnknown's three, then Invoke.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.Composition.ViewComponentViewInitializer), sizeof(global::WinRT.Interop.IUnknownVftbl) + sizeof(global::System.IntPtr));
            *(global::WinRT.Interop.IUnknownVftbl*)AbiToProjectionVftablePtr = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>*)AbiToProjectionVftablePtr)[3] = &Do_Abi_Invoke;
        }

        private sealed partial class NativeDelegateWrapper
        {
            public unsafe void Invoke(global::Microsoft.ReactNative.Composition.ViewComponentView view)
            {
                var ThisPtr = _nativeDelegate.ThisPtr;
                global::WinRT.ObjectReferenceValue __view = default;
                try
                {
                    __view = global::ABI.Microsoft.ReactNative.Composition.ViewComponentView.CreateMarshaler2(view);
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[3](ThisPtr, __view.GetAbi()));
                    // KeepAlive comes after the call, so the delegate cannot be released mid-call.
                    global::System.GC.KeepAlive(_nativeDelegate);
                }
                finally
                {
                    __view.Dispose();
                }
            }
        }
    }

    public static partial class UpdateLayoutMetricsDelegate
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("5DC371C2-A1D9-5813-93A6-E6D82597EB14");

        private sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// The two LayoutMetrics structs are passed by value straight through the function
            /// pointer, so only source needs a marshaler and a finally.
            /// </summary>
            public unsafe void Invoke(global::Microsoft.ReactNative.ComponentView source, global::Microsoft.ReactNative.LayoutMetrics newLayoutMetrics, global::Microsoft.ReactNative.LayoutMetrics oldLayoutMetrics)
            {
                var ThisPtr = _nativeDelegate.ThisPtr;
                global::WinRT.ObjectReferenceValue __source = default;
                try
                {
                    __source = global::ABI.Microsoft.ReactNative.ComponentView.CreateMarshaler2(source);
                    // The signature at index 3 is this, source pointer, new metrics, old metrics,
                    // HRESULT. The argument order must match the native delegate's.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::Microsoft.ReactNative.LayoutMetrics, global::Microsoft.ReactNative.LayoutMetrics, int>**)ThisPtr)[3](ThisPtr, __source.GetAbi(), newLayoutMetrics, oldLayoutMetrics));
                    global::System.GC.KeepAlive(_nativeDelegate);
                }
                finally
                {
                    // Releases only the source reference; the structs own nothing.
                    __source.Dispose();
                }
            }
        }
    }

    public static partial class UriBrushFactory
    {
        public static global::System.Guid IID { get; } = new global::System.Guid("3C8F31B3-272E-55F7-9CA8-A2B77D632E29");

        /// <summary>
        /// Native code calls this directly with Stdcall, and no exception may cross that boundary,
        /// so every failure is returned as an HRESULT. The out slot is zeroed first so a failing
        /// call leaves no stale pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(global::System.IntPtr thisPtr, global::System.IntPtr reactContext, global::System.IntPtr compositor, global::System.IntPtr* __return_value__)
        {
            *__return_value__ = default;
            try
            {
                // FindObject maps thisPtr back to the managed UriBrushFactory. reactContext
                // arrives as an IReactContext interface pointer and compositor as an inspectable.
                // FromManaged converts the resulting brush into the pointer written to the out
                // slot.
                var ____return_value__ = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.UriBrushFactory>(thisPtr).Invoke(global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactContext>.FromAbi(reactContext), global::WinRT.MarshalInspectable<global::Microsoft.UI.Composition.Compositor>.FromAbi(compositor));
                *__return_value__ = global::WinRT.MarshalInspectable<global::Microsoft.UI.Composition.CompositionBrush>.FromManaged(____return_value__);
            }
            catch (global::System.Exception __exception__)
            {
                // Records the exception's error info for the native caller before its HRESULT is
                // returned.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK.
            return 0;
        }

        private sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// Calls a native UriBrushFactory and returns the brush it produced.
            /// </summary>
            public unsafe global::Microsoft.UI.Composition.CompositionBrush Invoke(global::Microsoft.ReactNative.IReactContext reactContext, global::Microsoft.UI.Composition.Compositor compositor)
            {
                var ThisPtr = _nativeDelegate.ThisPtr;
                global::WinRT.ObjectReferenceValue __reactContext = default;
                global::WinRT.ObjectReferenceValue __compositor = default;
                // Receives the native out pointer; it stays zero until the call writes it.
                global::System.IntPtr __retval = default;
                try
                {
                    __reactContext = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactContext>.CreateMarshaler2(reactContext);
                    // The compositor goes through the plain inspectable marshaler, while
                    // reactContext goes through its interface marshaler.
                    __compositor = global::WinRT.MarshalInspectable<object>.CreateMarshaler2(compositor);
                    // Index 3 takes this, reactContext, compositor and the address of __retval,
                    // and returns an HRESULT.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[3](ThisPtr, __reactContext.GetAbi(), __compositor.GetAbi(), &__retval));
                    global::System.GC.KeepAlive(_nativeDelegate);
                    // FromAbi builds the managed brush from the returned pointer. The finally
                    // still runs after this return and releases the pointer the native call handed
                    // out.
                    return global::WinRT.MarshalInspectable<global::Microsoft.UI.Composition.CompositionBrush>.FromAbi(__retval);
                }
                finally
                {
                    // All three are released whether the call succeeded or threw.
                    __reactContext.Dispose();
                    __compositor.Dispose();
                    global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
                }
            }
        }
    }

    public static partial class CreateVisualDelegate
    {
        /// <summary>
        /// Interface ID of the delegate that produces a Visual for a ComponentView.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("196E48FD-3CA2-5688-BCB9-3C026C4231B4");

        static unsafe CreateVisualDelegate()
        {
            // Index 3 here has an out parameter: this, view pointer, address for the result,
            // HRESULT.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.Composition.CreateVisualDelegate), sizeof(global::WinRT.Interop.IUnknownVftbl) + sizeof(global::System.IntPtr));
            *(global::WinRT.Interop.IUnknownVftbl*)AbiToProjectionVftablePtr = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>*)AbiToProjectionVftablePtr)[3] = &Do_Abi_Invoke;
        }

        /// <summary>
        /// Entry point that native code reaches through index 3. *result is cleared first so a
        /// failure leaves it zero.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(global::System.IntPtr thisPtr, global::System.IntPtr view, global::System.IntPtr* result)
        {
            *result = default;
            try
            {
                // The view arrives as a raw ComponentView pointer and is turned into its managed
                // object. The returned Visual is marshaled, and Detach hands its reference to the
                // caller through *result instead of releasing it.
                global::Microsoft.UI.Composition.Visual __result = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.CreateVisualDelegate>(thisPtr).Invoke(global::ABI.Microsoft.ReactNative.ComponentView.FromAbi(view));
                *result = global::WinRT.MarshalInspectable<object>.CreateMarshaler2(__result).Detach();
            }
            catch (global::System.Exception __exception__)
            {
                // Error info is recorded and the HRESULT returned, so nothing is thrown back into
                // native code.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        private sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// Calls a native CreateVisualDelegate and wraps the Visual it returns.
            /// </summary>
            public unsafe global::Microsoft.UI.Composition.Visual Invoke(global::Microsoft.ReactNative.ComponentView view)
            {
                var ThisPtr = _nativeDelegate.ThisPtr;
                global::WinRT.ObjectReferenceValue __view = default;
                global::System.IntPtr __retval = default;
                try
                {
                    __view = global::ABI.Microsoft.ReactNative.ComponentView.CreateMarshaler2(view);
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[3](ThisPtr, __view.GetAbi(), &__retval));
                    global::System.GC.KeepAlive(_nativeDelegate);
                    // The managed Visual is built before the finally releases the raw pointer.
                    return global::WinRT.MarshalInspectable<global::Microsoft.UI.Composition.Visual>.FromAbi(__retval);
                }
                finally
                {
                    // Releases the view reference and the returned pointer in every case.
                    __view.Dispose();
                    global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
                }
            }
        }
    }

    public static partial class VisualToMountChildrenIntoDelegate
    {
        /// <summary>
        /// Same shape as CreateVisualDelegate: a view goes in and a Visual comes out.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("A575F39B-EDE8-5543-9D22-0DEDADFB2658");

        static unsafe VisualToMountChildrenIntoDelegate()
        {
            // Four entries again, with index 3 pointing at Do_Abi_Invoke.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.Composition.VisualToMountChildrenIntoDelegate), sizeof(global::WinRT.Interop.IUnknownVftbl) + sizeof(global::System.IntPtr));
            *(global::WinRT.Interop.IUnknownVftbl*)AbiToProjectionVftablePtr = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>*)AbiToProjectionVftablePtr)[3] = &Do_Abi_Invoke;
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(global::System.IntPtr thisPtr, global::System.IntPtr view, global::System.IntPtr* result)
        {
            *result = default;
            try
            {
                // Same conversions as CreateVisualDelegate.Do_Abi_Invoke; Detach gives the caller
                // the Visual's reference.
                global::Microsoft.UI.Composition.Visual __result = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.VisualToMountChildrenIntoDelegate>(thisPtr).Invoke(global::ABI.Microsoft.ReactNative.ComponentView.FromAbi(view));
                *result = global::WinRT.MarshalInspectable<object>.CreateMarshaler2(__result).Detach();
            }
            catch (global::System.Exception __exception__)
            {
                // A failure becomes error info plus an HRESULT, as above.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        private sealed partial class NativeDelegateWrapper
        {
            /// <summary>
            /// Calls a native VisualToMountChildrenIntoDelegate for a view and returns the Visual
            /// from its out pointer.
            /// </summary>
            public unsafe global::Microsoft.UI.Composition.Visual Invoke(global::Microsoft.ReactNative.ComponentView view)
            {
                var ThisPtr = _nativeDelegate.ThisPtr;
                global::WinRT.ObjectReferenceValue __view = default;
                global::System.IntPtr __retval = default;
                try
                {
                    __view = global::ABI.Microsoft.ReactNative.ComponentView.CreateMarshaler2(view);
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[3](ThisPtr, __view.GetAbi(), &__retval));
                    global::System.GC.KeepAlive(_nativeDelegate);
                    // Returns from inside the try; the finally still releases both the view
                    // marshaler and __retval.
                    return global::WinRT.MarshalInspectable<global::Microsoft.UI.Composition.Visual>.FromAbi(__retval);
                }
                finally
                {
                    __view.Dispose();
                    global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
                }
            }
        }
    }
}
#pragma warning restore 0108
