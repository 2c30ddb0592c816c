/*
 * Holds per-type WinRT interop hooks for generic interfaces and delegates closed over
 * Microsoft.ReactNative types: event handlers, an async operation with its completion handler,
 * iterables, iterators and vector views. Each static class exposes EnsureInitialized, which reads
 * a static Initialized property whose initializer runs Init once per class, registering function
 * pointers with the matching CsWinRT ABI helper. The handler classes also define Do_Abi_Invoke, a
 * native-callable entry point that converts raw ABI pointers into managed objects, forwards them
 * to the shared Abi_Invoke helper and turns any exception into an HRESULT. The completion handler
 * initializes the async operation class before it marshals its argument.
 */
using System;
using System.Runtime.InteropServices;
namespace WinRT.GenericTypeInstantiations
{
    #pragma warning disable 0169 // The field 'xxx' is never used
    #pragma warning disable 0649 // Field 'xxx' is never assigned to
    internal static partial class Windows_Foundation_EventHandler_1_Microsoft_ReactNative_Composition_Input_KeyRoutedEventArgs
    {
        /// <summary>
        /// Reading Initialized forces the static initializer to run; the CLR runs it once per type
        /// even under concurrent first calls, so repeated calls cost only a property read.
        /// </summary>
        public static bool EnsureInitialized() => Initialized;
        /// <summary>
        /// Init's result is stored only as a completion flag; the Init bodies here return true, so
        /// the value carries no further information.
        /// </summary>
        private static bool Initialized { get; } = Init();

        /// <summary>
        /// Marked UnmanagedCallersOnly with stdcall so native code can call it through a raw
        /// function pointer. Exceptions must not escape such a method, which is why the body
        /// catches every exception.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender, IntPtr args)
        {
            try
            {
                // The sender is marshalled as a plain inspectable object and the args as a
                // KeyRoutedEventArgs interface wrapper; Abi_Invoke then finds the managed delegate
                // from thisPtr and calls it.
                ABI.System.EventHandlerMethods<global::Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs, nint>.Abi_Invoke(thisPtr,
                    global::WinRT.MarshalInspectable<object>.FromAbi(sender),
                    global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs>.FromAbi(args));
            }
            catch (Exception __exception__)
            {
                // Stores the exception as WinRT error info before converting it, so native callers
                // can read details beyond the bare HRESULT.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK, the HRESULT for success.
            return 0;
        }
    }
    internal static partial class Windows_Foundation_Collections_IVectorView_1_Microsoft_ReactNative_ComponentView
    {
        /// <summary>
        /// Touching Initialized triggers this class's Init exactly once, whichever caller gets
        /// there first.
        /// </summary>
        public static bool EnsureInitialized() => Initialized;

