/*
 * Wraps two Windows Runtime objects, a pointer and a pointer sample, as .NET classes whose members
 * forward to native interface calls. Each class keeps one interface reference in _inner, obtained
 * in its constructor by querying the supplied object for that interface, and every property or
 * method passes that reference to a static helper on the ABI side. FromAbi turns a raw native
 * pointer into a wrapper and returns null for a zero pointer. Equality and hashing compare native
 * interface addresses rather than .NET instances, so two wrappers over the same native object are
 * equal. Two dictionaries created on first use back the runtime's interface cache and per-type
 * data.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 168 // variable declared but not used
#pragma warning disable 414, 649 // field is assigned but its value is never used
#pragma warning disable 1591 // Missing XML comment for publicly visible type or member

namespace Microsoft.ReactNative.Composition.Input
{
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.Input.Pointer))]
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::ABI.Microsoft.ReactNative.Composition.Input.PointerRcwFactory]    [global::WinRT.ProjectedRuntimeClass(typeof(IPointer))]
    public sealed partial class Pointer :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.IEquatable<Pointer>
    {
        /// <summary>
        /// Interface reference every member call goes through; it is also what NativeObject
        /// returns.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
/// <summary>
/// Native address of the wrapped interface, used by equality and hashing.
/// </summary>
private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_Composition_Input_IPointer => _inner;

        /// <summary>
        /// A zero pointer yields null; any other pointer is handed to MarshalInspectable to produce
        /// the Pointer wrapper.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.Input.Pointer FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.Composition.Input.Pointer>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Queries objRef for IPointer by its IID and stores the result, not objRef itself, as
        /// _inner.
        /// </summary>
        internal Pointer(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.Microsoft.ReactNative.Composition.Input.IPointerMethods.IID);
        }

        /// <summary>
        /// Identity is by native address, with a null operand counted as zero, so two nulls are
        /// equal and null never equals a live wrapper. Example: two distinct wrappers built over
        /// the same native object share ThisPtr and compare equal.
        /// </summary>
        public static bool operator==(Pointer x, Pointer y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator!=(Pointer x, Pointer y) => !(x == y);
        public bool Equals(Pointer other) => this == other;
        public override bool Equals(object obj) => obj is Pointer o && this == o;
        /// <summary>
        /// Hashes the same address that == compares, keeping Equals and GetHashCode consistent when
        /// wrappers are used as dictionary keys.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Always true; the class is sealed, so every instance is exactly this type and nothing on
        /// the .NET side is added to the native object.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
/// <summary>
/// Null until first use; volatile so a dictionary published by one thread is seen by others.
/// </summary>
private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // CompareExchange stores the new dictionary only while the field is still null. If two
            // threads race, one dictionary wins, the other is dropped, and both return the winner
            // read back from the field.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }

        /// <summary>
        /// Fast path reads the field; only a null field calls MakeQueryInterfaceCache.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
/// <summary>
/// Same lazy, race-tolerant pattern as the interface cache, holding per-type data keyed by runtime
/// type handle.
/// </summary>
private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
/// <summary>
/// Each read makes a fresh native call through _inner; nothing here caches the value.
/// </summary>
public global::Microsoft.ReactNative.Composition.Input.PointerDeviceType PointerDeviceType => global::ABI.Microsoft.ReactNative.Composition.Input.IPointerMethods.get_PointerDeviceType(_objRef_global__Microsoft_ReactNative_Composition_Input_IPointer);
public uint PointerId => global::ABI.Microsoft.ReactNative.Composition.Input.IPointerMethods.get_PointerId(_objRef_global__Microsoft_ReactNative_Composition_Input_IPointer);
/// <summary>
/// Returns false for every IID, so in GetInterface only IInspectable is kept from being forwarded.
/// </summary>
private bool IsOverridableInterface(System.Guid iid) { return false; }
        /// <summary>
        /// Answers COM queries for this wrapper by forwarding them to the native object. ppv is
        /// zeroed first so the early NotHandled path leaves it empty.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable is left to the runtime's default handling instead of the native object.
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means the native object supports iid and ppv holds
            // the resulting pointer; any failure HRESULT returns NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.Composition.Input.PointerPoint))]
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative")]
    [global::ABI.Microsoft.ReactNative.Composition.Input.PointerPointRcwFactory]    [global::WinRT.ProjectedRuntimeClass(typeof(IPointerPoint))]
    public sealed partial class PointerPoint :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.IEquatable<PointerPoint>
    {
        /// <summary>
        /// Same layout as Pointer, holding the IPointerPoint reference behind every member.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_Composition_Input_IPointerPoint => _inner;

        /// <summary>
        /// Zero pointer gives null; otherwise MarshalInspectable produces the wrapper.
        /// </summary>
        public static global::Microsoft.ReactNative.Composition.Input.PointerPoint FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.Composition.Input.PointerPoint>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Queries objRef for IPointerPoint and keeps that reference as _inner.
        /// </summary>
        internal PointerPoint(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.Microsoft.ReactNative.Composition.Input.IPointerPointMethods.IID);
        }

        /// <summary>
        /// Equality, as in Pointer, compares native addresses with null treated as zero.
        /// </summary>
        public static bool operator==(PointerPoint x, PointerPoint y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator!=(PointerPoint x, PointerPoint y) => !(x == y);
        public bool Equals(PointerPoint other) => this == other;
        public override bool Equals(object obj) => obj is PointerPoint o && this == o;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // First writer wins; a losing thread's dictionary is discarded.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
/// <summary>
/// Forwards offset to the native GetOffsetPoint and returns its result as another PointerPoint
/// wrapper.
/// </summary>
public global::Microsoft.ReactNative.Composition.Input.PointerPoint GetOffsetPoint(global::Windows.Foundation.Point offset) => global::ABI.Microsoft.ReactNative.Composition.Input.IPointerPointMethods.GetOffsetPoint(_objRef_global__Microsoft_ReactNative_Composition_Input_IPointerPoint, offset);
public uint FrameId => global::ABI.Microsoft.ReactNative.Composition.Input.IPointerPointMethods.get_FrameId(_objRef_global__Microsoft_ReactNative_Composition_Input_IPointerPoint);
/// <summary>
/// Exposes a Microsoft.UI.Input point, a different type from this class despite the shared name.
/// </summary>
public global::Microsoft.UI.Input.PointerPoint Inner => global::ABI.Microsoft.ReactNative.Composition.Input.IPointerPointMethods.get_Inner(_objRef_global__Microsoft_ReactNative_Composition_Input_IPointerPoint);
public bool IsInContact => global::ABI.Microsoft.ReactNative.Composition.Input.IPointerPointMethods.get_IsInContact(_objRef_global__Microsoft_ReactNative_Composition_Input_IPointerPoint);
/// <summary>
/// Device type and id are read through IPointerPoint, independently of any Pointer wrapper.
/// </summary>
public global::Microsoft.ReactNative.Composition.Input.PointerDeviceType PointerDeviceType => global::ABI.Microsoft.ReactNative.Composition.Input.IPointerPointMethods.get_PointerDeviceType(_objRef_global__Microsoft_ReactNative_Composition_Input_IPointerPoint);
public uint PointerId => global::ABI.Microsoft.ReactNative.Composition.Input.IPointerPointMethods.get_PointerId(_objRef_global__Microsoft_ReactNative_Composition_Input_IPointerPoint);
public global::Windows.Foundation.Point Position => global::ABI.Microsoft.ReactNative.Composition.Input.IPointerPointMethods.get_Position(_objRef_global__Microsoft_ReactNative_Composition_Input_IPointerPoint);
public global::Microsoft.ReactNative.Composition.Input.PointerPointProperties Properties => global::ABI.Microsoft.ReactNative.Composition.Input.IPointerPointMethods.get_Properties(_objRef_global__Microsoft_ReactNative_Composition_Input_IPointerPoint);
public ulong Timestamp => global::ABI.Microsoft.ReactNative.Composition.Input.IPointerPointMethods.get_Timestamp(_objRef_global__Microsoft_ReactNative_Composition_Input_IPointerPoint);
private bool IsOverridableInterface(System.Guid iid) { return false; }
        /// <summary>
        /// Same forwarding rules as Pointer: IInspectable is left unhandled, every other IID is
        /// tried on the native object.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Non-negative HRESULT means the interface was found and ppv is set.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
#pragma warning restore 108
#pragma warning restore 168
#pragma warning restore 414, 649
#pragma warning restore 1591
