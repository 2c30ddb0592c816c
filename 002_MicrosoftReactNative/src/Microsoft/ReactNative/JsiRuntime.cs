/*
 * Wraps a native Windows Runtime object that exposes a JavaScript engine, and forwards every
 * instance method to IJsiRuntimeMethods along with the single interface reference kept in _inner,
 * so this class holds no JavaScript state of its own. A wrapper comes from MakeRuntime, which
 * calls through a cached statics factory, or from FromAbi and the internal constructor, which wrap
 * an existing native object. JavaScript values cross the boundary as small handle structs
 * (JsiValueRef, JsiStringRef and the like) whose 64-bit Data only the native side interprets. The
 * Release* methods take the same handle types that the Create* and Clone* methods return. Equality
 * and hashing use the native pointer, and the IWinRTObject and ICustomQueryInterface members let
 * the interop layer cast and query interfaces through lazily built caches.
 */
namespace Microsoft.ReactNative
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.ReactNative")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.ReactNative.JsiRuntime))]
    [global::ABI.Microsoft.ReactNative.JsiRuntimeRcwFactory]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::Microsoft.ReactNative.IJsiRuntime))]
    [global::Windows.Foundation.Metadata.ExperimentalAttribute]
    public sealed class JsiRuntime :
        global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<Microsoft.ReactNative.JsiRuntime>
    {
        /// <summary>
        /// Reference to the native object, already queried for the IJsiRuntime interface in the
        /// constructor and never reassigned afterwards; every forwarding method below passes it as
        /// the target of the native call.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;

        /// <summary>
        /// Alias for _inner that names the interface the forwarding methods call through; it adds
        /// no caching or checks of its own.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IJsiRuntime => _inner;

        /// <summary>
        /// Looks up the activation factory for the runtime class on every call, with no caching,
        /// and casts it to the requested interface I.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.JsiRuntime").AsInterface<I>();

        /// <summary>
        /// Cached reference to the statics interface of the activation factory. It is volatile so
        /// that a reference stored by one thread is read by others without a lock; two threads
        /// racing may both fetch it, and the later assignment wins.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_ReactNative_IJsiRuntimeStatics;
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IJsiRuntimeStatics
        {
            get
            {
                var objRef = ___objRef_global__Microsoft_ReactNative_IJsiRuntimeStatics;
                // A cached reference is reused only while it belongs to the calling context. For
                // example, a reference cached on one thread's apartment fails IsInCurrentContext
                // on a thread in another context, so the factory is fetched again and overwrites
                // the cache.
                if (objRef != null && objRef.IsInCurrentContext)
                {
                    return objRef;
                }
                // The assignment expression both stores the newly fetched reference and returns
                // it, so the next call from the same context takes the fast path above.
                return ___objRef_global__Microsoft_ReactNative_IJsiRuntimeStatics = global::WinRT.ActivationFactory.Get("Microsoft.ReactNative.JsiRuntime", global::ABI.Microsoft.ReactNative.IJsiRuntimeStaticsMethods.IID);
            }
        }
        /// <summary>
        /// Static entry point that asks the native statics interface to build a new runtime and
        /// returns its wrapper.
        /// </summary>
        public static global::Microsoft.ReactNative.JsiRuntime MakeRuntime() => global::ABI.Microsoft.ReactNative.IJsiRuntimeStaticsMethods.MakeRuntime(_objRef_global__Microsoft_ReactNative_IJsiRuntimeStatics);

        /// <summary>
        /// Creates a <see cref="global::Microsoft.ReactNative.JsiRuntime"/> from the native COM object.
        /// </summary>
        /// <param name="thisPtr">The native COM object.</param>
        /// <returns>An instance of <see cref="global::Microsoft.ReactNative.JsiRuntime"/> representing the native object.</returns>
        public static global::Microsoft.ReactNative.JsiRuntime FromAbi(nint thisPtr)
        {
            // A zero native pointer becomes null rather than a wrapper around nothing.
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }

            // Wrapper lookup or creation is handed to the interop layer's MarshalInspectable, and
            // the result is cast to this type.
            return (global::Microsoft.ReactNative.JsiRuntime)global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.JsiRuntime>.FromAbi(thisPtr);
        }

        /// <summary>
        /// The passed reference is queried for the IJsiRuntime IID, and the result of that query,
        /// not objRef itself, is what gets stored.
        /// </summary>
        internal JsiRuntime(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.IID);
        }

        /// <summary>
        /// Raw interface pointer used only for identity: the equality operators and GetHashCode
        /// below compare and hash this value.
        /// </summary>
        private nint ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// Equality is identity of the native pointer, with null mapped to zero. Two nulls are
        /// equal, null never equals a live wrapper, and two distinct C# wrappers around the same
        /// interface pointer compare equal.
        /// </summary>
        public static bool operator ==(JsiRuntime x, JsiRuntime y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(JsiRuntime x, JsiRuntime y) => !(x == y);
        public bool Equals(JsiRuntime other) => this == other;
        public override bool Equals(object obj) => obj is JsiRuntime o && this == o;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers always produce equal hash
        /// codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Tells the interop layer that NativeObject can be unwrapped to reach the underlying
        /// native object.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Per-instance cache from a requested .NET type to the interface reference obtained for
        /// it. It is created only on first use and is volatile so other threads see the installed
        /// dictionary.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // CompareExchange installs the new dictionary only while the field is still null. If
            // another thread got there first, its dictionary is kept and this one is dropped, so
            // every caller ends up sharing one cache.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            // Reads the field after the exchange instead of returning the local instance, which
            // yields whichever dictionary actually won the race.
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Fast path returns the existing cache and only falls into MakeQueryInterfaceCache while
        /// the field is still null.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        /// <summary>
        /// Companion per-type data store for the interop layer, created lazily with the same
        /// single-winner CompareExchange pattern as the query interface cache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Hands the script bytes and source URL to the native runtime and returns the resulting
        /// value as a JsiValueRef handle.
        /// </summary>
        public global::Microsoft.ReactNative.JsiValueRef EvaluateJavaScript(global::Microsoft.ReactNative.IJsiByteBuffer buffer, string sourceUrl) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.EvaluateJavaScript(_objRef_global__Microsoft_ReactNative_IJsiRuntime, buffer, sourceUrl);

        /// <summary>
        /// Returns a JsiPreparedJavaScript object, which is the input EvaluatePreparedJavaScript
        /// takes; evaluating is then a separate call from preparing.
        /// </summary>
        public global::Microsoft.ReactNative.JsiPreparedJavaScript PrepareJavaScript(global::Microsoft.ReactNative.IJsiByteBuffer buffer, string sourceUrl) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.PrepareJavaScript(_objRef_global__Microsoft_ReactNative_IJsiRuntime, buffer, sourceUrl);

        public global::Microsoft.ReactNative.JsiValueRef EvaluatePreparedJavaScript(global::Microsoft.ReactNative.JsiPreparedJavaScript js) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.EvaluatePreparedJavaScript(_objRef_global__Microsoft_ReactNative_IJsiRuntime, js);

        /// <summary>
        /// The hint is forwarded unchanged, and the bool result comes straight from the native
        /// side.
        /// </summary>
        public bool DrainMicrotasks(int maxMicrotasksHint) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.DrainMicrotasks(_objRef_global__Microsoft_ReactNative_IJsiRuntime, maxMicrotasksHint);

        /// <summary>
        /// The callback is passed as an object handle, not a managed delegate.
        /// </summary>
        public void QueueMicrotask(global::Microsoft.ReactNative.JsiObjectRef callback) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.QueueMicrotask(_objRef_global__Microsoft_ReactNative_IJsiRuntime, callback);

        /// <summary>
        /// Each Clone* method takes a handle and returns a new handle of the same type; each of
        /// these types has a matching Release* method further down.
        /// </summary>
        public global::Microsoft.ReactNative.JsiSymbolRef CloneSymbol(global::Microsoft.ReactNative.JsiSymbolRef symbol) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.CloneSymbol(_objRef_global__Microsoft_ReactNative_IJsiRuntime, symbol);

        public global::Microsoft.ReactNative.JsiBigIntRef CloneBigInt(global::Microsoft.ReactNative.JsiBigIntRef bigInt) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.CloneBigInt(_objRef_global__Microsoft_ReactNative_IJsiRuntime, bigInt);

        public global::Microsoft.ReactNative.JsiStringRef CloneString(global::Microsoft.ReactNative.JsiStringRef str) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.CloneString(_objRef_global__Microsoft_ReactNative_IJsiRuntime, str);

        public global::Microsoft.ReactNative.JsiObjectRef CloneObject(global::Microsoft.ReactNative.JsiObjectRef obj) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.CloneObject(_objRef_global__Microsoft_ReactNative_IJsiRuntime, obj);

        public global::Microsoft.ReactNative.JsiPropertyIdRef ClonePropertyId(global::Microsoft.ReactNative.JsiPropertyIdRef propertyId) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.ClonePropertyId(_objRef_global__Microsoft_ReactNative_IJsiRuntime, propertyId);

        /// <summary>
        /// Property ids can be built from a managed string, ASCII bytes, UTF-8 bytes, an existing
        /// string handle or a symbol handle, and all five paths return the same JsiPropertyIdRef
        /// type.
        /// </summary>
        public global::Microsoft.ReactNative.JsiPropertyIdRef CreatePropertyId(string name) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.CreatePropertyId(_objRef_global__Microsoft_ReactNative_IJsiRuntime, name);

        public global::Microsoft.ReactNative.JsiPropertyIdRef CreatePropertyIdFromAscii(byte[] ascii) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.CreatePropertyIdFromAscii(_objRef_global__Microsoft_ReactNative_IJsiRuntime, ascii);

        public global::Microsoft.ReactNative.JsiPropertyIdRef CreatePropertyIdFromUtf8(byte[] utf8) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.CreatePropertyIdFromUtf8(_objRef_global__Microsoft_ReactNative_IJsiRuntime, utf8);

        public global::Microsoft.ReactNative.JsiPropertyIdRef CreatePropertyIdFromString(global::Microsoft.ReactNative.JsiStringRef str) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.CreatePropertyIdFromString(_objRef_global__Microsoft_ReactNative_IJsiRuntime, str);

        public global::Microsoft.ReactNative.JsiPropertyIdRef CreatePropertyIdFromSymbol(global::Microsoft.ReactNative.JsiSymbolRef sym) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.CreatePropertyIdFromSymbol(_objRef_global__Microsoft_ReactNative_IJsiRuntime, sym);

        /// <summary>
        /// Converts a property id to a managed string in one call; PropertyIdToUtf8 below delivers
        /// bytes instead.
        /// </summary>
        public string PropertyIdToString(global::Microsoft.ReactNative.JsiPropertyIdRef propertyId) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.PropertyIdToString(_objRef_global__Microsoft_ReactNative_IJsiRuntime, propertyId);

        /// <summary>
        /// Returns nothing: the UTF-8 bytes go to the supplied JsiByteArrayUser callback rather
        /// than coming back as a return value. SymbolToUtf8, StringToUtf8 and GetArrayBufferData
        /// follow the same pattern.
        /// </summary>
        public void PropertyIdToUtf8(global::Microsoft.ReactNative.JsiPropertyIdRef propertyId, global::Microsoft.ReactNative.JsiByteArrayUser useUtf8String) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.PropertyIdToUtf8(_objRef_global__Microsoft_ReactNative_IJsiRuntime, propertyId, useUtf8String);

        /// <summary>
        /// Comparison of two property ids is done by the native runtime, not by comparing the
        /// handles' Data fields.
        /// </summary>
        public bool PropertyIdEquals(global::Microsoft.ReactNative.JsiPropertyIdRef left, global::Microsoft.ReactNative.JsiPropertyIdRef right) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.PropertyIdEquals(_objRef_global__Microsoft_ReactNative_IJsiRuntime, left, right);

        public string SymbolToString(global::Microsoft.ReactNative.JsiSymbolRef symbol) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.SymbolToString(_objRef_global__Microsoft_ReactNative_IJsiRuntime, symbol);

        public void SymbolToUtf8(global::Microsoft.ReactNative.JsiSymbolRef symbol, global::Microsoft.ReactNative.JsiByteArrayUser useUtf8String) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.SymbolToUtf8(_objRef_global__Microsoft_ReactNative_IJsiRuntime, symbol, useUtf8String);

        /// <summary>
        /// String creation mirrors property id creation, taking a managed string, ASCII bytes or
        /// UTF-8 bytes.
        /// </summary>
        public global::Microsoft.ReactNative.JsiStringRef CreateString(string value) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.CreateString(_objRef_global__Microsoft_ReactNative_IJsiRuntime, value);

        public global::Microsoft.ReactNative.JsiStringRef CreateStringFromAscii(byte[] ascii) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.CreateStringFromAscii(_objRef_global__Microsoft_ReactNative_IJsiRuntime, ascii);

        public global::Microsoft.ReactNative.JsiStringRef CreateStringFromUtf8(byte[] utf8) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.CreateStringFromUtf8(_objRef_global__Microsoft_ReactNative_IJsiRuntime, utf8);

        public string StringToString(global::Microsoft.ReactNative.JsiStringRef str) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.StringToString(_objRef_global__Microsoft_ReactNative_IJsiRuntime, str);

        public void StringToUtf8(global::Microsoft.ReactNative.JsiStringRef str, global::Microsoft.ReactNative.JsiByteArrayUser useUtf8String) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.StringToUtf8(_objRef_global__Microsoft_ReactNative_IJsiRuntime, str, useUtf8String);

        /// <summary>
        /// Parses JSON on the native side, from a managed string here or from UTF-8 bytes in the
        /// next method, and returns a value handle.
        /// </summary>
        public global::Microsoft.ReactNative.JsiValueRef CreateValueFromJson(string json) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.CreateValueFromJson(_objRef_global__Microsoft_ReactNative_IJsiRuntime, json);

        public global::Microsoft.ReactNative.JsiValueRef CreateValueFromJsonUtf8(byte[] json) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.CreateValueFromJsonUtf8(_objRef_global__Microsoft_ReactNative_IJsiRuntime, json);

        /// <summary>
        /// BigInts can be created from signed or unsigned 64-bit input; BigintIsInt64 and
        /// BigintIsUint64 report whether one fits either range, and Truncate returns a ulong.
        /// </summary>
        public global::Microsoft.ReactNative.JsiBigIntRef CreateBigIntFromInt64(long val) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.CreateBigIntFromInt64(_objRef_global__Microsoft_ReactNative_IJsiRuntime, val);

        public global::Microsoft.ReactNative.JsiBigIntRef CreateBigIntFromUint64(ulong val) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.CreateBigIntFromUint64(_objRef_global__Microsoft_ReactNative_IJsiRuntime, val);

        public bool BigintIsInt64(global::Microsoft.ReactNative.JsiBigIntRef bigInt) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.BigintIsInt64(_objRef_global__Microsoft_ReactNative_IJsiRuntime, bigInt);

        public bool BigintIsUint64(global::Microsoft.ReactNative.JsiBigIntRef bigInt) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.BigintIsUint64(_objRef_global__Microsoft_ReactNative_IJsiRuntime, bigInt);

        public ulong Truncate(global::Microsoft.ReactNative.JsiBigIntRef bigInt) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.Truncate(_objRef_global__Microsoft_ReactNative_IJsiRuntime, bigInt);

        /// <summary>
        /// The int argument is forwarded as is, and the text comes back as a string handle rather
        /// than a managed string.
        /// </summary>
        public global::Microsoft.ReactNative.JsiStringRef BigintToString(global::Microsoft.ReactNative.JsiBigIntRef bigInt, int val) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.BigintToString(_objRef_global__Microsoft_ReactNative_IJsiRuntime, bigInt, val);

        public global::Microsoft.ReactNative.JsiObjectRef CreateArrayBuffer(global::Microsoft.ReactNative.JsiObjectRef buffer) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.CreateArrayBuffer(_objRef_global__Microsoft_ReactNative_IJsiRuntime, buffer);

        public global::Microsoft.ReactNative.JsiObjectRef CreateObject() => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.CreateObject(_objRef_global__Microsoft_ReactNative_IJsiRuntime);

        /// <summary>
        /// The managed IJsiHostObject is handed to the native runtime, which returns an object
        /// handle; GetHostObject takes such a handle and returns an IJsiHostObject.
        /// </summary>
        public global::Microsoft.ReactNative.JsiObjectRef CreateObjectWithHostObject(global::Microsoft.ReactNative.IJsiHostObject hostObject) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.CreateObjectWithHostObject(_objRef_global__Microsoft_ReactNative_IJsiRuntime, hostObject);

        public global::Microsoft.ReactNative.IJsiHostObject GetHostObject(global::Microsoft.ReactNative.JsiObjectRef obj) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.GetHostObject(_objRef_global__Microsoft_ReactNative_IJsiRuntime, obj);

        public global::Microsoft.ReactNative.JsiHostFunction GetHostFunction(global::Microsoft.ReactNative.JsiObjectRef func) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.GetHostFunction(_objRef_global__Microsoft_ReactNative_IJsiRuntime, func);

        /// <summary>
        /// Property access always pairs an object handle with a property id handle; SetProperty
        /// additionally takes the value as a JsiValueRef.
        /// </summary>
        public global::Microsoft.ReactNative.JsiValueRef GetProperty(global::Microsoft.ReactNative.JsiObjectRef obj, global::Microsoft.ReactNative.JsiPropertyIdRef propertyId) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.GetProperty(_objRef_global__Microsoft_ReactNative_IJsiRuntime, obj, propertyId);

        public bool HasProperty(global::Microsoft.ReactNative.JsiObjectRef obj, global::Microsoft.ReactNative.JsiPropertyIdRef propertyId) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.HasProperty(_objRef_global__Microsoft_ReactNative_IJsiRuntime, obj, propertyId);

        public void SetProperty(global::Microsoft.ReactNative.JsiObjectRef obj, global::Microsoft.ReactNative.JsiPropertyIdRef propertyId, global::Microsoft.ReactNative.JsiValueRef value) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.SetProperty(_objRef_global__Microsoft_ReactNative_IJsiRuntime, obj, propertyId, value);

        /// <summary>
        /// The property ids come back inside a single object handle rather than as a managed array.
        /// </summary>
        public global::Microsoft.ReactNative.JsiObjectRef GetPropertyIdArray(global::Microsoft.ReactNative.JsiObjectRef obj) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.GetPropertyIdArray(_objRef_global__Microsoft_ReactNative_IJsiRuntime, obj);

        /// <summary>
        /// Each Is* check is answered by the native runtime for the given object handle.
        /// </summary>
        public bool IsArray(global::Microsoft.ReactNative.JsiObjectRef obj) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.IsArray(_objRef_global__Microsoft_ReactNative_IJsiRuntime, obj);

        public bool IsArrayBuffer(global::Microsoft.ReactNative.JsiObjectRef obj) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.IsArrayBuffer(_objRef_global__Microsoft_ReactNative_IJsiRuntime, obj);

        public bool IsFunction(global::Microsoft.ReactNative.JsiObjectRef obj) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.IsFunction(_objRef_global__Microsoft_ReactNative_IJsiRuntime, obj);

        public bool IsHostObject(global::Microsoft.ReactNative.JsiObjectRef obj) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.IsHostObject(_objRef_global__Microsoft_ReactNative_IJsiRuntime, obj);

        public bool IsHostFunction(global::Microsoft.ReactNative.JsiObjectRef obj) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.IsHostFunction(_objRef_global__Microsoft_ReactNative_IJsiRuntime, obj);

        /// <summary>
        /// Creates a weak handle from an object; LockWeakObject turns it back into a JsiValueRef,
        /// not a JsiObjectRef, so callers read the result's Kind.
        /// </summary>
        public global::Microsoft.ReactNative.JsiWeakObjectRef CreateWeakObject(global::Microsoft.ReactNative.JsiObjectRef obj) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.CreateWeakObject(_objRef_global__Microsoft_ReactNative_IJsiRuntime, obj);

        public global::Microsoft.ReactNative.JsiValueRef LockWeakObject(global::Microsoft.ReactNative.JsiWeakObjectRef weakObject) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.LockWeakObject(_objRef_global__Microsoft_ReactNative_IJsiRuntime, weakObject);

        /// <summary>
        /// Array sizes and indexes are uint, so a negative index cannot reach the native call.
        /// </summary>
        public global::Microsoft.ReactNative.JsiObjectRef CreateArray(uint size) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.CreateArray(_objRef_global__Microsoft_ReactNative_IJsiRuntime, size);

        public uint GetArraySize(global::Microsoft.ReactNative.JsiObjectRef arr) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.GetArraySize(_objRef_global__Microsoft_ReactNative_IJsiRuntime, arr);

        public uint GetArrayBufferSize(global::Microsoft.ReactNative.JsiObjectRef arrayBuffer) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.GetArrayBufferSize(_objRef_global__Microsoft_ReactNative_IJsiRuntime, arrayBuffer);

        public void GetArrayBufferData(global::Microsoft.ReactNative.JsiObjectRef arrayBuffer, global::Microsoft.ReactNative.JsiByteArrayUser useArrayBytes) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.GetArrayBufferData(_objRef_global__Microsoft_ReactNative_IJsiRuntime, arrayBuffer, useArrayBytes);

        public global::Microsoft.ReactNative.JsiValueRef GetValueAtIndex(global::Microsoft.ReactNative.JsiObjectRef arr, uint index) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.GetValueAtIndex(_objRef_global__Microsoft_ReactNative_IJsiRuntime, arr, index);

        public void SetValueAtIndex(global::Microsoft.ReactNative.JsiObjectRef arr, uint index, global::Microsoft.ReactNative.JsiValueRef value) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.SetValueAtIndex(_objRef_global__Microsoft_ReactNative_IJsiRuntime, arr, index, value);

        /// <summary>
        /// Wraps a managed JsiHostFunction as a JavaScript function object with the given name
        /// handle and declared parameter count.
        /// </summary>
        public global::Microsoft.ReactNative.JsiObjectRef CreateFunctionFromHostFunction(global::Microsoft.ReactNative.JsiPropertyIdRef funcName, uint paramCount, global::Microsoft.ReactNative.JsiHostFunction hostFunc) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.CreateFunctionFromHostFunction(_objRef_global__Microsoft_ReactNative_IJsiRuntime, funcName, paramCount, hostFunc);

        /// <summary>
        /// The receiver is passed explicitly as thisArg, and arguments are a managed array of value
        /// handles; CallAsConstructor below takes no receiver.
        /// </summary>
        public global::Microsoft.ReactNative.JsiValueRef Call(global::Microsoft.ReactNative.JsiObjectRef func, global::Microsoft.ReactNative.JsiValueRef thisArg, global::Microsoft.ReactNative.JsiValueRef[] args) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.Call(_objRef_global__Microsoft_ReactNative_IJsiRuntime, func, thisArg, args);

        public global::Microsoft.ReactNative.JsiValueRef CallAsConstructor(global::Microsoft.ReactNative.JsiObjectRef func, global::Microsoft.ReactNative.JsiValueRef[] args) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.CallAsConstructor(_objRef_global__Microsoft_ReactNative_IJsiRuntime, func, args);

        /// <summary>
        /// Returns an opaque JsiScopeState, which is the value PopScope expects back.
        /// </summary>
        public global::Microsoft.ReactNative.JsiScopeState PushScope() => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.PushScope(_objRef_global__Microsoft_ReactNative_IJsiRuntime);

        public void PopScope(global::Microsoft.ReactNative.JsiScopeState scopeState) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.PopScope(_objRef_global__Microsoft_ReactNative_IJsiRuntime, scopeState);

        /// <summary>
        /// The *StrictEquals methods ask the runtime to compare the referenced values, whereas ==
        /// on the handle structs compares only their Data numbers.
        /// </summary>
        public bool SymbolStrictEquals(global::Microsoft.ReactNative.JsiSymbolRef left, global::Microsoft.ReactNative.JsiSymbolRef right) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.SymbolStrictEquals(_objRef_global__Microsoft_ReactNative_IJsiRuntime, left, right);

        public bool BigIntStrictEquals(global::Microsoft.ReactNative.JsiBigIntRef left, global::Microsoft.ReactNative.JsiBigIntRef right) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.BigIntStrictEquals(_objRef_global__Microsoft_ReactNative_IJsiRuntime, left, right);

        public bool StringStrictEquals(global::Microsoft.ReactNative.JsiStringRef left, global::Microsoft.ReactNative.JsiStringRef right) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.StringStrictEquals(_objRef_global__Microsoft_ReactNative_IJsiRuntime, left, right);

        public bool ObjectStrictEquals(global::Microsoft.ReactNative.JsiObjectRef left, global::Microsoft.ReactNative.JsiObjectRef right) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.ObjectStrictEquals(_objRef_global__Microsoft_ReactNative_IJsiRuntime, left, right);

        public bool InstanceOf(global::Microsoft.ReactNative.JsiObjectRef obj, global::Microsoft.ReactNative.JsiObjectRef constructor) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.InstanceOf(_objRef_global__Microsoft_ReactNative_IJsiRuntime, obj, constructor);

        /// <summary>
        /// Release* methods take the handle types that the Create* and Clone* methods return.
        /// </summary>
        public void ReleaseSymbol(global::Microsoft.ReactNative.JsiSymbolRef symbol) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.ReleaseSymbol(_objRef_global__Microsoft_ReactNative_IJsiRuntime, symbol);

        public void ReleaseBigInt(global::Microsoft.ReactNative.JsiBigIntRef bigInt) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.ReleaseBigInt(_objRef_global__Microsoft_ReactNative_IJsiRuntime, bigInt);

        public void ReleaseString(global::Microsoft.ReactNative.JsiStringRef str) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.ReleaseString(_objRef_global__Microsoft_ReactNative_IJsiRuntime, str);

        public void ReleaseObject(global::Microsoft.ReactNative.JsiObjectRef obj) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.ReleaseObject(_objRef_global__Microsoft_ReactNative_IJsiRuntime, obj);

        public void ReleasePropertyId(global::Microsoft.ReactNative.JsiPropertyIdRef propertyId) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.ReleasePropertyId(_objRef_global__Microsoft_ReactNative_IJsiRuntime, propertyId);

        /// <summary>
        /// Error state is read and cleared in one native call; SetError supplies a type, a details
        /// string and a value.
        /// </summary>
        public global::Microsoft.ReactNative.JsiError GetAndClearError() => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.GetAndClearError(_objRef_global__Microsoft_ReactNative_IJsiRuntime);

        public void SetError(global::Microsoft.ReactNative.JsiErrorType errorType, string errorDetails, global::Microsoft.ReactNative.JsiValueRef value) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.SetError(_objRef_global__Microsoft_ReactNative_IJsiRuntime, errorType, errorDetails, value);

        /// <summary>
        /// Native state is attached to, read from or tested on an object handle as an
        /// IReactNonAbiValue.
        /// </summary>
        public bool HasNativeState(global::Microsoft.ReactNative.JsiObjectRef obj) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.HasNativeState(_objRef_global__Microsoft_ReactNative_IJsiRuntime, obj);

        public global::Microsoft.ReactNative.IReactNonAbiValue GetNativeState(global::Microsoft.ReactNative.JsiObjectRef obj) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.GetNativeState(_objRef_global__Microsoft_ReactNative_IJsiRuntime, obj);

        public void SetNativeState(global::Microsoft.ReactNative.JsiObjectRef obj, global::Microsoft.ReactNative.IReactNonAbiValue state) => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.SetNativeState(_objRef_global__Microsoft_ReactNative_IJsiRuntime, obj, state);

        /// <summary>
        /// Description, Global and IsInspectable make a native call on every read, with nothing
        /// cached on this side.
        /// </summary>
        public string Description
        {
            get => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.get_Description(_objRef_global__Microsoft_ReactNative_IJsiRuntime);
        }

        public global::Microsoft.ReactNative.JsiObjectRef Global
        {
            get => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.get_Global(_objRef_global__Microsoft_ReactNative_IJsiRuntime);
        }

        public bool IsInspectable
        {
            get => global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.get_IsInspectable(_objRef_global__Microsoft_ReactNative_IJsiRuntime);
        }

        /// <summary>
        /// Returns false for every IID, so in GetInterface only IInspectable is left to the default
        /// handling.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv is cleared first so that every NotHandled path leaves it zero.
            ppv = global::System.IntPtr.Zero;
            // IInspectable is declined here so the runtime applies its own default handling for
            // it.
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Other IIDs are queried on the native object. A non-negative HRESULT means success
            // and ppv holds the interface; a negative one, such as an unsupported IID, returns
            // NotHandled.
            int hr = ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv);
            return hr >= 0 ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
