// Stands in for the CsWinRT runtime (WinRT.Runtime); written from the projection's callers.
// CCWs for managed objects and RCWs for native pointers, on .NET's System.Runtime.InteropServices.ComWrappers.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using WinRT.Interop;

namespace WinRT
{
    public static unsafe class ComWrappersSupport
    {
        internal static readonly WinRTComWrappers Wrappers = new WinRTComWrappers();

        /// <summary>Memory for a vtable that lives as long as <paramref name="vtableType"/> (never freed).</summary>
        public static IntPtr AllocateVtableMemory(Type vtableType, int size) => RuntimeHelpers.AllocateTypeAssociatedMemory(vtableType, size);

        /// <summary>The managed object behind a CCW interface pointer (the thisPtr a Do_Abi_* entry point receives).</summary>
        public static T FindObject<T>(IntPtr thisPtr) where T : class
            => (T)ComWrappers.ComInterfaceDispatch.GetInstance<object>((ComWrappers.ComInterfaceDispatch*)thisPtr);

        /// <summary>A reference to <paramref name="externalComObject"/> QueryInterface'd for <paramref name="iid"/>.</summary>
        public static ObjectReference<T> GetObjectReferenceForInterface<T>(IntPtr externalComObject, Guid iid)
            => ObjectReference<T>.FromAbi(externalComObject, iid);

        /// <summary>As above, or (<paramref name="requireQI"/> false) a new reference (AddRef) to the pointer as it is.</summary>
        public static IObjectReference GetObjectReferenceForInterface(IntPtr externalComObject, Guid iid, bool requireQI = true)
            => requireQI ? ObjectReference<IUnknownVftbl>.FromAbi(externalComObject, iid) : ObjectReference<IUnknownVftbl>.FromAbi(externalComObject);

        /// <summary>Makes <paramref name="obj"/> the RCW returned for the native object <paramref name="thisPtr"/> from now on.</summary>
        public static void RegisterObjectForInterface(object obj, IntPtr thisPtr)
            => Wrappers.GetOrRegisterObjectForComInstance(thisPtr, CreateObjectFlags.None, obj);

        public static void RegisterProjectionAssembly(Assembly assembly) => ProjectionTypes.RegisterAssembly(assembly);

        /// <summary>Runtime class name → base runtime class name, to find the nearest projected class of an unknown subclass.</summary>
        public static void RegisterProjectionTypeBaseTypeMapping(IDictionary<string, string> typeNameToBaseTypeNameMapping)
        {
            foreach (var pair in typeNameToBaseTypeNameMapping) ProjectionTypes.BaseTypeNames[pair.Key] = pair.Value;
        }

        /// <summary>An owned pointer for <paramref name="iid"/> on <paramref name="obj"/>: an RCW's own native object, else a CCW
        /// (native code sees the ABI interfaces of the projected interfaces the object implements).</summary>
        public static IntPtr CreateCCWForObjectForABI(object obj, Guid iid)
        {
            if (obj is null) return IntPtr.Zero;
            object native = obj;
            while (native is Delegate d && d.Target is not null && native is not IWinRTObject) native = d.Target;
            if (native is IWinRTObject w && w.HasUnwrappableNativeObject && w.NativeObject is { } objRef)
            {
                ExceptionHelpers.ThrowExceptionForHR(objRef.TryAs(iid, out IntPtr p));
                return p;
            }
            if (!Boxing.IsBoxable(obj) && OwnerOf(obj) is null) s_handedOutByNative.TryAdd(obj, OnNativeSide());
            IntPtr unk = Wrappers.GetOrCreateComInterfaceForObject(Boxing.IsBoxable(obj) ? new ValueBox(obj) : obj, CreateComInterfaceFlags.None);
            try
            {
                ExceptionHelpers.ThrowExceptionForHR(Unknown.QueryInterface(unk, iid, out IntPtr ppv));
                return ppv;
            }
            finally { Unknown.Release(unk); }
        }

        [ThreadStatic] private static Type t_rcwTargetType;

        // Which side handed out an object of a shared type (a .NET list, a delegate to the platform's code) first.
        private static readonly ConditionalWeakTable<object, object> s_handedOutByNative = new();

        // Whether a stand-in native module owns obj: true for its types and its delegates, false for the app's; for
        // shared types, the side that handed it out first (null before that).
        private static bool? OwnerOf(object obj)
        {
            Assembly assembly = obj is Delegate d ? d.Method.DeclaringType?.Assembly : obj.GetType().Assembly;
            if (assembly is not null && ActivationFactory.IsStandInModule(assembly)) return true;
            if (assembly is not null && !IsShared(assembly)) return false;
            return s_handedOutByNative.TryGetValue(obj, out object native) ? (bool)native : null;
        }

