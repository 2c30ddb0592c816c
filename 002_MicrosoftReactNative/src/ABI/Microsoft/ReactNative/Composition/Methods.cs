/*
 * Calls methods of native Windows Runtime interfaces in the React Native composition layer by
 * invoking them directly through each object's vtable. Each static class pairs an interface
 * identifier with helpers that take an IObjectReference, read its raw ThisPtr, marshal the
 * arguments into ABI form, call a fixed vtable slot with stdcall, and turn a failing HRESULT into
 * a managed exception. Results come back through out pointers and become managed objects, strings
 * or plain structs. Temporary native references and strings are released in finally blocks.
 * GC.KeepAlive after each call keeps the wrapper alive for the whole native call, and the classes
 * share no mutable state.
 */
#pragma warning disable 0108 // new keyword hiding

namespace ABI.Microsoft.ReactNative.Composition
{
    internal static partial class IActivityIndicatorComponentViewMethods
    {
        /// <summary>
        /// Interface identifier used when this interface is requested from a native object. It is a
        /// static read-only auto-property, so the Guid is parsed once per class. The class defines
        /// no call helpers.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("0D891FFB-7019-5544-AFCF-660C2B728C08");
    }

    internal static partial class IComponentViewMethods
    {
        /// <summary>
        /// Identifier for the interface whose vtable the helpers below index. Slots 6 and 7 handle
        /// pointer capture, and slots 10 through 13 serve the compositor, root and theme accessors.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("FBD2967C-954F-56AB-9396-31BE47DB64A7");

        /// <summary>
        /// Asks the native view to capture a pointer and reports the answer as a bool. The pointer
        /// wrapper is marshaled to an ABI reference and passed to slot 6 with the address of a
        /// one-byte result. That byte is read only after the HRESULT check. Any nonzero byte counts
        /// as true, so a callee writing 1 or 255 both yield true, and 0 yields false.
        /// </summary>
        public static unsafe bool CapturePointer(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.Input.Pointer pointer)
        {
            // ThisPtr is the raw native interface pointer. Its first field is the vtable pointer
            // that the call below dereferences before indexing a slot.
            var ThisPtr = _obj.ThisPtr;
            // Declared before the try and defaulted so the finally block can reference it even
            // when CreateMarshaler2 throws before assigning it.
            global::WinRT.ObjectReferenceValue __pointer = default;
            // WinRT booleans cross the ABI as a single byte, so the callee writes into a byte
            // rather than a bool.
            byte __retval = default;
            try
            {
                // The marshaler holds an ABI reference for the argument. That reference must stay
                // valid for the whole native call, which is why it is disposed only in finally.
                __pointer = global::ABI.Microsoft.ReactNative.Composition.Input.Pointer.CreateMarshaler2(pointer);
                // Reads the vtable pointer stored at ThisPtr, takes slot 6 (the first one after
                // the six IUnknown and IInspectable methods), and calls it with ThisPtr as the
                // first argument. The int it returns is an HRESULT. ThrowExceptionForHR raises a
                // managed exception for failure codes, so the lines after it run only on success.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[6](ThisPtr, __pointer.GetAbi(), &__retval));
                // Keeps the managed wrapper reachable until the native call has returned. Without
                // it, the GC could collect _obj once ThisPtr had been read and release the native
                // object while the call was still using it.
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                // Runs on success and on exception, so the argument's ABI reference is dropped on
                // both paths.
                __pointer.Dispose();
            }
        }

