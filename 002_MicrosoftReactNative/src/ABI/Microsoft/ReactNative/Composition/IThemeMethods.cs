/*
 * Caches one event source per object for the ThemeChanged event, so repeated subscribe and
 * unsubscribe calls on the same object share it. The cache is a weak table created on first use.
 * Each source is built from the native reference passed on its first request, together with the
 * constant 8.
 */
#nullable enable
namespace ABI.Microsoft.ReactNative.Composition
{
    using global::ABI.WinRT.Interop;
    using global::Microsoft.ReactNative.Composition;
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Runtime.InteropServices;
    using global::System.Runtime.CompilerServices;
    using global::Windows.Foundation.Collections;
    using global::WinRT;


    static partial class IThemeMethods
    {
        /// <summary>
        /// Null until first use. It is volatile, so a thread that sees the table after another
        /// thread stored it reads the stored reference.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::System.EventHandler<object>>> _ThemeChanged_ = null;
        private static ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::System.EventHandler<object>>> MakeThemeChangedTable()
        {
            // Runs before the table is created, only while the table is still null. It may run
            // more than once when threads race.
            global::WinRT.GenericTypeInstantiations.Windows_Foundation_EventHandler_1_object.EnsureInitialized();
            global::System.Threading.Interlocked.CompareExchange(ref _ThemeChanged_, new ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::System.EventHandler<object>>>(), null);
            return _ThemeChanged_;
        }

        private static ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::System.EventHandler<object>>> _ThemeChanged => _ThemeChanged_ ?? MakeThemeChangedTable();
        internal static EventSource<EventHandler<object>> Get_ThemeChanged2(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // The factory runs only for an object with no entry yet. Later calls return the cached
            // source even with a different _obj, and entries vanish when _thisObj is collected.
            var _ThemeChangedToken = _ThemeChanged.GetValue(_thisObj, (key) => {
                global::System.Func<EventSource<EventHandler<object>>> _create = () => new EventSource<EventHandler<object>>(_obj, 8);
                return _create();
            });
            return _ThemeChangedToken;
        }
    }
}
