/*
 * Wraps a native ImageFailedResponse object so managed code can create one or receive one from
 * native code. A new one carries an error message, and can also carry an HTTP status code and
 * response headers. The public constructors activate a native instance through a cached activation
 * factory, keep the resulting interface reference in _inner, and register this wrapper against its
 * native pointer. FromAbi and the internal constructor instead wrap a pointer or reference that
 * already exists. The ImageResponse base is built in derived-composed mode, so equality, hashing
 * and NativeObject all rely on this class's own _inner.
 */
namespace Microsoft.ReactNative.Composition
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.WindowsRuntime;
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Interop;
    using Microsoft.UI.Xaml.Data;
    using global::WinRT;
    using ABI.Microsoft.ReactNative.Composition;
}

namespace Microsoft.ReactNative.Composition
{
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.ImageFailedResponse))]
    [global::ABI.Microsoft.ReactNative.Composition.ImageFailedResponseRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.ReactNative.Composition.IImageFailedResponse))]
    [global::Windows.Foundation.Metadata.ExperimentalAttribute]
    public sealed partial class ImageFailedResponse : global::Microsoft.ReactNative.Composition.ImageResponse, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.IEquatable<global::Microsoft.ReactNative.Composition.ImageFailedResponse>
    {
        /// <summary>
        /// Native object queried for IImageFailedResponse. It is set once by whichever constructor
        /// runs, and read by ThisPtr, NativeObject and the property that exposes it under the
        /// interface's name.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;

        private global::System.IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_Composition_IImageFailedResponse => _inner;

        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_ReactNative_Composition_IImageFailedResponseFactory;
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_Composition_IImageFailedResponseFactory
        {
            get
            {
                var objRef = ___objRef_global__Microsoft_ReactNative_Composition_IImageFailedResponseFactory;
                // The cached factory is fetched again when the field is empty or the factory was
                // obtained in another COM context, so it is not called from the wrong apartment.
                // There is no lock, so racing threads may each fetch one, and the last store wins.
                if (objRef is null || !objRef.IsInCurrentContext)
                {
                    objRef = ___objRef_global__Microsoft_ReactNative_Composition_IImageFailedResponseFactory = global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.Composition.ImageFailedResponse", global::ABI.Microsoft.ReactNative.Composition.IImageFailedResponseFactoryMethods.IID);
                }
                return objRef;
            }
        }
        public ImageFailedResponse(string errorMessage) :
            base(WinRT.DerivedComposed.Instance)
        {
            // The factory hands back a raw pointer that this constructor owns until DisposeAbi
            // releases it in the finally block below.
            var __params = global::Microsoft.ReactNative.Composition.ImageFailedResponse._IImageFailedResponseFactoryMethods.CreateInstance(_objRef_global__Microsoft_ReactNative_Composition_IImageFailedResponseFactory,
                errorMessage);
            try
            {
                // Narrows the new object to IImageFailedResponse. The finally block releases the
                // factory's raw pointer whether this call succeeds or throws.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__params, global::ABI.Microsoft.ReactNative.Composition.IImageFailedResponseMethods.IID, false);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__params);
            }
            // Must come after _inner is assigned, because ThisPtr reads _inner. It associates this
            // managed instance with its native pointer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Follows the same path as the message-only constructor, but calls the factory's second
        /// creation method and passes the status code and header collection alongside the message.
        /// </summary>
        public ImageFailedResponse(string errorMessage, global::Windows.Web.Http.HttpStatusCode responseCode, global::Windows.Web.Http.Headers.HttpResponseHeaderCollection responseHeaders) :
            base(WinRT.DerivedComposed.Instance)
        {
            var __params = global::Microsoft.ReactNative.Composition.ImageFailedResponse._IImageFailedResponseFactoryMethods.CreateInstance2(_objRef_global__Microsoft_ReactNative_Composition_IImageFailedResponseFactory,
                errorMessage,
                responseCode,
                responseHeaders);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__params, global::ABI.Microsoft.ReactNative.Composition.IImageFailedResponseMethods.IID, false);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__params);
            }
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }


        /// <summary>
        /// Creates the <see cref="ImageFailedResponse"/> from a native pointer.
        /// Warning: This assumes that the pointer is SemanticallyEqual.
        /// </summary>
        public static new global::Microsoft.ReactNative.Composition.ImageFailedResponse FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.Composition.ImageFailedResponse>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Wraps a reference that already exists, so unlike the public constructors it neither
        /// activates nor registers anything.
        /// </summary>
        internal ImageFailedResponse(global::WinRT.IObjectReference objRef) :
            base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::ABI.Microsoft.ReactNative.Composition.IImageFailedResponseMethods.IID);
        }

        /// <summary>
        /// Compares raw interface pointers, with a null operand read as IntPtr.Zero, so null ==
        /// null is true and two wrappers are equal when their pointers match.
        /// </summary>
        public static bool operator ==(ImageFailedResponse x, ImageFailedResponse y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(ImageFailedResponse x, ImageFailedResponse y) => !(x == y);
        public bool Equals(ImageFailedResponse other) => this == other;
        public override bool Equals(object obj) => obj is ImageFailedResponse o && this == o;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// True for every instance, because the class is sealed; ImageResponse answers true only
        /// for its exact type.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        protected override bool IsOverridableInterface(global::System.Guid iid)
        {
            return base.IsOverridableInterface(iid);
        }
        /// <summary>
        /// Serves QueryInterface calls made on this managed object. IInspectable and overridable
        /// IIDs return NotHandled so default handling applies. Any other IID is passed to the
        /// native object's TryAs, where a non-negative HRESULT means ppv holds the interface and
        /// the call is Handled.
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
