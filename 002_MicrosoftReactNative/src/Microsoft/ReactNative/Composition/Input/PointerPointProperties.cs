/*
 * Read-only wrapper around a native pointer-point properties object, covering contact rectangle,
 * button states, wheel delta, pen and touch values, and the update kind. Every property getter
 * makes its own call through the single interface reference taken in the constructor, and none of
 * them caches a result. Identity, equality and hashing use the native pointer, so two wrappers
 * over one native object are equal. The IWinRTObject dictionaries are built lazily and only once,
 * and GetInterface sends every interface query except IInspectable to the native object.
 */
#pragma warning disable 0169
#pragma warning disable 0414
#pragma warning disable 0649
using System;
using WinRT;

namespace Microsoft.ReactNative.Composition.Input
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.ReactNative.Composition.Input.PointerPointProperties))]
    [global::ABI.Microsoft.ReactNative.Composition.Input.PointerPointPropertiesRcwFactory()]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(IPointerPointProperties))]
    public sealed unsafe class PointerPointProperties : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Microsoft.ReactNative.Composition.Input.PointerPointProperties>
    {
        /// <summary>
        /// Reference narrowed to the properties interface when the object is constructed; every
        /// getter below reads through it.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Stays null until IWinRTObject.QueryInterfaceCache is first read.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Native pointer that serves as identity for ==, Equals and GetHashCode.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Alias every property getter passes to the native accessor methods.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_Microsoft_ReactNative_Composition_Input_IPointerPointProperties => _inner;

        /// <summary>
        /// A zero pointer gives null; any other pointer is resolved by MarshalInspectable and then
        /// cast.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.Input.PointerPointProperties FromAbi(nint thisPtr) =>
            thisPtr == global::System.IntPtr.Zero ? null : (global::Microsoft.ReactNative.Composition.Input.PointerPointProperties)global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.Composition.Input.PointerPointProperties>.FromAbi(thisPtr);

        internal PointerPointProperties(global::WinRT.IObjectReference objRef)
        {
            // Narrow the given reference to the properties interface before storing it, so the
            // getters call through that interface.
            _inner = objRef.As(global::ABI.Microsoft.ReactNative.Composition.Input.IPointerPointPropertiesMethods.IID);
        }

        /// <summary>
        /// Compares native pointers, treating a null operand as zero; null == null is therefore
        /// true.
        /// </summary>
        public static bool operator ==(global::Microsoft.ReactNative.Composition.Input.PointerPointProperties x, global::Microsoft.ReactNative.Composition.Input.PointerPointProperties y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(global::Microsoft.ReactNative.Composition.Input.PointerPointProperties x, global::Microsoft.ReactNative.Composition.Input.PointerPointProperties y) => !(x == y);

        public bool Equals(global::Microsoft.ReactNative.Composition.Input.PointerPointProperties other) => this == other;
        public override bool Equals(object obj) => obj is PointerPointProperties other && this == other;
        /// <summary>
        /// Uses the same pointer as ==, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();


        /// <summary>
        /// Reports that the native object behind this wrapper can be unwrapped through
        /// NativeObject.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // CompareExchange keeps whichever dictionary is stored first, and the method returns
            // the field, so racing callers share one instance.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();


        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same lazy creation for the additional-type-data dictionary; a dictionary that loses
            // the race is simply dropped.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Returned as a Windows.Foundation.Rect value, so changing the result does not touch the
        /// native object.
        /// </summary>
        public global::Windows.Foundation.Rect ContactRect
        {
            get => global::ABI.Microsoft.ReactNative.Composition.Input.IPointerPointPropertiesMethods.get_ContactRect(_objRef_Microsoft_ReactNative_Composition_Input_IPointerPointProperties);
        }

        /// <summary>
        /// The button and state flags that follow are separate native calls. Reading several of
        /// them makes several calls, with nothing batched or cached.
        /// </summary>
        public bool IsBarrelButtonPressed
        {
            get => global::ABI.Microsoft.ReactNative.Composition.Input.IPointerPointPropertiesMethods.get_IsBarrelButtonPressed(_objRef_Microsoft_ReactNative_Composition_Input_IPointerPointProperties);
        }

        public bool IsCanceled
        {
            get => global::ABI.Microsoft.ReactNative.Composition.Input.IPointerPointPropertiesMethods.get_IsCanceled(_objRef_Microsoft_ReactNative_Composition_Input_IPointerPointProperties);
        }

        public bool IsEraser
        {
            get => global::ABI.Microsoft.ReactNative.Composition.Input.IPointerPointPropertiesMethods.get_IsEraser(_objRef_Microsoft_ReactNative_Composition_Input_IPointerPointProperties);
        }

        public bool IsHorizontalMouseWheel
        {
            get => global::ABI.Microsoft.ReactNative.Composition.Input.IPointerPointPropertiesMethods.get_IsHorizontalMouseWheel(_objRef_Microsoft_ReactNative_Composition_Input_IPointerPointProperties);
        }

        public bool IsInRange
        {
            get => global::ABI.Microsoft.ReactNative.Composition.Input.IPointerPointPropertiesMethods.get_IsInRange(_objRef_Microsoft_ReactNative_Composition_Input_IPointerPointProperties);
        }

        public bool IsInverted
        {
            get => global::ABI.Microsoft.ReactNative.Composition.Input.IPointerPointPropertiesMethods.get_IsInverted(_objRef_Microsoft_ReactNative_Composition_Input_IPointerPointProperties);
        }

        public bool IsLeftButtonPressed
        {
            get => global::ABI.Microsoft.ReactNative.Composition.Input.IPointerPointPropertiesMethods.get_IsLeftButtonPressed(_objRef_Microsoft_ReactNative_Composition_Input_IPointerPointProperties);
        }

        public bool IsMiddleButtonPressed
        {
            get => global::ABI.Microsoft.ReactNative.Composition.Input.IPointerPointPropertiesMethods.get_IsMiddleButtonPressed(_objRef_Microsoft_ReactNative_Composition_Input_IPointerPointProperties);
        }

        public bool IsPrimary
        {
            get => global::ABI.Microsoft.ReactNative.Composition.Input.IPointerPointPropertiesMethods.get_IsPrimary(_objRef_Microsoft_ReactNative_Composition_Input_IPointerPointProperties);
        }

        public bool IsRightButtonPressed
        {
            get => global::ABI.Microsoft.ReactNative.Composition.Input.IPointerPointPropertiesMethods.get_IsRightButtonPressed(_objRef_Microsoft_ReactNative_Composition_Input_IPointerPointProperties);
        }

        public bool IsXButton1Pressed
        {
            get => global::ABI.Microsoft.ReactNative.Composition.Input.IPointerPointPropertiesMethods.get_IsXButton1Pressed(_objRef_Microsoft_ReactNative_Composition_Input_IPointerPointProperties);
        }

        public bool IsXButton2Pressed
        {
            get => global::ABI.Microsoft.ReactNative.Composition.Input.IPointerPointPropertiesMethods.get_IsXButton2Pressed(_objRef_Microsoft_ReactNative_Composition_Input_IPointerPointProperties);
        }

        /// <summary>
        /// Returned as the native int with no scaling or clamping done here.
        /// </summary>
        public int MouseWheelDelta
        {
            get => global::ABI.Microsoft.ReactNative.Composition.Input.IPointerPointPropertiesMethods.get_MouseWheelDelta(_objRef_Microsoft_ReactNative_Composition_Input_IPointerPointProperties);
        }

        /// <summary>
        /// The float getters that follow pass the native value through unchanged; this wrapper
        /// applies no range check or conversion.
        /// </summary>
        public float Orientation
        {
            get => global::ABI.Microsoft.ReactNative.Composition.Input.IPointerPointPropertiesMethods.get_Orientation(_objRef_Microsoft_ReactNative_Composition_Input_IPointerPointProperties);
        }

        /// <summary>
        /// Returns the PointerUpdateKind enum value exactly as the native accessor reports it.
        /// </summary>
        public global::Microsoft.ReactNative.Composition.Input.PointerUpdateKind PointerUpdateKind
        {
            get => global::ABI.Microsoft.ReactNative.Composition.Input.IPointerPointPropertiesMethods.get_PointerUpdateKind(_objRef_Microsoft_ReactNative_Composition_Input_IPointerPointProperties);
        }

        public float Pressure
        {
            get => global::ABI.Microsoft.ReactNative.Composition.Input.IPointerPointPropertiesMethods.get_Pressure(_objRef_Microsoft_ReactNative_Composition_Input_IPointerPointProperties);
        }

        /// <summary>
        /// A bool like the flags above, read fresh from the native object on every access.
        /// </summary>
        public bool TouchConfidence
        {
            get => global::ABI.Microsoft.ReactNative.Composition.Input.IPointerPointPropertiesMethods.get_TouchConfidence(_objRef_Microsoft_ReactNative_Composition_Input_IPointerPointProperties);
        }

        public float Twist
        {
            get => global::ABI.Microsoft.ReactNative.Composition.Input.IPointerPointPropertiesMethods.get_Twist(_objRef_Microsoft_ReactNative_Composition_Input_IPointerPointProperties);
        }

        public float XTilt
        {
            get => global::ABI.Microsoft.ReactNative.Composition.Input.IPointerPointPropertiesMethods.get_XTilt(_objRef_Microsoft_ReactNative_Composition_Input_IPointerPointProperties);
        }

        public float YTilt
        {
            get => global::ABI.Microsoft.ReactNative.Composition.Input.IPointerPointPropertiesMethods.get_YTilt(_objRef_Microsoft_ReactNative_Composition_Input_IPointerPointProperties);
        }

        /// <summary>
        /// Always false, so only IInspectable is held back from forwarding.
        /// </summary>
        private bool IsOverridableInterface(Guid iid) => false;

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable queries return NotHandled with ppv zero so that the runtime handles
            // them itself.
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

            // Any failure falls through to NotHandled with ppv left zero.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
