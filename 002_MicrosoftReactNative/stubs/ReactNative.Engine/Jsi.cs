// Stand-in for the native engine's JSI runtime (JsiRuntime with its MakeRuntime static, JsiError,
// JsiPreparedJavaScript): with no JavaScript engine, a plain value heap. Values, strings, symbols, big ints, property
// ids and objects are handles into it; functions call the app's JsiHostFunction, host objects the app's IJsiHostObject,
// array buffers read the app's IJsiByteBuffer; scripts are JSON text; a failure is kept as the pending JsiError.
#pragma warning disable CS8305 // the JSI types are [Experimental]
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.Json;
using Microsoft.ReactNative;
using WinRT;
using B = Microsoft.ReactNative.JsiBigIntRef;
using O = Microsoft.ReactNative.JsiObjectRef;
using P = Microsoft.ReactNative.JsiPropertyIdRef;
using S = Microsoft.ReactNative.JsiStringRef;
using Sym = Microsoft.ReactNative.JsiSymbolRef;
using V = Microsoft.ReactNative.JsiValueRef;
using W = Microsoft.ReactNative.JsiWeakObjectRef;

namespace ReactNative.Engine
{
    public sealed partial class ReactEngine
    {
        // The engine's JS side over the JSI runtime of its context (the one its JSI initializers got).
        private JsiHeap Jsi => JsiHeap.For(_context);

        // Calls globalThis[name] with a JSON array of arguments; answers the result as JSON.
        public string CallJsiFunction(string name, string argsJson)
            => Jsi.OnJSSide(h => h.ToJson(h.CallValue(h.GetValue(h.Global, name), JsiHeap.Undefined, ((JsObject)h.FromJson(argsJson)).Items.ToArray())));

        /// <summary>
        /// Reads globalThis[objectName][propertyName] and answers it as JSON text. For example, if
        /// the global "config" is an object holding {"depth": 3}, GetJsiProperty("config", "depth")
        /// answers "3". If the named global is missing or not an object, Object sets a TypeError
        /// and throws. OnJSSide then rethrows it as an InvalidOperationException carrying the
        /// pending error's message. A host object's getter runs in the app, and values JSON can't
        /// spell, such as functions, undefined and symbols, come back as "null".
        /// </summary>
        public string GetJsiProperty(string objectName, string propertyName)
            => Jsi.OnJSSide(h => h.ToJson(h.GetValue(h.Object(h.GetValue(h.Global, objectName)), propertyName)));

        /// <summary>
        /// Parses json into heap values and stores them under propertyName of the named global
        /// object. On an array, a non-negative numeric name writes an item and grows the array if
        /// needed. The lambda returns an empty string only because OnJSSide must answer a value.
        /// </summary>
        public void SetJsiProperty(string objectName, string propertyName, string json)
            => Jsi.OnJSSide(h => { h.SetValue(h.Object(h.GetValue(h.Global, objectName)), propertyName, h.FromJson(json)); return ""; });

        /// <summary>
        /// Lists the named global object's property names as strings. For an array, "0" up to
        /// count-1 come first, then its string-keyed properties. For a host object, the list is
        /// whatever ids the app answers, with any symbol given by its description.
        /// </summary>
        public IReadOnlyList<string> GetJsiPropertyIds(string objectName)
            => Jsi.OnJSSide(h => h.PropertyIds(h.Object(h.GetValue(h.Global, objectName))).Select(JsiHeap.KeyName).ToArray());
    }

    /// <summary>
    /// A symbol carries only its description and is identified by reference. Two symbols with the
    /// same description are still different, both in the strict-equality entry and as property
    /// keys.
    /// </summary>
    internal sealed class Symbol
    {
        public Symbol(string description) => Description = description;
        public string Description { get; }
    }

    // An object of the heap: plain properties, or an array, a function, a host object or an array buffer.
    internal sealed class JsObject
    {
        /// <summary>
        /// Keys use default equality: strings compare by value, Symbol instances by reference, so a
        /// string key and a symbol key never collide.
        /// </summary>
        public readonly Dictionary<object, object> Properties = new Dictionary<object, object>(); // keyed by string or Symbol
        /// <summary>
        /// Non-null marks the object as an array; GetValue, SetValue and PropertyIds then route
        /// "length" and numeric string keys to this list.
        /// </summary>
        public List<object> Items;
        /// <summary>
        /// Non-null makes the object callable; Call invokes it with the projected runtime, the this
        /// value and the argument values.
        /// </summary>
        public JsiHostFunction Function;
        /// <summary>
        /// The function's name, used as the stack location when the app's function throws.
        /// </summary>
        public string Name;
        /// <summary>
        /// Non-null sends every property read, write and listing to the app's host object instead
        /// of Properties.
        /// </summary>
        public IJsiHostObject Host;
        /// <summary>
        /// Set only on array buffers made by CreateArrayBuffer; BufferBytes reads the bytes through
        /// it.
        /// </summary>
        public IJsiByteBuffer Buffer;
        public IReactNonAbiValue NativeState;
        /// <summary>
        /// Set by Construct to the function that built the object; InstanceOf compares against it
        /// by reference.
        /// </summary>
        public JsObject Constructor;
    }

    [WinRTRuntimeClassName("Microsoft.ReactNative.JsiRuntime")]
    [WinRTExposedType(typeof(JsiHeap))]
    internal sealed unsafe partial class JsiHeap
    {
        /// <summary>
        /// JavaScript undefined is a unique object compared by reference. This keeps it apart from
        /// C# null, which stands for JavaScript null throughout the heap.
        /// </summary>
        public static readonly object Undefined = new object();
        /// <summary>
        /// Holds one heap per React context. The first For call for a context creates the heap, and
        /// later calls get the same one. The table holds the context weakly, so it does not keep
        /// the context alive.
        /// </summary>
        private static readonly ConditionalWeakTable<IReactContext, JsiHeap> s_runtimes = new ConditionalWeakTable<IReactContext, JsiHeap>();
        /// <summary>
        /// The handle table: every handle given to the app maps to a value here. A value stays
        /// reachable while any of its handles is unreleased.
        /// </summary>
        private readonly Dictionary<ulong, object> _handles = new Dictionary<ulong, object>();
        /// <summary>
        /// Function objects queued by QueueMicrotask, run first in, first out by Drain.
        /// </summary>
        private readonly Queue<JsObject> _microtasks = new Queue<JsObject>();
        /// <summary>
        /// The last handle given out. Handles start at 1, so 0 never names an entry; undefined,
        /// null and false carry 0 as their data without conflict.
        /// </summary>
        private ulong _next;
        private JsiRuntime _projected;
        /// <summary>
        /// The pending error. Fail sets it only when empty, SetError replaces it, and TakeError or
        /// OnJSSide clears it.
        /// </summary>
        private JsiErrorObject _error;

        /// <summary>
        /// globalThis: the engine's own calls and the app's get_Global both reach this same object.
        /// </summary>
        public JsObject Global { get; } = new JsObject();

