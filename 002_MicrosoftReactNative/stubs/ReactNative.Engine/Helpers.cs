// Stand-in for the native engine's static helper classes that modules use: ReactPropertyBagHelper,
// ReactNotificationServiceHelper and ReactDispatcherHelper, served through their activation factories with
// the engine's property names, property bags, notification services and dispatchers.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.ReactNative;
using WinRT;

namespace ReactNative.Engine
{
    // A property namespace, one object per name (the global namespace is the empty name).
    public sealed class PropertyNamespace : IReactPropertyNamespace
    {
        /// <summary>
        /// Process-wide registry of namespaces, locked on itself; it keeps one object per name, so
        /// every lookup of a name yields the same instance and callers can compare namespaces by
        /// identity.
        /// </summary>
        private static readonly Dictionary<string, PropertyNamespace> s_namespaces = new Dictionary<string, PropertyNamespace>();
        /// <summary>
        /// Per-namespace cache of names, locked separately from the registry; asking twice for one
        /// local name returns the same PropertyName object.
        /// </summary>
        private readonly Dictionary<string, PropertyName> _names = new Dictionary<string, PropertyName>();

        /// <summary>
        /// Private so that only Get creates namespaces, which keeps the one-per-name rule.
        /// </summary>
        private PropertyNamespace(string namespaceName) => NamespaceName = namespaceName;

        public string NamespaceName { get; }

        /// <summary>
        /// Returns the interned namespace, creating it on first use under the registry lock, so
        /// concurrent callers cannot end up with two objects for one name.
        /// </summary>
        public static PropertyNamespace Get(string namespaceName)
        {
            lock (s_namespaces)
            {
                // Null is turned into the empty name both for the lookup and the stored key, so
                // Get(null) and Get("") return the same global namespace, whose NamespaceName is
                // "".
                if (!s_namespaces.TryGetValue(namespaceName ?? "", out var ns)) s_namespaces[namespaceName ?? ""] = ns = new PropertyNamespace(namespaceName ?? "");
                return ns;
            }
        }

        /// <summary>
        /// A null localName makes the dictionary throw ArgumentNullException; any other string,
        /// including "", gets its own cached name.
        /// </summary>
        public PropertyName GetName(string localName)
        {
            lock (_names)
            {
                if (!_names.TryGetValue(localName, out var name)) _names[localName] = name = new PropertyName(this, localName);
                return name;
            }
        }
    }

    /// <summary>
    /// Constructed only through PropertyNamespace.GetName, so each namespace and local name pair
    /// maps to exactly one object.
    /// </summary>
    public sealed class PropertyName : IReactPropertyName
    {
        internal PropertyName(PropertyNamespace ns, string localName)
        {
            Namespace = ns;
            LocalName = localName;
        }

        public string LocalName { get; }
        public IReactPropertyNamespace Namespace { get; }
    }

