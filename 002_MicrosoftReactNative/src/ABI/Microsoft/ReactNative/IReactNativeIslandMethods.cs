/*
 * Keeps one EventSource for the size-changed event per projected object, in a table built once on
 * first use. The table holds its keys weakly, so it does not keep objects alive. First callers
 * that race each other all end up sharing a single table.
 */
using ABI.WinRT.Interop;
using System;
using System.Runtime.CompilerServices;
#pragma warning disable CS1591

namespace ABI.Microsoft.ReactNative
{
#nullable enable
    internal static partial class IReactNativeIslandMethods
    {
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::System.EventHandler<global::Microsoft.ReactNative.RootViewSizeChangedEventArgs>>>? _SizeChanged_;
        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.RootViewSizeChangedEventArgs>>> MakeSizeChangedTable()
        {
            global::WinRT.GenericTypeInstantiations.Windows_Foundation_EventHandler_1_Microsoft_ReactNative_RootViewSizeChangedEventArgs.EnsureInitialized();
            // CompareExchange installs the new table only if none exists yet; a losing thread's
            // table is dropped, and the stored one is returned.
            global::System.Threading.Interlocked.CompareExchange(ref _SizeChanged_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, ABI.WinRT.Interop.EventSource<global::System.EventHandler<global::Microsoft.ReactNative.RootViewSizeChangedEventArgs>>>(), null);
            return _SizeChanged_;
        }
        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.RootViewSizeChangedEventArgs>>> _SizeChanged => _SizeChanged_ ?? MakeSizeChangedTable();
        internal static EventSource<global::System.EventHandler<global::Microsoft.ReactNative.RootViewSizeChangedEventArgs>> Get_SizeChanged2(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // The EventSource is made once per object, using the _obj from the first call and the
            // number 11.
            return _SizeChanged.GetValue(_thisObj, (key) => new EventSource<global::System.EventHandler<global::Microsoft.ReactNative.RootViewSizeChangedEventArgs>>(_obj, 11));
        }
    }
}
#pragma warning restore CS1591
