using System;
using System.Runtime.InteropServices;

#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value null

namespace Microsoft.ReactNative
{
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.HandleCommandArgs))]
    [global::ABI.Microsoft.ReactNative.HandleCommandArgsRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.ReactNative.IHandleCommandArgs))]
    [global::Windows.Foundation.Metadata.Experimental]
    public sealed class HandleCommandArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::System.IEquatable<global::Microsoft.ReactNative.HandleCommandArgs>, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        #if EMBED
        internal
        #else
        public
        #endif
        static global::Microsoft.ReactNative.HandleCommandArgs FromAbi(global::System.IntPtr thisPtr)
        {
            if ((thisPtr) == default)
            {
                return null;
            }
            return ((global::Microsoft.ReactNative.HandleCommandArgs)global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.HandleCommandArgs>.FromAbi(thisPtr));
        }
        private readonly global::WinRT.IObjectReference _inner;
        private global::System.IntPtr ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IHandleCommandArgs => _inner;
        internal HandleCommandArgs(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.Microsoft.ReactNative.IHandleCommandArgsMethods.IID);
        }
        public static bool operator ==(global::Microsoft.ReactNative.HandleCommandArgs x, global::Microsoft.ReactNative.HandleCommandArgs y) => (x is null ? IntPtr.Zero : x.ThisPtr) == (y is null ? IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(global::Microsoft.ReactNative.HandleCommandArgs x, global::Microsoft.ReactNative.HandleCommandArgs y) => !(x == y);
        public bool Equals(global::Microsoft.ReactNative.HandleCommandArgs other) => this == other;
        public override bool Equals(object obj) => obj is HandleCommandArgs other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public global::Microsoft.ReactNative.IJSValueReader CommandArgs => global::ABI.Microsoft.ReactNative.IHandleCommandArgsMethods.get_CommandArgs(_objRef_global__Microsoft_ReactNative_IHandleCommandArgs);
        public global::System.String CommandName => global::ABI.Microsoft.ReactNative.IHandleCommandArgsMethods.get_CommandName(_objRef_global__Microsoft_ReactNative_IHandleCommandArgs);
        public global::System.Boolean Handled { get => global::ABI.Microsoft.ReactNative.IHandleCommandArgsMethods.get_Handled(_objRef_global__Microsoft_ReactNative_IHandleCommandArgs); set => global::ABI.Microsoft.ReactNative.IHandleCommandArgsMethods.set_Handled(_objRef_global__Microsoft_ReactNative_IHandleCommandArgs, value); }
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || iid == WinRT.Interop.IID.IID_IInspectable)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
    /// <summary>
    /// HttpSettings contain global setting for http module
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    public static class HttpSettings
    {
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_ReactNative_IHttpSettingsStatics;
        public static I As<I>()
        {
            return global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.HttpSettings").AsInterface<I>();
        }
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IHttpSettingsStatics
        {
            get
            {
                var objRef = ___objRef_global__Microsoft_ReactNative_IHttpSettingsStatics;
                if (objRef != null && objRef.IsInCurrentContext)
                {
                    return objRef;
                }
                return ___objRef_global__Microsoft_ReactNative_IHttpSettingsStatics = global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.HttpSettings", ABI.Microsoft.ReactNative.IHttpSettingsStaticsMethods.IID);
            }
        }
        public static void SetDefaultUserAgent(global::Microsoft.ReactNative.ReactInstanceSettings settings, string userAgent) => global::ABI.Microsoft.ReactNative.IHttpSettingsStaticsMethods.SetDefaultUserAgent(_objRef_global__Microsoft_ReactNative_IHttpSettingsStatics, settings, userAgent);
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.ImageProps))]
    [global::ABI.Microsoft.ReactNative.ImagePropsRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.ReactNative.IImageProps))]
    [global::Windows.Foundation.Metadata.Experimental]
    public sealed class ImageProps : global::Microsoft.ReactNative.ViewProps, global::System.Runtime.InteropServices.ICustomQueryInterface, global::System.IEquatable<global::Microsoft.ReactNative.ImageProps>, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        #if EMBED
        internal
        #else
        public
        #endif
        static global::Microsoft.ReactNative.ImageProps FromAbi(global::System.IntPtr thisPtr)
        {
            if ((thisPtr) == default)
            {
                return null;
            }
            return ((global::Microsoft.ReactNative.ImageProps)global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.ImageProps>.FromAbi(thisPtr));
        }
        private readonly global::WinRT.IObjectReference _inner;
        private global::System.IntPtr ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IImageProps => _inner;
        internal ImageProps(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::ABI.Microsoft.ReactNative.IImagePropsMethods.IID);
        }
        public static bool operator ==(global::Microsoft.ReactNative.ImageProps x, global::Microsoft.ReactNative.ImageProps y) => (x is null ? IntPtr.Zero : x.ThisPtr) == (y is null ? IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(global::Microsoft.ReactNative.ImageProps x, global::Microsoft.ReactNative.ImageProps y) => !(x == y);
        public bool Equals(global::Microsoft.ReactNative.ImageProps other) => this == other;
        public override bool Equals(object obj) => obj is ImageProps other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        public global::System.Collections.Generic.IReadOnlyList<global::Microsoft.ReactNative.ImageSource> Sources => global::ABI.Microsoft.ReactNative.IImagePropsMethods.get_Sources(_objRef_global__Microsoft_ReactNative_IImageProps);
        protected override bool IsOverridableInterface(Guid iid)
        {
            return base.IsOverridableInterface(iid);
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || iid == WinRT.Interop.IID.IID_IInspectable)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.ImageSource))]
    [global::ABI.Microsoft.ReactNative.ImageSourceRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.ReactNative.IImageSource))]
    [global::Windows.Foundation.Metadata.Experimental]
    public sealed class ImageSource : global::System.Runtime.InteropServices.ICustomQueryInterface, global::System.IEquatable<global::Microsoft.ReactNative.ImageSource>, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        #if EMBED
        internal
        #else
        public
        #endif
        static global::Microsoft.ReactNative.ImageSource FromAbi(global::System.IntPtr thisPtr)
        {
            if ((thisPtr) == default)
            {
                return null;
            }
            return ((global::Microsoft.ReactNative.ImageSource)global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.ImageSource>.FromAbi(thisPtr));
        }
        private readonly global::WinRT.IObjectReference _inner;
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_ReactNative_IImageSourceStatics;
        private global::System.IntPtr ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IImageSource => _inner;
        public static I As<I>()
        {
            return global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.ImageSource").AsInterface<I>();
        }
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IImageSourceStatics
        {
            get
            {
                var objRef = ___objRef_global__Microsoft_ReactNative_IImageSourceStatics;
                if (objRef != null && objRef.IsInCurrentContext)
                {
                    return objRef;
                }
                return ___objRef_global__Microsoft_ReactNative_IImageSourceStatics = global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.ImageSource", ABI.Microsoft.ReactNative.IImageSourceStaticsMethods.IID);
            }
        }
        public static global::Microsoft.ReactNative.ImageSource ReadValue(global::Microsoft.ReactNative.IJSValueReader reader) => global::ABI.Microsoft.ReactNative.IImageSourceStaticsMethods.ReadValue(_objRef_global__Microsoft_ReactNative_IImageSourceStatics, reader);
        internal ImageSource(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.Microsoft.ReactNative.IImageSourceMethods.IID);
        }
        public static bool operator ==(global::Microsoft.ReactNative.ImageSource x, global::Microsoft.ReactNative.ImageSource y) => (x is null ? IntPtr.Zero : x.ThisPtr) == (y is null ? IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(global::Microsoft.ReactNative.ImageSource x, global::Microsoft.ReactNative.ImageSource y) => !(x == y);
        public bool Equals(global::Microsoft.ReactNative.ImageSource other) => this == other;
        public override bool Equals(object obj) => obj is ImageSource other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public global::System.String Bundle => global::ABI.Microsoft.ReactNative.IImageSourceMethods.get_Bundle(_objRef_global__Microsoft_ReactNative_IImageSource);
        public global::System.Single Scale => global::ABI.Microsoft.ReactNative.IImageSourceMethods.get_Scale(_objRef_global__Microsoft_ReactNative_IImageSource);
        public global::Windows.Foundation.Size Size => global::ABI.Microsoft.ReactNative.IImageSourceMethods.get_Size(_objRef_global__Microsoft_ReactNative_IImageSource);
        public global::Microsoft.ReactNative.ImageSourceType Type => global::ABI.Microsoft.ReactNative.IImageSourceMethods.get_Type(_objRef_global__Microsoft_ReactNative_IImageSource);
        public global::System.String Uri => global::ABI.Microsoft.ReactNative.IImageSourceMethods.get_Uri(_objRef_global__Microsoft_ReactNative_IImageSource);
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || iid == WinRT.Interop.IID.IID_IInspectable)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
    /// <summary>
    /// Contains information for a created instance
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.InstanceCreatedEventArgs))]
    [global::ABI.Microsoft.ReactNative.InstanceCreatedEventArgsRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.ReactNative.IInstanceCreatedEventArgs))]
    public sealed class InstanceCreatedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::System.IEquatable<global::Microsoft.ReactNative.InstanceCreatedEventArgs>, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        #if EMBED
        internal
        #else
        public
        #endif
        static global::Microsoft.ReactNative.InstanceCreatedEventArgs FromAbi(global::System.IntPtr thisPtr)
        {
            if ((thisPtr) == default)
            {
                return null;
            }
            return ((global::Microsoft.ReactNative.InstanceCreatedEventArgs)global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.InstanceCreatedEventArgs>.FromAbi(thisPtr));
        }
        private readonly global::WinRT.IObjectReference _inner;
        private global::System.IntPtr ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IInstanceCreatedEventArgs => _inner;
        internal InstanceCreatedEventArgs(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.Microsoft.ReactNative.IInstanceCreatedEventArgsMethods.IID);
        }
        public static bool operator ==(global::Microsoft.ReactNative.InstanceCreatedEventArgs x, global::Microsoft.ReactNative.InstanceCreatedEventArgs y) => (x is null ? IntPtr.Zero : x.ThisPtr) == (y is null ? IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(global::Microsoft.ReactNative.InstanceCreatedEventArgs x, global::Microsoft.ReactNative.InstanceCreatedEventArgs y) => !(x == y);
        public bool Equals(global::Microsoft.ReactNative.InstanceCreatedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is InstanceCreatedEventArgs other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public global::Microsoft.ReactNative.IReactContext Context => global::ABI.Microsoft.ReactNative.IInstanceCreatedEventArgsMethods.get_Context(_objRef_global__Microsoft_ReactNative_IInstanceCreatedEventArgs);
        public object RuntimeHandle => global::ABI.Microsoft.ReactNative.IInstanceCreatedEventArgsMethods.get_RuntimeHandle(_objRef_global__Microsoft_ReactNative_IInstanceCreatedEventArgs);
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || iid == WinRT.Interop.IID.IID_IInspectable)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
    /// <summary>
    /// Contains information for a destroyed instance
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.InstanceDestroyedEventArgs))]
    [global::ABI.Microsoft.ReactNative.InstanceDestroyedEventArgsRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.ReactNative.IInstanceDestroyedEventArgs))]
    public sealed class InstanceDestroyedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::System.IEquatable<global::Microsoft.ReactNative.InstanceDestroyedEventArgs>, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        #if EMBED
        internal
        #else
        public
        #endif
        static global::Microsoft.ReactNative.InstanceDestroyedEventArgs FromAbi(global::System.IntPtr thisPtr)
        {
            if ((thisPtr) == default)
            {
                return null;
            }
            return ((global::Microsoft.ReactNative.InstanceDestroyedEventArgs)global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.InstanceDestroyedEventArgs>.FromAbi(thisPtr));
        }
        private readonly global::WinRT.IObjectReference _inner;
        private global::System.IntPtr ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IInstanceDestroyedEventArgs => _inner;
        internal InstanceDestroyedEventArgs(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.Microsoft.ReactNative.IInstanceDestroyedEventArgsMethods.IID);
        }
        public static bool operator ==(global::Microsoft.ReactNative.InstanceDestroyedEventArgs x, global::Microsoft.ReactNative.InstanceDestroyedEventArgs y) => (x is null ? IntPtr.Zero : x.ThisPtr) == (y is null ? IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(global::Microsoft.ReactNative.InstanceDestroyedEventArgs x, global::Microsoft.ReactNative.InstanceDestroyedEventArgs y) => !(x == y);
        public bool Equals(global::Microsoft.ReactNative.InstanceDestroyedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is InstanceDestroyedEventArgs other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public global::Microsoft.ReactNative.IReactContext Context => global::ABI.Microsoft.ReactNative.IInstanceDestroyedEventArgsMethods.get_Context(_objRef_global__Microsoft_ReactNative_IInstanceDestroyedEventArgs);
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || iid == WinRT.Interop.IID.IID_IInspectable)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
