// Activation-factory calls of the view runtime classes that return the new object's raw pointer to their constructors.
#pragma warning disable
namespace Microsoft.ReactNative
{
    partial class ReactNativeIsland
    {
        /// <summary>
        /// Calls CreateInstance on the factory interface that _obj wraps, reading the function from
        /// slot 6 of its raw vtable, and hands back the new object's raw pointer for the
        /// constructor to take over.
        /// </summary>
        private static class _IReactNativeIslandFactoryMethods
        {
            // IReactNativeIslandFactory.CreateInstance(Compositor): slot 6.
            public static unsafe nint CreateInstance(global::WinRT.IObjectReference _obj, global::Microsoft.UI.Composition.Compositor compositor)
            {
                // The pointer is read once; the GC.KeepAlive after the call keeps _obj, which owns
                // this pointer, reachable until the native call has returned.
                var ThisPtr = _obj.ThisPtr;
                global::WinRT.ObjectReferenceValue __compositor = default;
                nint __retval = default;
                // The compositor marshaler holds its native reference only for this call; the
                // finally disposes it whether the call succeeds or throws.
                try { __compositor = global::WinRT.MarshalInspectable<object>.CreateMarshaler2(compositor); global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)ThisPtr)[6](ThisPtr, __compositor.GetAbi(), &__retval)); global::System.GC.KeepAlive(_obj); return __retval; }
                finally { __compositor.Dispose(); }
            }
        }
    }

    partial class FocusNavigationRequest
    {
        private static class _IFocusNavigationRequestFactoryMethods
        {
            // IFocusNavigationRequestFactory.CreateInstance(FocusNavigationReason): slot 6.
            public static unsafe nint CreateInstance(global::WinRT.IObjectReference _obj, global::Microsoft.ReactNative.FocusNavigationReason reason)
            {
                var ThisPtr = _obj.ThisPtr;
                nint __retval = default;
                // The enum goes across by value, so no marshaler or try/finally is needed, and a
                // failing HRESULT throws before __retval is returned.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.FocusNavigationReason, nint*, int>**)ThisPtr)[6](ThisPtr, reason, &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
        }
    }
}
