/*
 * Base wrapper for native image response objects. It is either built around an existing native
 * reference, or built in derived-composed mode, where _inner stays null and a subclass such as
 * ImageFailedResponse supplies the native object. Identity and interface lookup go through
 * IWinRTObject.NativeObject. A subclass that reimplements IWinRTObject redirects that property to
 * its own reference. The IImageResponse reference and two per-instance dictionaries are created
 * lazily with Interlocked.CompareExchange. The activation factory is cached in a static field and
 * refreshed per COM context.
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
    /// Binds the class to the Microsoft.ReactNative runtime class, its ABI helper type, its RCW
    /// factory and its default interface IImageResponse, and marks it experimental in Windows
    /// metadata.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.ImageResponse))]
    [global::ABI.Microsoft.ReactNative.Composition.ImageResponseRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.ReactNative.Composition.IImageResponse))]
    [global::Windows.Foundation.Metadata.ExperimentalAttribute]
    public class ImageResponse : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.IEquatable<global::Microsoft.ReactNative.Composition.ImageResponse>
    {
        private readonly global::WinRT.IObjectReference _inner;

        /// <summary>
        /// For a derived-composed instance _inner is null, so the pointer comes from NativeObject.
        /// Because ImageFailedResponse reimplements IWinRTObject, that call reaches
        /// ImageFailedResponse's NativeObject and returns that class's reference.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_ReactNative_Composition_IImageResponse;
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_ReactNative_Composition_IImageResponse()
        {
            // Stores the queried reference only if the field is still null. Racing threads may
            // each query, but all of them return the single reference that was stored first.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_ReactNative_Composition_IImageResponse, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.ReactNative.Composition.IImageResponseMethods.IID), null);
            return ___objRef_global__Microsoft_ReactNative_Composition_IImageResponse;
        }
        private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_Composition_IImageResponse => ___objRef_global__Microsoft_ReactNative_Composition_IImageResponse ?? 
            Make___objRef_global__Microsoft_ReactNative_Composition_IImageResponse();
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_ReactNative_Composition_IImageResponseFactory;
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_Composition_IImageResponseFactory
        {
            get
            {
                var objRef = ___objRef_global__Microsoft_ReactNative_Composition_IImageResponseFactory;
                // Refetched when empty or obtained in a different COM context. There is no lock,
                // so the last concurrent store wins.
                if (objRef is null || !objRef.IsInCurrentContext)
                {
                    objRef = ___objRef_global__Microsoft_ReactNative_Composition_IImageResponseFactory = global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.Composition.ImageResponse", global::ABI.Microsoft.ReactNative.Composition.IImageResponseFactoryMethods.IID);
                }
                return objRef;
            }
        }


        /// <summary>
        /// Creates the <see cref="ImageResponse"/> from a native pointer.
        /// Warning: This assumes that the pointer is SemanticallyEqual.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.ImageResponse FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer yields null instead of a wrapper; any other pointer goes to
            // MarshalInspectable to get a managed ImageResponse.
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.Composition.ImageResponse>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Narrows the given reference to IImageResponse. It is protected internal so that
        /// subclasses and this assembly can wrap an existing native object.
        /// </summary>
        protected internal ImageResponse(global::WinRT.IObjectReference objRef) 
        {
            _inner = objRef.As(global::ABI.Microsoft.ReactNative.Composition.IImageResponseMethods.IID);
        }

        /// <summary>
        /// A null side is read as IntPtr.Zero, so two nulls compare equal. GetHashCode hashes the
        /// same ThisPtr, which keeps equality and hashing consistent.
        /// </summary>
        public static bool operator ==(ImageResponse x, ImageResponse y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(ImageResponse x, ImageResponse y) => !(x == y);
        public bool Equals(ImageResponse other) => this == other;
        public override bool Equals(object obj) => obj is ImageResponse o && this == o;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Leaves _inner and every lazy field unset. The calling subclass constructor must provide
        /// the native object and answer NativeObject itself.
        /// </summary>
        protected ImageResponse(global::WinRT.DerivedComposed _)
        {
        }

        /// <summary>
        /// Checked per instance: an exact ImageResponse reports true, while a subclass instance
        /// that relies on this implementation reports false.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => GetType() == typeof(ImageResponse);

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Publishes a new dictionary only if none is stored yet. A dictionary built by a
            // thread that loses the race is discarded, and every caller returns the stored one, so
            // all cache entries land in one place.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();


        /// <summary>
        /// Returns false, and ImageFailedResponse's override returns this same value. For those two
        /// classes, GetInterface therefore sends every IID except IInspectable to the native
        /// object.
        /// </summary>
        protected virtual bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }
        /// <summary>
        /// A non-negative HRESULT from TryAs means ppv carries the native interface and the call is
        /// Handled. A failing HRESULT leaves the request NotHandled.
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
