// Stands in for the CsWinRT runtime (WinRT.Runtime); written from the projection's callers.
// What the runtime learns about projected types from their attributes and ABI helper types.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace WinRT
{
    /// <summary>
    /// Maps projected .NET types, by reflection, to what interop needs from their ABI side: the
    /// helper type, IIDs, RCW factories, dynamic-cast implementations and exposed vtables, mostly
    /// cached in concurrent dictionaries that remember misses as well as hits. GetHelperType is the
    /// lookup the other queries build on. TryGetIID hands generic types to GuidGenerator, which
    /// calls back into TryGetIID for interface, delegate and default-interface signatures. Runtime
    /// class names resolve against the assemblies added through RegisterAssembly, and each
    /// registration clears the name cache. GuidGenerator turns a WinRT type signature into a
    /// version 5 UUID by hashing it.
    /// </summary>
    internal static class ProjectionTypes
    {
        /// <summary>
        /// NonPublic is included so that private static members of helper types (IID,
        /// AbiToProjectionVftablePtr, CreateRcw) are found too.
        /// </summary>
        private const BindingFlags StaticAll = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// The value is nullable so that a type with no IID is cached as null and not looked up
        /// again.
        /// </summary>
        private static readonly ConcurrentDictionary<Type, Guid?> s_iids = new();

        /// <summary>The ABI type named by [WindowsRuntimeHelperType] (or the same name under "ABI."); for a generic
        /// type, the ABI type of its definition made for the same arguments.</summary>
        public static Type GetHelperType(Type type)
        {
            // A definition maps straight to its helper. A constructed type such as IList<int>
            // takes the helper of IList<> and closes it over the same arguments. The
            // null-conditional call returns null when the definition has no helper.
            if (type.IsGenericType)
                return type.IsGenericTypeDefinition ? GetGenericHelper(type) : GetGenericHelper(type.GetGenericTypeDefinition())?.MakeGenericType(type.GetGenericArguments());
            // Only the attribute on the type itself counts (inherit: false); a base class's helper
            // is never used.
            var attr = type.GetCustomAttribute<WindowsRuntimeHelperTypeAttribute>(false);
            if (attr?.HelperType is not null) return attr.HelperType;
            // The fallback looks only in the type's own assembly, so a type N.T maps to ABI.N.T
            // there or to null.
            return type.Assembly.GetType("ABI." + type.FullName, false);
        }

        /// <summary>The .NET collection interfaces stand for WinRT ones whose ABI types are the runtime's own.</summary>
        private static readonly Dictionary<Type, Type> s_genericHelpers = new()
        {
            [typeof(IEnumerable<>)] = typeof(global::ABI.System.Collections.Generic.IEnumerable<>),
            [typeof(IEnumerator<>)] = typeof(global::ABI.System.Collections.Generic.IEnumerator<>),
            [typeof(IList<>)] = typeof(global::ABI.System.Collections.Generic.IList<>),
            [typeof(IReadOnlyList<>)] = typeof(global::ABI.System.Collections.Generic.IReadOnlyList<>),
        };

        /// <summary>
        /// The map is checked first because the BCL collection interfaces live in the core library,
        /// where no ABI.System.Collections.Generic type would be found.
        /// </summary>
        private static Type GetGenericHelper(Type definition)
            => s_genericHelpers.TryGetValue(definition, out Type helper) ? helper : definition.Assembly.GetType("ABI." + definition.FullName, false);

        /// <summary>
        /// Null factories are cached too, so GetOrAdd runs the reflection at most once per type
        /// that wins the race.
        /// </summary>
        private static readonly ConcurrentDictionary<Type, Func<IObjectReference, object>> s_interfaceRcwFactories = new();

        /// <summary>For an interface whose ABI type is a class with a static CreateRcw(IObjectReference) (the collection
        /// and async interfaces), that method: it makes the RCW for a native pointer of the interface.</summary>
        public static Func<IObjectReference, object> GetInterfaceRcwFactory(Type type)
            => s_interfaceRcwFactories.GetOrAdd(type, static t =>
            {
                Type helper = t.IsInterface ? GetHelperType(t) : null;
                // Only a class helper qualifies. An interface helper or a non-interface input
                // yields a null factory, and so does a class without a static CreateRcw taking
                // exactly one IObjectReference.
                MethodInfo m = helper is { IsInterface: false } ? helper.GetMethod("CreateRcw", StaticAll, new[] { typeof(IObjectReference) }) : null;
                return m?.CreateDelegate<Func<IObjectReference, object>>();
            });

        /// <summary>The [DynamicInterfaceCastableImplementation] interface implementing projected interface <paramref name="type"/>.</summary>
        public static Type GetAbiImplementation(Type type)
        {
            if (!type.IsInterface) return null;
            Type helper = GetHelperType(type);
            // All three checks are needed: IWinRTObject.IsInterfaceImplemented only issues a
            // QueryInterface when this returns non-null, and GetInterfaceImplementation returns
            // this type's handle for the runtime to dispatch through.
            if (helper is not null && helper.IsInterface && type.IsAssignableFrom(helper)
                && helper.IsDefined(typeof(DynamicInterfaceCastableImplementationAttribute), false))
                return helper;
            return null;
        }

        /// <summary>
        /// This is the throwing form for callers that cannot go on without an IID; TryGetIID gives
        /// the same answer without throwing.
        /// </summary>
        public static Guid GetIID(Type type)
            => TryGetIID(type, out Guid iid) ? iid : throw new InvalidOperationException($"No IID is known for '{type}'.");

        /// <summary>[Guid] of the type, else of its ABI helper, else the helper's (or its *Methods class's) static IID;
        /// parameterized interfaces and delegates get the WinRT signature-based IID.</summary>
        public static bool TryGetIID(Type type, out Guid iid)
        {
            Guid? found = s_iids.GetOrAdd(type, static t =>
            {
                // A generic type gets only the signature-based IID; its attributes and helpers are
                // not consulted, and a signature that is not pinterface(...) caches null.
                if (t.IsGenericType) return GuidGenerator.TryGetParameterizedIID(t, out Guid g) ? g : null;
                if (t.IsDefined(typeof(GuidAttribute), false)) return t.GUID;
                Type helper = GetHelperType(t);
                if (helper is null) return null;
                if (helper.IsDefined(typeof(GuidAttribute), false)) return helper.GUID;
                // Last resort: a static IID field or property on the helper, else on the class
                // named helper.FullName + "Methods".
                return ReadHelperStatic<Guid?>(helper, "IID");
            });
            // A miss leaves iid as default(Guid) and returns false.
            iid = found ?? default;
            return found.HasValue;
        }

        /// <summary>The IID a value of type <paramref name="t"/> crosses the ABI as: the interface's (delegate's) own,
        /// a runtime class's default interface, else IInspectable.</summary>
        public static Guid GetAbiIID(Type t)
        {
            // For example, an interface or delegate uses its own IID, a class carrying
            // ProjectedRuntimeClass(typeof(IC)) uses IC's IID, and any other class falls back on
            // IInspectable.
            if (t.IsInterface || typeof(Delegate).IsAssignableFrom(t)) return GetIID(t);
            var pr = t.GetCustomAttribute<ProjectedRuntimeClassAttribute>(false);
            if (pr?.DefaultInterface is not null && TryGetIID(pr.DefaultInterface, out Guid iid)) return iid;
            return global::WinRT.Interop.IID.IID_IInspectable;
        }

        /// <summary>The vtable that exposes managed implementations of <paramref name="type"/> (the ABI type's AbiToProjectionVftablePtr).</summary>
        public static IntPtr GetAbiToProjectionVftable(Type type)
        {
            Type helper = GetHelperType(type);
            // Zero means no vtable is known, either because there is no helper or because neither
            // it nor its Methods class defines the member.
            return helper is null ? IntPtr.Zero : ReadHelperStatic<IntPtr?>(helper, "AbiToProjectionVftablePtr") ?? IntPtr.Zero;
        }

        /// <summary>The static field or property <paramref name="name"/> of the ABI helper type, else of its *Methods class.</summary>
        private static T ReadHelperStatic<T>(Type helper, string name)
            => ReadStatic<T>(helper, name) ?? ReadStatic<T>(helper.Assembly.GetType(helper.FullName + "Methods", false), name);

        private static T ReadStatic<T>(Type type, string name)
        {
            if (type is null) return default;
            // A field is preferred over a property of the same name. Unboxing a boxed Guid into
            // Guid? works, so ReadHelperStatic<Guid?> reads a Guid member.
            object value = type.GetField(name, StaticAll)?.GetValue(null) ?? type.GetProperty(name, StaticAll)?.GetValue(null);
            return value is null ? default : (T)value;
        }

        public static object InvokeStatic(Type type, string name, params object[] args)
        {
            // The match is by name and parameter count only, so argument types play no part in
            // choosing an overload.
            MethodInfo m = type?.GetMethods(StaticAll).FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args.Length);
            if (m is null) throw new MissingMethodException(type?.FullName, name);
            return m.Invoke(null, args);
        }

        // Runtime class names → projected types, from the projection assemblies registered at startup.
        private static readonly List<Assembly> s_assemblies = new();
        /// <summary>
        /// A null result is cached as well; RegisterAssembly clears it so that a name missed
        /// earlier is searched again in later assemblies.
        /// </summary>
        private static readonly ConcurrentDictionary<string, Type> s_byName = new();
        internal static readonly ConcurrentDictionary<string, string> BaseTypeNames = new();

        public static void RegisterAssembly(Assembly assembly)
        {
            // A duplicate registration is ignored, so search order stays the order of first
            // registration.
            lock (s_assemblies) { if (!s_assemblies.Contains(assembly)) s_assemblies.Add(assembly); }
            s_byName.Clear();
        }

        internal static bool IsProjectionAssembly(Assembly assembly)
        {
            // The lock is needed because RegisterAssembly may add to the list from another thread.
            lock (s_assemblies) return s_assemblies.Contains(assembly);
        }

        public static Type FindProjectedType(string runtimeClassName)
        {
            // Null or empty names return null before touching the cache, whose keys cannot be
            // null.
            if (string.IsNullOrEmpty(runtimeClassName)) return null;
            return s_byName.GetOrAdd(runtimeClassName, static name =>
            {
                Assembly[] all;
                // The list is copied under the lock and searched outside it, so a slow GetType
                // call never holds up RegisterAssembly.
                lock (s_assemblies) all = s_assemblies.ToArray();
                foreach (Assembly a in all)
                {
                    // The runtime class name is taken as a full type name: "N.C" finds type N.C,
                    // and the first assembly that has it wins.
                    Type t = a.GetType(name, false);
                    if (t is not null) return t;
                }
                return null;
            });
        }

        /// <summary>The class's RCW factory attribute, or null.</summary>
        public static WinRTImplementationTypeRcwFactoryAttribute GetRcwFactory(Type type)
            => type?.GetCustomAttribute<WinRTImplementationTypeRcwFactoryAttribute>(false);
    }

    /// <summary>IIDs of parameterized WinRT interfaces and delegates: a UUID (version 5, SHA-1) of the type's
    /// WinRT signature, as the WinRT type system defines it.</summary>
    public static class GuidGenerator
    {
        /// <summary>
        /// These bytes are hashed ahead of every signature in CreateIIDForSignature.
        /// </summary>
        private static readonly Guid s_namespace = new Guid("11f47ad5-7b73-42c0-abae-878b1e16adee");
        private static readonly Guid s_eventHandler = new Guid("9de1c535-6ae1-11e0-84e1-18a905bcc53f");
        private static readonly Guid s_reference = new Guid("61c17706-2d65-11e0-9ae8-d48564015472");

        public static Guid GetIID(Type type) => ProjectionTypes.GetIID(type);

        internal static bool TryGetParameterizedIID(Type type, out Guid iid)
        {
            iid = default;
            string sig = TryGetSignature(type);
            // Plain interfaces and delegates produce "{iid}" or "delegate(...)" signatures, so
            // only parameterized types get a hashed IID here.
            if (sig is null || !sig.StartsWith("pinterface(", StringComparison.Ordinal)) return false;
            iid = CreateIIDForSignature(sig);
            return true;
        }

        /// <summary>IReference`1&lt;T&gt; IID, used for boxed values.</summary>
        internal static Guid GetReferenceIID(Type valueType)
        {
            string arg = TryGetSignature(valueType) ?? throw new ArgumentException($"'{valueType}' has no WinRT signature.");
            // For int this hashes "pinterface({s_reference};i4)", with s_reference written out in
            // D format.
            return CreateIIDForSignature("pinterface({" + s_reference.ToString("D") + "};" + arg + ")");
        }

        public static Guid CreateIIDForSignature(string signature)
        {
            // With bigEndian: true the namespace bytes are in network order, which matches the
            // ordering used for name-based UUIDs.
            byte[] ns = s_namespace.ToByteArray(bigEndian: true);
            byte[] data = ns.Concat(Encoding.UTF8.GetBytes(signature)).ToArray();
#pragma warning disable CA5350 // SHA-1 is what the WinRT type system prescribes for these IIDs
            byte[] hash = SHA1.HashData(data);
#pragma warning restore CA5350
            // SHA-1 gives 20 bytes, and only the first 16 become the GUID.
            Span<byte> g = hash.AsSpan(0, 16).ToArray();
            // This sets the version nibble to 5; for example, 0xA7 becomes (0x07 | 0x50) = 0x57.
            g[6] = (byte)((g[6] & 0x0F) | 0x50);
            // This sets the two variant bits to 10; for example, 0xFF becomes (0x3F | 0x80) =
            // 0xBF.
            g[8] = (byte)((g[8] & 0x3F) | 0x80);
            return new Guid(g, bigEndian: true);
        }

        internal static string TryGetSignature(Type type)
        {
            if (type == typeof(object)) return "cinterface(IInspectable)";
            if (type == typeof(string)) return "string";
            if (type == typeof(Guid)) return "g16";
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Boolean: return "b1";
                case TypeCode.Char: return "c2";
                case TypeCode.SByte: return "i1";
                case TypeCode.Byte: return "u1";
                case TypeCode.Int16: return "i2";
                case TypeCode.UInt16: return "u2";
                // Int32 and UInt32 enums fall out of the switch so that they reach the enum(...)
                // case below.
                case TypeCode.Int32: if (!type.IsEnum) return "i4"; break;
                case TypeCode.UInt32: if (!type.IsEnum) return "u4"; break;
                case TypeCode.Int64: return "i8";
                case TypeCode.UInt64: return "u8";
                case TypeCode.Single: return "f4";
                case TypeCode.Double: return "f8";
            }
            if (type == typeof(TimeSpan)) return "struct(Windows.Foundation.TimeSpan;i8)";
            if (type.IsGenericType)
            {
                Type def = type.GetGenericTypeDefinition();
                Type helper = ProjectionTypes.GetHelperType(def);
                // The parametric GUID is chosen in this order: EventHandler<>, Nullable<> (boxed
                // as a reference), the definition's own [Guid], then its helper's [Guid].
                Guid? pguid = def == typeof(EventHandler<>) ? s_eventHandler
                    : def == typeof(Nullable<>) ? s_reference
                    : def.IsDefined(typeof(GuidAttribute), false) ? def.GUID
                    : helper is not null && helper.IsDefined(typeof(GuidAttribute), false) ? helper.GUID : null;
                if (pguid is null) return null;
                var args = type.GetGenericArguments().Select(TryGetSignature).ToArray();
                // One argument with no signature leaves the whole type without one.
                if (args.Any(a => a is null)) return null;
                return "pinterface({" + pguid.Value.ToString("D") + "};" + string.Join(";", args) + ")";
            }
            var rt = type.GetCustomAttribute<WindowsRuntimeTypeAttribute>(false);
            if (type.IsEnum)
                return "enum(" + type.FullName + ";" + (Enum.GetUnderlyingType(type) == typeof(uint) ? "u4" : "i4") + ")";
            if (type.IsValueType)
            {
                if (rt?.GuidSignature is not null) return rt.GuidSignature;
                // Every instance field, private ones included, is signed in declaration order; a
                // struct N.S with two double fields gives "struct(N.S;f8;f8)".
                var fields = type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Select(f => TryGetSignature(f.FieldType)).ToArray();
                return fields.Any(f => f is null) ? null : "struct(" + type.FullName + ";" + string.Join(";", fields) + ")";
            }
            if (typeof(Delegate).IsAssignableFrom(type) || type.IsInterface)
            {
                if (!ProjectionTypes.TryGetIID(type, out Guid iid)) return null;
                return type.IsInterface ? "{" + iid.ToString("D") + "}" : "delegate({" + iid.ToString("D") + "})";
            }
            var pr = type.GetCustomAttribute<ProjectedRuntimeClassAttribute>(false);
            // A runtime class signs as its name plus its default interface's IID, "rc(N.C;{iid})";
            // a class with neither returns null.
            if (pr?.DefaultInterface is not null && ProjectionTypes.TryGetIID(pr.DefaultInterface, out Guid def2))
                return "rc(" + type.FullName + ";{" + def2.ToString("D") + "})";
            return null;
        }
    }
}
