/*
 * Caches one EventSource per projected object for its ResourcesChanged event in a lazily created
 * ConditionalWeakTable, so an entry lives only as long as its object. Get_ResourcesChanged exposes
 * that source as an add/remove pair. AbiToProjectionVftablePtr forwards to the
 * ICustomResourceLoader vtable pointer.
 */
#pragma warning disable 0108 // new keyword hiding
#nullable enable

namespace ABI.Microsoft.ReactNative.Composition
{
    public static partial class ICustomResourceLoaderMethods
    {
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::ABI.WinRT.Interop.EventSource<global::System.EventHandler<object>>> _ResourcesChanged_;

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::ABI.WinRT.Interop.EventSource<global::System.EventHandler<object>>> MakeResourcesChangedTable()
        {
            // Ensures the EventHandler<object> instantiation is set up before any event source is
            // made.
            _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_EventHandler_1_object.EnsureInitialized();
            // Same one-time publication as elsewhere: a null return from CompareExchange means
            // this thread's table was stored, so the ?? reads it back from the field.
            return global::System.Threading.Interlocked.CompareExchange(ref _ResourcesChanged_, new(), null) ?? _ResourcesChanged_;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::ABI.WinRT.Interop.EventSource<global::System.EventHandler<object>>> _ResourcesChanged => _ResourcesChanged_ ?? MakeResourcesChangedTable();

        public static (global::System.Action<global::System.EventHandler<object>> add, global::System.Action<global::System.EventHandler<object>> remove) Get_ResourcesChanged(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Both delegates are bound to one cached EventSource, so add and remove act on the
            // same source for a given object.
            var __event = Get_ResourcesChanged2(_obj, _thisObj);
            return (__event.Subscribe, __event.Unsubscribe);
        }

        public static global::ABI.WinRT.Interop.EventSource<global::System.EventHandler<object>> Get_ResourcesChanged2(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // The EventSource is created only on the first call for each _thisObj; later calls
            // return it whatever _obj they pass.
            return _ResourcesChanged.GetValue(_thisObj, (key) => new global::ABI.WinRT.Interop.EventSource<global::System.EventHandler<object>>(_obj, 7));
        }
        /// <summary>
        /// Exposes the ICustomResourceLoader vtable pointer through this methods class instead of
        /// holding a copy.
        /// </summary>
        public static global::System.IntPtr AbiToProjectionVftablePtr => ABI.Microsoft.ReactNative.Composition.ICustomResourceLoader.AbiToProjectionVftablePtr;
    }
}
