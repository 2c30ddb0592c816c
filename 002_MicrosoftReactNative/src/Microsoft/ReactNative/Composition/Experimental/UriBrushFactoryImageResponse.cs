/*
 * Wraps a Windows Runtime class derived from ImageResponse and built from a UriBrushFactory. The
 * public constructor asks the class's activation factory for a new native instance, wraps the
 * returned pointer in _inner and releases the raw pointer. It then registers this managed object
 * against that native pointer. Equality, hashing and QueryInterface routing all work on _inner's
 * interface pointer.
 */
#nullable enable

namespace Microsoft.ReactNative.Composition.Experimental
{
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(ABI.Microsoft.ReactNative.Composition.Experimental.UriBrushFactoryImageResponse))]
    [ABI.Microsoft.ReactNative.Composition.Experimental.UriBrushFactoryImageResponseRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.ReactNative.Composition.Experimental.IUriBrushFactoryImageResponse))]
    [global::Windows.Foundation.Metadata.ExperimentalAttribute()]
    public sealed partial class UriBrushFactoryImageResponse : global::Microsoft.ReactNative.Composition.ImageResponse, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, System.Runtime.InteropServices.IDynamicInterfaceCastable, System.IEquatable<UriBrushFactoryImageResponse>
    {
        /// <summary>
        /// NativeObject returns _inner, so both branches read the same reference.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private readonly global::WinRT.IObjectReference _inner;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_Composition_Experimental_IUriBrushFactoryImageResponse => _inner;
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_ReactNative_Composition_Experimental_IUriBrushFactoryImageResponseFactory;
        /// <summary>
        /// This factory cache is reused only while it is valid in the calling context; otherwise it
        /// is fetched again and stored.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_Composition_Experimental_IUriBrushFactoryImageResponseFactory => ___objRef_global__Microsoft_ReactNative_Composition_Experimental_IUriBrushFactoryImageResponseFactory is { } objRef && objRef.IsInCurrentContext ? objRef : (___objRef_global__Microsoft_ReactNative_Composition_Experimental_IUriBrushFactoryImageResponseFactory = global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.Composition.Experimental.UriBrushFactoryImageResponse", ABI.Microsoft.ReactNative.Composition.Experimental.IUriBrushFactoryImageResponseFactoryMethods.IID));
        /// <summary>
        /// The base receives the DerivedComposed marker, and this constructor then sets _inner
        /// itself rather than relying on ImageResponse to create an instance.
        /// </summary>
        public unsafe UriBrushFactoryImageResponse(global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactory factory) : base(global::WinRT.DerivedComposed.Instance)
        {
            // CreateInstance returns a raw native pointer, which the finally block below must
            // release whatever happens next.
            global::System.IntPtr instancePtr = _IUriBrushFactoryImageResponseFactoryMethods.CreateInstance(_objRef_global__Microsoft_ReactNative_Composition_Experimental_IUriBrushFactoryImageResponseFactory, factory);
            try
            {
                this._inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(instancePtr, ABI.Microsoft.ReactNative.Composition.Experimental.IUriBrushFactoryImageResponseMethods.IID, false);
            }
            finally
            {
                // This runs even when wrapping throws, so the raw pointer from CreateInstance is
                // released on both the success and the failure path.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(instancePtr);
            }
            // Registration has to come after _inner is assigned, because ThisPtr reads _inner.
            WinRT.ComWrappersSupport.RegisterObjectForInterface(this, this.ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        public static global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactoryImageResponse FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? (global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactoryImageResponse)null : global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.Composition.Experimental.UriBrushFactoryImageResponse>.FromAbi(thisPtr);
        /// <summary>
        /// Wraps an existing native reference rather than creating one. It passes the same marker
        /// to the base and keeps objRef queried for the class's interface.
        /// </summary>
        internal UriBrushFactoryImageResponse(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance) => _inner = objRef.As(ABI.Microsoft.ReactNative.Composition.Experimental.IUriBrushFactoryImageResponseMethods.IID);
        /// <summary>
        /// A null operand compares as a zero pointer; wrappers over the same native interface
        /// pointer are equal.
        /// </summary>
        public static bool operator ==(UriBrushFactoryImageResponse x, UriBrushFactoryImageResponse y) => (x is null ? default : x.ThisPtr) == (y is null ? default : y.ThisPtr);
        public static bool operator !=(UriBrushFactoryImageResponse x, UriBrushFactoryImageResponse y) => !(x == y);
        public bool Equals(UriBrushFactoryImageResponse other) => this == other;
        public override bool Equals(object obj) => obj is UriBrushFactoryImageResponse other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Defers to ImageResponse. Any IID it reports as overridable is returned as NotHandled by
        /// GetInterface and is never forwarded to the native object.
        /// </summary>
        protected override bool IsOverridableInterface(global::System.Guid iid)
        {
            return base.IsOverridableInterface(iid);
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means the native object supplied the interface in
            // ppv.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
