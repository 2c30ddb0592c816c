/*
 * Lazily keeps one EventSource per projected object for its ThemeChanged event. The sources are
 * stored in a ConditionalWeakTable, so an entry lasts only while its object is alive.
 */
#pragma warning disable 0108 // new keyword hiding
#nullable enable

namespace ABI.Microsoft.ReactNative.Composition
{
    internal static partial class IComponentViewMethods
    {
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::ABI.WinRT.Interop.EventSource<global::System.EventHandler<object>>> _ThemeChanged_;

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::ABI.WinRT.Interop.EventSource<global::System.EventHandler<object>>> MakeThemeChangedTable()
        {
            // Makes sure the EventHandler<object> instantiation is initialized before the first
            // event source can be created.
            _ = global::WinRT.GenericTypeInstantiations.Windows_Foundation_EventHandler_1_object.EnsureInitialized();
            // Publishes the table once: CompareExchange stores the new table only if none exists.
            // If another thread won, it returns that thread's table; otherwise ?? reads back the
            // table just stored.
            return global::System.Threading.Interlocked.CompareExchange(ref _ThemeChanged_, new(), null) ?? _ThemeChanged_;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::ABI.WinRT.Interop.EventSource<global::System.EventHandler<object>>> _ThemeChanged => _ThemeChanged_ ?? MakeThemeChangedTable();

        internal static global::ABI.WinRT.Interop.EventSource<global::System.EventHandler<object>> Get_ThemeChanged2(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Only the first call for a given _thisObj creates an EventSource; later calls get
            // that same source even if they pass a different _obj.
            return _ThemeChanged.GetValue(_thisObj, (key) => new global::ABI.WinRT.Interop.EventSource<global::System.EventHandler<object>>(_obj, 8));
        }
    }
}