        /// <summary>
        /// Heaps made by MakeRuntime are not in this table, so For never returns them.
        /// </summary>
        public static JsiHeap For(IReactContext context) => s_runtimes.GetValue(context, _ => new JsiHeap());

        // This runtime as the app sees it, handed to the app's host functions and host objects.
        public JsiRuntime Projected
        {
            // Built once and cached. The heap is wrapped as an IInspectable pointer and projected
            // as JsiRuntime. The temporary pointer is disposed in finally whether or not the
            // projection succeeds.
            get
            {
                if (_projected != null) return _projected;
                var pointer = MarshalInspectable<object>.FromManaged(this);
                try { return _projected = JsiRuntime.FromAbi(pointer); }
                finally { MarshalInspectable<object>.DisposeAbi(pointer); }
            }
        }

        // Handles: each value the app holds is a number naming a heap entry.
        private ulong Add(object value)
        {
            // The lock makes the increment and the insert one step, so two threads never get the
            // same handle. Every call adds a new entry, even for a value already held. For
            // example, three Outs of the same string give three handles, each released on its own.
            lock (_handles) { _handles[++_next] = value; return _next; }
        }

        /// <summary>
        /// Looks a handle up and checks the type of its value. An unknown or released handle, or
        /// one naming another kind of value (a string handle passed as an object), throws
        /// ArgumentException.
        /// </summary>
        private T Get<T>(ulong handle) where T : class
        {
            lock (_handles)
                return _handles.TryGetValue(handle, out var value) && value is T t ? t : throw new ArgumentException("no " + typeof(T).Name + " with handle " + handle);
        }

        /// <summary>
        /// Removing an unknown handle does nothing, and other handles to the same value stay valid.
        /// </summary>
        private void Release(ulong handle)
        {
            lock (_handles) _handles.Remove(handle);
        }

        /// <summary>
        /// Turns an app value into a heap value. Undefined, null, booleans and numbers travel
        /// inline in Data, a number as its raw double bits; every other kind names a handle. For
        /// example, Kind Number with Data 0x4000000000000000 gives 2.0, and Kind Boolean with any
        /// non-zero Data gives true.
        /// </summary>
        public object In(V value) => value.Kind switch
        {
            JsiValueKind.Undefined => Undefined,
            JsiValueKind.Null => null,
            JsiValueKind.Boolean => value.Data != 0,
            JsiValueKind.Number => BitConverter.UInt64BitsToDouble(value.Data),
            _ => Get<object>(value.Data),
        };

        /// <summary>
        /// The reverse of In. Inline kinds carry their bits, and reference kinds get a new handle
        /// that the receiver must release. Only double counts as a number: any other value,
        /// including Undefined and other numeric types, comes out as undefined.
        /// </summary>
        public V Out(object value) => value switch
        {
            null => new V(JsiValueKind.Null, 0),
            bool b => new V(JsiValueKind.Boolean, b ? 1UL : 0),
            double d => new V(JsiValueKind.Number, BitConverter.DoubleToUInt64Bits(d)),
            string s => new V(JsiValueKind.String, Add(s)),
            Symbol s => new V(JsiValueKind.Symbol, Add(s)),
            BigInteger b => new V(JsiValueKind.BigInt, Add(b)),
            JsObject o => new V(JsiValueKind.Object, Add(o)),
            _ => new V(JsiValueKind.Undefined, 0),
        };

        private JsObject Obj(O o) => Get<JsObject>(o.Data);
        private O Ref(JsObject o) => new O(Add(o));
        /// <summary>
        /// A property id's handle names its key, which is a string or a Symbol.
        /// </summary>
        private object Key(P p) => Get<object>(p.Data);
        /// <summary>
        /// The cast throws InvalidCastException when the handle names something other than a
        /// BigInteger.
        /// </summary>
        private BigInteger Big(B b) => (BigInteger)Get<object>(b.Data);
        /// <summary>
        /// Gives a key's printable name: the string itself, or a symbol's description.
        /// </summary>
        public static string KeyName(object key) => key as string ?? ((Symbol)key).Description;

        /// <summary>
        /// Answers value as an object. Anything else, including null and Undefined, sets a
        /// TypeError as the pending error and throws.
        /// </summary>
        public JsObject Object(object value) => value as JsObject ?? throw Fail(JsiErrorType.JSError, "TypeError: not an object");

        // A failure: it becomes the pending JsiError (unless the app set one already) and fails the call.
        private Exception Fail(JsiErrorType type, string message, string stack = "", Exception inner = null)
        {
            // The ??= keeps the first failure. When an inner call has already failed, the outer
            // Fail adds no second error, so GetAndClearError reports the earliest cause. The
            // error's value is a new object whose "message" property repeats the message.
            _error ??= new JsiErrorObject(type, message, stack, Out(new JsObject { Properties = { ["message"] = message } }));
            // The exception is returned rather than thrown, so callers write "throw Fail(...)",
            // which ends their path.
            return new InvalidOperationException(message, inner);
        }

        // Calls into the app, keeping its failure as a NativeException.
        private T App<T>(string where, Func<T> call)
        {
            // Any exception from the app becomes a NativeException whose stack is "    at " plus
            // where, e.g. "    at get width" for a failing host getter of width. The original
            // exception is kept as the inner one. A failure the app code raised through Fail keeps
            // its earlier pending error.
            try { return call(); }
            catch (Exception e) { throw Fail(JsiErrorType.NativeException, e.Message, "    at " + where, e); }
        }

        // What the engine's JS side does: a failure clears the pending error and throws it there.
        public T OnJSSide<T>(Func<JsiHeap, T> action)
        {
            // Runs the engine's own work against this heap.
            try { return action(this); }
            catch (Exception e)
            {
                // The pending error is taken before rethrowing, so the next engine call starts
                // with none.
                var error = _error;
                _error = null;
                // The pending error's message wins over the exception's own. When no error is
                // pending, such as a JSON parse failure in FromJson, the exception's message is
                // used.
                throw new InvalidOperationException(error?.Message ?? e.Message, e);
            }
        }

        public object GetValue(JsObject obj, object key)
        {
            // Host objects receive every read, including "length" and numeric keys. The key goes
            // over as a fresh property-id handle, and the answer is resolved back through In.
            if (obj.Host != null) return In(App("get " + KeyName(key), () => obj.Host.GetProperty(Projected, new P(Add(key)))));
            if (obj.Items != null && key is string s)
            {
                // Arrays answer "length" from the item count. A non-negative, in-range index
                // string such as "2" reads Items[2]; out-of-range indices fall through to
                // Properties.
                if (s == "length") return (double)obj.Items.Count;
                if (int.TryParse(s, out var i) && i >= 0 && i < obj.Items.Count) return obj.Items[i];
            }
            // A key that isn't present reads as Undefined.
            return obj.Properties.TryGetValue(key, out var value) ? value : Undefined;
        }

