/*
 * Keeps one event source per projected object for each of five scroll events, all carrying
 * IScrollPositionChangedArgs handlers. Each event has its own lazily created weak table keyed by
 * the caller's object, so a source lives exactly as long as that object. A GetN2 method looks up
 * or creates the source and binds it to the native object reference. GetN wraps the same source as
 * a pair of subscribe and unsubscribe delegates. Every event follows the same four-member pattern
 * and differs only in its table field and the integer handed to the EventSource constructor.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using System.Threading;
using WinRT;
using WinRT.Interop;
using ABI.WinRT.Interop;
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value null
namespace ABI.Microsoft.ReactNative.Composition.Experimental
{
    using global::Microsoft.ReactNative.Composition.Experimental;
    public static partial class IScrollVisualMethods
    {
        /// <summary>
        /// Stays null until the first ScrollBeginDrag lookup, and only MakeScrollBeginDragTable
        /// assigns it. It is volatile so the lock-free read in _ScrollBeginDrag sees a table that
        /// another thread has fully published.
        /// </summary>
        private static volatile ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>> _ScrollBeginDrag_;
        /// <summary>
        /// Called only while the field is still null, and possibly by several threads at once.
        /// Every caller still returns the same table.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>> MakeScrollBeginDragTable()
        {
            // Runs the generic handler instantiation set-up before any table exists. No source for
            // this event can then be created through this class before that set-up has run.
            global::WinRT.GenericTypeInstantiations.Windows_Foundation_EventHandler_1_Microsoft_ReactNative_Composition_Experimental_IScrollPositionChangedArgs.EnsureInitialized();
            // Stores the new table only if the field is still null. When two threads race, the
            // loser's table is discarded and neither overwrites the other.
            Interlocked.CompareExchange(ref _ScrollBeginDrag_, new ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>>(), null);
            // Reads the field again instead of returning the local new table, so a thread that
            // lost the race gets the winner's table.
            return _ScrollBeginDrag_;
        }
        /// <summary>
        /// Fast path is a single volatile read. MakeScrollBeginDragTable runs only while no table
        /// has been stored yet.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>> _ScrollBeginDrag => _ScrollBeginDrag_ ?? MakeScrollBeginDragTable();
        /// <summary>
        /// Gives an add and a remove delegate, both bound to one EventSource. A handler added
        /// through the first can therefore be removed through the second.
        /// </summary>
        public static (Action<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>, Action<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>) Get_ScrollBeginDrag(IObjectReference _obj, object _thisObj)
        {
            // Goes through the same lookup as Get_ScrollBeginDrag2, so both entry points share the
            // source kept for _thisObj.
            var __eventSource = Get_ScrollBeginDrag2(_obj, _thisObj);
            // Method-group conversions bind Subscribe and Unsubscribe to this specific source
            // instance. Calling this again for the same _thisObj yields delegates over the same
            // source.
            return ((Action<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>) __eventSource.Subscribe, (Action<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>) __eventSource.Unsubscribe);
        }
        /// <summary>
        /// Returns the source itself, for callers that need more than subscribe and unsubscribe.
        /// </summary>
        public static EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>> Get_ScrollBeginDrag2(IObjectReference _obj, object _thisObj)
        {
            // The table holds _thisObj weakly, and the source stays reachable only while _thisObj
            // is alive. A later call for the same object returns the stored source rather than
            // building a new one.
            return _ScrollBeginDrag.GetValue(_thisObj, (key) =>
            {
                // The factory runs only when _thisObj has no entry yet, so the _obj from the first
                // call wins. A later call with a different _obj but the same _thisObj still gets
                // the source bound to the original reference. Under a race the factory may run
                // more than once, but the table keeps one result and returns it to all callers.
                return new EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>(_obj, 10);
            });
        }
        /// <summary>
        /// Same lazy, race-tolerant pattern as the ScrollBeginDrag members, with a separate table
        /// so each object can hold one source per event.
        /// </summary>
        private static volatile ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>> _ScrollEndDrag_;
        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>> MakeScrollEndDragTable()
        {
            global::WinRT.GenericTypeInstantiations.Windows_Foundation_EventHandler_1_Microsoft_ReactNative_Composition_Experimental_IScrollPositionChangedArgs.EnsureInitialized();
            Interlocked.CompareExchange(ref _ScrollEndDrag_, new ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>>(), null);
            return _ScrollEndDrag_;
        }
        /// <summary>
        /// Falls back to MakeScrollEndDragTable only while _ScrollEndDrag_ is null.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>> _ScrollEndDrag => _ScrollEndDrag_ ?? MakeScrollEndDragTable();
        /// <summary>
        /// Both returned delegates act on the single ScrollEndDrag source kept for _thisObj.
        /// </summary>
        public static (Action<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>, Action<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>) Get_ScrollEndDrag(IObjectReference _obj, object _thisObj)
        {
            var __eventSource = Get_ScrollEndDrag2(_obj, _thisObj);
            return ((Action<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>) __eventSource.Subscribe, (Action<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>) __eventSource.Unsubscribe);
        }
        public static EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>> Get_ScrollEndDrag2(IObjectReference _obj, object _thisObj)
        {
            return _ScrollEndDrag.GetValue(_thisObj, (key) =>
            {
                // The integer passed here is 12, which differs from the other four events. Copying
                // this block for a new event without changing it would build a source identical in
                // this argument to ScrollEndDrag.
                return new EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>(_obj, 12);
            });
        }
        /// <summary>
        /// Backing table for ScrollMomentumBegin. Each call site reaches it through the
        /// _ScrollMomentumBegin property, never by reading this field directly.
        /// </summary>
        private static volatile ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>> _ScrollMomentumBegin_;
        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>> MakeScrollMomentumBeginTable()
        {
            global::WinRT.GenericTypeInstantiations.Windows_Foundation_EventHandler_1_Microsoft_ReactNative_Composition_Experimental_IScrollPositionChangedArgs.EnsureInitialized();
            Interlocked.CompareExchange(ref _ScrollMomentumBegin_, new ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>>(), null);
            return _ScrollMomentumBegin_;
        }
        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>> _ScrollMomentumBegin => _ScrollMomentumBegin_ ?? MakeScrollMomentumBeginTable();
        /// <summary>
        /// Same add and remove pairing as the other events, over the ScrollMomentumBegin source.
        /// </summary>
        public static (Action<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>, Action<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>) Get_ScrollMomentumBegin(IObjectReference _obj, object _thisObj)
        {
            var __eventSource = Get_ScrollMomentumBegin2(_obj, _thisObj);
            return ((Action<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>) __eventSource.Subscribe, (Action<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>) __eventSource.Unsubscribe);
        }
        public static EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>> Get_ScrollMomentumBegin2(IObjectReference _obj, object _thisObj)
        {
            return _ScrollMomentumBegin.GetValue(_thisObj, (key) =>
            {
                // Built once per _thisObj with the integer 14.
                return new EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>(_obj, 14);
            });
        }
        /// <summary>
        /// Backing table for ScrollMomentumEnd. MakeScrollMomentumEndTable sets it once, through
        /// the compare-exchange.
        /// </summary>
        private static volatile ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>> _ScrollMomentumEnd_;
        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>> MakeScrollMomentumEndTable()
        {
            global::WinRT.GenericTypeInstantiations.Windows_Foundation_EventHandler_1_Microsoft_ReactNative_Composition_Experimental_IScrollPositionChangedArgs.EnsureInitialized();
            Interlocked.CompareExchange(ref _ScrollMomentumEnd_, new ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>>(), null);
            return _ScrollMomentumEnd_;
        }
        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>> _ScrollMomentumEnd => _ScrollMomentumEnd_ ?? MakeScrollMomentumEndTable();
        /// <summary>
        /// Returns subscribe and unsubscribe delegates over the ScrollMomentumEnd source for
        /// _thisObj.
        /// </summary>
        public static (Action<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>, Action<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>) Get_ScrollMomentumEnd(IObjectReference _obj, object _thisObj)
        {
            var __eventSource = Get_ScrollMomentumEnd2(_obj, _thisObj);
            return ((Action<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>) __eventSource.Subscribe, (Action<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>) __eventSource.Unsubscribe);
        }
        public static EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>> Get_ScrollMomentumEnd2(IObjectReference _obj, object _thisObj)
        {
            return _ScrollMomentumEnd.GetValue(_thisObj, (key) =>
            {
                // Built once per _thisObj with the integer 16.
                return new EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>(_obj, 16);
            });
        }
        /// <summary>
        /// Backing table for ScrollPositionChanged, following the same lifetime rules as the other
        /// four tables.
        /// </summary>
        private static volatile ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>> _ScrollPositionChanged_;
        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>> MakeScrollPositionChangedTable()
        {
            global::WinRT.GenericTypeInstantiations.Windows_Foundation_EventHandler_1_Microsoft_ReactNative_Composition_Experimental_IScrollPositionChangedArgs.EnsureInitialized();
            Interlocked.CompareExchange(ref _ScrollPositionChanged_, new ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>>(), null);
            return _ScrollPositionChanged_;
        }
        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>> _ScrollPositionChanged => _ScrollPositionChanged_ ?? MakeScrollPositionChangedTable();
        /// <summary>
        /// Returns the subscribe and unsubscribe pair for ScrollPositionChanged, sharing the source
        /// with Get_ScrollPositionChanged2.
        /// </summary>
        public static (Action<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>, Action<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>) Get_ScrollPositionChanged(IObjectReference _obj, object _thisObj)
        {
            var __eventSource = Get_ScrollPositionChanged2(_obj, _thisObj);
            return ((Action<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>) __eventSource.Subscribe, (Action<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>) __eventSource.Unsubscribe);
        }
        public static EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>> Get_ScrollPositionChanged2(IObjectReference _obj, object _thisObj)
        {
            return _ScrollPositionChanged.GetValue(_thisObj, (key) =>
            {
                // Built once per _thisObj with the integer 8, the lowest of the five values used
                // in this class.
                return new EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>(_obj, 8);
            });
        }
        /// <summary>
        /// Forwards to the value exposed by the IScrollVisual ABI type, so both names yield the
        /// same pointer.
        /// </summary>
        public static IntPtr AbiToProjectionVftablePtr => global::ABI.Microsoft.ReactNative.Composition.Experimental.IScrollVisual.AbiToProjectionVftablePtr;
    }
}
