namespace Microsoft.ReactNative
{
	[global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
	[global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Color))]
	[global::ABI.Microsoft.ReactNative.ColorRcwFactory]
	[global::WinRT.ProjectedRuntimeClass(typeof(IColor))]
	/// <summary>
/// Class Microsoft.ReactNative.Color.
/// </summary>
	[global::Windows.Foundation.Metadata.ExperimentalAttribute]
#if EMBED
	internal
#else
	public
#endif
	sealed class Color :
		global::System.Runtime.InteropServices.ICustomQueryInterface,
		global::WinRT.IWinRTObject,
		global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
		global::System.IEquatable<Color>
#if EMBED
		, global::WinRT.IEmbeddedObject
#endif
	{
		// Helper to marshal native 'this' pointer
		private readonly global::WinRT.IObjectReference _inner;
		private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

		private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IColor => _inner;

		public static new I As<I>() => global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.Color").AsInterface<I>();
		private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_ReactNative_IColorStatics;
		private static global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IColorStatics => ___objRef_global__Microsoft_ReactNative_IColorStatics is { } objRef && objRef.IsInCurrentContext ?
			objRef : ___objRef_global__Microsoft_ReactNative_IColorStatics = global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.Color", global::ABI.Microsoft.ReactNative.IColorStaticsMethods.IID);

		public static Microsoft.ReactNative.Color Black() => global::ABI.Microsoft.ReactNative.IColorStaticsMethods.Black(_objRef_global__Microsoft_ReactNative_IColorStatics);
		public static Microsoft.ReactNative.Color Transparent() => global::ABI.Microsoft.ReactNative.IColorStaticsMethods.Transparent(_objRef_global__Microsoft_ReactNative_IColorStatics);
		public static Microsoft.ReactNative.Color ReadValue(Microsoft.ReactNative.IJSValueReader reader) => global::ABI.Microsoft.ReactNative.IColorStaticsMethods.ReadValue(_objRef_global__Microsoft_ReactNative_IColorStatics, reader);
		public static void WriteValue(Microsoft.ReactNative.IJSValueWriter writer, Microsoft.ReactNative.Color color) => global::ABI.Microsoft.ReactNative.IColorStaticsMethods.WriteValue(_objRef_global__Microsoft_ReactNative_IColorStatics, writer, color);

		public static new Microsoft.ReactNative.Color FromAbi(nint thisPtr) => thisPtr == default(nint) ? null : global::WinRT.MarshalInspectable<Microsoft.ReactNative.Color>.FromAbi(thisPtr);
		private bool IsOverridableInterface(System.Guid iid)
		{
			return false;
		}

		internal Color(global::WinRT.IObjectReference obj)
		{
			_inner = obj.As(global::ABI.Microsoft.ReactNative.IColorMethods.IID);
		}
		public static bool operator ==(Color x, Color y) => (x is object ? x.ThisPtr : default) == (y is object ? y.ThisPtr : default);
		public static bool operator !=(Color x, Color y) => !(x == y);

		public override bool Equals(object obj) => obj is Color o && this == o;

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

		global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
		{
			ppv = default;

			if (IsOverridableInterface(iid) ||
				global::WinRT.Interop.IID.IID_IInspectable == iid)
			{
				return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
			}

			return ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0 ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
		}
		public global::Windows.UI.Color AsWindowsColor(global::Microsoft.ReactNative.Composition.Theme theme) => global::ABI.Microsoft.ReactNative.IColorMethods.AsWindowsColor(_objRef_global__Microsoft_ReactNative_IColor, theme);
		public global::Microsoft.UI.Composition.CompositionBrush AsBrush(global::Microsoft.ReactNative.Composition.Theme theme) => global::ABI.Microsoft.ReactNative.IColorMethods.AsBrush(_objRef_global__Microsoft_ReactNative_IColor, theme);

		public bool Equals(Color color) => global::ABI.Microsoft.ReactNative.IColorMethods.Equals(_objRef_global__Microsoft_ReactNative_IColor, color);
	}
}
