/*
 * Keeps one event source per projected object for the instance created, destroyed and loaded
 * events. Each event has its own ConditionalWeakTable, built on first use and keyed by the object.
 * Repeated lookups for the same object return the same EventSource, and the table does not keep
 * that object alive. The three sets of members follow one pattern and differ only in the event
 * argument type and the number passed to the EventSource constructor.
 */
using ABI.WinRT.Interop;
using System;
using System.Runtime.CompilerServices;
#pragma warning disable CS1591

namespace ABI.Microsoft.ReactNative
{
#nullable enable
    internal static partial class IReactInstanceSettingsMethods
    {
        /// <summary>
        /// Stays null until first use. It is volatile so that a thread reading it sees a table
        /// published by another thread.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.InstanceCreatedEventArgs>>>? _InstanceCreated_;
        /// <summary>
        /// Runs the EnsureInitialized step for the handler type before any table is published, then
        /// installs a new table only if the field is still null. When two threads race, both may
        /// build a table, but only the first is kept. Both return the field, so every caller gets
        /// the same table.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.InstanceCreatedEventArgs>>> MakeInstanceCreatedTable()
        {
            global::WinRT.GenericTypeInstantiations.Windows_Foundation_EventHandler_1_Microsoft_ReactNative_InstanceCreatedEventArgs.EnsureInitialized();
            global::System.Threading.Interlocked.CompareExchange(ref _InstanceCreated_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.InstanceCreatedEventArgs>>>(), null);
            return _InstanceCreated_;
        }
        /// <summary>
        /// Returns the published table when there is one and takes the slower creation path only on
        /// first use.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.InstanceCreatedEventArgs>>> _InstanceCreated => _InstanceCreated_ ?? MakeInstanceCreatedTable();
        internal static EventSource<global::System.EventHandler<global::Microsoft.ReactNative.InstanceCreatedEventArgs>> Get_InstanceCreated2(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // GetValue creates the EventSource only when _thisObj has no entry yet, so the _obj
            // captured at that moment is the one kept. Later calls for the same key with a
            // different _obj get the existing source. The entry disappears once the key object is
            // collected.
            return _InstanceCreated.GetValue(_thisObj, (key) => new EventSource<global::System.EventHandler<global::Microsoft.ReactNative.InstanceCreatedEventArgs>>(_obj, 57));
        }
        /// <summary>
        /// The same lazy, race-tolerant table as for InstanceCreated, here for the destroyed event.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.InstanceDestroyedEventArgs>>>? _InstanceDestroyed_;
        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.InstanceDestroyedEventArgs>>> MakeInstanceDestroyedTable()
        {
            global::WinRT.GenericTypeInstantiations.Windows_Foundation_EventHandler_1_Microsoft_ReactNative_InstanceDestroyedEventArgs.EnsureInitialized();
            global::System.Threading.Interlocked.CompareExchange(ref _InstanceDestroyed_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.InstanceDestroyedEventArgs>>>(), null);
            return _InstanceDestroyed_;
        }
        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.InstanceDestroyedEventArgs>>> _InstanceDestroyed => _InstanceDestroyed_ ?? MakeInstanceDestroyedTable();
        internal static EventSource<global::System.EventHandler<global::Microsoft.ReactNative.InstanceDestroyedEventArgs>> Get_InstanceDestroyed2(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _InstanceDestroyed.GetValue(_thisObj, (key) => new EventSource<global::System.EventHandler<global::Microsoft.ReactNative.InstanceDestroyedEventArgs>>(_obj, 59));
        }
        /// <summary>
        /// The same pattern again for the loaded event; its EventSource is built with 61 instead of
        /// 57 or 59.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.InstanceLoadedEventArgs>>>? _InstanceLoaded_;
        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.InstanceLoadedEventArgs>>> MakeInstanceLoadedTable()
        {
            global::WinRT.GenericTypeInstantiations.Windows_Foundation_EventHandler_1_Microsoft_ReactNative_InstanceLoadedEventArgs.EnsureInitialized();
            global::System.Threading.Interlocked.CompareExchange(ref _InstanceLoaded_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.InstanceLoadedEventArgs>>>(), null);
            return _InstanceLoaded_;
        }
        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.InstanceLoadedEventArgs>>> _InstanceLoaded => _InstanceLoaded_ ?? MakeInstanceLoadedTable();
        internal static EventSource<global::System.EventHandler<global::Microsoft.ReactNative.InstanceLoadedEventArgs>> Get_InstanceLoaded2(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _InstanceLoaded.GetValue(_thisObj, (key) => new EventSource<global::System.EventHandler<global::Microsoft.ReactNative.InstanceLoadedEventArgs>>(_obj, 61));
        }
    }
}
#pragma warning restore CS1591
