/*
 * Read-only managed view of a native image source that exposes its scale, size and URI. Instances
 * come only from native code, through FromAbi or the internal constructor; the class has no public
 * constructor or activation factory. Each property getter calls straight through the IImageSource
 * reference in _inner, so no value is cached on the managed side. Identity is the native interface
 * pointer. QueryInterface requests for any IID other than IInspectable are forwarded to the native
 * object.
 */
namespace Microsoft.ReactNative.Composition
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Runtime.InteropServices.WindowsRuntime;
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Interop;
    using Microsoft.UI.Xaml.Data;
    using global::WinRT;
    using ABI.Microsoft.ReactNative.Composition;
}

namespace Microsoft.ReactNative.Composition
{
    /// <summary>
    /// Ties the class to the Microsoft.ReactNative runtime class, its ABI helper, its RCW factory
    /// and its default interface IImageSource, and marks it experimental.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.ImageSource))]
    [global::ABI.Microsoft.ReactNative.Composition.ImageSourceRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.ReactNative.Composition.IImageSource))]
    [global::Windows.Foundation.Metadata.ExperimentalAttribute]
    public sealed class ImageSource : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.IEquatable<global::Microsoft.ReactNative.Composition.ImageSource>
    {
        private readonly global::WinRT.IObjectReference _inner;

        /// <summary>
        /// Both branches read _inner, because NativeObject returns _inner for this class.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_Composition_IImageSource => _inner;

        /// <summary>
        /// Creates the <see cref="ImageSource"/> from a native pointer.
        /// Warning: This assumes that the pointer is SemanticallyEqual.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.ImageSource FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero native pointer maps to null rather than to a wrapper around an empty
            // reference.
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.Composition.ImageSource>.FromAbi(thisPtr);
        }

        internal ImageSource(global::WinRT.IObjectReference objRef)
        {
            // Narrows the reference to IImageSource. This is the reference that the Scale, Size
            // and Uri getters pass to the ABI methods.
            _inner = objRef.As(global::ABI.Microsoft.ReactNative.Composition.IImageSourceMethods.IID);
        }

        /// <summary>
        /// Null is read as IntPtr.Zero on either side, so null == null is true and a wrapper equals
        /// another only when their pointers match.
        /// </summary>
        public static bool operator ==(ImageSource x, ImageSource y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(ImageSource x, ImageSource y) => !(x == y);
        public bool Equals(ImageSource other) => this == other;
        public override bool Equals(object obj) => obj is ImageSource o && this == o;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// True for every instance, because the class is sealed and always answers NativeObject
        /// with _inner.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Creates the cache only on first use. If two threads race, only the first dictionary
            // is kept and both return it.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Built the same way as the QueryInterface cache: the first stored dictionary wins and
            // is returned to every caller.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        public float Scale
        {
            get
            {
                // Each read is a call into native code; keep the result in a local if it is needed
                // several times.
                return global::ABI.Microsoft.ReactNative.Composition.IImageSourceMethods.get_Scale(_objRef_global__Microsoft_ReactNative_Composition_IImageSource);

            }
        }
        public global::Windows.Foundation.Size Size
        {
            get
            {
                // Returned as a Windows.Foundation.Size value read from the native object on every
                // access.
                return global::ABI.Microsoft.ReactNative.Composition.IImageSourceMethods.get_Size(_objRef_global__Microsoft_ReactNative_Composition_IImageSource);

            }
        }
        public global::System.Uri Uri
        {
            get
            {
                // Read through the native interface on each access.
                return global::ABI.Microsoft.ReactNative.Composition.IImageSourceMethods.get_Uri(_objRef_global__Microsoft_ReactNative_Composition_IImageSource);

            }
        }
        /// <summary>
        /// Private and returning false because the sealed class has nothing to override. Every IID
        /// except IInspectable therefore reaches TryAs in GetInterface.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }
        /// <summary>
        /// A non-negative HRESULT from TryAs is Handled, with ppv holding the native interface;
        /// IInspectable and failing lookups return NotHandled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            else
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }
    }
}
