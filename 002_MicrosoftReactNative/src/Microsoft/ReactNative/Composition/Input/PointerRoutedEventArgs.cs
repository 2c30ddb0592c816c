/*
 * Wraps a native pointer routed-event object and exposes its pointer data, key modifiers, source
 * tag and a Handled flag that can be written. Most members call through the reference narrowed to
 * the pointer-args interface at construction. OriginalSource instead uses a second reference to
 * the RoutedEventArgs interface, which is queried lazily on first use and stored with
 * CompareExchange. Identity and equality follow the native pointer, and interface queries other
 * than IInspectable go to the native object.
 */
#pragma warning disable 0169
#pragma warning disable 0414
#pragma warning disable 0649
using System;
using WinRT;

namespace Microsoft.ReactNative.Composition.Input
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs))]
    [global::ABI.Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgsRcwFactory()]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(IPointerRoutedEventArgs))]
    public sealed unsafe class PointerRoutedEventArgs : RoutedEventArgs, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs>
    {
        /// <summary>
        /// Reference to the pointer-args interface; GetCurrentPoint, Handled, KeyModifiers and
        /// Pointer all call through it.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Stays null until OriginalSource is first read; then it holds the
        /// RoutedEventArgs-interface reference.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_Microsoft_ReactNative_Composition_Input_RoutedEventArgs;

        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_Microsoft_ReactNative_Composition_Input_IPointerRoutedEventArgs => _inner;

        /// <summary>
        /// The native query runs before CompareExchange, so racing threads may each query. Only the
        /// first stored reference is kept and returned to all of them.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_Microsoft_ReactNative_Composition_Input_RoutedEventArgs()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_Microsoft_ReactNative_Composition_Input_RoutedEventArgs, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.ReactNative.Composition.Input.RoutedEventArgsMethods.IID), null);
            return ___objRef_Microsoft_ReactNative_Composition_Input_RoutedEventArgs;
        }
        /// <summary>
        /// Returns the cached reference when present and otherwise creates it, so later reads skip
        /// the native query.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_Microsoft_ReactNative_Composition_Input_RoutedEventArgs => ___objRef_Microsoft_ReactNative_Composition_Input_RoutedEventArgs ?? Make___objRef_Microsoft_ReactNative_Composition_Input_RoutedEventArgs();

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// A zero pointer gives null; any other pointer goes through MarshalInspectable.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs FromAbi(nint thisPtr) =>
            thisPtr == global::System.IntPtr.Zero ? null : (global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs)global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs>.FromAbi(thisPtr);

        internal PointerRoutedEventArgs(global::WinRT.IObjectReference objRef)
        {
            // Narrow the given reference to the pointer-args interface before storing it.
            _inner = objRef.As(global::ABI.Microsoft.ReactNative.Composition.Input.IPointerRoutedEventArgsMethods.IID);
        }

        /// <summary>
        /// Pointer comparison with null treated as zero, so wrappers over one native object are
        /// equal.
        /// </summary>
        public static bool operator ==(global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs x, global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs x, global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs y) => !(x == y);

        public bool Equals(global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is PointerRoutedEventArgs other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();


        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;


        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // First stored dictionary wins; returning the field gives every caller that same
            // instance.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();


        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Forwards tag unchanged to the native GetCurrentPoint and returns the PointerPoint it
        /// produces; no check is made on tag here.
        /// </summary>
        public PointerPoint GetCurrentPoint(int tag)
        {
            return global::ABI.Microsoft.ReactNative.Composition.Input.IPointerRoutedEventArgsMethods.GetCurrentPoint(_objRef_Microsoft_ReactNative_Composition_Input_IPointerRoutedEventArgs, tag);
        }

        public bool Handled
        {
            get => global::ABI.Microsoft.ReactNative.Composition.Input.IPointerRoutedEventArgsMethods.get_Handled(_objRef_Microsoft_ReactNative_Composition_Input_IPointerRoutedEventArgs);
            // The setter writes straight to the native object, so a value set here is what any
            // later Handled read through the native object returns.
            set => global::ABI.Microsoft.ReactNative.Composition.Input.IPointerRoutedEventArgsMethods.set_Handled(_objRef_Microsoft_ReactNative_Composition_Input_IPointerRoutedEventArgs, value);
        }

        public global::Windows.System.VirtualKeyModifiers KeyModifiers
        {
            get => global::ABI.Microsoft.ReactNative.Composition.Input.IPointerRoutedEventArgsMethods.get_KeyModifiers(_objRef_Microsoft_ReactNative_Composition_Input_IPointerRoutedEventArgs);
        }

        /// <summary>
        /// The only member that reads through the RoutedEventArgs reference, so reading it first
        /// time triggers the lazy interface query.
        /// </summary>
        public int OriginalSource
        {
            get => global::ABI.Microsoft.ReactNative.Composition.Input.RoutedEventArgsMethods.get_OriginalSource(_objRef_Microsoft_ReactNative_Composition_Input_RoutedEventArgs);
        }

        /// <summary>
        /// Returns the Pointer object the native accessor produces, on each read.
        /// </summary>
        public global::Microsoft.ReactNative.Composition.Input.Pointer Pointer
        {
            get => global::ABI.Microsoft.ReactNative.Composition.Input.IPointerRoutedEventArgsMethods.get_Pointer(_objRef_Microsoft_ReactNative_Composition_Input_IPointerRoutedEventArgs);
        }

        private bool IsOverridableInterface(Guid iid) => false;

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable and overridable IDs (none, since IsOverridableInterface is always
            // false) are left to the runtime with ppv zero.
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Non-negative HRESULT from TryAs means success, and ppv then holds the native
            // interface.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
