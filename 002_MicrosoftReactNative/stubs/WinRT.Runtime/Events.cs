// Stands in for the CsWinRT runtime (WinRT.Runtime); written from the projection's callers.
// WinRT events: EventSource<T> subscribes one native handler (add_X / remove_X vtable slots) that forwards to the
// managed handlers; EventRegistrationTokenTable<T> hands out tokens for events that managed objects implement.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using WinRT;

namespace WinRT
{
    public struct EventRegistrationToken
    {
        public long Value;
    }

    /// <summary>Calls an add_X slot: registers <paramref name="handler"/> on the object <paramref name="thisPtr"/>.</summary>
    public delegate int EventAddHandler(IntPtr thisPtr, IntPtr handler, out EventRegistrationToken token);

    /// <summary>Calls a remove_X slot.</summary>
    public delegate int EventRemoveHandler(IntPtr thisPtr, EventRegistrationToken token);

    /// <summary>Tokens for the handlers native code adds to an event a managed object implements.</summary>
    public sealed class EventRegistrationTokenTable<T> where T : class
    {
        private readonly Dictionary<long, T> _handlers = new();
        private long _next;

        public EventRegistrationToken AddEventHandler(T handler)
        {
            lock (_handlers)
            {
                var token = new EventRegistrationToken { Value = ++_next };
                if (handler is not null) _handlers[token.Value] = handler;
                return token;
            }
        }

        public bool RemoveEventHandler(EventRegistrationToken token, out T handler)
        {
            lock (_handlers)
            {
                return _handlers.Remove(token.Value, out handler);
            }
        }
    }
}

namespace ABI.WinRT.Interop
{
    /// <summary>A native object's event. The first Subscribe registers one handler CCW through add_X; it forwards to
    /// the managed handlers; the last Unsubscribe calls remove_X.</summary>
    public sealed unsafe class EventSource<TDelegate> where TDelegate : class, Delegate
    {
        private readonly IObjectReference _obj;
        private readonly EventAddHandler _add;
        private readonly EventRemoveHandler _remove;
        private readonly object _lock = new();
        private TDelegate _handlers;
        private EventRegistrationToken _token;
        private bool _registered;

        /// <summary>add_X is vtable slot <paramref name="vtableIndexForAddHandler"/>, remove_X the next slot.</summary>
        public EventSource(IObjectReference obj, int vtableIndexForAddHandler)
            : this(null, obj, SlotAdd(vtableIndexForAddHandler), SlotRemove(vtableIndexForAddHandler + 1)) { }

        /// <summary>add_X / remove_X called through <paramref name="addHandler"/> / <paramref name="removeHandler"/>
        /// (<paramref name="key"/> and <paramref name="index"/> are accepted for the callers and not needed).</summary>
        public EventSource(object key, IObjectReference obj, EventAddHandler addHandler, EventRemoveHandler removeHandler, int index = 0)
        {
            _obj = obj ?? throw new ArgumentNullException(nameof(obj));
            _add = addHandler ?? throw new ArgumentNullException(nameof(addHandler));
            _remove = removeHandler ?? throw new ArgumentNullException(nameof(removeHandler));
        }

        private static EventAddHandler SlotAdd(int slot) => (IntPtr thisPtr, IntPtr handler, out EventRegistrationToken token) =>
        {
            EventRegistrationToken t;
            int hr = ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, EventRegistrationToken*, int>)(*(void***)thisPtr)[slot])(thisPtr, handler, &t);
            token = t;
            return hr;
        };

        private static EventRemoveHandler SlotRemove(int slot) => (thisPtr, token)
            => ((delegate* unmanaged[Stdcall]<IntPtr, EventRegistrationToken, int>)(*(void***)thisPtr)[slot])(thisPtr, token);

        public void Subscribe(TDelegate handler)
        {
            if (handler is null) return;
            lock (_lock)
            {
                _handlers = (TDelegate)Delegate.Combine(_handlers, handler);
                if (_registered) return;
                TDelegate invoker = CreateInvoker();
                ObjectReferenceValue marshaled = MarshalDelegate.CreateMarshaler2(invoker, ProjectionTypes.GetIID(typeof(TDelegate)));
                try
                {
                    int hr = _add(_obj.ThisPtr, marshaled.GetAbi(), out _token);
                    GC.KeepAlive(_obj);
                    if (hr < 0)
                    {
                        _handlers = (TDelegate)Delegate.Remove(_handlers, handler);
                        ExceptionHelpers.ThrowExceptionForHR(hr);
                    }
                    _registered = true;
                }
                finally { marshaled.Dispose(); }
            }
        }

        public void Unsubscribe(TDelegate handler)
        {
            lock (_lock)
            {
                _handlers = (TDelegate)Delegate.Remove(_handlers, handler);
                if (_handlers is not null || !_registered) return;
                _registered = false;
                int hr = _remove(_obj.ThisPtr, _token);
                GC.KeepAlive(_obj);
                ExceptionHelpers.ThrowExceptionForHR(hr);
            }
        }

        /// <summary>A TDelegate that invokes whatever handlers are subscribed when native code raises the event.</summary>
        private TDelegate CreateInvoker()
        {
            MethodInfo invoke = typeof(TDelegate).GetMethod("Invoke");
            ParameterExpression[] parameters = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            var handlers = Expression.Variable(typeof(TDelegate), "handlers");
            Expression body = Expression.Block(new[] { handlers },
                Expression.Assign(handlers, Expression.Field(Expression.Constant(this), typeof(EventSource<TDelegate>).GetField(nameof(_handlers), BindingFlags.Instance | BindingFlags.NonPublic))),
                Expression.Condition(Expression.Equal(handlers, Expression.Constant(null, typeof(TDelegate))),
                    Expression.Default(invoke.ReturnType),
                    Expression.Invoke(handlers, parameters)));
            return Expression.Lambda<TDelegate>(body, parameters).Compile();
        }
    }
}