        /// <summary>
        /// Ends capture of the given pointer through slot 7. It uses the same sequence as
        /// CapturePointer: marshal, call, check, keep alive, dispose. There is no result, so only
        /// the HRESULT is checked.
        /// </summary>
        public static unsafe void ReleasePointerCapture(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.Input.Pointer pointer)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __pointer = default;
            try
            {
                __pointer = global::ABI.Microsoft.ReactNative.Composition.Input.Pointer.CreateMarshaler2(pointer);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[7](ThisPtr, __pointer.GetAbi()));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                __pointer.Dispose();
            }
        }

        /// <summary>
        /// Property getter on slot 10. The callee writes an interface pointer to __retval, which is
        /// wrapped as a Compositor before the raw pointer is released in finally.
        /// </summary>
        public static unsafe global::Microsoft.UI.Composition.Compositor get_Compositor(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Starts as default (zero) and stays zero if the call fails before writing it. The
            // finally block still passes it to DisposeAbi in that case.
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[10](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Conversion happens inside the try, so the finally block releases the raw pointer
                // only after the managed wrapper has been built from it.
                return global::WinRT.MarshalInspectable<global::Microsoft.UI.Composition.Compositor>.FromAbi(__retval);
            }
            finally
            {
                // Releases the reference that came back through the out pointer. The object
                // instantiation is used because releasing a raw pointer does not depend on its
                // projected type.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Slot 11 getter for the root view. RootComponentView's own FromAbi and DisposeAbi pair
        /// first converts the returned pointer and then releases it.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Composition.RootComponentView get_Root(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[11](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.ReactNative.Composition.RootComponentView.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.ReactNative.Composition.RootComponentView.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Slot 12 getter for the view's theme. It follows the same convert-then-release pattern as
        /// get_Root, using the Theme ABI helpers.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Composition.Theme get_Theme(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[12](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.ReactNative.Composition.Theme.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.ReactNative.Composition.Theme.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Setter paired with get_Theme on the next slot, 13. The Theme is marshaled into an ABI
        /// reference that is passed by value and released once the call returns or throws.
        /// </summary>
        public static unsafe void set_Theme(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.Theme value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __value = default;
            try
            {
                __value = global::ABI.Microsoft.ReactNative.Composition.Theme.CreateMarshaler2(value);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[13](ThisPtr, __value.GetAbi()));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                __value.Dispose();
            }
        }
    }

    internal static partial class IComponentViewFactoryMethods
    {
        /// <summary>
        /// Interface identifier only; this class defines no call helpers.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("C62CDEBA-4D07-59A4-8075-45BA9BF86163");
    }

    internal static partial class ICompositionUIServiceMethods
    {
        /// <summary>
        /// Identifier for the UI service interface; no instance helpers are defined in this class.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("772F4769-7175-5A13-B8B6-1AF3B5F449FB");
    }

    internal static partial class ICompositionUIServiceStaticsMethods
    {
        /// <summary>
        /// Identifier for the interface behind SetCompositor, GetCompositor and
        /// ComponentFromReactTag. These take no view instance, only the object reference for this
        /// interface.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("5F5B4A6E-FC5E-536E-A5E6-968E81446F61");

        /// <summary>
        /// Passes a settings object and a compositor to slot 6. The settings go through the
        /// projected ReactInstanceSettings marshaler, while the compositor, a type from another
        /// library, goes through the general inspectable marshaler. Both references are released in
        /// finally, in the order they were created.
        /// </summary>
        public static unsafe void SetCompositor(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.ReactInstanceSettings settings, global::Microsoft.UI.Composition.Compositor compositor)
        {
            var ThisPtr = _obj.ThisPtr;
            // Both marshalers start as default, so the finally block can name both even when
            // creating the first one throws and the second is never created.
            global::WinRT.ObjectReferenceValue __settings = default;
            global::WinRT.ObjectReferenceValue __compositor = default;
            try
            {
                __settings = global::ABI.Microsoft.ReactNative.ReactInstanceSettings.CreateMarshaler2(settings);
                __compositor = global::WinRT.MarshalInspectable<object>.CreateMarshaler2(compositor);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr, __settings.GetAbi(), __compositor.GetAbi()));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                __settings.Dispose();
                __compositor.Dispose();
            }
        }

        /// <summary>
        /// Gets the compositor associated with a property bag through slot 7. The bag is an
        /// interface type, so MarshalInterface supplies its ABI pointer. The returned pointer is
        /// wrapped as a Compositor and then released.
        /// </summary>
        public static unsafe global::Microsoft.UI.Composition.Compositor GetCompositor(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.IReactPropertyBag properties)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __properties = default;
            global::System.IntPtr __retval = default;
            try
            {
                __properties = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyBag>.CreateMarshaler2(properties);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[7](ThisPtr, __properties.GetAbi(), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInspectable<global::Microsoft.UI.Composition.Compositor>.FromAbi(__retval);
            }
            finally
            {
                // These two cleanups run whether the call succeeded or threw, so neither the
                // argument reference nor the out reference is left held by this method.
                __properties.Dispose();
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Looks up a component view by a 64-bit React tag within a context through slot 8. The tag
        /// is blittable and goes across unchanged as a long, so only the context needs marshaling.
        /// The result is converted with ComponentView.FromAbi.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.ComponentView ComponentFromReactTag(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.IReactContext context, long reactTag)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __context = default;
            global::System.IntPtr __retval = default;
            try
            {
                __context = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactContext>.CreateMarshaler2(context);
                // The native argument order is this pointer, context, tag and then the out
                // pointer, matching the function pointer's type parameters. The final int in that
                // list is the HRESULT return type.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, long, global::System.IntPtr*, int>**)ThisPtr)[8](ThisPtr, __context.GetAbi(), reactTag, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.ReactNative.ComponentView.FromAbi(__retval);
            }
            finally
            {
                __context.Dispose();
                global::ABI.Microsoft.ReactNative.ComponentView.DisposeAbi(__retval);
            }
        }
    }

    internal static partial class IContentIslandComponentViewMethods
    {
        /// <summary>
        /// Identifier for the content-island view interface used by Connect.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("B1BD1157-F6FC-5DEA-B051-D0E9927603E6");

        /// <summary>
        /// Hands a ContentIsland to the native view through slot 6. The island is marshaled through
        /// the general inspectable path, and nothing comes back beyond the HRESULT.
        /// </summary>
        public static unsafe void Connect(global::WinRT.IObjectReference _obj, global::Microsoft.UI.Content.ContentIsland contentIsland)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __contentIsland = default;
            try
            {
                __contentIsland = global::WinRT.MarshalInspectable<object>.CreateMarshaler2(contentIsland);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr, __contentIsland.GetAbi()));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                __contentIsland.Dispose();
            }
        }
    }

    public static partial class ICustomResourceLoaderMethods
    {
        /// <summary>
        /// Identifier for the resource loader interface. This class is public, unlike most of its
        /// neighbours.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("4D5FFB00-1CF0-57C1-B057-07998DB6DD29");

        /// <summary>
        /// Forwards a resource request to a loader through slot 6. The id string becomes a native
        /// string, the ResourceType value is passed as is, and the CustomResourceResult is passed
        /// as an object reference. The method returns void, so anything the callee records goes
        /// into that result object.
        /// </summary>
        public static unsafe void GetResource(global::WinRT.IObjectReference _obj, string resourceId, global::Microsoft.ReactNative.Composition.ResourceType resourceType, global::Microsoft.ReactNative.Composition.CustomResourceResult result)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __resourceId = default;
            global::WinRT.ObjectReferenceValue __result = default;
            try
            {
                // FromManaged creates a native string owned by this method. Because it is a raw
                // IntPtr rather than an ObjectReferenceValue, it is freed with
                // MarshalString.DisposeAbi in finally instead of Dispose.
                __resourceId = global::WinRT.MarshalString.FromManaged(resourceId);
                __result = global::ABI.Microsoft.ReactNative.Composition.CustomResourceResult.CreateMarshaler2(result);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::Microsoft.ReactNative.Composition.ResourceType, global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr, __resourceId, resourceType, __result.GetAbi()));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__resourceId);
                __result.Dispose();
            }
        }
    }

    internal static partial class ICustomResourceResultMethods
    {
        /// <summary>
        /// Identifier for the result object filled by resource loaders; its getters and setters use
        /// slots 6 through 9 in pairs.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("D4C4892B-51D6-5B01-B3DB-14D8D516BFE8");

        /// <summary>
        /// Reads the alternate id through slot 6. The callee returns a native string,
        /// MarshalString.FromAbi builds a managed string from it, and finally frees the native
        /// string.
        /// </summary>
        public static unsafe string get_AlternateResourceId(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Setter on slot 7. It converts the managed string to a native one for the duration of the
        /// call and frees it afterwards.
        /// </summary>
        public static unsafe void set_AlternateResourceId(global::WinRT.IObjectReference _obj, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __value = default;
            try
            {
                __value = global::WinRT.MarshalString.FromManaged(value);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[7](ThisPtr, __value));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__value);
            }
        }

        /// <summary>
        /// Returns the stored resource through slot 8 as a plain object.
        /// MarshalInspectable&lt;object&gt;.FromAbi picks the managed form from the native object,
        /// so callers must cast to the type they expect.
        /// </summary>
        public static unsafe object get_Resource(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[8](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInspectable<object>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Setter on slot 9. It accepts any object, marshaled as an inspectable reference, so the
        /// value must be something that can cross the WinRT boundary.
        /// </summary>
        public static unsafe void set_Resource(global::WinRT.IObjectReference _obj, object value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __value = default;
            try
            {
                __value = global::WinRT.MarshalInspectable<object>.CreateMarshaler2(value);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[9](ThisPtr, __value.GetAbi()));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                __value.Dispose();
            }
        }
    }

    internal static partial class IDebuggingOverlayComponentViewMethods
    {
        /// <summary>
        /// Interface identifier for the debugging overlay view; no call helpers are defined here.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("FCEF9B15-F7B7-5F42-985D-886A8A48D5E3");
    }

    internal static partial class IFocusManagerMethods
    {
        /// <summary>
        /// Interface identifier for focus management instances. The lookup helpers live on the
        /// statics interface that follows.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("0130A57B-6C03-5D81-97F4-4B638DAB6C1D");
    }

    internal static partial class IFocusManagerStaticsMethods
    {
        /// <summary>
        /// Identifier for the interface that provides the focus lookup helpers below.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("162BFB4C-CC66-54A5-BC1A-D8C13BE1E309");

        /// <summary>
        /// Asks slot 6 for the first focusable view within searchScope. The scope is marshaled in,
        /// the returned pointer is converted with ComponentView.FromAbi, and both references are
        /// released in finally.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.ComponentView FindFirstFocusableElement(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.ComponentView searchScope)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __searchScope = default;
            global::System.IntPtr __retval = default;
            try
            {
                __searchScope = global::ABI.Microsoft.ReactNative.ComponentView.CreateMarshaler2(searchScope);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, __searchScope.GetAbi(), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.ReactNative.ComponentView.FromAbi(__retval);
            }
            finally
            {
                __searchScope.Dispose();
                global::ABI.Microsoft.ReactNative.ComponentView.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Counterpart of FindFirstFocusableElement. It has the same argument, result handling and
        /// cleanup, and differs only by calling slot 7.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.ComponentView FindLastFocusableElement(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.ComponentView searchScope)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __searchScope = default;
            global::System.IntPtr __retval = default;
            try
            {
                __searchScope = global::ABI.Microsoft.ReactNative.ComponentView.CreateMarshaler2(searchScope);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[7](ThisPtr, __searchScope.GetAbi(), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.ReactNative.ComponentView.FromAbi(__retval);
            }
            finally
            {
                __searchScope.Dispose();
                global::ABI.Microsoft.ReactNative.ComponentView.DisposeAbi(__retval);
            }
        }
    }

    internal static partial class IImageComponentViewMethods
    {
        /// <summary>
        /// Identifier for the image view interface whose only helper returns its props.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("D1653FCD-E15F-52F6-B3CD-0D91A54EBA33");

        /// <summary>
        /// Slot 6 returns the image view's props, converted with the ImageProps ABI helpers and
        /// then released.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.ImageProps get_ViewProps(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.ReactNative.ImageProps.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.ReactNative.ImageProps.DisposeAbi(__retval);
            }
        }
    }

    internal static partial class IImageFailedResponseMethods
    {
        /// <summary>
        /// Interface identifier for failed image responses; no helpers are defined here.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("8ADA1332-942D-5021-95A7-C28F6FCB148A");
    }

    internal static partial class IImageFailedResponseFactoryMethods
    {
        /// <summary>
        /// Identifier for the factory interface of failed image responses.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("F3C04AEE-930B-5DDC-8ED2-8D12AFCD9B37");
    }

    internal static partial class IImageResponseMethods
    {
        /// <summary>
        /// Interface identifier for image responses, the result type produced by
        /// GetImageResponseAsync.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("379660DD-ACAF-5027-ADBC-DFF15EA42820");
    }

    internal static partial class IImageResponseFactoryMethods
    {
        /// <summary>
        /// Identifier for the factory interface of image responses.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("E46720F1-6154-5054-A9C4-E88C74392D6D");
    }

    internal static partial class IImageSourceMethods
    {
        /// <summary>
        /// Identifier for the image source interface, whose scale, size and URI getters occupy
        /// slots 6, 7 and 8.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("B83ADA0B-CACC-553D-9D37-7AC2C980251E");

        /// <summary>
        /// A float is blittable, so the callee writes straight into the local through a float
        /// pointer. No try/finally is needed because nothing native is held afterwards.
        /// </summary>
        public static unsafe float get_Scale(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            float __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, float*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Slot 7 fills a Windows.Foundation.Size struct in place, and the struct is returned by
        /// value. Like get_Scale, there is no cleanup step.
        /// </summary>
        public static unsafe global::Windows.Foundation.Size get_Size(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Windows.Foundation.Size __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.Foundation.Size*, int>**)ThisPtr)[7](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Slot 8 returns a native URI object that ABI.System.Uri.FromAbi turns into a System.Uri.
        /// The native reference is then released through the general inspectable DisposeAbi.
        /// </summary>
        public static unsafe global::System.Uri get_Uri(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[8](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.System.Uri.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
    }

    internal static partial class IParagraphComponentViewMethods
    {
        /// <summary>
        /// Interface identifier for paragraph views; no helpers are defined here.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("3F1BC963-3805-54E7-8303-AF5819436CDF");
    }

    internal static partial class IPortalComponentViewMethods
    {
        /// <summary>
        /// Identifier for the portal view interface, whose only helper returns its content root.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("3750D395-63D5-5231-B3B7-DEF3A0BA8B49");

        /// <summary>
        /// Slot 6 returns the root view that hosts the portal's content, converted and released
        /// with the RootComponentView helpers.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Composition.RootComponentView get_ContentRoot(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.ReactNative.Composition.RootComponentView.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.ReactNative.Composition.RootComponentView.DisposeAbi(__retval);
            }
        }
    }

    public static partial class IPortalStateDataMethods
    {
        /// <summary>
        /// Identifier for the portal state interface, whose two getters return plain values.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("19D1B4BC-833B-5F4F-889B-BE3145C27650");

        /// <summary>
        /// Slot 6 writes a LayoutConstraints struct through a typed pointer, and the struct is
        /// returned by value. The managed struct layout must match the native one exactly for this
        /// write to land in the right fields.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.LayoutConstraints get_LayoutConstraints(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Microsoft.ReactNative.LayoutConstraints __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Microsoft.ReactNative.LayoutConstraints*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Slot 7 returns the point scale factor as a float, with no marshaling or cleanup.
        /// </summary>
        public static unsafe float get_PointScaleFactor(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            float __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, float*, int>**)ThisPtr)[7](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
    }

    public static partial class IReactCompositionViewComponentBuilderMethods
    {
        /// <summary>
        /// Identifier for the view component builder interface. Its setters occupy slots 6 through
        /// 12, one per handler or setting.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("EBC624CD-7A89-5DFC-825A-758BD6BF2DC5");

        /// <summary>
        /// Registers a view initializer delegate through slot 6. CreateMarshaler2 on the delegate's
        /// ABI type produces a native-callable reference to the managed delegate for the call.
        /// </summary>
        public static unsafe void SetViewComponentViewInitializer(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.ViewComponentViewInitializer initializer)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __initializer = default;
            try
            {
                __initializer = global::ABI.Microsoft.ReactNative.Composition.ViewComponentViewInitializer.CreateMarshaler2(initializer);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr, __initializer.GetAbi()));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Releases only the reference taken for this call; whether the native side keeps
                // its own reference to the delegate is up to the callee.
                __initializer.Dispose();
            }
        }

        /// <summary>
        /// Same registration pattern as the view initializer, on slot 7, for the content island
        /// initializer delegate.
        /// </summary>
        public static unsafe void SetContentIslandComponentViewInitializer(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer initializer)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __initializer = default;
            try
            {
                __initializer = global::ABI.Microsoft.ReactNative.Composition.ComponentIslandComponentViewInitializer.CreateMarshaler2(initializer);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[7](ThisPtr, __initializer.GetAbi()));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                __initializer.Dispose();
            }
        }

        /// <summary>
        /// Registers the portal initializer delegate on slot 8, using the same marshal, call and
        /// release sequence.
        /// </summary>
        public static unsafe void SetPortalComponentViewInitializer(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.PortalComponentViewInitializer initializer)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __initializer = default;
            try
            {
                __initializer = global::ABI.Microsoft.ReactNative.Composition.PortalComponentViewInitializer.CreateMarshaler2(initializer);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[8](ThisPtr, __initializer.GetAbi()));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                __initializer.Dispose();
            }
        }

        /// <summary>
        /// Registers the handler that creates a view's visual, on slot 9.
        /// </summary>
        public static unsafe void SetCreateVisualHandler(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.CreateVisualDelegate impl)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __impl = default;
            try
            {
                __impl = global::ABI.Microsoft.ReactNative.Composition.CreateVisualDelegate.CreateMarshaler2(impl);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[9](ThisPtr, __impl.GetAbi()));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                __impl.Dispose();
            }
        }

        /// <summary>
        /// The features value is passed to slot 10 directly by value, so there is nothing to
        /// marshal or dispose and no try/finally.
        /// </summary>
        public static unsafe void SetViewFeatures(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.ComponentViewFeatures viewFeatures)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Microsoft.ReactNative.Composition.ComponentViewFeatures, int>**)ThisPtr)[10](ThisPtr, viewFeatures));
            global::System.GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Registers the layout metrics update handler on slot 11, marshaling the delegate the same
        /// way as the other setters.
        /// </summary>
        public static unsafe void SetUpdateLayoutMetricsHandler(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.UpdateLayoutMetricsDelegate impl)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __impl = default;
            try
            {
                __impl = global::ABI.Microsoft.ReactNative.Composition.UpdateLayoutMetricsDelegate.CreateMarshaler2(impl);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[11](ThisPtr, __impl.GetAbi()));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                __impl.Dispose();
            }
        }

        /// <summary>
        /// Registers the handler on slot 12, the last slot this builder class calls.
        /// </summary>
        public static unsafe void SetVisualToMountChildrenIntoHandler(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.Composition.VisualToMountChildrenIntoDelegate impl)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __impl = default;
            try
            {
                __impl = global::ABI.Microsoft.ReactNative.Composition.VisualToMountChildrenIntoDelegate.CreateMarshaler2(impl);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[12](ThisPtr, __impl.GetAbi()));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                __impl.Dispose();
            }
        }
    }

    internal static partial class IRootComponentViewMethods
    {
        /// <summary>
        /// Identifier for the root view interface; its getters use slots 6, 7 and 8.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("FAFC5994-955E-5BF0-9049-5065F134A8F6");

        /// <summary>
        /// Slot 6 returns the currently focused component as a ComponentView, converted and then
        /// released.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.ComponentView GetFocusedComponent(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.ReactNative.ComponentView.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.ReactNative.ComponentView.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Slot 7 returns the associated portal view, using the PortalComponentView ABI helpers for
        /// conversion and release.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Composition.PortalComponentView get_Portal(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.ReactNative.Composition.PortalComponentView.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.ReactNative.Composition.PortalComponentView.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Slot 8 returns the ReactNativeIsland that hosts this root, converted and released with
        /// that type's ABI helpers.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.ReactNativeIsland get_ReactNativeIsland(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[8](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.ReactNative.ReactNativeIsland.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.ReactNative.ReactNativeIsland.DisposeAbi(__retval);
            }
        }
    }

    internal static partial class IScrollViewComponentViewMethods
    {
        /// <summary>
        /// Interface identifier for scroll views; no helpers are defined here.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("10CC6ED3-E770-50FC-95E5-8C364B4A5D82");
    }

    internal static partial class IStreamImageResponseMethods
    {
        /// <summary>
        /// Interface identifier for stream-based image responses.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("9E4B021A-48F1-533A-8EE8-780CD178D49D");
    }

    internal static partial class IStreamImageResponseFactoryMethods
    {
        /// <summary>
        /// Identifier for the factory interface of stream-based image responses.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("250BBF3B-0EF0-5BAD-9F18-6C5EF699D365");
    }

    internal static partial class ISwitchComponentViewMethods
    {
        /// <summary>
        /// Interface identifier for switch views; no helpers are defined here.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("5CE4C4FC-1A82-5648-B165-93ABBEFE40E8");
    }

    internal static partial class IThemeMethods
    {
        /// <summary>
        /// Identifier for the theme interface; its helpers call slots 6, 7 and 10.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("9293C0BF-22EF-52BF-9D3F-C6126685E68F");

        /// <summary>
        /// Resolves a platform color name to a CompositionBrush through slot 6. The name is
        /// converted to a native string for the call. Both that string and the returned brush
        /// pointer are released in finally, after the brush has been wrapped.
        /// </summary>
        public static unsafe global::Microsoft.UI.Composition.CompositionBrush PlatformBrush(global::WinRT.IObjectReference _obj, string platformColor)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __platformColor = default;
            global::System.IntPtr __retval = default;
            try
            {
                __platformColor = global::WinRT.MarshalString.FromManaged(platformColor);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, __platformColor, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInspectable<global::Microsoft.UI.Composition.CompositionBrush>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__platformColor);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Try-style lookup through slot 7. The callee writes a color into a local struct and sets
        /// a one-byte flag. When the flag is 0 the method returns false, but color still receives
        /// whatever the callee wrote, or the default color if it wrote nothing.
        /// </summary>
        public static unsafe bool TryGetPlatformColor(global::WinRT.IObjectReference _obj, string platformColor, out global::Windows.UI.Color color)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __platformColor = default;
            global::Windows.UI.Color __color = default;
            byte __retval = default;
            try
            {
                __platformColor = global::WinRT.MarshalString.FromManaged(platformColor);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::Windows.UI.Color*, byte*, int>**)ThisPtr)[7](ThisPtr, __platformColor, &__color, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Reached only after a successful HRESULT check, so on a failing call the
                // exception propagates and color is never assigned here.
                color = __color;
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__platformColor);
            }
        }

        /// <summary>
        /// Slot 10 reports whether the theme is empty as a single byte, where nonzero means true.
        /// No cleanup is needed.
        /// </summary>
        public static unsafe bool get_IsEmpty(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[10](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
    }

    internal static partial class IThemeFactoryMethods
    {
        /// <summary>
        /// Identifier for the factory interface of themes.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("528DDF9D-77F8-54EC-B44F-56187D8F0871");
    }

    internal static partial class IThemeStaticsMethods
    {
        /// <summary>
        /// Identifier for the interface offering the default theme and default resources helpers.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("354059DF-948F-52DD-AD4B-BF5BB5DF3CC8");

        /// <summary>
        /// Gets the default theme for a context through slot 6. The context is marshaled as an
        /// interface, and the returned pointer is converted and released with the Theme ABI
        /// helpers.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.Composition.Theme GetDefaultTheme(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.IReactContext context)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __context = default;
            global::System.IntPtr __retval = default;
            try
            {
                __context = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactContext>.CreateMarshaler2(context);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, __context.GetAbi(), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.ReactNative.Composition.Theme.FromAbi(__retval);
            }
            finally
            {
                __context.Dispose();
                global::ABI.Microsoft.ReactNative.Composition.Theme.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Passes settings and a resource loader to slot 7. The argument named theme is marshaled
        /// through MarshalInterface as an ICustomResourceLoader, so any implementation of that
        /// interface can be supplied.
        /// </summary>
        public static unsafe void SetDefaultResources(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.ReactInstanceSettings settings, global::Microsoft.ReactNative.Composition.ICustomResourceLoader theme)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __settings = default;
            global::WinRT.ObjectReferenceValue __theme = default;
            try
            {
                __settings = global::ABI.Microsoft.ReactNative.ReactInstanceSettings.CreateMarshaler2(settings);
                __theme = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.ICustomResourceLoader>.CreateMarshaler2(theme);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[7](ThisPtr, __settings.GetAbi(), __theme.GetAbi()));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                __settings.Dispose();
                __theme.Dispose();
            }
        }
    }

    internal static partial class IUnimplementedNativeViewComponentViewMethods
    {
        /// <summary>
        /// Interface identifier for the view shown for unimplemented native components.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("D906211D-D94F-549C-A67E-B99F155A2457");
    }

    internal static partial class IUriBrushFactoryImageResponseMethods
    {
        /// <summary>
        /// Interface identifier for image responses built from a URI brush factory.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("3EF71A5B-3490-50CE-A3C5-15D71FE57AFA");
    }

    internal static partial class IUriBrushFactoryImageResponseFactoryMethods
    {
        /// <summary>
        /// Identifier for the factory interface of those URI brush factory image responses.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("4BB45E9D-8E3C-5E34-A902-4114AE752CA9");
    }

    public static partial class IUriImageProviderMethods
    {
        /// <summary>
        /// Identifier for the public image provider interface. Its two helpers check whether a URI
        /// can be handled and then load it.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("759190AE-7178-5908-ABFB-7AE00122EA17");

        /// <summary>
        /// Asks the provider through slot 6 whether it handles a URI in a given context. The
        /// System.Uri is marshaled by ABI.System.Uri into a native URI object, and the one-byte
        /// answer maps to bool. Both argument references are released in finally.
        /// </summary>
        public static unsafe bool CanLoadImageUri(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.IReactContext context, global::System.Uri uri)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __context = default;
            global::WinRT.ObjectReferenceValue __uri = default;
            byte __retval = default;
            try
            {
                __context = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactContext>.CreateMarshaler2(context);
                __uri = global::ABI.System.Uri.CreateMarshaler2(uri);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[6](ThisPtr, __context.GetAbi(), __uri.GetAbi(), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                __context.Dispose();
                __uri.Dispose();
            }
        }

        /// <summary>
        /// Starts an image load through slot 7 and returns the asynchronous operation without
        /// awaiting it. The ImageResponse is obtained from the operation, not from this call.
        /// </summary>
        public static unsafe global::Windows.Foundation.IAsyncOperation<global::Microsoft.ReactNative.Composition.ImageResponse> GetImageResponseAsync(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.IReactContext context, global::Microsoft.ReactNative.Composition.ImageSource imageSource)
        {
            // Runs first so that the generic IAsyncOperation of ImageResponse instantiation is
            // ready before FromAbi below has to wrap a pointer of that type.
            global::WinRT.GenericTypeInstantiations.Windows_Foundation_IAsyncOperation_1_Microsoft_ReactNative_Composition_ImageResponse.EnsureInitialized();
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __context = default;
            global::WinRT.ObjectReferenceValue __imageSource = default;
            global::System.IntPtr __retval = default;
            try
            {
                __context = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactContext>.CreateMarshaler2(context);
                __imageSource = global::ABI.Microsoft.ReactNative.Composition.ImageSource.CreateMarshaler2(imageSource);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[7](ThisPtr, __context.GetAbi(), __imageSource.GetAbi(), &__retval));
                global::System.GC.KeepAlive(_obj);
                // The returned operation is wrapped as an interface, and the raw out reference is
                // released in finally through the general inspectable DisposeAbi.
                return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::Microsoft.ReactNative.Composition.ImageResponse>>.FromAbi(__retval);
            }
            finally
            {
                __context.Dispose();
                __imageSource.Dispose();
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
    }

    internal static partial class IViewComponentViewMethods
    {
        /// <summary>
        /// Identifier for the general view interface, whose only helper returns its props.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("E36CB2C8-C895-5608-8B9A-3EBD9B4AA87D");

        /// <summary>
        /// Slot 6 returns the view's props, converted and released with the ViewProps ABI helpers.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.ViewProps get_ViewProps(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.ReactNative.ViewProps.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.ReactNative.ViewProps.DisposeAbi(__retval);
            }
        }
    }

    internal static partial class IViewComponentViewFactoryMethods
    {
        /// <summary>
        /// Identifier for the factory interface of general views.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("1346C885-23BC-5013-96E9-E600957C7043");
    }

    internal static partial class IWindowsModalHostComponentViewMethods
    {
        /// <summary>
        /// Interface identifier for modal host views; no helpers are defined here.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("8C8913C6-27F8-55C4-91F4-9E76ACAD1F2C");
    }

    internal static partial class IWindowsTextInputComponentViewMethods
    {
        /// <summary>
        /// Interface identifier for text input views; no helpers are defined here.
        /// </summary>
        public static global::System.Guid IID { get; } = new global::System.Guid("93E804B9-AC4F-5A2B-A6FE-5C63BA809F47");
    }
}
#pragma warning restore 0108