        private static bool IsShared(Assembly assembly) => assembly == typeof(ComWrappersSupport).Assembly || ProjectionTypes.IsProjectionAssembly(assembly)
            || assembly == typeof(object).Assembly || assembly.GetName().Name.StartsWith("System.", StringComparison.Ordinal);

        // Whether the code running now is a stand-in native module's: the nearest frame that is not the runtime's, a
        // projection's or the platform's decides; a projection's entry point on the way is where a call crossed the ABI,
        // so the code after it runs for the other side.
        private static bool OnNativeSide()
        {
            bool crossed = false;
            foreach (StackFrame frame in new StackTrace().GetFrames())
            {
                MethodBase method = frame.GetMethod();
                Assembly assembly = method?.DeclaringType?.Assembly;
                if (assembly is null) continue;
                if (!IsShared(assembly)) return ActivationFactory.IsStandInModule(assembly) != crossed;
                if (method.IsDefined(typeof(UnmanagedCallersOnlyAttribute), false)) crossed = !crossed;
            }
            return false;
        }

        /// <summary>The app's own object behind a CCW it handed out, when the app (not a stand-in native module) asks.</summary>
        internal static bool TryUnwrap<T>(IntPtr ptr, out T own)
        {
            own = default;
            if (!ComWrappers.TryGetObject(ptr, out object o) || o is ValueBox || o is not T t || OwnerOf(o) != false || OnNativeSide()) return false;
            own = t;
            return true;
        }

        /// <summary>The managed object for a native IInspectable pointer: the app's own object when it is a CCW the app
        /// made, its projected class (by runtime class name), an unboxed value, or a generic RCW cast to <typeparamref name="T"/>.</summary>
        public static T CreateRcwForComObject<T>(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero) return default;
            if (TryUnwrap(ptr, out T appObject)) return appObject;
            // A host type that stands in for a native one (no WinRT metadata) comes back as itself, as its RCW would.
            if (typeof(T) != typeof(object) && !typeof(T).IsDefined(typeof(WindowsRuntimeTypeAttribute), false) && !ProjectionTypes.TryGetIID(typeof(T), out _)
                && ComWrappers.TryGetObject(ptr, out object own) && own is T standIn) return standIn;
            Type previous = t_rcwTargetType;
            t_rcwTargetType = typeof(T);
            object o;
            try { o = Wrappers.GetOrCreateObjectForComInstance(ptr, CreateObjectFlags.None); }
            finally { t_rcwTargetType = previous; }
            if (o is T t) return t;
            return (T)CreateRcw(ptr, typeof(T));
        }

        internal static object CreateRcw(IntPtr ptr, Type target)
        {
            target ??= typeof(object);
            if (Unknown.QueryInterface(ptr, IID.IID_IInspectable, out IntPtr pInspectable) < 0)
                return new InspectableRcw(ObjectReference<IUnknownVftbl>.FromAbi(ptr));
            var objRef = ObjectReference<IUnknownVftbl>.Attach(ref pInspectable);
            var inspectable = new IInspectable(objRef);
            if (target.IsClass && target.IsSealed && ProjectionTypes.GetRcwFactory(target) is { } sealedFactory)
                return sealedFactory.CreateInstance(inspectable);
            string name = inspectable.GetRuntimeClassName();
            if (name is not null && Boxing.TryUnbox(objRef, name, out object value)) return value;
            for (string n = name; n is not null; ProjectionTypes.BaseTypeNames.TryGetValue(n, out n))
            {
                Type t = ProjectionTypes.FindProjectedType(n);
                if (t is not null && target.IsAssignableFrom(t) && ProjectionTypes.GetRcwFactory(t) is { } factory)
                    return factory.CreateInstance(inspectable);
                if (t is not null && t.IsInterface) break;
            }
            if (target.IsClass && ProjectionTypes.GetRcwFactory(target) is { } targetFactory)
                return targetFactory.CreateInstance(inspectable);
            if (ProjectionTypes.GetInterfaceRcwFactory(target) is { } interfaceFactory) return interfaceFactory(objRef);
            return new InspectableRcw(objRef);
        }

        internal static Guid[] GetInterfaceIids(object obj) => Wrappers.GetLayout(obj).Iids;

        internal static string GetRuntimeClassName(object obj)
        {
            if (obj is ValueBox box) return box.RuntimeClassName;
            Type type = obj.GetType();
            if (type.GetCustomAttribute<WinRTRuntimeClassNameAttribute>(false) is { } named) return named.RuntimeClassName;
            if (type.IsDefined(typeof(WindowsRuntimeTypeAttribute), false)) return type.FullName;
            foreach (Type i in type.GetInterfaces())
                if (i.IsDefined(typeof(WindowsRuntimeTypeAttribute), false)) return i.FullName;
            return null;
        }