        public void SetValue(JsObject obj, object key, object value)
        {
            // Writes follow the same order as GetValue: host object, then array index, then plain
            // property. On an array, a negative or non-numeric key becomes a plain property.
            if (obj.Host != null) App("set " + KeyName(key), () => { obj.Host.SetProperty(Projected, new P(Add(key)), Out(value)); return 0; });
            else if (obj.Items != null && key is string s && int.TryParse(s, out var i) && i >= 0) SetItem(obj, (uint)i, value);
            else obj.Properties[key] = value;
        }

        /// <summary>
        /// Pads with Undefined up to index, then stores the value. For example, setting index 4 of
        /// the two-item array [a, b] gives [a, b, undefined, undefined, v].
        /// </summary>
        private static void SetItem(JsObject array, uint index, object value)
        {
            while (array.Items.Count <= index) array.Items.Add(Undefined);
            array.Items[(int)index] = value;
        }

        public IEnumerable<object> PropertyIds(JsObject obj)
        {
            // Host objects list their own ids; each returned property-id handle is resolved to its
            // key.
            if (obj.Host != null) return App("property ids", () => obj.Host.GetPropertyIds(Projected)).Select(Key).ToArray();
            // Symbol keys are left out of plain listings.
            var keys = obj.Properties.Keys.Where(k => k is string);
            // Arrays list their indices before their named properties. For example, a three-item
            // array with a "tag" property lists "0", "1", "2", "tag".
            return obj.Items == null ? keys : Enumerable.Range(0, obj.Items.Count).Select(i => (object)i.ToString()).Concat(keys);
        }

        /// <summary>
        /// The heap-level call used by the engine. The this value and each argument become fresh
        /// handles for the app, and the answer handle is resolved back to a heap value.
        /// </summary>
        public object CallValue(object function, object thisArg, object[] args)
            => In(Call(function as JsObject, Out(thisArg), args.Select(Out).ToArray()));

        private V Call(JsObject function, V thisArg, V[] args)
        {
            // Anything but a function object, including null, sets a TypeError and throws.
            if (function?.Function == null) throw Fail(JsiErrorType.JSError, "TypeError: not a function");
            // If the app's function throws, its Name becomes the stack location.
            return App(function.Name, () => function.Function(Projected, thisArg, args));
        }

        // Scripts are JSON text: their value is the value they spell.
        public object FromJson(string json) => FromJson(JsonDocument.Parse(json).RootElement);

        /// <summary>
        /// Maps JSON onto heap values. Objects become plain objects and arrays become array
        /// objects; numbers become doubles and JSON null becomes JavaScript null. Properties are
        /// added in text order, so a repeated name keeps its last value.
        /// </summary>
        private object FromJson(JsonElement e)
        {
            switch (e.ValueKind)
            {
                case JsonValueKind.Object:
                    var obj = new JsObject();
                    foreach (var p in e.EnumerateObject()) obj.Properties[p.Name] = FromJson(p.Value);
                    return obj;
                case JsonValueKind.Array: return new JsObject { Items = e.EnumerateArray().Select(FromJson).ToList() };
                case JsonValueKind.String: return e.GetString();
                case JsonValueKind.Number: return e.GetDouble();
                case JsonValueKind.True: return true;
                case JsonValueKind.False: return false;
                default: return null;
            }
        }

        /// <summary>
        /// A parse failure becomes a pending SyntaxError whose stack line is the source URL, e.g. "
        /// at json" for CreateValueFromJson. Other exceptions pass through unchanged.
        /// </summary>
        private V Evaluate(string json, string sourceUrl)
        {
            try { return Out(FromJson(json)); }
            catch (JsonException e) { throw Fail(JsiErrorType.JSError, "SyntaxError: " + e.Message, "    at " + sourceUrl); }
        }

        /// <summary>
        /// Serializes a heap value as compact JSON.
        /// </summary>
        public string ToJson(object value)
        {
            var stream = new System.IO.MemoryStream();
            // Disposing the writer flushes it, so the stream holds every byte before ToArray reads
            // it.
            using (var writer = new Utf8JsonWriter(stream)) Write(writer, value);
            return Encoding.UTF8.GetString(stream.ToArray());
        }

        private void Write(Utf8JsonWriter writer, object value)
        {
            switch (value)
            {
                case bool b: writer.WriteBooleanValue(b); break;
                case double d: writer.WriteNumberValue(d); break;
                case string s: writer.WriteStringValue(s); break;
                // A BigInt is written as a string of its decimal digits, e.g.
                // "12345678901234567890", not as a JSON number.
                case BigInteger b: writer.WriteStringValue(b.ToString()); break;
                // Arrays are checked before the function case. An array writes its items in order,
                // each through this same method.
                case JsObject o when o.Items != null:
                    writer.WriteStartArray();
                    foreach (var item in o.Items) Write(writer, item);
                    writer.WriteEndArray();
                    break;
                // Plain objects and host objects are written here. A host object is listed and
                // read through the app, via PropertyIds and GetValue. Functions fall through to
                // null.
                case JsObject o when o.Function == null:
                    writer.WriteStartObject();
                    foreach (var key in PropertyIds(o).OfType<string>()) { writer.WritePropertyName(key); Write(writer, GetValue(o, key)); }
                    writer.WriteEndObject();
                    break;
                // Null, Undefined, symbols and functions all become JSON null.
                default: writer.WriteNullValue(); break;
            }
        }

        /// <summary>
        /// Builds digits from the lowest up, using the absolute value, then adds the sign. For
        /// example, -255 in radix 16 gives 255 % 16 = 15 ("f"), then 15 % 16 = 15 ("f"), so the
        /// answer is "-ff".
        /// </summary>
        private static string BigToString(BigInteger value, int radix)
        {
            if (radix == 10) return value.ToString();
            var digits = new StringBuilder();
            var rest = BigInteger.Abs(value);
            // The do-while makes zero print as "0" instead of an empty string.
            do { digits.Insert(0, "0123456789abcdefghijklmnopqrstuvwxyz"[(int)(rest % radix)]); rest /= radix; } while (!rest.IsZero);
            return (value.Sign < 0 ? "-" : "") + digits;
        }

        /// <summary>
        /// Reads an array buffer's bytes from the app on every call; nothing is kept between calls.
        /// </summary>
        private byte[] BufferBytes(JsObject arrayBuffer)
        {
            var buffer = arrayBuffer.Buffer ?? throw Fail(JsiErrorType.JSError, "TypeError: not an ArrayBuffer");
            byte[] bytes = null;
            App("ArrayBuffer", () => { buffer.GetData(data => bytes = data); return 0; });
            // If the app's GetData never calls back, the buffer counts as empty.
            return bytes ?? Array.Empty<byte>();
        }