        private static bool Initialized { get; } = Init();
    }
    internal static partial class Windows_Foundation_EventHandler_1_object
    {
        public static bool EnsureInitialized() => Initialized;
        private static bool Initialized { get; } = Init();

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender, IntPtr args)
        {
            try
            {
                // Both sender and args are marshalled as inspectable objects because the event
                // argument type is object.
                ABI.System.EventHandlerMethods<object, nint>.Abi_Invoke(thisPtr,
                    global::WinRT.MarshalInspectable<object>.FromAbi(sender),
                    global::WinRT.MarshalInspectable<object>.FromAbi(args));
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
    internal static partial class Windows_Foundation_IAsyncOperation_1_Microsoft_ReactNative_Composition_ImageResponse
    {
        public static bool EnsureInitialized() => Initialized;
        private static bool Initialized { get; } = Init();

        /// <summary>
        /// Marked unsafe because taking the address of a static method with &amp; yields a function
        /// pointer. The three pointers are registered together, so wrappers of
        /// IAsyncOperation&lt;ImageResponse&gt; use these implementations for Completed and
        /// GetResults.
        /// </summary>
        private unsafe static bool Init()
        {
            ABI.Windows.Foundation.IAsyncOperationMethods<global::Microsoft.ReactNative.Composition.ImageResponse, nint>.InitRcwHelper(&put_Completed, &get_Completed, &GetResults);
            return true;
        }
    }
    internal static partial class Windows_Foundation_EventHandler_1_Microsoft_ReactNative_LosingFocusEventArgs
    {
        public static bool EnsureInitialized() => Initialized;
        private static bool Initialized { get; } = Init();

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender, IntPtr args)
        {
            try
            {
                // The args use the LosingFocusEventArgs ABI helper's FromAbi, unlike the interface
                // wrapper used for key events.
                ABI.System.EventHandlerMethods<global::Microsoft.ReactNative.LosingFocusEventArgs, nint>.Abi_Invoke(thisPtr,
                    global::WinRT.MarshalInspectable<object>.FromAbi(sender),
                    ABI.Microsoft.ReactNative.LosingFocusEventArgs.FromAbi(args));
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
    internal static partial class Windows_Foundation_Collections_IIterable_1_Microsoft_ReactNative_JsiPropertyIdRef
    {
		public static bool EnsureInitialized() => Initialized;
		private static bool Initialized { get; } = Init();

        private unsafe static bool Init()
        {
            // The second type argument is the ABI form of the element; for JsiPropertyIdRef it is
            // the type itself, so elements are passed unchanged rather than as interface pointers.
            ABI.System.Collections.Generic.IEnumerableMethods<global::Microsoft.ReactNative.JsiPropertyIdRef, global::Microsoft.ReactNative.JsiPropertyIdRef>.InitRcwHelper(&First);
            return true;
        }
    }
    internal static partial class Windows_Foundation_Collections_IVectorView_1_Microsoft_ReactNative_JsiPropertyIdRef
    {
        public static bool EnsureInitialized() => Initialized;

        private static bool Initialized { get; } = Init();
    }

    internal static partial class Windows_Foundation_Collections_IIterable_1_Microsoft_ReactNative_IReactPackageProvider
    {
        public static bool EnsureInitialized() => Initialized;
        private static bool Initialized { get; } = Init();

        private unsafe static bool Init()
        {
            // Reference-type elements use nint as their ABI form, an interface pointer that is
            // wrapped on the managed side.
            ABI.System.Collections.Generic.IEnumerableMethods<global::Microsoft.ReactNative.IReactPackageProvider, nint>.InitRcwHelper(&First);
            return true;
        }
    }
    internal static partial class Windows_Foundation_Collections_IVectorView_1_Microsoft_ReactNative_IReactPackageProvider
    {
        public static bool EnsureInitialized() => Initialized;
        private static bool Initialized { get; } = Init();
    }
    internal static partial class Windows_Foundation_Collections_IIterable_1_Microsoft_ReactNative_IRedBoxErrorFrameInfo
    {
        public static bool EnsureInitialized() => Initialized;
        private static bool Initialized { get; } = Init();

        private unsafe static bool Init()
        {
            ABI.System.Collections.Generic.IEnumerableMethods<global::Microsoft.ReactNative.IRedBoxErrorFrameInfo, nint>.InitRcwHelper(&First);
            return true;
        }
    }
    internal static partial class Windows_Foundation_AsyncOperationCompletedHandler_1_Microsoft_ReactNative_Composition_ImageResponse
    {
        public static bool EnsureInitialized() => Initialized;
        private static bool Initialized { get; } = Init();

        /// <summary>
        /// Called when the async operation completes; asyncStatus arrives as a plain enum value and
        /// needs no marshalling.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_Invoke(IntPtr thisPtr, IntPtr asyncInfo, Windows.Foundation.AsyncStatus asyncStatus)
        {
            // Registers the IAsyncOperation<ImageResponse> helpers first, so that marshalling
            // asyncInfo into that interface below can use them. The call is cheap after the first
            // time.
            Windows_Foundation_IAsyncOperation_1_Microsoft_ReactNative_Composition_ImageResponse.EnsureInitialized();
            try
            {
                // asyncInfo is wrapped as IAsyncOperation<ImageResponse> before Abi_Invoke finds
                // and runs the managed handler behind thisPtr.
                ABI.Windows.Foundation.AsyncOperationCompletedHandlerMethods<global::Microsoft.ReactNative.Composition.ImageResponse, nint>.Abi_Invoke(thisPtr,
                    global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::Microsoft.ReactNative.Composition.ImageResponse>>.FromAbi(asyncInfo),
                    asyncStatus);
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
    internal static partial class Windows_Foundation_Collections_IIterable_1_Microsoft_ReactNative_ImageSource
    {
        public static bool EnsureInitialized() => Initialized;
        private static bool Initialized { get; } = Init();

        private unsafe static bool Init()
        {
            ABI.System.Collections.Generic.IEnumerableMethods<global::Microsoft.ReactNative.ImageSource, nint>.InitRcwHelper(&First);
            return true;
        }
    }
    internal static partial class Windows_Foundation_Collections_IIterable_1_Float
    {
        public static bool EnsureInitialized() => Initialized;
        private static bool Initialized { get; } = Init();

        private unsafe static bool Init()
        {
            // float is blittable, so it serves as its own ABI type and iteration passes values
            // without conversion.
            ABI.System.Collections.Generic.IEnumerableMethods<float, float>.InitRcwHelper(&First);
            return true;
        }
    }
    internal static partial class Windows_Foundation_Collections_IIterable_1_Microsoft_ReactNative_ComponentView
    {
        public static bool EnsureInitialized() => Initialized;
        private static bool Initialized { get; } = Init();

        private unsafe static bool Init()
        {
            // Only First is registered; iterating a native iterable of ComponentView then produces
            // an iterator whose helpers are set up by the IIterator class for the same element
            // type.
            ABI.System.Collections.Generic.IEnumerableMethods<global::Microsoft.ReactNative.ComponentView, nint>.InitRcwHelper(&First);
            return true;
        }
    }
    internal static partial class Windows_Foundation_Collections_IIterator_1_Microsoft_ReactNative_JsiPropertyIdRef
    {
        public static bool EnsureInitialized() => Initialized;
        private static bool Initialized { get; } = Init();

        private unsafe static bool Init()
        {
            // get_Current and GetMany are registered together: one reads a single element and the
            // other copies a batch, both in the JsiPropertyIdRef ABI form.
            ABI.System.Collections.Generic.IEnumeratorMethods<global::Microsoft.ReactNative.JsiPropertyIdRef, global::Microsoft.ReactNative.JsiPropertyIdRef>.InitRcwHelper(&get_Current, &GetMany);
            return true;
        }
    }
    internal static partial class Windows_Foundation_Collections_IIterator_1_Microsoft_ReactNative_IReactPackageProvider
    {
        public static bool EnsureInitialized() => Initialized;
        private static bool Initialized { get; } = Init();

        private unsafe static bool Init()
        {
            ABI.System.Collections.Generic.IEnumeratorMethods<global::Microsoft.ReactNative.IReactPackageProvider, nint>.InitRcwHelper(&get_Current, &GetMany);
            return true;
        }
    }
    internal static partial class Windows_Foundation_Collections_IIterator_1_Microsoft_ReactNative_IRedBoxErrorFrameInfo
    {
        public static bool EnsureInitialized() => Initialized;
        private static bool Initialized { get; } = Init();

        private unsafe static bool Init()
        {
            ABI.System.Collections.Generic.IEnumeratorMethods<global::Microsoft.ReactNative.IRedBoxErrorFrameInfo, nint>.InitRcwHelper(&get_Current, &GetMany);
            return true;
        }
    }
    internal static partial class Windows_Foundation_Collections_IIterator_1_Microsoft_ReactNative_ImageSource
    {
        public static bool EnsureInitialized() => Initialized;
        private static bool Initialized { get; } = Init();

        private unsafe static bool Init()
        {
            ABI.System.Collections.Generic.IEnumeratorMethods<global::Microsoft.ReactNative.ImageSource, nint>.InitRcwHelper(&get_Current, &GetMany);
            return true;
        }
    }
    internal static partial class Windows_Foundation_Collections_IIterator_1_Float
    {
        public static bool EnsureInitialized() => Initialized;
        private static bool Initialized { get; } = Init();

        private unsafe static bool Init()
        {
            // As with the float iterable, float is its own ABI form, so GetMany can copy values
            // directly.
            ABI.System.Collections.Generic.IEnumeratorMethods<float, float>.InitRcwHelper(&get_Current, &GetMany);
            return true;
        }
    }
    internal static partial class Windows_Foundation_Collections_IIterator_1_Microsoft_ReactNative_ComponentView
    {
        public static bool EnsureInitialized() => Initialized;
        private static bool Initialized { get; } = Init();

        private unsafe static bool Init()
        {
            // Completes the ComponentView set with the iterable and vector view classes; each
            // class must be initialized before its interface is marshalled for that element type.
            ABI.System.Collections.Generic.IEnumeratorMethods<global::Microsoft.ReactNative.ComponentView, nint>.InitRcwHelper(&get_Current, &GetMany);
            return true;
        }
    }
    #pragma warning restore 0169
}