        internal static bool SameIdentity(IObjectReference a, IObjectReference b)
        {
            if (ReferenceEquals(a, b)) return true;
            if (a is null || b is null) return false;
            using var ua = a.As(IID.IID_IUnknown);
            using var ub = b.As(IID.IID_IUnknown);
            return ua.ThisPtr == ub.ThisPtr;
        }

        internal sealed class WinRTComWrappers : ComWrappers
        {
            internal sealed class Layout
            {
                public ComInterfaceEntry* Entries;
                public int Count;
                public Guid[] Iids;
            }

            private readonly ConcurrentDictionary<(Type, bool), Layout> _layouts = new();
            private static readonly ConcurrentDictionary<Type, ComInterfaceEntry> s_delegateEntries = new();

            /// <summary>Registers the vtable that exposes delegates of type <paramref name="delegateType"/>.</summary>
            internal static void RegisterDelegateInterface(Type delegateType, Guid iid, IntPtr vtable)
                => s_delegateEntries[delegateType] = new ComInterfaceEntry { IID = iid, Vtable = vtable };

            internal Layout GetLayout(object obj)
            {
                bool boxed = obj is ValueBox;
                Type type = obj is ValueBox b ? b.AbiType : obj.GetType();
                return _layouts.GetOrAdd((type, boxed), key => Compute(key.Item1, key.Item2));
            }

            protected override ComInterfaceEntry* ComputeVtables(object obj, CreateComInterfaceFlags flags, out int count)
            {
                Layout layout = GetLayout(obj);
                count = layout.Count;
                return layout.Entries;
            }

            private static Layout Compute(Type type, bool boxed)
            {
                var entries = new List<ComInterfaceEntry>();
                if (boxed)
                {
                    entries.Add(new ComInterfaceEntry { IID = GuidGenerator.GetReferenceIID(type), Vtable = Boxing.ReferenceVftblPtr });
                }
                else if (typeof(Delegate).IsAssignableFrom(type))
                {
                    if (GetDelegateEntry(type) is { } e) entries.Add(e);
                }
                else
                {
                    foreach (var exposed in type.GetCustomAttributes<WinRTExposedTypeAttribute>(false))
                    {
                        MethodInfo m = exposed.WinRTExposedTypeDetails?.GetMethod("GetExposedInterfaces", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                        if (m is not null) entries.AddRange((ComInterfaceEntry[])m.Invoke(null, null));
                    }
                    foreach (Type i in type.GetInterfaces())
                    {
                        if (!ProjectionTypes.TryGetIID(i, out Guid iid)) continue;
                        IntPtr vtable = ProjectionTypes.GetAbiToProjectionVftable(i);
                        if (vtable != IntPtr.Zero && !entries.Exists(x => x.IID == iid))
                            entries.Add(new ComInterfaceEntry { IID = iid, Vtable = vtable });
                    }
                }
                if (!typeof(Delegate).IsAssignableFrom(type) || boxed)
                    entries.Add(new ComInterfaceEntry { IID = IID.IID_IInspectable, Vtable = IInspectable.Vftbl.AbiToProjectionVftablePtr });
                var layout = new Layout { Count = entries.Count, Iids = new Guid[entries.Count] };
                layout.Entries = (ComInterfaceEntry*)AllocateVtableMemory(type, Math.Max(1, entries.Count) * sizeof(ComInterfaceEntry));
                for (int i = 0; i < entries.Count; i++)
                {
                    layout.Entries[i] = entries[i];
                    layout.Iids[i] = entries[i].IID;
                }
                return layout;
            }

            private static ComInterfaceEntry? GetDelegateEntry(Type type)
            {
                foreach (var exposed in type.GetCustomAttributes<WinRTExposedTypeAttribute>(false))
                {
                    Type details = exposed.WinRTExposedTypeDetails;
                    MethodInfo m = details?.GetMethod("GetDelegateInterface", BindingFlags.Instance | BindingFlags.Public);
                    if (m is not null) return (ComInterfaceEntry)m.Invoke(Activator.CreateInstance(details, true), null);
                }
                if (s_delegateEntries.TryGetValue(type, out var registered)) return registered;
                if (ProjectionTypes.TryGetIID(type, out Guid iid))
                {
                    IntPtr vtable = ProjectionTypes.GetAbiToProjectionVftable(type);
                    if (vtable == IntPtr.Zero && type.IsGenericType && type.GetGenericTypeDefinition() == typeof(EventHandler<>))
                        vtable = global::ABI.System.EventHandlerAbi.GenericVftblPtr;
                    if (vtable != IntPtr.Zero) return new ComInterfaceEntry { IID = iid, Vtable = vtable };
                }
                return null;
            }

            protected override object CreateObject(IntPtr externalComObject, CreateObjectFlags flags)
                => CreateRcw(externalComObject, t_rcwTargetType);

            protected override void ReleaseObjects(IEnumerable objects)
                => throw new NotSupportedException("Reference tracking is not used.");
        }
    }
}