namespace ABI.System
{
    using global::System;
    using global::System.Collections.Concurrent;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using global::WinRT.Interop;

    /// <summary>System.EventHandler&lt;T&gt; as Windows.Foundation.EventHandler`1: IUnknown + Invoke(sender, args) at slot 3.</summary>
    internal static unsafe class EventHandlerAbi
    {
        private static readonly ConcurrentDictionary<Type, Action<Delegate, IntPtr, IntPtr>> s_invokers = new();

        /// <summary>Vtable for EventHandler&lt;T&gt; CCWs of any T (used unless EventHandlerMethods&lt;T,TAbi&gt;.InitCcw registered one).</summary>
        public static readonly IntPtr GenericVftblPtr = CreateVftbl(typeof(EventHandlerAbi), &Do_Abi_Invoke);

        /// <summary>An EventHandler`1 vtable (IUnknown slots, <paramref name="invoke"/> at slot 3) living as long as <paramref name="owner"/>.</summary>
        public static IntPtr CreateVftbl(Type owner, delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr, int> invoke)
        {
            IntPtr p = ComWrappersSupport.AllocateVtableMemory(owner, sizeof(IUnknownVftbl) + sizeof(IntPtr));
            *(IUnknownVftbl*)p = IUnknownVftbl.AbiToProjectionVftbl;
            ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr, int>*)p)[3] = invoke;
            return p;
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender, IntPtr args)
        {
            try
            {
                Delegate d = ComWrappersSupport.FindObject<Delegate>(thisPtr);
                s_invokers.GetOrAdd(d.GetType(), static t =>
                    (Action<Delegate, IntPtr, IntPtr>)typeof(EventHandlerAbi).GetMethod(nameof(InvokeTyped), BindingFlags.Static | BindingFlags.NonPublic)
                        .MakeGenericMethod(t.GetGenericArguments()).CreateDelegate(typeof(Action<Delegate, IntPtr, IntPtr>)))(d, sender, args);
                return 0;
            }
            catch (Exception e)
            {
                ExceptionHelpers.SetErrorInfo(e);
                return ExceptionHelpers.GetHRForException(e);
            }
        }

        private static void InvokeTyped<T>(Delegate d, IntPtr sender, IntPtr args)
            => ((EventHandler<T>)d).Invoke(MarshalInspectable<object>.FromAbi(sender), MarshalInterface<T>.FromAbi(args));

        /// <summary>A delegate that calls the native EventHandler`1 <paramref name="ptr"/>.</summary>
        public static EventHandler<T> CreateRcw<T>(IntPtr ptr) => new NativeEventHandler<T>(ObjectReference<IUnknownVftbl>.FromAbi(ptr)).Invoke;

        private sealed class NativeEventHandler<T> : IWinRTObject
        {
            private readonly IObjectReference _obj;
            public NativeEventHandler(IObjectReference obj) => _obj = obj;
            IObjectReference IWinRTObject.NativeObject => _obj;

            public void Invoke(object sender, T args)
            {
                using ObjectReferenceValue s = MarshalInspectable<object>.CreateMarshaler2(sender);
                using ObjectReferenceValue a = args is null ? default : MarshalInspectable<T>.CreateMarshaler2(args, ProjectionTypes.GetAbiIID(typeof(T)));
                IntPtr thisPtr = _obj.ThisPtr;
                int hr = ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr, int>)(*(void***)thisPtr)[3])(thisPtr, s.GetAbi(), a.GetAbi());
                GC.KeepAlive(_obj);
                ExceptionHelpers.ThrowExceptionForHR(hr);
            }
        }
    }

    /// <summary>Per-instantiation half of EventHandler&lt;T&gt; (the projection's GenericTypeInstantiations call it).</summary>
    public static unsafe class EventHandlerMethods<T, TAbi>
    {
        /// <summary>Runs the managed EventHandler&lt;T&gt; behind the CCW <paramref name="thisPtr"/>.</summary>
        public static void Abi_Invoke(IntPtr thisPtr, object sender, T args)
            => ComWrappersSupport.FindObject<EventHandler<T>>(thisPtr).Invoke(sender, args);

        /// <summary>Makes EventHandler&lt;T&gt; CCWs use <paramref name="invoke"/> at slot 3 (instead of the generic one).</summary>
        public static bool InitCcw(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr, int> invoke)
        {
            ComWrappersSupport.WinRTComWrappers.RegisterDelegateInterface(typeof(EventHandler<T>), ProjectionTypes.GetIID(typeof(EventHandler<T>)),
                EventHandlerAbi.CreateVftbl(typeof(EventHandlerMethods<T, TAbi>), invoke));
            return true;
        }
    }
}
