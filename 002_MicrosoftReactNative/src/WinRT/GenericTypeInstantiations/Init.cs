/*
 * Supplies the per-type bodies that the WinRT projection uses for each closed generic type in the
 * React Native API. The Init methods of the EventHandler and AsyncOperationCompletedHandler
 * classes pass the address of Do_Abi_Invoke to InitCcw, so managed delegates of those types can be
 * called from native code. The IVector and IVectorView Init methods only chain EnsureInitialized
 * on their IIterable and IIterator classes. The IIterable, IIterator and IAsyncOperation methods
 * call into native code: each reads a fixed slot from the vtable behind an IObjectReference, turns
 * a failing HRESULT into an exception, keeps the reference alive across the call and releases any
 * raw pointer it receives.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to

namespace WinRT.GenericTypeInstantiations
{
    internal static partial class Windows_Foundation_EventHandler_1_object
    {
        /// <summary>
        /// Passes the address of the static Do_Abi_Invoke to InitCcw for EventHandler&lt;object&gt;
        /// and returns InitCcw's result unchanged. IntPtr is the ABI form in which the event
        /// argument crosses the boundary.
        /// </summary>
        private static unsafe bool Init()
        {
            return global::ABI.System.EventHandlerMethods<object, global::System.IntPtr>.InitCcw(&Do_Abi_Invoke);
        }
    }

    internal static partial class Windows_Foundation_EventHandler_1_Microsoft_ReactNative_ComponentView
    {
        /// <summary>
        /// Only the first type argument differs from the other handler Init methods here: the event
        /// argument is a ComponentView, and it still travels as a raw IntPtr.
        /// </summary>
        private static unsafe bool Init()
        {
            return global::ABI.System.EventHandlerMethods<global::Microsoft.ReactNative.ComponentView, global::System.IntPtr>.InitCcw(&Do_Abi_Invoke);
        }
    }

    internal static partial class Windows_Foundation_EventHandler_1_Microsoft_ReactNative_Composition_Experimental_IScrollPositionChangedArgs
    {
        /// <summary>
        /// IScrollPositionChangedArgs is an interface, but it uses the same IntPtr ABI form as the
        /// runtime-class arguments, so the call has the same shape.
        /// </summary>
        private static unsafe bool Init()
        {
            return global::ABI.System.EventHandlerMethods<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs, global::System.IntPtr>.InitCcw(&Do_Abi_Invoke);
        }
    }

    internal static partial class Windows_Foundation_EventHandler_1_Microsoft_ReactNative_Composition_Input_CharacterReceivedRoutedEventArgs
    {
        private static unsafe bool Init()
        {
            // The input event argument types in this group (character, context-menu key, key,
            // pointer and plain routed args) each get their own closed EventHandlerMethods
            // instantiation, so each one needs its own InitCcw call.
            return global::ABI.System.EventHandlerMethods<global::Microsoft.ReactNative.Composition.Input.CharacterReceivedRoutedEventArgs, global::System.IntPtr>.InitCcw(&Do_Abi_Invoke);
        }
    }

    internal static partial class Windows_Foundation_EventHandler_1_Microsoft_ReactNative_Composition_Input_ContextMenuKeyEventArgs
    {
        private static unsafe bool Init()
        {
            return global::ABI.System.EventHandlerMethods<global::Microsoft.ReactNative.Composition.Input.ContextMenuKeyEventArgs, global::System.IntPtr>.InitCcw(&Do_Abi_Invoke);
        }
    }

    internal static partial class Windows_Foundation_EventHandler_1_Microsoft_ReactNative_Composition_Input_KeyRoutedEventArgs
    {
        private static unsafe bool Init()
        {
            return global::ABI.System.EventHandlerMethods<global::Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs, global::System.IntPtr>.InitCcw(&Do_Abi_Invoke);
        }
    }

    internal static partial class Windows_Foundation_EventHandler_1_Microsoft_ReactNative_Composition_Input_PointerRoutedEventArgs
    {
        private static unsafe bool Init()
        {
            return global::ABI.System.EventHandlerMethods<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs, global::System.IntPtr>.InitCcw(&Do_Abi_Invoke);
        }
    }

    internal static partial class Windows_Foundation_EventHandler_1_Microsoft_ReactNative_Composition_Input_RoutedEventArgs
    {
        private static unsafe bool Init()
        {
            return global::ABI.System.EventHandlerMethods<global::Microsoft.ReactNative.Composition.Input.RoutedEventArgs, global::System.IntPtr>.InitCcw(&Do_Abi_Invoke);
        }
    }

    internal static partial class Windows_Foundation_EventHandler_1_Microsoft_ReactNative_GettingFocusEventArgs
    {
        /// <summary>
        /// Focus, instance lifecycle, layout and size event arguments follow the same pattern.
        /// Adding a new handler type means adding a matching class with this same one-line Init.
        /// </summary>
        private static unsafe bool Init()
        {
            return global::ABI.System.EventHandlerMethods<global::Microsoft.ReactNative.GettingFocusEventArgs, global::System.IntPtr>.InitCcw(&Do_Abi_Invoke);
        }
    }

    internal static partial class Windows_Foundation_EventHandler_1_Microsoft_ReactNative_InstanceCreatedEventArgs
    {
        private static unsafe bool Init()
        {
            return global::ABI.System.EventHandlerMethods<global::Microsoft.ReactNative.InstanceCreatedEventArgs, global::System.IntPtr>.InitCcw(&Do_Abi_Invoke);
        }
    }

    internal static partial class Windows_Foundation_EventHandler_1_Microsoft_ReactNative_InstanceDestroyedEventArgs
    {
        private static unsafe bool Init()
        {
            return global::ABI.System.EventHandlerMethods<global::Microsoft.ReactNative.InstanceDestroyedEventArgs, global::System.IntPtr>.InitCcw(&Do_Abi_Invoke);
        }
    }

    internal static partial class Windows_Foundation_EventHandler_1_Microsoft_ReactNative_InstanceLoadedEventArgs
    {
        private static unsafe bool Init()
        {
            return global::ABI.System.EventHandlerMethods<global::Microsoft.ReactNative.InstanceLoadedEventArgs, global::System.IntPtr>.InitCcw(&Do_Abi_Invoke);
        }
    }

    internal static partial class Windows_Foundation_EventHandler_1_Microsoft_ReactNative_LayoutMetricsChangedArgs
    {
        private static unsafe bool Init()
        {
            return global::ABI.System.EventHandlerMethods<global::Microsoft.ReactNative.LayoutMetricsChangedArgs, global::System.IntPtr>.InitCcw(&Do_Abi_Invoke);
        }
    }

    internal static partial class Windows_Foundation_EventHandler_1_Microsoft_ReactNative_LosingFocusEventArgs
    {
        private static unsafe bool Init()
        {
            return global::ABI.System.EventHandlerMethods<global::Microsoft.ReactNative.LosingFocusEventArgs, global::System.IntPtr>.InitCcw(&Do_Abi_Invoke);
        }
    }

    internal static partial class Windows_Foundation_EventHandler_1_Microsoft_ReactNative_RootViewSizeChangedEventArgs
    {
        private static unsafe bool Init()
        {
            return global::ABI.System.EventHandlerMethods<global::Microsoft.ReactNative.RootViewSizeChangedEventArgs, global::System.IntPtr>.InitCcw(&Do_Abi_Invoke);
        }
    }

    internal static partial class Windows_Foundation_Collections_IIterable_1_Float
    {
        /// <summary>
        /// Calls IIterable&lt;float&gt;.First. It sits right after the three IUnknown and three
        /// IInspectable methods, so it is in slot 6. The returned native iterator is wrapped as an
        /// IEnumerator&lt;float&gt;.
        /// </summary>
        private static unsafe global::System.Collections.Generic.IEnumerator<float> First(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                // KeepAlive comes after the native call, so _obj cannot be finalized, and ThisPtr
                // released, while the call is still running.
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IEnumerator<float>>.FromAbi(__retval);
            }
            finally
            {
                // Runs after FromAbi has built the managed enumerator, and also when the call
                // throws. It releases the raw iterator pointer that slot 6 handed to this method.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
    }

    internal static partial class Windows_Foundation_Collections_IIterator_1_Float
    {
        /// <summary>
        /// float is blittable, so slot 6 (Current) writes the element straight into __retval. There
        /// is no marshaler and nothing to release afterwards.
        /// </summary>
        private static unsafe float get_Current(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            float __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, float*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Fills the caller's array in place. For example, a 10-element array with 3 items left in
        /// the iterator returns 3, and only items[0] to items[2] are meant to be read.
        /// </summary>
        private static unsafe uint GetMany(global::WinRT.IObjectReference _obj, float[] items)
        {
            var ThisPtr = _obj.ThisPtr;
            uint __actual = default;
            fixed (float* __items = items)
            {
                // Slot 9 is GetMany, after Current, HasCurrent and MoveNext in slots 6 to 8. A
                // null items array sends capacity 0 and, because fixed over a null array gives a
                // null pointer, a null buffer.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, uint, float*, uint*, int>**)ThisPtr)[9](ThisPtr, (uint)(items?.Length ?? 0), __items, &__actual));
            }
            global::System.GC.KeepAlive(_obj);
            return __actual;
        }
    }

    internal static partial class Windows_Foundation_Collections_IIterable_1_Microsoft_ReactNative_JsiPropertyIdRef
    {
        /// <summary>
        /// Same First call as the float version, closed over JsiPropertyIdRef. Only the element
        /// type of the returned enumerator changes.
        /// </summary>
        private static unsafe global::System.Collections.Generic.IEnumerator<global::Microsoft.ReactNative.JsiPropertyIdRef> First(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IEnumerator<global::Microsoft.ReactNative.JsiPropertyIdRef>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
    }

    internal static partial class Windows_Foundation_Collections_IIterator_1_Microsoft_ReactNative_JsiPropertyIdRef
    {
        private static unsafe global::Microsoft.ReactNative.JsiPropertyIdRef get_Current(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.ReactNative.JsiPropertyIdRef __retval = default;
            // JsiPropertyIdRef is used under a pointer and in fixed, so it must be an unmanaged
            // struct. Slot 6 therefore copies it directly into __retval, like a float.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Microsoft.ReactNative.JsiPropertyIdRef*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        private static unsafe uint GetMany(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.JsiPropertyIdRef[] items)
        {
            var ThisPtr = _obj.ThisPtr;
            uint __actual = default;
            // The caller's struct array is pinned and filled directly. Unlike the object iterators
            // below, no scratch array and no per-element release are needed.
            fixed (global::Microsoft.ReactNative.JsiPropertyIdRef* __items = items)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, uint, global::Microsoft.ReactNative.JsiPropertyIdRef*, uint*, int>**)ThisPtr)[9](ThisPtr, (uint)(items?.Length ?? 0), __items, &__actual));
            }
            global::System.GC.KeepAlive(_obj);
            return __actual;
        }
    }

    internal static partial class Windows_Foundation_Collections_IIterable_1_Microsoft_ReactNative_ComponentView
    {
        /// <summary>
        /// Returns an enumerator of ComponentView objects. The raw iterator pointer is released in
        /// the finally once it has been wrapped.
        /// </summary>
        private static unsafe global::System.Collections.Generic.IEnumerator<global::Microsoft.ReactNative.ComponentView> First(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IEnumerator<global::Microsoft.ReactNative.ComponentView>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
    }

    internal static partial class Windows_Foundation_Collections_IIterator_1_Microsoft_ReactNative_ComponentView
    {
        private static unsafe global::Microsoft.ReactNative.ComponentView get_Current(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // Slot 6 returns a raw reference to the current ComponentView, not the value
                // itself, so the try/finally is needed to release it.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // ComponentView is a runtime class, so the pointer goes through MarshalInspectable
                // to become a ComponentView object.
                return global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.ComponentView>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        private static unsafe uint GetMany(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.ComponentView[] items)
        {
            var ThisPtr = _obj.ThisPtr;
            uint __actual = default;
            // Object references cannot be written into the caller's managed array, so a scratch
            // IntPtr array of the same length receives them. Its length, 0 for a null items, is
            // the capacity passed to native code.
            global::System.IntPtr[] __abiItems = new global::System.IntPtr[items?.Length ?? 0];
            fixed (global::System.IntPtr* __items = __abiItems)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, uint, global::System.IntPtr*, uint*, int>**)ThisPtr)[9](ThisPtr, (uint)__abiItems.Length, __items, &__actual));
            }
            global::System.GC.KeepAlive(_obj);
            // Only the first __actual entries are converted. For example, items of length 4 and
            // __actual 2 fill items[0] and items[1] from __abiItems[0] and [1], and this loop
            // leaves items[2] and items[3] as they were.
            for (int i = 0; i < __actual; i++)
            {
                items[i] = global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.ComponentView>.FromAbi(__abiItems[i]);
                // The release comes after FromAbi, so the raw pointer is still valid while the
                // managed object is obtained. Each pointer is released exactly once.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__abiItems[i]);
            }
            return __actual;
        }
    }

    internal static partial class Windows_Foundation_Collections_IIterable_1_Microsoft_ReactNative_ImageSource
    {
        /// <summary>
        /// Wraps the native iterator of ImageSource elements. Its raw pointer is released once the
        /// managed enumerator exists, or when the call fails.
        /// </summary>
        private static unsafe global::System.Collections.Generic.IEnumerator<global::Microsoft.ReactNative.ImageSource> First(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IEnumerator<global::Microsoft.ReactNative.ImageSource>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
    }

    internal static partial class Windows_Foundation_Collections_IIterator_1_Microsoft_ReactNative_ImageSource
    {
        private static unsafe global::Microsoft.ReactNative.ImageSource get_Current(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // ImageSource is read through MarshalInspectable like ComponentView, then the
                // pointer from slot 6 is released in the finally.
                return global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.ImageSource>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        private static unsafe uint GetMany(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.ImageSource[] items)
        {
            var ThisPtr = _obj.ThisPtr;
            uint __actual = default;
            // Same scratch-array scheme as the ComponentView GetMany. The native iterator writes
            // raw pointers, and the loop turns them into ImageSource objects.
            global::System.IntPtr[] __abiItems = new global::System.IntPtr[items?.Length ?? 0];
            fixed (global::System.IntPtr* __items = __abiItems)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, uint, global::System.IntPtr*, uint*, int>**)ThisPtr)[9](ThisPtr, (uint)__abiItems.Length, __items, &__actual));
            }
            global::System.GC.KeepAlive(_obj);
            for (int i = 0; i < __actual; i++)
            {
                // Each element is converted before its raw pointer is released. Entries past
                // __actual are neither read nor released.
                items[i] = global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.ImageSource>.FromAbi(__abiItems[i]);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__abiItems[i]);
            }
            return __actual;
        }
    }

    internal static partial class Windows_Foundation_Collections_IIterable_1_Microsoft_ReactNative_IReactPackageProvider
    {
        /// <summary>
        /// First for IReactPackageProvider iterables. IVector and IVectorView of this type both
        /// depend on it through EnsureInitialized.
        /// </summary>
        private static unsafe global::System.Collections.Generic.IEnumerator<global::Microsoft.ReactNative.IReactPackageProvider> First(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IEnumerator<global::Microsoft.ReactNative.IReactPackageProvider>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
    }

    internal static partial class Windows_Foundation_Collections_IIterator_1_Microsoft_ReactNative_IReactPackageProvider
    {
        private static unsafe global::Microsoft.ReactNative.IReactPackageProvider get_Current(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // IReactPackageProvider is an interface, so MarshalInterface is used here, where
                // the runtime-class iterators use MarshalInspectable.
                return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPackageProvider>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        private static unsafe uint GetMany(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.IReactPackageProvider[] items)
        {
            var ThisPtr = _obj.ThisPtr;
            uint __actual = default;
            global::System.IntPtr[] __abiItems = new global::System.IntPtr[items?.Length ?? 0];
            fixed (global::System.IntPtr* __items = __abiItems)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, uint, global::System.IntPtr*, uint*, int>**)ThisPtr)[9](ThisPtr, (uint)__abiItems.Length, __items, &__actual));
            }
            global::System.GC.KeepAlive(_obj);
            for (int i = 0; i < __actual; i++)
            {
                // Interface elements are wrapped with MarshalInterface, while the raw pointers are
                // still released through MarshalInspectable<object>, as in the runtime-class
                // versions.
                items[i] = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPackageProvider>.FromAbi(__abiItems[i]);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__abiItems[i]);
            }
            return __actual;
        }
    }

    internal static partial class Windows_Foundation_Collections_IIterable_1_Microsoft_ReactNative_IRedBoxErrorFrameInfo
    {
        /// <summary>
        /// First for IRedBoxErrorFrameInfo iterables, with the same release in the finally.
        /// </summary>
        private static unsafe global::System.Collections.Generic.IEnumerator<global::Microsoft.ReactNative.IRedBoxErrorFrameInfo> First(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IEnumerator<global::Microsoft.ReactNative.IRedBoxErrorFrameInfo>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
    }

    internal static partial class Windows_Foundation_Collections_IIterator_1_Microsoft_ReactNative_IRedBoxErrorFrameInfo
    {
        private static unsafe global::Microsoft.ReactNative.IRedBoxErrorFrameInfo get_Current(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Another interface element type, so MarshalInterface turns the pointer into an
                // IRedBoxErrorFrameInfo before the finally releases the pointer.
                return global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IRedBoxErrorFrameInfo>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        private static unsafe uint GetMany(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.IRedBoxErrorFrameInfo[] items)
        {
            var ThisPtr = _obj.ThisPtr;
            uint __actual = default;
            global::System.IntPtr[] __abiItems = new global::System.IntPtr[items?.Length ?? 0];
            fixed (global::System.IntPtr* __items = __abiItems)
            {
                // Capacity is taken from the scratch array, which has the same length as items, so
                // native code is never told it has more room than items can hold.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, uint, global::System.IntPtr*, uint*, int>**)ThisPtr)[9](ThisPtr, (uint)__abiItems.Length, __items, &__actual));
            }
            global::System.GC.KeepAlive(_obj);
            for (int i = 0; i < __actual; i++)
            {
                items[i] = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IRedBoxErrorFrameInfo>.FromAbi(__abiItems[i]);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__abiItems[i]);
            }
            return __actual;
        }
    }

    internal static partial class Windows_Foundation_Collections_IVectorView_1_Float
    {
        /// <summary>
        /// IVectorView&lt;float&gt; counts as initialized only when both its IIterable and
        /// IIterator classes report success. Because &amp;&amp; stops at the first false, the
        /// iterator class is not initialized if the iterable one fails.
        /// </summary>
        private static bool Init()
        {
            return Windows_Foundation_Collections_IIterable_1_Float.EnsureInitialized() && Windows_Foundation_Collections_IIterator_1_Float.EnsureInitialized();
        }
    }

    internal static partial class Windows_Foundation_Collections_IVectorView_1_Microsoft_ReactNative_IRedBoxErrorFrameInfo
    {
        private static bool Init()
        {
            // Same two-step dependency for the vector view of IRedBoxErrorFrameInfo: the iterable
            // first, then the iterator.
            return Windows_Foundation_Collections_IIterable_1_Microsoft_ReactNative_IRedBoxErrorFrameInfo.EnsureInitialized() && Windows_Foundation_Collections_IIterator_1_Microsoft_ReactNative_IRedBoxErrorFrameInfo.EnsureInitialized();
        }
    }

    internal static partial class Windows_Foundation_Collections_IVectorView_1_Microsoft_ReactNative_ImageSource
    {
        private static bool Init()
        {
            // Enumerating an ImageSource vector view goes through First and then the iterator, so
            // both classes are made ready here.
            return Windows_Foundation_Collections_IIterable_1_Microsoft_ReactNative_ImageSource.EnsureInitialized() && Windows_Foundation_Collections_IIterator_1_Microsoft_ReactNative_ImageSource.EnsureInitialized();
        }
    }

    internal static partial class Windows_Foundation_Collections_IVectorView_1_Microsoft_ReactNative_ComponentView
    {
        private static bool Init()
        {
            return Windows_Foundation_Collections_IIterable_1_Microsoft_ReactNative_ComponentView.EnsureInitialized() && Windows_Foundation_Collections_IIterator_1_Microsoft_ReactNative_ComponentView.EnsureInitialized();
        }
    }

    internal static partial class Windows_Foundation_Collections_IVectorView_1_Microsoft_ReactNative_JsiPropertyIdRef
    {
        private static bool Init()
        {
            // JsiPropertyIdRef views need the struct-based iterable and iterator classes defined
            // above.
            return Windows_Foundation_Collections_IIterable_1_Microsoft_ReactNative_JsiPropertyIdRef.EnsureInitialized() && Windows_Foundation_Collections_IIterator_1_Microsoft_ReactNative_JsiPropertyIdRef.EnsureInitialized();
        }
    }

    internal static partial class Windows_Foundation_Collections_IVectorView_1_Microsoft_ReactNative_IReactPackageProvider
    {
        private static bool Init()
        {
            // The view of IReactPackageProvider and the vector of that type below rely on the same
            // two classes, so whichever initializes first does the work for both.
            return Windows_Foundation_Collections_IIterable_1_Microsoft_ReactNative_IReactPackageProvider.EnsureInitialized() && Windows_Foundation_Collections_IIterator_1_Microsoft_ReactNative_IReactPackageProvider.EnsureInitialized();
        }
    }

    internal static partial class Windows_Foundation_Collections_IVector_1_Microsoft_ReactNative_IReactPackageProvider
    {
        private static bool Init()
        {
            // IVector uses the same iterable and iterator dependencies as IVectorView for the same
            // element type.
            return Windows_Foundation_Collections_IIterable_1_Microsoft_ReactNative_IReactPackageProvider.EnsureInitialized() && Windows_Foundation_Collections_IIterator_1_Microsoft_ReactNative_IReactPackageProvider.EnsureInitialized();
        }
    }

    internal static partial class Windows_Foundation_Collections_IVector_1_Microsoft_ReactNative_JsiPropertyIdRef
    {
        private static bool Init()
        {
            // Same for the JsiPropertyIdRef vector.
            return Windows_Foundation_Collections_IIterable_1_Microsoft_ReactNative_JsiPropertyIdRef.EnsureInitialized() && Windows_Foundation_Collections_IIterator_1_Microsoft_ReactNative_JsiPropertyIdRef.EnsureInitialized();
        }
    }

    internal static partial class Windows_Foundation_IAsyncOperation_1_Microsoft_ReactNative_Composition_ImageResponse
    {
        /// <summary>
        /// Sets the Completed handler of an IAsyncOperation&lt;ImageResponse&gt; through slot 6,
        /// the first method after the IInspectable slots.
        /// </summary>
        private static unsafe void put_Completed(global::WinRT.IObjectReference _obj, global::Windows.Foundation.AsyncOperationCompletedHandler<global::Microsoft.ReactNative.Composition.ImageResponse> handler)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __handler = default;
            try
            {
                // The handler type's CCW support is initialized before the delegate is marshaled,
                // so the native side gets a delegate it can call back into. The bool result is
                // discarded.
                _ = Windows_Foundation_AsyncOperationCompletedHandler_1_Microsoft_ReactNative_Composition_ImageResponse.EnsureInitialized();
                // The marshaler needs the IID of the closed
                // AsyncOperationCompletedHandler<ImageResponse> type. GuidGenerator derives it
                // from the generic type.
                __handler = global::WinRT.MarshalDelegate.CreateMarshaler2(handler, global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.Foundation.AsyncOperationCompletedHandler<global::Microsoft.ReactNative.Composition.ImageResponse>)));
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr, __handler.GetAbi()));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Releases this method's reference to the marshaled handler after the call, both
                // on success and when the HRESULT throws.
                __handler.Dispose();
            }
        }

        /// <summary>
        /// Reads the Completed handler from slot 7. MarshalDelegate.FromAbi maps the raw pointer to
        /// a managed delegate of the handler type, and the finally releases the pointer.
        /// </summary>
        private static unsafe global::Windows.Foundation.AsyncOperationCompletedHandler<global::Microsoft.ReactNative.Composition.ImageResponse> get_Completed(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalDelegate.FromAbi<global::Windows.Foundation.AsyncOperationCompletedHandler<global::Microsoft.ReactNative.Composition.ImageResponse>>(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Reads the operation's result from slot 8. A failing HRESULT, for example when the
        /// operation has not succeeded, surfaces here as an exception.
        /// </summary>
        private static unsafe global::Microsoft.ReactNative.Composition.ImageResponse GetResults(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[8](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // ImageResponse has its own ABI marshaler. The FromAbi here and the DisposeAbi in
                // the finally both come from it, so conversion and release match.
                return global::ABI.Microsoft.ReactNative.Composition.ImageResponse.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.ReactNative.Composition.ImageResponse.DisposeAbi(__retval);
            }
        }
    }

    internal static partial class Windows_Foundation_AsyncOperationCompletedHandler_1_Microsoft_ReactNative_Composition_ImageResponse
    {
        /// <summary>
        /// Same InitCcw step as the event handlers, but through
        /// AsyncOperationCompletedHandlerMethods. put_Completed triggers it through
        /// EnsureInitialized before it marshals a handler.
        /// </summary>
        private static unsafe bool Init()
        {
            return global::ABI.Windows.Foundation.AsyncOperationCompletedHandlerMethods<global::Microsoft.ReactNative.Composition.ImageResponse, global::System.IntPtr>.InitCcw(&Do_Abi_Invoke);
        }
    }
}
#pragma warning restore 0169
#pragma warning restore 0649