        /// <summary>
        /// Any object without Items sets a TypeError.
        /// </summary>
        private JsObject ArrayObj(O o) => Obj(o).Items != null ? Obj(o) : throw Fail(JsiErrorType.JSError, "TypeError: not an array");

        private V Construct(JsObject function, V[] args)
        {
            // The new object records its constructor, so InstanceOf later holds for it against
            // this function.
            var self = new JsObject { Constructor = function };
            // Calls the function with the new object as this. If the function answers an object,
            // that object is the result; otherwise the new object is. For example, a function that
            // answers 5 still yields the new object.
            return In(Call(function, Out(self), args)) is JsObject made ? Out(made) : Out(self);
        }

        // Runs the queued microtasks; answers whether none is left.
        private bool Drain()
        {
            while (_microtasks.Count > 0) Call(_microtasks.Dequeue(), Out(Undefined), System.Array.Empty<V>());
            // The loop ends only once the queue is empty, so the answer is true. A microtask
            // queued during draining runs in the same drain, because the count is checked again.
            // An exception stops the drain and leaves the rest queued.
            return true;
        }

        /// <summary>
        /// Hands the pending error to the app and clears it; the answer is null when none is
        /// pending.
        /// </summary>
        private JsiErrorObject TakeError()
        {
            var error = _error;
            _error = null;
            return error;
        }

        /// <summary>
        /// Copies length bytes from native memory into a new managed array.
        /// </summary>
        private static byte[] Bytes(int length, IntPtr data) => MarshalBlittable<byte>.FromAbiArray((length, data));
        /// <summary>
        /// Calls the app's native byte callback with the given bytes.
        /// </summary>
        private static void Use(IntPtr user, byte[] bytes) => MarshalDelegate.FromAbi<JsiByteArrayUser>(user)(bytes);
        /// <summary>
        /// Reads an IJsiByteBuffer through its GetData callback and decodes the bytes as UTF-8; if
        /// GetData never calls back, the text is empty.
        /// </summary>
        private static string Text(IntPtr buffer)
        {
            byte[] bytes = null;
            MarshalInterface<IJsiByteBuffer>.FromAbi(buffer).GetData(data => bytes = data);
            return Encoding.UTF8.GetString(bytes ?? Array.Empty<byte>());
        }
    }

