// Stand-in for the native engine module's COM plumbing (what Microsoft.ReactNative.dll exports and builds):
// DllGetActivationFactory, the activation factories of the classes it serves, and vtables of its own for the
// interfaces that only the native engine implements (runtime classes' default, factory and statics interfaces),
// in the slot order of the projection's *Methods classes for them.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using WinRT;
using WinRT.Interop;

namespace ReactNative.Engine
{
    // Names the runtime class whose activation factory a class of the engine is.
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    internal sealed class ActivatableClassAttribute : Attribute
    {
        public ActivatableClassAttribute(string runtimeClassName) => RuntimeClassName = runtimeClassName;
        public string RuntimeClassName { get; }
    }

    public static unsafe class Module
    {
        private const int REGDB_E_CLASSNOTREG = unchecked((int)0x80040154);
        private static readonly Dictionary<string, object> s_factories = new Dictionary<string, object>();

        // What Windows calls to activate a class of this module: the class's IActivationFactory, or CLASSNOTREG.
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        public static int DllGetActivationFactory(IntPtr activatableClassId, IntPtr* factory)
        {
            *factory = IntPtr.Zero;
            try
            {
                var factoryObject = FindFactory(MarshalString.FromAbi(activatableClassId));
                if (factoryObject == null) return REGDB_E_CLASSNOTREG;
                *factory = MarshalInspectable<object>.CreateMarshaler2(factoryObject, IID.IID_IActivationFactory).Detach();
                return 0;
            }
            catch (Exception e)
            {
                return Abi.Fail(e);
            }
        }

        // One factory object per class, made on first activation from the [ActivatableClass] types of this assembly.
        private static object FindFactory(string className)
        {
            lock (s_factories)
            {
                if (s_factories.Count == 0)
                {
                    foreach (var type in typeof(Module).Assembly.GetTypes())
                    {
                        var activatable = type.GetCustomAttribute<ActivatableClassAttribute>(false);
                        if (activatable != null) s_factories[activatable.RuntimeClassName] = type;
                    }
                }
                if (!s_factories.TryGetValue(className, out var factory)) return null;
                if (factory is Type type2) s_factories[className] = factory = Activator.CreateInstance(type2, true);
                return factory;
            }
        }
    }

    // Base of the engine's activation factories: IActivationFactory (slot 6: ActivateInstance) answers the class's new
    // instance; a class without a default constructor answers E_NOTIMPL. Each factory lists its statics or factory
    // interfaces in GetExposedInterfaces.
    internal abstract unsafe class ActivationFactory
    {
        public virtual object ActivateInstance() => throw new NotImplementedException();

        public static readonly ComWrappers.ComInterfaceEntry Entry = Vtable.Entry(IID.IID_IActivationFactory,
            (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_ActivateInstance);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_ActivateInstance(IntPtr thisPtr, IntPtr* instance)
            => Abi.Return(instance, () => MarshalInspectable<object>.FromManaged(ComWrappersSupport.FindObject<ActivationFactory>(thisPtr).ActivateInstance()));
    }

    internal static unsafe class Vtable
    {
        // A vtable that lives as long as the process: the IUnknown and IInspectable slots (0-5), then the entry points.
        public static ComWrappers.ComInterfaceEntry Entry(Guid iid, params IntPtr[] slots)
        {
            var vtable = (IntPtr*)ComWrappersSupport.AllocateVtableMemory(typeof(Vtable), sizeof(IInspectable.Vftbl) + slots.Length * sizeof(IntPtr));
            *(IInspectable.Vftbl*)vtable = IInspectable.Vftbl.AbiToProjectionVftable;
            for (int i = 0; i < slots.Length; i++) vtable[6 + i] = slots[i];
            return new ComWrappers.ComInterfaceEntry { IID = iid, Vtable = (IntPtr)vtable };
        }
    }

    // An event of one of the engine's own vtables: the app's handlers are kept as ABI pointers (EventHandler`1, Invoke
    // at slot 3) and raised with the sender and args as the engine's objects.
    internal sealed unsafe class AbiEvent
    {
        private readonly Dictionary<long, IntPtr> _handlers = new Dictionary<long, IntPtr>();
        private long _next;

        public int Add(IntPtr handler, EventRegistrationToken* token) => Abi.Return(token, () =>
        {
            Marshal.AddRef(handler);
            lock (_handlers) _handlers[++_next] = handler;
            return new EventRegistrationToken { Value = _next };
        });

        public int Remove(EventRegistrationToken token) => Abi.Call(() =>
        {
            IntPtr handler;
            lock (_handlers) if (!_handlers.Remove(token.Value, out handler)) return;
            Marshal.Release(handler);
        });

        public void Raise(object sender, object args, Guid argsIid)
        {
            IntPtr[] handlers;
            lock (_handlers) handlers = new List<IntPtr>(_handlers.Values).ToArray();
            IntPtr s = MarshalInspectable<object>.FromManaged(sender), a = args == null ? IntPtr.Zero : ComWrappersSupport.CreateCCWForObjectForABI(args, argsIid);
            try
            {
                foreach (var h in handlers)
                    ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr, int>)(*(void***)h)[3])(h, s, a));
            }
            finally
            {
                Marshal.Release(s);
                if (a != IntPtr.Zero) Marshal.Release(a);
            }
        }
    }

    // The bodies of the engine's entry points: an exception becomes the HRESULT (and error info) the caller sees.
    internal static unsafe class Abi
    {
        public static int Fail(Exception e)
        {
            ExceptionHelpers.SetErrorInfo(e);
            return ExceptionHelpers.GetHRForException(e);
        }

        public static int Call(Action action)
        {
            try
            {
                action();
                return 0;
            }
            catch (Exception e)
            {
                return Fail(e);
            }
        }

        public static int Return<T>(T* result, Func<T> value) where T : unmanaged
        {
            *result = default;
            try
            {
                *result = value();
                return 0;
            }
            catch (Exception e)
            {
                return Fail(e);
            }
        }

        // The engine's own object behind a pointer it handed out, or null.
        public static T Find<T>(IntPtr pointer) where T : class => pointer == IntPtr.Zero ? null : ComWrappersSupport.FindObject<T>(pointer);
    }
}