    // IReactPropertyBagHelperStatics: GetNamespace 6, GetName 7, CreatePropertyBag 8, get_GlobalNamespace 9.
    [ActivatableClass("Microsoft.ReactNative.ReactPropertyBagHelper")]
    [WinRTExposedType(typeof(PropertyBagHelperFactory))]
    internal sealed unsafe class PropertyBagHelperFactory : ActivationFactory
    {
        /// <summary>
        /// The first entry is the activation factory interface; the function pointers after it must
        /// stay in the interface's slot order, or callers would reach the wrong method.
        /// </summary>
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            ActivationFactory.Entry,
            Vtable.Entry(global::ABI.Microsoft.ReactNative.IReactPropertyBagHelperStaticsMethods.IID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr*, int>)&Do_Abi_GetNamespace_0,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr, IntPtr*, int>)&Do_Abi_GetName_1,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_CreatePropertyBag_2,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_GlobalNamespace_3),
        };

        /// <summary>
        /// thisPtr is ignored because these are statics. The native string is converted and the
        /// interned namespace is handed back as an interface pointer.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_GetNamespace_0(IntPtr thisPtr, IntPtr namespaceName, IntPtr* result)
            => Abi.Return(result, () => MarshalInterface<IReactPropertyNamespace>.FromManaged(PropertyNamespace.Get(MarshalString.FromAbi(namespaceName))));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_GetName_1(IntPtr thisPtr, IntPtr ns, IntPtr localName, IntPtr* result)
            => Abi.Return(result, () =>
            {
                // The namespace is matched by its name, not by the object passed in, so a caller's
                // namespace maps onto the interned one here. When unwrapping yields null, ?.
                // leaves the name null and Get treats it as the global namespace.
                var namespaceName = MarshalInterface<IReactPropertyNamespace>.FromAbi(ns)?.NamespaceName;
                // The returned name's Namespace is therefore always a PropertyNamespace from the
                // registry, even when the caller passed a different implementation.
                return MarshalInterface<IReactPropertyName>.FromManaged(PropertyNamespace.Get(namespaceName).GetName(MarshalString.FromAbi(localName)));
            });

        /// <summary>
        /// Unlike namespaces and names, bags are not shared: each call returns a new, empty
        /// PropertyBag.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_CreatePropertyBag_2(IntPtr thisPtr, IntPtr* result)
            => Abi.Return(result, () => MarshalInterface<IReactPropertyBag>.FromManaged(new PropertyBag()));

        /// <summary>
        /// Gives the same object as GetNamespace with an empty or null name.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_GlobalNamespace_3(IntPtr thisPtr, IntPtr* result)
            => Abi.Return(result, () => MarshalInterface<IReactPropertyNamespace>.FromManaged(PropertyNamespace.Get("")));
    }

    // IReactNotificationServiceHelperStatics: CreateNotificationService 6.
    [ActivatableClass("Microsoft.ReactNative.ReactNotificationServiceHelper")]
    [WinRTExposedType(typeof(NotificationServiceHelperFactory))]
    internal sealed unsafe class NotificationServiceHelperFactory : ActivationFactory
    {
        /// <summary>
        /// After the activation factory entry there is one slot, for the single static method.
        /// </summary>
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            ActivationFactory.Entry,
            Vtable.Entry(global::ABI.Microsoft.ReactNative.IReactNotificationServiceHelperStaticsMethods.IID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_CreateNotificationService_0),
        };

        /// <summary>
        /// Each call makes a separate NotificationService; two callers never share one through this
        /// factory.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_CreateNotificationService_0(IntPtr thisPtr, IntPtr* result)
            => Abi.Return(result, () => MarshalInterface<IReactNotificationService>.FromManaged(new NotificationService()));
    }

    // IReactDispatcherHelperStatics: CreateSerialDispatcher 6, get_JSDispatcherIdleWaitCompletedEventName 7,
    // get_JSDispatcherIdleWaitStartingEventName 8, get_JSDispatcherProperty 9, get_JSDispatcherTaskStartingEventName 10,
    // get_UIDispatcherProperty 11, get_UIThreadDispatcher 12.
    [ActivatableClass("Microsoft.ReactNative.ReactDispatcherHelper")]
    [WinRTExposedType(typeof(DispatcherHelperFactory))]
    internal sealed unsafe class DispatcherHelperFactory : ActivationFactory
    {
        /// <summary>
        /// Static initializers run in textual order, so this field must stay above the two names
        /// built from it; moving it below them would leave it null while they are initialized.
        /// </summary>
        private static readonly PropertyNamespace Dispatchers = PropertyNamespace.Get("ReactNative.Dispatcher");
        /// <summary>
        /// Interned, so any GetName("UIDispatcher") on this namespace elsewhere yields this same
        /// object.
        /// </summary>
        public static readonly PropertyName UIDispatcherProperty = Dispatchers.GetName("UIDispatcher");
        public static readonly PropertyName JSDispatcherProperty = Dispatchers.GetName("JSDispatcher");

        /// <summary>
        /// Seven pointers follow the activation factory entry, in the slot order 6 to 12 listed
        /// above.
        /// </summary>
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            ActivationFactory.Entry,
            Vtable.Entry(global::ABI.Microsoft.ReactNative.IReactDispatcherHelperStaticsMethods.IID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_CreateSerialDispatcher_0,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_JSDispatcherIdleWaitCompletedEventName_1,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_JSDispatcherIdleWaitStartingEventName_2,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_JSDispatcherProperty_3,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_JSDispatcherTaskStartingEventName_4,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_UIDispatcherProperty_5,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_UIThreadDispatcher_6),
        };

        /// <summary>
        /// Shared by the five name getters. It takes no UnmanagedCallersOnly attribute because it
        /// is called only from managed code.
        /// </summary>
        private static int ReturnName(IntPtr* result, IReactPropertyName name)
            => Abi.Return(result, () => MarshalInterface<IReactPropertyName>.FromManaged(name));

        /// <summary>
        /// Every call makes a fresh Dispatcher constructed with "serial"; none of them is cached.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_CreateSerialDispatcher_0(IntPtr thisPtr, IntPtr* result)
            => Abi.Return(result, () => MarshalInterface<IReactDispatcher>.FromManaged(new Dispatcher("serial")));

        /// <summary>
        /// The event names are looked up on each call, but interning returns the same PropertyName
        /// every time, as with the next two event getters.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_JSDispatcherIdleWaitCompletedEventName_1(IntPtr thisPtr, IntPtr* result) => ReturnName(result, Dispatchers.GetName("JSDispatcherIdleWaitCompleted"));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_JSDispatcherIdleWaitStartingEventName_2(IntPtr thisPtr, IntPtr* result) => ReturnName(result, Dispatchers.GetName("JSDispatcherIdleWaitStarting"));

        /// <summary>
        /// Returns the cached static field, the same object that GetName("JSDispatcher") on the
        /// dispatcher namespace gives.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_JSDispatcherProperty_3(IntPtr thisPtr, IntPtr* result) => ReturnName(result, JSDispatcherProperty);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_JSDispatcherTaskStartingEventName_4(IntPtr thisPtr, IntPtr* result) => ReturnName(result, Dispatchers.GetName("JSDispatcherTaskStarting"));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_UIDispatcherProperty_5(IntPtr thisPtr, IntPtr* result) => ReturnName(result, UIDispatcherProperty);

        /// <summary>
        /// Unlike CreateSerialDispatcher, this returns the single shared Dispatcher.UIThread object
        /// rather than a new one.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_UIThreadDispatcher_6(IntPtr thisPtr, IntPtr* result)
            => Abi.Return(result, () => MarshalInterface<IReactDispatcher>.FromManaged(Dispatcher.UIThread));
    }
}
