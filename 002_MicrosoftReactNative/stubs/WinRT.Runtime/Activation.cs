// Stands in for the CsWinRT runtime (WinRT.Runtime); written from the projection's callers.
// Activation factories found as Windows finds them without registration: DllGetActivationFactory of the
// native library the class's namespace names (Microsoft.ReactNative.Composition.Theme → Microsoft.ReactNative.Composition,
// then Microsoft.ReactNative, then Microsoft); where no native library has that name, the managed assembly of that name
// beside the app that stands in for it, through its static [UnmanagedCallersOnly] DllGetActivationFactory.
// None found → COMException REGDB_E_CLASSNOTREG "Class not registered".
using System;
using System.Collections.Concurrent;
using System.Reflection;
using System.Runtime.InteropServices;
using WinRT.Interop;

namespace WinRT
{
    public static unsafe class ActivationFactory
    {
        private const int REGDB_E_CLASSNOTREG = unchecked((int)0x80040154);

        private static readonly ConcurrentDictionary<string, IntPtr> s_getFactory = new();

        /// <summary>The class's IActivationFactory.</summary>
        public static IObjectReference Get(string typeName) => Get(typeName, IID.IID_IActivationFactory);

        /// <summary>The class's activation factory QueryInterface'd for <paramref name="iid"/> (a statics or factory interface).</summary>
        public static IObjectReference Get(string typeName, Guid iid)
        {
            int hr = REGDB_E_CLASSNOTREG;
            for (string module = typeName; module.LastIndexOf('.') is int dot && dot > 0;)
            {
                module = module.Substring(0, dot);
                IntPtr getFactory = FindDllGetActivationFactory(module);
                if (getFactory == IntPtr.Zero) continue;
                IntPtr classId = MarshalString.FromManaged(typeName);
                IntPtr factory = IntPtr.Zero;
                try { hr = ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)getFactory)(classId, &factory); }
                finally { MarshalString.DisposeAbi(classId); }
                if (hr >= 0 && factory != IntPtr.Zero)
                {
                    using var objRef = ObjectReference<IUnknownVftbl>.Attach(ref factory);
                    return objRef.As(iid);
                }
            }
            if (hr == REGDB_E_CLASSNOTREG)
                throw new COMException($"Class not registered: {typeName} (REGDB_E_CLASSNOTREG 0x80040154)", REGDB_E_CLASSNOTREG);
            ExceptionHelpers.ThrowExceptionForHR(hr);
            return null;
        }

        private static IntPtr FindDllGetActivationFactory(string module) => s_getFactory.GetOrAdd(module, static m =>
        {
            foreach (string name in new[] { m + ".dll", m })
            {
                if ((NativeLibrary.TryLoad(name, typeof(ActivationFactory).Assembly, null, out IntPtr lib) || NativeLibrary.TryLoad(name, out lib))
                    && NativeLibrary.TryGetExport(lib, "DllGetActivationFactory", out IntPtr export))
                    return export;
            }
            return FindManagedDllGetActivationFactory(m);
        });

        /// <summary>The DllGetActivationFactory of the managed assembly named <paramref name="module"/> that stands in for
        /// the native module, as the app's loader resolves it; zero when there is none.</summary>
        private static IntPtr FindManagedDllGetActivationFactory(string module)
        {
            Assembly assembly;
            try { assembly = Assembly.Load(new AssemblyName(module)); }
            catch (Exception e) when (e is global::System.IO.FileNotFoundException or global::System.IO.FileLoadException or BadImageFormatException) { return IntPtr.Zero; }
            return StandInEntryPoint(assembly)?.MethodHandle.GetFunctionPointer() ?? IntPtr.Zero;
        }

        private static readonly ConcurrentDictionary<Assembly, MethodInfo> s_entryPoints = new();

        /// <summary>Whether <paramref name="assembly"/> stands in for a native module (it exports DllGetActivationFactory).</summary>
        internal static bool IsStandInModule(Assembly assembly) => StandInEntryPoint(assembly) is not null;

        private static MethodInfo StandInEntryPoint(Assembly assembly) => s_entryPoints.GetOrAdd(assembly, static a =>
        {
            if (a.IsDynamic) return null;
            foreach (Type type in a.GetExportedTypes())
            {
                MethodInfo m = type.GetMethod("DllGetActivationFactory", BindingFlags.Public | BindingFlags.Static);
                if (m is not null && m.IsDefined(typeof(UnmanagedCallersOnlyAttribute), false)) return m;
            }
            return null;
        });
    }
}

namespace ABI.WinRT.Interop
{
    using global::WinRT;

    /// <summary>Calls on IActivationFactory (slot 6: ActivateInstance).</summary>
    public static unsafe class IActivationFactoryMethods
    {
        /// <summary>ActivateInstance on <paramref name="factory"/>, the new instance QueryInterface'd for <paramref name="iid"/>.</summary>
        public static IObjectReference ActivateInstanceUnsafe(IObjectReference factory, Guid iid)
        {
            IntPtr thisPtr = factory.ThisPtr;
            IntPtr instance = IntPtr.Zero;
            ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)(*(void***)thisPtr)[6])(thisPtr, &instance));
            GC.KeepAlive(factory);
            using var objRef = ObjectReference<global::WinRT.Interop.IUnknownVftbl>.Attach(ref instance);
            return objRef.As(iid);
        }
    }
}
