namespace Microsoft.ReactNative
{
	[global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
	[global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.CallInvoker))]
	[global::ABI.Microsoft.ReactNative.CallInvokerRcwFactory]
	[global::WinRT.ProjectedRuntimeClass(typeof(ICallInvoker))]
	/// <summary>
/// Class Microsoft.ReactNative.CallInvoker.
/// </summary>
#if EMBED
	internal
#else
	public
#endif
	sealed class CallInvoker :
		global::System.Runtime.InteropServices.ICustomQueryInterface,
		global::WinRT.IWinRTObject,
		global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
		global::System.IEquatable<CallInvoker>
#if EMBED
		, global::WinRT.IEmbeddedObject
#endif
	{
		// Helper to marshal native 'this' pointer
		private readonly global::WinRT.IObjectReference _inner;
		private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

		private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_ICallInvoker => _inner;

		public static new Microsoft.ReactNative.CallInvoker FromAbi(nint thisPtr) => thisPtr == default(nint) ? null : global::WinRT.MarshalInspectable<Microsoft.ReactNative.CallInvoker>.FromAbi(thisPtr);
		private bool IsOverridableInterface(System.Guid iid)
		{
			return false;
		}

		internal CallInvoker(global::WinRT.IObjectReference obj)
		{
			_inner = obj.As(global::ABI.Microsoft.ReactNative.ICallInvokerMethods.IID);
		}
		public static bool operator ==(CallInvoker x, CallInvoker y) => (x is object ? x.ThisPtr : default) == (y is object ? y.ThisPtr : default);
		public static bool operator !=(CallInvoker x, CallInvoker y) => !(x == y);
	   public bool Equals(CallInvoker other) => this == other;
		public override bool Equals(object obj) => obj is CallInvoker o && this == o;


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
		public void InvokeAsync(global::Microsoft.ReactNative.CallFunc func) => global::ABI.Microsoft.ReactNative.ICallInvokerMethods.InvokeAsync(_objRef_global__Microsoft_ReactNative_ICallInvoker, func);

		public void InvokeSync(global::Microsoft.ReactNative.CallFunc func) => global::ABI.Microsoft.ReactNative.ICallInvokerMethods.InvokeSync(_objRef_global__Microsoft_ReactNative_ICallInvoker, func);}
}
