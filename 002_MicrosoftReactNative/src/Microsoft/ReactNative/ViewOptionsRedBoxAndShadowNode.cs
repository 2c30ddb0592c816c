/*
 * Projects four runtime classes from the Microsoft.ReactNative component into C#. Each wrapper
 * holds a reference to a native object and forwards property reads, property writes and method
 * calls to static helpers in the ABI namespace. Wrappers come into being in three ways: by
 * activating a new native instance, through FromAbi for a raw pointer, or through an internal
 * constructor that narrows a given object reference to the class's interface IID. Equality and
 * hashing compare native pointers rather than managed instances. Static factory references are
 * cached per class, and the per-instance dictionaries are created lazily with compare-exchange.
 */
using System;
using System.Collections.Concurrent;

namespace Microsoft.ReactNative
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.ReactViewOptions))]
    [global::ABI.Microsoft.ReactNative.ReactViewOptionsRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.ReactNative.IReactViewOptions))]
    [global::Windows.Foundation.Metadata.Experimental]
    public sealed class ReactViewOptions :
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<global::Microsoft.ReactNative.ReactViewOptions>
    {
        /// <summary>
        /// Native reference narrowed to the IReactViewOptions IID. Both constructors of this sealed
        /// class set it, and every property call below goes through it.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner = null;
        private IntPtr ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IReactViewOptions => _inner;
        /// <summary>
        /// Process-wide cache of the activation factory. It is volatile because the getter below
        /// writes it without a lock.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_ReactNative_ReactViewOptions;
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_ReactViewOptions
        {
            get
            {
                // The field is read once into a local so that the context check and the returned
                // value refer to the same reference, even if another thread replaces the field in
                // between.
                var objRef = ___objRef_global__Microsoft_ReactNative_ReactViewOptions;
                // A cached factory is reused only when it is valid in the calling context.
                // Otherwise a fresh one is fetched and overwrites the cache. If two threads race
                // here, both fetch one, and the later write is the one that stays cached.
                if (objRef != null && objRef.IsInCurrentContext)
                {
                    return objRef;
                }
                return ___objRef_global__Microsoft_ReactNative_ReactViewOptions = global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.ReactViewOptions");
            }
        }
        /// <summary>
        /// Creates a projection for the default constructor on the type Microsoft.ReactNative.ReactViewOptions.
        /// </summary>
        /// <returns>The projected Microsoft.ReactNative.ReactViewOptions instance.</returns>
        public unsafe ReactViewOptions()
        {
            // Asks the class factory to create a new native instance and returns a reference to
            // it, already narrowed to the IReactViewOptions interface.
            _inner = ABI.WinRT.Interop.IActivationFactoryMethods.ActivateInstanceUnsafe(_objRef_global__Microsoft_ReactNative_ReactViewOptions, ABI.Microsoft.ReactNative.IReactViewOptionsMethods.IID);
            // Registers this managed wrapper for the new native pointer. Registration must follow
            // the assignment of _inner, because ThisPtr reads it.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Returns a projection of <see cref="global::Microsoft.ReactNative.ReactViewOptions"/> for the given <see cref="global::System.IntPtr"/>.
        /// </summary>
        /// <param name="thisPtr">The <see cref="global::System.IntPtr"/> to convert to a projection type.</param>
        /// <returns>A projection of <see cref="global::Microsoft.ReactNative.ReactViewOptions"/>.</returns>
        public static global::Microsoft.ReactNative.ReactViewOptions FromAbi(IntPtr thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.ReactViewOptions>.FromAbi(thisPtr);
        /// <param name="objRef">The <see cref="global::WinRT.IObjectReference"/>.</param>
        internal ReactViewOptions(global::WinRT.IObjectReference objRef)
        {
            // Narrows the given reference to the IReactViewOptions IID, so later property calls
            // always use that interface, whatever interface objRef arrived as.
            _inner = objRef.As(global::ABI.Microsoft.ReactNative.IReactViewOptionsMethods.IID);
        }

        /// <summary>
        /// A null operand counts as IntPtr.Zero, so two nulls compare equal and null never equals a
        /// live wrapper. Two distinct managed wrappers around the same native pointer also compare
        /// equal. For example, x at pointer 0x10 and y at pointer 0x10 give true, even though they
        /// are different objects.
        /// </summary>
        public static bool operator ==(ReactViewOptions x, ReactViewOptions y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(ReactViewOptions x, ReactViewOptions y) => !(x == y);
        /// <summary>
        /// Both Equals overloads route through operator ==, so they keep pointer identity.
        /// Equals(object) returns false for any object of another type.
        /// </summary>
        public bool Equals(ReactViewOptions other) => this == other;
        public override bool Equals(object obj) => obj is ReactViewOptions o && this == o;
        /// <summary>
        /// Hashes the native pointer, which keeps the hash consistent with ==. Wrappers that
        /// compare equal hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Always true here because the class is sealed. No managed subclass state can sit on top
        /// of the native object.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Per-instance interface cache keyed by the requested type. It stays null until the
        /// IWinRTObject property first asks for it.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Installs a new dictionary only if the field is still null. A thread that loses the
            // race has its dictionary discarded, and reading the field back means every caller
            // gets the one winning instance.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        /// <summary>
        /// Second lazily created per-instance store, built in the same compare-exchange way as the
        /// interface cache above.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Every get and set crosses into the native object. No value is kept on the managed side,
        /// so repeated reads always reflect the native state.
        /// </summary>
        public string ComponentName
        {

            get => global::ABI.Microsoft.ReactNative.IReactViewOptionsMethods.get_ComponentName(_objRef_global__Microsoft_ReactNative_IReactViewOptions);

            set => global::ABI.Microsoft.ReactNative.IReactViewOptionsMethods.set_ComponentName(_objRef_global__Microsoft_ReactNative_IReactViewOptions, value);
        }
        /// <summary>
        /// Holds a JSValueArgWriter delegate rather than a value. Getting and setting it go through
        /// the native helpers, just like ComponentName.
        /// </summary>
        public global::Microsoft.ReactNative.JSValueArgWriter InitialProps
        {

            get => global::ABI.Microsoft.ReactNative.IReactViewOptionsMethods.get_InitialProps(_objRef_global__Microsoft_ReactNative_IReactViewOptions);

            set => global::ABI.Microsoft.ReactNative.IReactViewOptionsMethods.set_InitialProps(_objRef_global__Microsoft_ReactNative_IReactViewOptions, value);
        }
        
        /// <summary>
        /// Returning false means no interface IID is overridden on the managed side, so only the
        /// IInspectable check below can decline a query early.
        /// </summary>
        bool IsOverridableInterface(Guid iid) => false;

        /// <summary>
        /// Answers COM interface queries for this wrapper. IInspectable is left NotHandled so the
        /// runtime supplies it itself; any other IID is requested from the native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            
            // TryAs returns an HRESULT, and a value of zero or more means success, with ppv
            // holding the interface pointer. On failure ppv is reset to zero and the query is
            // reported as NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}

namespace Microsoft.ReactNative
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.RedBoxHelper))]
    [global::ABI.Microsoft.ReactNative.RedBoxHelperRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.ReactNative.IRedBoxHelper))]
    public sealed class RedBoxHelper :
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<global::Microsoft.ReactNative.RedBoxHelper>
    {
        /// <summary>
        /// Narrowed IRedBoxHelper reference. This class has no public constructor, so instances
        /// exist only through FromAbi or the internal constructor.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner = null;
        private IntPtr ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IRedBoxHelper => _inner;
        /// <summary>
        /// Fetches the class factory on every call, without using the cache below, and returns it
        /// cast to the requested interface type I.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.RedBoxHelper").AsInterface<I>();

        /// <summary>
        /// Cache for the factory narrowed to the statics interface. It follows the same
        /// context-checked refresh as the ReactViewOptions factory cache.
        /// </summary>
        private volatile static global::WinRT.IObjectReference ___objRef_global__Microsoft_ReactNative_IRedBoxHelperStatics;
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IRedBoxHelperStatics
        {
            get
            {
                var objRef = ___objRef_global__Microsoft_ReactNative_IRedBoxHelperStatics;
                if (objRef != null && objRef.IsInCurrentContext)
                {
                    return objRef;
                }
                return ___objRef_global__Microsoft_ReactNative_IRedBoxHelperStatics = global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.RedBoxHelper", global::ABI.Microsoft.ReactNative.IRedBoxHelperStaticsMethods.IID);
            }
        }
        /// <summary>
        /// Static entry point: hands the host to the native statics interface and returns the
        /// handler that the native side creates. No RedBoxHelper instance is needed.
        /// </summary>
        public static global::Microsoft.ReactNative.IRedBoxHandler CreateDefaultHandler(global::Microsoft.ReactNative.ReactNativeHost host)
        {
            return global::ABI.Microsoft.ReactNative.IRedBoxHelperStaticsMethods.CreateDefaultHandler(_objRef_global__Microsoft_ReactNative_IRedBoxHelperStatics, host);
        }
        /// <summary>
        /// A zero pointer yields null. Any other pointer is wrapped through MarshalInspectable.
        /// </summary>
        public static global::Microsoft.ReactNative.RedBoxHelper FromAbi(IntPtr thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.RedBoxHelper>.FromAbi(thisPtr);
        internal RedBoxHelper(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.Microsoft.ReactNative.IRedBoxHelperMethods.IID);
        }

        /// <summary>
        /// Pointer identity equality, the same as in ReactViewOptions: nulls map to IntPtr.Zero,
        /// and wrappers sharing a native pointer are equal.
        /// </summary>
        public static bool operator ==(RedBoxHelper x, RedBoxHelper y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(RedBoxHelper x, RedBoxHelper y) => !(x == y);
        public bool Equals(RedBoxHelper other) => this == other;
        public override bool Equals(object obj) => obj is RedBoxHelper o && this == o;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Compare-exchange lazy creation, so concurrent first accesses all end up with one
            // dictionary.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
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

        bool IsOverridableInterface(Guid iid) => false;

        /// <summary>
        /// The same query rule as above: IInspectable is left to the runtime, and every other IID
        /// is tried on the native object, with success judged by an HRESULT of zero or more.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}

namespace Microsoft.ReactNative
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.RootViewSizeChangedEventArgs))]
    [global::ABI.Microsoft.ReactNative.RootViewSizeChangedEventArgsRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.ReactNative.IRootViewSizeChangedEventArgs))]
    [global::Windows.Foundation.Metadata.Experimental]
    public sealed class RootViewSizeChangedEventArgs :
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<global::Microsoft.ReactNative.RootViewSizeChangedEventArgs>
    {
        /// <summary>
        /// Narrowed IRootViewSizeChangedEventArgs reference. There is no public constructor and no
        /// factory field, so instances come only from native pointers or object references.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner = null;
        private IntPtr ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IRootViewSizeChangedEventArgs => _inner;
        /// <summary>
        /// Returns null for a zero pointer instead of building an empty wrapper.
        /// </summary>
        public static global::Microsoft.ReactNative.RootViewSizeChangedEventArgs FromAbi(IntPtr thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.RootViewSizeChangedEventArgs>.FromAbi(thisPtr);
        internal RootViewSizeChangedEventArgs(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.Microsoft.ReactNative.IRootViewSizeChangedEventArgsMethods.IID);
        }

        /// <summary>
        /// Equality compares native pointers, so two wrappers for the same native event arguments
        /// are equal.
        /// </summary>
        public static bool operator ==(RootViewSizeChangedEventArgs x, RootViewSizeChangedEventArgs y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(RootViewSizeChangedEventArgs x, RootViewSizeChangedEventArgs y) => !(x == y);
        public bool Equals(RootViewSizeChangedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is RootViewSizeChangedEventArgs o && this == o;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first successful compare-exchange installs the dictionary. Later callers
            // read back that same instance.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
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
        /// Read-only. Each read fetches the size from the native object again, and there is no
        /// setter to change it from managed code.
        /// </summary>
        public global::Windows.Foundation.Size Size
        {

            get => global::ABI.Microsoft.ReactNative.IRootViewSizeChangedEventArgsMethods.get_Size(_objRef_global__Microsoft_ReactNative_IRootViewSizeChangedEventArgs);
        }
        
        bool IsOverridableInterface(Guid iid) => false;

        /// <summary>
        /// IInspectable is declined so the runtime handles it. Other IIDs succeed only when the
        /// native TryAs returns a non-negative HRESULT.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}

namespace Microsoft.ReactNative
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.ShadowNode))]
    [global::ABI.Microsoft.ReactNative.ShadowNodeRcwFactory]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.ReactNative.IShadowNode))]
    [global::Windows.Foundation.Metadata.Experimental]
    public class ShadowNode :
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<global::Microsoft.ReactNative.ShadowNode>
    {
        /// <summary>
        /// Set by the objRef constructor. The DerivedComposed constructor leaves it null.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner = null;
        private IntPtr ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// Per-instance cached IShadowNode reference. It is obtained from NativeObject rather than
        /// used directly from _inner, and every ShadowNode member call goes through it.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_ReactNative_IShadowNode;
        /// <summary>
        /// CompareExchange returns the previous value. When it was null, this call has just
        /// installed its reference, and the ?? reads the field back to return it. If it was already
        /// set, the existing one is returned and the new reference is dropped.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_ReactNative_IShadowNode() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_ReactNative_IShadowNode, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(ABI.Microsoft.ReactNative.IShadowNodeMethods.IID), null) ?? ___objRef_global__Microsoft_ReactNative_IShadowNode;
        /// <summary>
        /// Uses the cached reference once one exists. Only the first access, or a racing first
        /// access, pays for the interface query.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IShadowNode => ___objRef_global__Microsoft_ReactNative_IShadowNode ?? Make___objRef_global__Microsoft_ReactNative_IShadowNode();
        private volatile static global::WinRT.IObjectReference ___objRef_global__Microsoft_ReactNative_IShadowNodeFactory;
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IShadowNodeFactory
        {
            get
            {
                var objRef = ___objRef_global__Microsoft_ReactNative_IShadowNodeFactory;
                if (objRef != null && objRef.IsInCurrentContext)
                {
                    return objRef;
                }
                return ___objRef_global__Microsoft_ReactNative_IShadowNodeFactory = global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.ShadowNode", global::ABI.Microsoft.ReactNative.IShadowNodeFactoryMethods.IID);
            }
        }
        /// <summary>
        /// Returns a projection of <see cref="global::Microsoft.ReactNative.ShadowNode"/> for the given <see cref="global::System.IntPtr"/>.
        /// </summary>
        /// <param name="thisPtr">The <see cref="global::System.IntPtr"/> to convert to a projection type.</param>
        /// <returns>A projection of <see cref="global::Microsoft.ReactNative.ShadowNode"/>.</returns>
        public static global::Microsoft.ReactNative.ShadowNode FromAbi(IntPtr thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.ShadowNode>.FromAbi(thisPtr);
        /// <param name="objRef">The <see cref="global::WinRT.IObjectReference"/>.</param>
        protected internal ShadowNode(global::WinRT.IObjectReference objRef)
        {
            // Protected internal, so derived classes can also wrap an existing native reference,
            // narrowed to the IShadowNode IID.
            _inner = objRef.As(global::ABI.Microsoft.ReactNative.IShadowNodeMethods.IID);
        }

        /// <summary>
        /// Pointer identity equality: null operands become IntPtr.Zero, and distinct wrappers
        /// around one native pointer are equal.
        /// </summary>
        public static bool operator ==(ShadowNode x, ShadowNode y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(ShadowNode x, ShadowNode y) => !(x == y);
        public bool Equals(ShadowNode other) => this == other;
        public override bool Equals(object obj) => obj is ShadowNode o && this == o;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Constructor for derived composition. It does nothing in this class body, and _inner
        /// remains null.
        /// </summary>
        protected ShadowNode(global::WinRT.DerivedComposed _) {}

        /// <summary>
        /// True only when the runtime type is exactly ShadowNode. Any managed subclass reports
        /// false, because the native object alone does not represent the whole instance.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => GetType() == typeof(global::Microsoft.ReactNative.ShadowNode);
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Compare-exchange lazy creation. Concurrent first accesses all return the one
            // dictionary that won.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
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
        /// Forwards to the native EnsureUnsealed, passing the lazily cached IShadowNode reference.
        /// </summary>
        public void EnsureUnsealed()
        {
            global::ABI.Microsoft.ReactNative.IShadowNodeMethods.EnsureUnsealed(_objRef_global__Microsoft_ReactNative_IShadowNode);
        }
        /// <summary>
        /// Read-only and fetched from the native object on each access. Nothing is cached on the
        /// managed side.
        /// </summary>
        public global::Microsoft.ReactNative.EventEmitter EventEmitter
        {

            get => global::ABI.Microsoft.ReactNative.IShadowNodeMethods.get_EventEmitter(_objRef_global__Microsoft_ReactNative_IShadowNode);
        }
        /// <summary>
        /// Both StateData and Tag take any object and forward it to the native getters and setters.
        /// The managed wrapper stores neither value.
        /// </summary>
        public object StateData
        {
            get => global::ABI.Microsoft.ReactNative.IShadowNodeMethods.get_StateData(_objRef_global__Microsoft_ReactNative_IShadowNode);
            set => global::ABI.Microsoft.ReactNative.IShadowNodeMethods.set_StateData(_objRef_global__Microsoft_ReactNative_IShadowNode, value);
        }
        public object Tag
        {
            get => global::ABI.Microsoft.ReactNative.IShadowNodeMethods.get_Tag(_objRef_global__Microsoft_ReactNative_IShadowNode);
            set => global::ABI.Microsoft.ReactNative.IShadowNodeMethods.set_Tag(_objRef_global__Microsoft_ReactNative_IShadowNode, value);
        }
        
        /// <summary>
        /// Virtual, unlike in the sealed classes. A subclass that returns true for an IID makes
        /// GetInterface answer NotHandled for it instead of asking the native object.
        /// </summary>
        protected virtual bool IsOverridableInterface(Guid iid) => false;

        /// <summary>
        /// The overridable check runs first, then the IInspectable check, and only after both does
        /// the native TryAs run. A non-negative HRESULT counts as Handled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