    // IJsiRuntime, slots 6-83 in the order of IJsiRuntimeMethods.
    internal sealed unsafe partial class JsiHeap
    {
        /// <summary>
        /// Entry order is vtable order. Moving one entry shifts every later slot and sends calls to
        /// the wrong method.
        /// </summary>
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            Vtable.Entry(global::ABI.Microsoft.ReactNative.IJsiRuntimeMethods.IID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr, V*, int>)&Do_Abi_EvaluateJavaScript_0,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr, IntPtr*, int>)&Do_Abi_PrepareJavaScript_1,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, V*, int>)&Do_Abi_EvaluatePreparedJavaScript_2,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, int, byte*, int>)&Do_Abi_DrainMicrotasks_3,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, O, int>)&Do_Abi_QueueMicrotask_4,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, Sym, Sym*, int>)&Do_Abi_CloneSymbol_5,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, B, B*, int>)&Do_Abi_CloneBigInt_6,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, S, S*, int>)&Do_Abi_CloneString_7,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, O, O*, int>)&Do_Abi_CloneObject_8,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, P, P*, int>)&Do_Abi_ClonePropertyId_9,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, P*, int>)&Do_Abi_CreatePropertyId_10,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, int, IntPtr, P*, int>)&Do_Abi_CreatePropertyIdFromAscii_11,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, int, IntPtr, P*, int>)&Do_Abi_CreatePropertyIdFromUtf8_12,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, S, P*, int>)&Do_Abi_CreatePropertyIdFromString_13,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, Sym, P*, int>)&Do_Abi_CreatePropertyIdFromSymbol_14,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, P, IntPtr*, int>)&Do_Abi_PropertyIdToString_15,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, P, IntPtr, int>)&Do_Abi_PropertyIdToUtf8_16,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, P, P, byte*, int>)&Do_Abi_PropertyIdEquals_17,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, Sym, IntPtr*, int>)&Do_Abi_SymbolToString_18,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, Sym, IntPtr, int>)&Do_Abi_SymbolToUtf8_19,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, S*, int>)&Do_Abi_CreateString_20,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, int, IntPtr, S*, int>)&Do_Abi_CreateStringFromAscii_21,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, int, IntPtr, S*, int>)&Do_Abi_CreateStringFromUtf8_22,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, S, IntPtr*, int>)&Do_Abi_StringToString_23,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, S, IntPtr, int>)&Do_Abi_StringToUtf8_24,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, V*, int>)&Do_Abi_CreateValueFromJson_25,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, int, IntPtr, V*, int>)&Do_Abi_CreateValueFromJsonUtf8_26,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, long, B*, int>)&Do_Abi_CreateBigIntFromInt64_27,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, ulong, B*, int>)&Do_Abi_CreateBigIntFromUint64_28,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, B, byte*, int>)&Do_Abi_BigintIsInt64_29,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, B, byte*, int>)&Do_Abi_BigintIsUint64_30,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, B, ulong*, int>)&Do_Abi_Truncate_31,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, B, int, S*, int>)&Do_Abi_BigintToString_32,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, O, O*, int>)&Do_Abi_CreateArrayBuffer_33,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, O*, int>)&Do_Abi_CreateObject_34,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, O*, int>)&Do_Abi_CreateObjectWithHostObject_35,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, O, IntPtr*, int>)&Do_Abi_GetHostObject_36,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, O, IntPtr*, int>)&Do_Abi_GetHostFunction_37,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, O, P, V*, int>)&Do_Abi_GetProperty_38,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, O, P, byte*, int>)&Do_Abi_HasProperty_39,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, O, P, V, int>)&Do_Abi_SetProperty_40,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, O, O*, int>)&Do_Abi_GetPropertyIdArray_41,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, O, byte*, int>)&Do_Abi_IsArray_42,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, O, byte*, int>)&Do_Abi_IsArrayBuffer_43,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, O, byte*, int>)&Do_Abi_IsFunction_44,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, O, byte*, int>)&Do_Abi_IsHostObject_45,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, O, byte*, int>)&Do_Abi_IsHostFunction_46,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, O, W*, int>)&Do_Abi_CreateWeakObject_47,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, W, V*, int>)&Do_Abi_LockWeakObject_48,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, uint, O*, int>)&Do_Abi_CreateArray_49,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, O, uint*, int>)&Do_Abi_GetArraySize_50,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, O, uint*, int>)&Do_Abi_GetArrayBufferSize_51,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, O, IntPtr, int>)&Do_Abi_GetArrayBufferData_52,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, O, uint, V*, int>)&Do_Abi_GetValueAtIndex_53,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, O, uint, V, int>)&Do_Abi_SetValueAtIndex_54,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, P, uint, IntPtr, O*, int>)&Do_Abi_CreateFunctionFromHostFunction_55,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, O, V, int, IntPtr, V*, int>)&Do_Abi_Call_56,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, O, int, IntPtr, V*, int>)&Do_Abi_CallAsConstructor_57,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, JsiScopeState*, int>)&Do_Abi_PushScope_58,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, JsiScopeState, int>)&Do_Abi_PopScope_59,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, Sym, Sym, byte*, int>)&Do_Abi_SymbolStrictEquals_60,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, B, B, byte*, int>)&Do_Abi_BigIntStrictEquals_61,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, S, S, byte*, int>)&Do_Abi_StringStrictEquals_62,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, O, O, byte*, int>)&Do_Abi_ObjectStrictEquals_63,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, O, O, byte*, int>)&Do_Abi_InstanceOf_64,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, Sym, int>)&Do_Abi_ReleaseSymbol_65,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, B, int>)&Do_Abi_ReleaseBigInt_66,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, S, int>)&Do_Abi_ReleaseString_67,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, O, int>)&Do_Abi_ReleaseObject_68,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, P, int>)&Do_Abi_ReleasePropertyId_69,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_GetAndClearError_70,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, JsiErrorType, IntPtr, V, int>)&Do_Abi_SetError_71,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, O, byte*, int>)&Do_Abi_HasNativeState_72,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, O, IntPtr*, int>)&Do_Abi_GetNativeState_73,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, O, IntPtr, int>)&Do_Abi_SetNativeState_74,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_Description_75,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, O*, int>)&Do_Abi_get_Global_76,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte*, int>)&Do_Abi_get_IsInspectable_77),
        };

        /// <summary>
        /// Each entry point finds the managed heap behind the COM this pointer and runs the body
        /// through Abi.Call. The int returned is what Abi.Call answers.
        /// </summary>
        private static int Run(IntPtr thisPtr, Action<JsiHeap> body) => Abi.Call(() => body(ComWrappersSupport.FindObject<JsiHeap>(thisPtr)));
        /// <summary>
        /// Like Run above, but the body's value goes to result through Abi.Return.
        /// </summary>
        private static int Run<T>(IntPtr thisPtr, T* result, Func<JsiHeap, T> body) where T : unmanaged => Abi.Return(result, () => body(ComWrappersSupport.FindObject<JsiHeap>(thisPtr)));
        /// <summary>
        /// A bool answer is stored as a byte, 1 for true and 0 for false.
        /// </summary>
        private static int Run(IntPtr thisPtr, byte* result, Func<JsiHeap, bool> body) => Abi.Return(result, () => body(ComWrappersSupport.FindObject<JsiHeap>(thisPtr)) ? (byte)1 : (byte)0);

        /// <summary>
        /// The script is the buffer's UTF-8 text, read as JSON.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_EvaluateJavaScript_0(IntPtr thisPtr, IntPtr buffer, IntPtr sourceUrl, V* result)
            => Run(thisPtr, result, h => h.Evaluate(Text(buffer), MarshalString.FromAbi(sourceUrl)));

        /// <summary>
        /// Stores the text and URL only. Parsing waits for EvaluatePreparedJavaScript, so bad JSON
        /// fails there rather than here.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_PrepareJavaScript_1(IntPtr thisPtr, IntPtr buffer, IntPtr sourceUrl, IntPtr* result)
            => Run(thisPtr, result, h => MarshalInspectable<object>.FromManaged(new PreparedScript(Text(buffer), MarshalString.FromAbi(sourceUrl))));

        /// <summary>
        /// Reads the text and URL of the PreparedScript behind js, then evaluates them like a fresh
        /// script.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_EvaluatePreparedJavaScript_2(IntPtr thisPtr, IntPtr js, V* result)
            => Run(thisPtr, result, h => h.Evaluate(Abi.Find<PreparedScript>(js).Json, Abi.Find<PreparedScript>(js).SourceUrl));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_DrainMicrotasks_3(IntPtr thisPtr, int maxMicrotasksHint, byte* result)
            => Run(thisPtr, result, h => h.Drain());

        /// <summary>
        /// The queue holds the function object itself, not the handle, so releasing the callback
        /// handle after queuing does not drop the task.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_QueueMicrotask_4(IntPtr thisPtr, O callback)
            => Run(thisPtr, h => h._microtasks.Enqueue(h.Obj(callback)));

        /// <summary>
        /// A clone is a new handle to the same value, so releasing either one leaves the other
        /// valid.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_CloneSymbol_5(IntPtr thisPtr, Sym symbol, Sym* result)
            => Run(thisPtr, result, h => new Sym(h.Add(h.Get<Symbol>(symbol.Data))));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_CloneBigInt_6(IntPtr thisPtr, B bigInt, B* result)
            => Run(thisPtr, result, h => new B(h.Add(h.Big(bigInt))));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_CloneString_7(IntPtr thisPtr, S str, S* result)
            => Run(thisPtr, result, h => new S(h.Add(h.Get<string>(str.Data))));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_CloneObject_8(IntPtr thisPtr, O obj, O* result)
            => Run(thisPtr, result, h => h.Ref(h.Obj(obj)));

        /// <summary>
        /// The cloned id names the same key object, so a symbol key still matches its original.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_ClonePropertyId_9(IntPtr thisPtr, P propertyId, P* result)
            => Run(thisPtr, result, h => new P(h.Add(h.Key(propertyId))));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_CreatePropertyId_10(IntPtr thisPtr, IntPtr name, P* result)
            => Run(thisPtr, result, h => new P(h.Add(MarshalString.FromAbi(name))));

        /// <summary>
        /// Encoding.ASCII turns bytes above 0x7F into '?'.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_CreatePropertyIdFromAscii_11(IntPtr thisPtr, int length, IntPtr ascii, P* result)
            => Run(thisPtr, result, h => new P(h.Add(Encoding.ASCII.GetString(Bytes(length, ascii)))));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_CreatePropertyIdFromUtf8_12(IntPtr thisPtr, int length, IntPtr utf8, P* result)
            => Run(thisPtr, result, h => new P(h.Add(Encoding.UTF8.GetString(Bytes(length, utf8)))));

        /// <summary>
        /// The new id's key is the string itself, so it matches ids made from the same text.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_CreatePropertyIdFromString_13(IntPtr thisPtr, S str, P* result)
            => Run(thisPtr, result, h => new P(h.Add(h.Get<string>(str.Data))));

        /// <summary>
        /// A property keyed by this id can be reached only through this same Symbol instance.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_CreatePropertyIdFromSymbol_14(IntPtr thisPtr, Sym sym, P* result)
            => Run(thisPtr, result, h => new P(h.Add(h.Get<Symbol>(sym.Data))));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_PropertyIdToString_15(IntPtr thisPtr, P propertyId, IntPtr* result)
            => Run(thisPtr, result, h => MarshalString.FromManaged(KeyName(h.Key(propertyId))));

        /// <summary>
        /// Sends the key's name as UTF-8 bytes to the app's callback; a symbol key sends its
        /// description.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_PropertyIdToUtf8_16(IntPtr thisPtr, P propertyId, IntPtr useUtf8String)
            => Run(thisPtr, h => Use(useUtf8String, Encoding.UTF8.GetBytes(KeyName(h.Key(propertyId)))));

        /// <summary>
        /// Strings compare by value and symbols by reference. So a string "x" and a symbol
        /// described "x" are different ids.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_PropertyIdEquals_17(IntPtr thisPtr, P left, P right, byte* result)
            => Run(thisPtr, result, h => Equals(h.Key(left), h.Key(right)));

        /// <summary>
        /// Formatted as "Symbol(description)", e.g. "Symbol(id)" for the description "id".
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_SymbolToString_18(IntPtr thisPtr, Sym symbol, IntPtr* result)
            => Run(thisPtr, result, h => MarshalString.FromManaged("Symbol(" + h.Get<Symbol>(symbol.Data).Description + ")"));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_SymbolToUtf8_19(IntPtr thisPtr, Sym symbol, IntPtr useUtf8String)
            => Run(thisPtr, h => Use(useUtf8String, Encoding.UTF8.GetBytes("Symbol(" + h.Get<Symbol>(symbol.Data).Description + ")")));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_CreateString_20(IntPtr thisPtr, IntPtr value, S* result)
            => Run(thisPtr, result, h => new S(h.Add(MarshalString.FromAbi(value))));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_CreateStringFromAscii_21(IntPtr thisPtr, int length, IntPtr ascii, S* result)
            => Run(thisPtr, result, h => new S(h.Add(Encoding.ASCII.GetString(Bytes(length, ascii)))));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_CreateStringFromUtf8_22(IntPtr thisPtr, int length, IntPtr utf8, S* result)
            => Run(thisPtr, result, h => new S(h.Add(Encoding.UTF8.GetString(Bytes(length, utf8)))));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_StringToString_23(IntPtr thisPtr, S str, IntPtr* result)
            => Run(thisPtr, result, h => MarshalString.FromManaged(h.Get<string>(str.Data)));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_StringToUtf8_24(IntPtr thisPtr, S str, IntPtr useUtf8String)
            => Run(thisPtr, h => Use(useUtf8String, Encoding.UTF8.GetBytes(h.Get<string>(str.Data))));

        /// <summary>
        /// Uses "json" as the source location, so a parse failure's stack reads "    at json".
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_CreateValueFromJson_25(IntPtr thisPtr, IntPtr json, V* result)
            => Run(thisPtr, result, h => h.Evaluate(MarshalString.FromAbi(json), "json"));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_CreateValueFromJsonUtf8_26(IntPtr thisPtr, int length, IntPtr json, V* result)
            => Run(thisPtr, result, h => h.Evaluate(Encoding.UTF8.GetString(Bytes(length, json)), "json"));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_CreateBigIntFromInt64_27(IntPtr thisPtr, long val, B* result)
            => Run(thisPtr, result, h => new B(h.Add(new BigInteger(val))));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_CreateBigIntFromUint64_28(IntPtr thisPtr, ulong val, B* result)
            => Run(thisPtr, result, h => new B(h.Add(new BigInteger(val))));

        /// <summary>
        /// For example, 2^63 is outside the Int64 range, while 2^63-1 is inside it.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_BigintIsInt64_29(IntPtr thisPtr, B bigInt, byte* result)
            => Run(thisPtr, result, h => h.Big(bigInt) >= long.MinValue && h.Big(bigInt) <= long.MaxValue);

        /// <summary>
        /// A negative value is never Uint64; 2^64-1 is the largest that is.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_BigintIsUint64_30(IntPtr thisPtr, B bigInt, byte* result)
            => Run(thisPtr, result, h => h.Big(bigInt).Sign >= 0 && h.Big(bigInt) <= ulong.MaxValue);

        /// <summary>
        /// Keeps the low 64 bits of the two's-complement form: -1 gives ulong.MaxValue, and 2^64+5
        /// gives 5.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Truncate_31(IntPtr thisPtr, B bigInt, ulong* result)
            => Run(thisPtr, result, h => (ulong)(h.Big(bigInt) & ulong.MaxValue));

        /// <summary>
        /// Radix 10 uses BigInteger's own formatting; other radixes use digits 0-9 then a-z.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_BigintToString_32(IntPtr thisPtr, B bigInt, int radix, S* result)
            => Run(thisPtr, result, h => new S(h.Add(BigToString(h.Big(bigInt), radix))));

        /// <summary>
        /// The argument must be a host object whose host also implements IJsiByteBuffer; otherwise
        /// a TypeError is set. The buffer's bytes are read through that host on each use.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_CreateArrayBuffer_33(IntPtr thisPtr, O buffer, O* result)
            => Run(thisPtr, result, h => h.Ref(new JsObject { Buffer = h.Obj(buffer).Host as IJsiByteBuffer ?? throw h.Fail(JsiErrorType.JSError, "TypeError: not a byte buffer") }));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_CreateObject_34(IntPtr thisPtr, O* result)
            => Run(thisPtr, result, h => h.Ref(new JsObject()));

        /// <summary>
        /// Every property access on the new object is sent to the app's host object.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_CreateObjectWithHostObject_35(IntPtr thisPtr, IntPtr hostObject, O* result)
            => Run(thisPtr, result, h => h.Ref(new JsObject { Host = MarshalInterface<IJsiHostObject>.FromAbi(hostObject) }));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_GetHostObject_36(IntPtr thisPtr, O obj, IntPtr* result)
            => Run(thisPtr, result, h => MarshalInterface<IJsiHostObject>.FromManaged(h.Obj(obj).Host));

        /// <summary>
        /// Wraps the object's function as a JsiHostFunction pointer; Detach hands that reference to
        /// the caller. An object without a function answers a zero pointer.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_GetHostFunction_37(IntPtr thisPtr, O func, IntPtr* result)
            => Run(thisPtr, result, h => h.Obj(func).Function is { } f ? MarshalDelegate.CreateMarshaler2(f, global::ABI.Microsoft.ReactNative.JsiHostFunction.IID).Detach() : IntPtr.Zero);

        /// <summary>
        /// Reads through GetValue, so host objects, array indices and "length" behave as they do
        /// for the engine.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_GetProperty_38(IntPtr thisPtr, O obj, P propertyId, V* result)
            => Run(thisPtr, result, h => h.Out(h.GetValue(h.Obj(obj), h.Key(propertyId))));

        /// <summary>
        /// True when the read gives something other than Undefined. A property set to undefined
        /// counts as absent, and host objects answer through their getter.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_HasProperty_39(IntPtr thisPtr, O obj, P propertyId, byte* result)
            => Run(thisPtr, result, h => h.GetValue(h.Obj(obj), h.Key(propertyId)) != Undefined);

        /// <summary>
        /// Writes through SetValue, so host setters and array growth apply.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_SetProperty_40(IntPtr thisPtr, O obj, P propertyId, V value)
            => Run(thisPtr, h => h.SetValue(h.Obj(obj), h.Key(propertyId), h.In(value)));

        /// <summary>
        /// Answers a new array of names as strings, so symbol keys a host object lists arrive as
        /// their descriptions.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_GetPropertyIdArray_41(IntPtr thisPtr, O obj, O* result)
            => Run(thisPtr, result, h => h.Ref(new JsObject { Items = h.PropertyIds(h.Obj(obj)).Select(k => (object)KeyName(k)).ToList() }));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_IsArray_42(IntPtr thisPtr, O obj, byte* result)
            => Run(thisPtr, result, h => h.Obj(obj).Items != null);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_IsArrayBuffer_43(IntPtr thisPtr, O obj, byte* result)
            => Run(thisPtr, result, h => h.Obj(obj).Buffer != null);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_IsFunction_44(IntPtr thisPtr, O obj, byte* result)
            => Run(thisPtr, result, h => h.Obj(obj).Function != null);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_IsHostObject_45(IntPtr thisPtr, O obj, byte* result)
            => Run(thisPtr, result, h => h.Obj(obj).Host != null);

        /// <summary>
        /// Tests for a function, the same check IsFunction makes.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_IsHostFunction_46(IntPtr thisPtr, O obj, byte* result)
            => Run(thisPtr, result, h => h.Obj(obj).Function != null);

        /// <summary>
        /// The weak reference is held in the handle table. The object stays alive while any strong
        /// handle or reachable object holds it.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_CreateWeakObject_47(IntPtr thisPtr, O obj, W* result)
            => Run(thisPtr, result, h => new W(h.Add(new WeakReference<JsObject>(h.Obj(obj)))));

        /// <summary>
        /// Answers the object while it is still alive, and undefined once it has been collected.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_LockWeakObject_48(IntPtr thisPtr, W weakObject, V* result)
            => Run(thisPtr, result, h => h.Out(h.Get<WeakReference<JsObject>>(weakObject.Data).TryGetTarget(out var o) ? o : Undefined));

        /// <summary>
        /// A new array of size items, each undefined.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_CreateArray_49(IntPtr thisPtr, uint size, O* result)
            => Run(thisPtr, result, h => h.Ref(new JsObject { Items = Enumerable.Repeat(Undefined, (int)size).ToList() }));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_GetArraySize_50(IntPtr thisPtr, O arr, uint* result)
            => Run(thisPtr, result, h => (uint)h.ArrayObj(arr).Items.Count);

        /// <summary>
        /// Reads the whole buffer from the app to learn its length.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_GetArrayBufferSize_51(IntPtr thisPtr, O arrayBuffer, uint* result)
            => Run(thisPtr, result, h => (uint)h.BufferBytes(h.Obj(arrayBuffer)).Length);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_GetArrayBufferData_52(IntPtr thisPtr, O arrayBuffer, IntPtr useArrayBytes)
            => Run(thisPtr, h => Use(useArrayBytes, h.BufferBytes(h.Obj(arrayBuffer))));

        /// <summary>
        /// An index past the end reads as undefined instead of failing.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_GetValueAtIndex_53(IntPtr thisPtr, O arr, uint index, V* result)
            => Run(thisPtr, result, h => h.Out(index < h.ArrayObj(arr).Items.Count ? h.ArrayObj(arr).Items[(int)index] : Undefined));

        /// <summary>
        /// Writing past the end grows the array with undefined items, as SetItem does.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_SetValueAtIndex_54(IntPtr thisPtr, O arr, uint index, V value)
            => Run(thisPtr, h => SetItem(h.ArrayObj(arr), index, h.In(value)));

        /// <summary>
        /// The new function's "length" property is paramCount as a number, and its Name is the name
        /// of the funcName key. For example, an id "add" with paramCount 2 gives a function whose
        /// length reads 2.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_CreateFunctionFromHostFunction_55(IntPtr thisPtr, P funcName, uint paramCount, IntPtr hostFunc, O* result)
            => Run(thisPtr, result, h => h.Ref(new JsObject { Function = MarshalDelegate.FromAbi<JsiHostFunction>(hostFunc), Name = KeyName(h.Key(funcName)), Properties = { ["length"] = (double)paramCount } }));

        /// <summary>
        /// The this value and the arguments go to the app's function exactly as received; the
        /// answer is passed straight back.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Call_56(IntPtr thisPtr, O func, V thisArg, int argsLength, IntPtr args, V* result)
            => Run(thisPtr, result, h => h.Call(h.Obj(func), thisArg, MarshalBlittable<V>.FromAbiArray((argsLength, args))));

        /// <summary>
        /// Builds a new object and calls the function with it as this; see Construct for which
        /// object is answered.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_CallAsConstructor_57(IntPtr thisPtr, O func, int argsLength, IntPtr args, V* result)
            => Run(thisPtr, result, h => h.Construct(h.Obj(func), MarshalBlittable<V>.FromAbiArray((argsLength, args))));

        /// <summary>
        /// Scopes are not tracked: push answers a default state.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_PushScope_58(IntPtr thisPtr, JsiScopeState* result)
            => Run(thisPtr, result, h => default);

        /// <summary>
        /// Pop answers 0 directly, without looking up the heap.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_PopScope_59(IntPtr thisPtr, JsiScopeState scopeState)
            => 0;

        /// <summary>
        /// True only for the same Symbol instance; equal descriptions are not enough.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_SymbolStrictEquals_60(IntPtr thisPtr, Sym left, Sym right, byte* result)
            => Run(thisPtr, result, h => h.Get<Symbol>(left.Data) == h.Get<Symbol>(right.Data));

        /// <summary>
        /// BigInts compare by numeric value, whatever their handles.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_BigIntStrictEquals_61(IntPtr thisPtr, B left, B right, byte* result)
            => Run(thisPtr, result, h => h.Big(left) == h.Big(right));

        /// <summary>
        /// Strings compare by their text.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_StringStrictEquals_62(IntPtr thisPtr, S left, S right, byte* result)
            => Run(thisPtr, result, h => h.Get<string>(left.Data) == h.Get<string>(right.Data));

        /// <summary>
        /// Two different handles to one object are equal, since the comparison is on the objects
        /// they name.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_ObjectStrictEquals_63(IntPtr thisPtr, O left, O right, byte* result)
            => Run(thisPtr, result, h => h.Obj(left) == h.Obj(right));

        /// <summary>
        /// True only for objects made by CallAsConstructor with exactly this function. Prototypes
        /// are not consulted.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_InstanceOf_64(IntPtr thisPtr, O obj, O constructor, byte* result)
            => Run(thisPtr, result, h => h.Obj(obj).Constructor == h.Obj(constructor));

        /// <summary>
        /// Releasing drops only this handle; the value lives on while other handles or objects hold
        /// it.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_ReleaseSymbol_65(IntPtr thisPtr, Sym symbol)
            => Run(thisPtr, h => h.Release(symbol.Data));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_ReleaseBigInt_66(IntPtr thisPtr, B bigInt)
            => Run(thisPtr, h => h.Release(bigInt.Data));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_ReleaseString_67(IntPtr thisPtr, S str)
            => Run(thisPtr, h => h.Release(str.Data));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_ReleaseObject_68(IntPtr thisPtr, O obj)
            => Run(thisPtr, h => h.Release(obj.Data));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_ReleasePropertyId_69(IntPtr thisPtr, P propertyId)
            => Run(thisPtr, h => h.Release(propertyId.Data));

        /// <summary>
        /// Hands over the pending error and clears it; with none pending, the object passed is
        /// null.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_GetAndClearError_70(IntPtr thisPtr, IntPtr* result)
            => Run(thisPtr, result, h => MarshalInspectable<object>.FromManaged(h.TakeError()));

        /// <summary>
        /// Unlike Fail, this replaces any pending error. The app's value and details are kept, with
        /// an empty stack.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_SetError_71(IntPtr thisPtr, JsiErrorType errorType, IntPtr errorDetails, V value)
            => Run(thisPtr, h => h._error = new JsiErrorObject(errorType, MarshalString.FromAbi(errorDetails), "", value));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_HasNativeState_72(IntPtr thisPtr, O obj, byte* result)
            => Run(thisPtr, result, h => h.Obj(obj).NativeState != null);

        /// <summary>
        /// Answers the native state stored by SetNativeState, or null when none was set.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_GetNativeState_73(IntPtr thisPtr, O obj, IntPtr* result)
            => Run(thisPtr, result, h => MarshalInterface<IReactNonAbiValue>.FromManaged(h.Obj(obj).NativeState));

        /// <summary>
        /// Replaces any earlier native state of the object.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_SetNativeState_74(IntPtr thisPtr, O obj, IntPtr state)
            => Run(thisPtr, h => h.Obj(obj).NativeState = MarshalInterface<IReactNonAbiValue>.FromAbi(state));

        /// <summary>
        /// A fixed description of this runtime.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Description_75(IntPtr thisPtr, IntPtr* result)
            => Run(thisPtr, result, h => MarshalString.FromManaged("ReactNative.Engine JSON value heap"));

        /// <summary>
        /// Each call gives a new handle to the same global object.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Global_76(IntPtr thisPtr, O* result)
            => Run(thisPtr, result, h => h.Ref(h.Global));

        /// <summary>
        /// This runtime never offers a debugger, so the answer is always false.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_IsInspectable_77(IntPtr thisPtr, byte* result)
            => Run(thisPtr, result, h => false);
    }

    /// <summary>
    /// An immutable error record handed to the app as a JsiError; its five getters expose the
    /// fields set at construction.
    /// </summary>
    [WinRTRuntimeClassName("Microsoft.ReactNative.JsiError")]
    [WinRTExposedType(typeof(JsiErrorObject))]
    internal sealed unsafe class JsiErrorObject
    {
        public JsiErrorObject(JsiErrorType type, string message, string stack, V value)
        {
            ErrorType = type;
            Message = message;
            Stack = stack;
            Value = value;
        }

        public JsiErrorType ErrorType { get; }
        public string Message { get; }
        public string Stack { get; }
        /// <summary>
        /// The error's JavaScript value, held by handle; Fail builds an object whose "message"
        /// property is the message.
        /// </summary>
        public V Value { get; }

        // IJsiError: get_ErrorDetails 6, get_ErrorType 7, get_Message 8, get_Stack 9, get_Value 10.
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            Vtable.Entry(global::ABI.Microsoft.ReactNative.IJsiErrorMethods.IID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_ErrorDetails_0,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, JsiErrorType*, int>)&Do_Abi_get_ErrorType_1,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_Message_2,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_Stack_3,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, V*, int>)&Do_Abi_get_Value_4),
        };

        /// <summary>
        /// Finds the managed error object behind a COM this pointer.
        /// </summary>
        private static JsiErrorObject This(IntPtr thisPtr) => ComWrappersSupport.FindObject<JsiErrorObject>(thisPtr);

        /// <summary>
        /// The details are the message and the stack on two lines, e.g. "SyntaxError: ..." followed
        /// by "    at json".
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_ErrorDetails_0(IntPtr thisPtr, IntPtr* result) => Abi.Return(result, () => MarshalString.FromManaged(This(thisPtr).Message + "\n" + This(thisPtr).Stack));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_ErrorType_1(IntPtr thisPtr, JsiErrorType* result) => Abi.Return(result, () => This(thisPtr).ErrorType);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Message_2(IntPtr thisPtr, IntPtr* result) => Abi.Return(result, () => MarshalString.FromManaged(This(thisPtr).Message));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Stack_3(IntPtr thisPtr, IntPtr* result) => Abi.Return(result, () => MarshalString.FromManaged(This(thisPtr).Stack));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Value_4(IntPtr thisPtr, V* result) => Abi.Return(result, () => This(thisPtr).Value);
    }

    // A script prepared for EvaluatePreparedJavaScript: its JSON text (IJsiPreparedJavaScript has no members).
    [WinRTRuntimeClassName("Microsoft.ReactNative.JsiPreparedJavaScript")]
    [WinRTExposedType(typeof(PreparedScript))]
    internal sealed class PreparedScript
    {
        /// <summary>
        /// Keeps the script text unparsed until it is evaluated.
        /// </summary>
        public PreparedScript(string json, string sourceUrl)
        {
            Json = json;
            SourceUrl = sourceUrl;
        }

        public string Json { get; }
        public string SourceUrl { get; }

        /// <summary>
        /// The interface has no methods, so the entry carries only its IID.
        /// </summary>
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[] { Vtable.Entry(global::ABI.Microsoft.ReactNative.IJsiPreparedJavaScriptMethods.IID) };
    }

    // IJsiRuntimeStatics: MakeRuntime 6.
    [ActivatableClass("Microsoft.ReactNative.JsiRuntime")]
    [WinRTExposedType(typeof(JsiRuntimeFactory))]
    internal sealed unsafe class JsiRuntimeFactory : ActivationFactory
    {
        /// <summary>
        /// The standard activation factory entry, then the statics interface whose only slot is
        /// MakeRuntime.
        /// </summary>
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            ActivationFactory.Entry,
            Vtable.Entry(global::ABI.Microsoft.ReactNative.IJsiRuntimeStaticsMethods.IID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_MakeRuntime_0),
        };

        /// <summary>
        /// Each call makes a fresh heap with its own empty global. The heap is not registered for
        /// any context, so no engine's calls reach it.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_MakeRuntime_0(IntPtr thisPtr, IntPtr* result) => Abi.Return(result, () => MarshalInspectable<object>.FromManaged(new JsiHeap()));
    }
}
