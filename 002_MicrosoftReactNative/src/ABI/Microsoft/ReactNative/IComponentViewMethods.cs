/*
 * Keeps one lazily built EventSource per managed object for each event of the component view
 * interface, pairing the object's native reference with that event's add and remove members. Every
 * event uses the same chain: a volatile static field that starts null, a Make…Table method that
 * creates a ConditionalWeakTable and publishes it once with Interlocked.CompareExchange, and a
 * property that reads the field or falls back to that method. The internal Get_…2 methods are the
 * entry points. They look up the caller's object in the event's table and build an EventSource
 * only when that object has none yet. Because the table holds its keys weakly, a cached
 * EventSource lives only as long as the object it was made for, and repeated calls for one object
 * return the same instance.
 */
using System;
using WinRT;

namespace ABI.Microsoft.ReactNative
{
    using global::System;
    using global::System.Runtime.CompilerServices;
    using global::System.Threading;
    using global::ABI.WinRT.Interop;

    internal static partial class IComponentViewMethods
    {
        /// <summary>
        /// Holds the CharacterReceived table once it is built, and stays null until the first read
        /// of _CharacterReceived. Because the field is volatile, a thread that reads a non-null
        /// value also sees a fully constructed table rather than a partly written one.
        /// </summary>
        private static volatile ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.CharacterReceivedRoutedEventArgs>>> _CharacterReceived_;

        /// <summary>
        /// Builds and publishes the table. It is reached only through _CharacterReceived while the
        /// field still reads null, but two threads can both get here at the same moment.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.CharacterReceivedRoutedEventArgs>>> MakeCharacterReceivedTable()
        {
            // Runs before the table exists, so the helper for EventHandler of
            // CharacterReceivedRoutedEventArgs has been called before any EventSource of that
            // handler type is made through this table.
            global::WinRT.GenericTypeInstantiations.Windows_Foundation_EventHandler_1_Microsoft_ReactNative_Composition_Input_CharacterReceivedRoutedEventArgs.EnsureInitialized();
            // Stores the new table only if the field is still null. When two threads race, the
            // loser's table is dropped without ever being used, and both threads end up with the
            // winner's table, so all callers share one table per event.
            Interlocked.CompareExchange(ref _CharacterReceived_, new ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.CharacterReceivedRoutedEventArgs>>>(), null);
            // Reads the field again instead of returning the table created on this call. This is
            // what makes a thread that lost the exchange return the winner's table.
            return _CharacterReceived_;
        }

        /// <summary>
        /// After the first build this is a single volatile read. The Make method runs only while
        /// the field is null, so the cost of building the table is paid once per event.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.CharacterReceivedRoutedEventArgs>>> _CharacterReceived => _CharacterReceived_ ?? MakeCharacterReceivedTable();

        /// <summary>
        /// Returns the cached EventSource for _thisObj and creates it on the first request for that
        /// object. The factory takes the table key as the owner and captures _obj, so the native
        /// reference from the first call is the one kept. A later call for the same _thisObj with a
        /// different _obj gets the existing instance unchanged. For example,
        /// Get_CharacterReceived2(r, v) called twice returns one instance, while a call for a
        /// second object w gets its own. A null _thisObj makes GetValue throw
        /// ArgumentNullException.
        /// </summary>
        internal static EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.CharacterReceivedRoutedEventArgs>> Get_CharacterReceived2(global::WinRT.IObjectReference _obj, object _thisObj) => _CharacterReceived.GetValue(_thisObj, (key) =>
            new EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.CharacterReceivedRoutedEventArgs>>(key, _obj,
                                        global::ABI.Microsoft.ReactNative.IComponentViewMethods.Abi_add_CharacterReceived_0,
                                        global::ABI.Microsoft.ReactNative.IComponentViewMethods.Abi_remove_CharacterReceived_0, 1));
        /// <summary>
        /// Per-object cache for ContextMenuKey sources. It is a table of its own, separate from
        /// every other event's table.
        /// </summary>
        private static volatile ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.ContextMenuKeyEventArgs>>> _ContextMenuKey_;

        /// <summary>
        /// Uses the same publish-once pattern as the CharacterReceived table. Creating the table
        /// adds no entries; entries appear only through Get_ContextMenuKey2.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.ContextMenuKeyEventArgs>>> MakeContextMenuKeyTable()
        {
            // Prepares the EventHandler of ContextMenuKeyEventArgs instantiation. Nothing above
            // guards this line, so it can run more than once if several threads race into this
            // method.
            global::WinRT.GenericTypeInstantiations.Windows_Foundation_EventHandler_1_Microsoft_ReactNative_Composition_Input_ContextMenuKeyEventArgs.EnsureInitialized();
            // A null comparand means a table that is already set is never replaced, so entries
            // added by earlier callers stay reachable.
            Interlocked.CompareExchange(ref _ContextMenuKey_, new ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.ContextMenuKeyEventArgs>>>(), null);
            // Returns whichever thread's table won the exchange.
            return _ContextMenuKey_;
        }

        /// <summary>
        /// Every Get_ContextMenuKey2 call goes through this property, so the table is built on the
        /// first lookup and not when the class loads.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.ContextMenuKeyEventArgs>>> _ContextMenuKey => _ContextMenuKey_ ?? MakeContextMenuKeyTable();

        /// <summary>
        /// An entry lives only as long as its key object. Once _thisObj is collected, its
        /// EventSource can be collected with it, and a call for a new object builds a fresh one.
        /// The trailing 2, like the other trailing integers in this class, is handed to the
        /// EventSource constructor as it is.
        /// </summary>
        internal static EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.ContextMenuKeyEventArgs>> Get_ContextMenuKey2(global::WinRT.IObjectReference _obj, object _thisObj) => _ContextMenuKey.GetValue(_thisObj, (key) =>
            new EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.ContextMenuKeyEventArgs>>(key, _obj,
                                        global::ABI.Microsoft.ReactNative.IComponentViewMethods.Abi_add_ContextMenuKey_1,
                                        global::ABI.Microsoft.ReactNative.IComponentViewMethods.Abi_remove_ContextMenuKey_1, 2));
        /// <summary>
        /// Table for Destroying, whose handler argument type is ComponentView. Mounted, Unmounted
        /// and PointerCaptureLost use the same handler type, but each of them keeps its own table.
        /// </summary>
        private static volatile ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.ComponentView>>> _Destroying_;

        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.ComponentView>>> MakeDestroyingTable()
        {
            // Calls the same ComponentView handler helper that the Make methods of Mounted,
            // Unmounted and PointerCaptureLost call. Whichever of those four tables is built first
            // makes the first call.
            global::WinRT.GenericTypeInstantiations.Windows_Foundation_EventHandler_1_Microsoft_ReactNative_ComponentView.EnsureInitialized();
            // If this exchange loses a race, the table built on this call becomes garbage at once,
            // because nothing else refers to it.
            Interlocked.CompareExchange(ref _Destroying_, new ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.ComponentView>>>(), null);
            return _Destroying_;
        }

        /// <summary>
        /// Until something asks for a Destroying source, the field stays null and no table exists.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.ComponentView>>> _Destroying => _Destroying_ ?? MakeDestroyingTable();

        /// <summary>
        /// Unlike most Get methods here, this one passes no trailing integer, so the EventSource
        /// constructor overload without it is chosen. The LayoutMetricsChanged, Mounted and
        /// Unmounted lookups do the same. The Destroying add and remove members are bound to the
        /// object when it is first seen.
        /// </summary>
        internal static EventSource<global::System.EventHandler<global::Microsoft.ReactNative.ComponentView>> Get_Destroying2(global::WinRT.IObjectReference _obj, object _thisObj) => _Destroying.GetValue(_thisObj, (key) =>
            new EventSource<global::System.EventHandler<global::Microsoft.ReactNative.ComponentView>>(key, _obj,
                                        global::ABI.Microsoft.ReactNative.IComponentViewMethods.Abi_add_Destroying_2,
                                        global::ABI.Microsoft.ReactNative.IComponentViewMethods.Abi_remove_Destroying_2));
        /// <summary>
        /// Cache for GettingFocus sources keyed by the managed object. It stays null until first
        /// use.
        /// </summary>
        private static volatile ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.GettingFocusEventArgs>>> _GettingFocus_;

        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.GettingFocusEventArgs>>> MakeGettingFocusTable()
        {
            // Readies the EventHandler of GettingFocusEventArgs instantiation, which no other
            // event in this class uses as its handler type.
            global::WinRT.GenericTypeInstantiations.Windows_Foundation_EventHandler_1_Microsoft_ReactNative_GettingFocusEventArgs.EnsureInitialized();
            // The exchange makes publishing the table a single atomic step, so no caller ever sees
            // two different GettingFocus tables.
            Interlocked.CompareExchange(ref _GettingFocus_, new ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.GettingFocusEventArgs>>>(), null);
            return _GettingFocus_;
        }

        /// <summary>
        /// This lazy property is the only route to the table that the Get method below uses.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.GettingFocusEventArgs>>> _GettingFocus => _GettingFocus_ ?? MakeGettingFocusTable();

        /// <summary>
        /// Binds the GettingFocus add and remove members with trailing 3. Calls for different
        /// objects build separate sources. Calls for the same object share one source, whichever
        /// native reference they pass.
        /// </summary>
        internal static EventSource<global::System.EventHandler<global::Microsoft.ReactNative.GettingFocusEventArgs>> Get_GettingFocus2(global::WinRT.IObjectReference _obj, object _thisObj) => _GettingFocus.GetValue(_thisObj, (key) =>
            new EventSource<global::System.EventHandler<global::Microsoft.ReactNative.GettingFocusEventArgs>>(key, _obj,
                                        global::ABI.Microsoft.ReactNative.IComponentViewMethods.Abi_add_GettingFocus_3,
                                        global::ABI.Microsoft.ReactNative.IComponentViewMethods.Abi_remove_GettingFocus_3, 3));
        /// <summary>
        /// Table for GotFocus. Its argument type, RoutedEventArgs, is shared with LostFocus, but
        /// the two events do not share a table, so a GotFocus source is never returned for a
        /// LostFocus lookup.
        /// </summary>
        private static volatile ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.RoutedEventArgs>>> _GotFocus_;

        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.RoutedEventArgs>>> MakeGotFocusTable()
        {
            // Calls the RoutedEventArgs handler helper; MakeLostFocusTable calls the same one.
            global::WinRT.GenericTypeInstantiations.Windows_Foundation_EventHandler_1_Microsoft_ReactNative_Composition_Input_RoutedEventArgs.EnsureInitialized();
            // A thread that loses the race still leaves with a usable table, because the next line
            // reads back the stored value.
            Interlocked.CompareExchange(ref _GotFocus_, new ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.RoutedEventArgs>>>(), null);
            return _GotFocus_;
        }

        /// <summary>
        /// A volatile read keeps this check current across threads without taking a lock.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.RoutedEventArgs>>> _GotFocus => _GotFocus_ ?? MakeGotFocusTable();

        /// <summary>
        /// Passes trailing 4. The lambda runs only when GetValue finds no entry, so the cost of
        /// building the EventSource falls on the first caller for each object.
        /// </summary>
        internal static EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.RoutedEventArgs>> Get_GotFocus2(global::WinRT.IObjectReference _obj, object _thisObj) => _GotFocus.GetValue(_thisObj, (key) =>
            new EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.RoutedEventArgs>>(key, _obj,
                                        global::ABI.Microsoft.ReactNative.IComponentViewMethods.Abi_add_GotFocus_4,
                                        global::ABI.Microsoft.ReactNative.IComponentViewMethods.Abi_remove_GotFocus_4, 4));
        /// <summary>
        /// Table for KeyDown. KeyUp has the same handler type but keeps its own table, so one
        /// view's KeyDown and KeyUp sources are distinct objects.
        /// </summary>
        private static volatile ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs>>> _KeyDown_;

        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs>>> MakeKeyDownTable()
        {
            // Prepares the KeyRoutedEventArgs handler instantiation. MakeKeyUpTable makes the same
            // call, so it can run once per event table as well as under a race.
            global::WinRT.GenericTypeInstantiations.Windows_Foundation_EventHandler_1_Microsoft_ReactNative_Composition_Input_KeyRoutedEventArgs.EnsureInitialized();
            // The compare against null is what keeps the table a singleton even though the
            // construction above is not locked.
            Interlocked.CompareExchange(ref _KeyDown_, new ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs>>>(), null);
            return _KeyDown_;
        }

        /// <summary>
        /// Lazy entry point for KeyDown lookups.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs>>> _KeyDown => _KeyDown_ ?? MakeKeyDownTable();

        /// <summary>
        /// Passes trailing 5 and the KeyDown add and remove members. Changing which members are
        /// passed here changes which native event every later KeyDown source for an object attaches
        /// to.
        /// </summary>
        internal static EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs>> Get_KeyDown2(global::WinRT.IObjectReference _obj, object _thisObj) => _KeyDown.GetValue(_thisObj, (key) =>
            new EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs>>(key, _obj,
                                        global::ABI.Microsoft.ReactNative.IComponentViewMethods.Abi_add_KeyDown_5,
                                        global::ABI.Microsoft.ReactNative.IComponentViewMethods.Abi_remove_KeyDown_5, 5));
        /// <summary>
        /// Table for KeyUp, kept separate from the KeyDown table.
        /// </summary>
        private static volatile ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs>>> _KeyUp_;

        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs>>> MakeKeyUpTable()
        {
            global::WinRT.GenericTypeInstantiations.Windows_Foundation_EventHandler_1_Microsoft_ReactNative_Composition_Input_KeyRoutedEventArgs.EnsureInitialized();
            // The same publish-once exchange as for KeyDown, against a different field, so the two
            // tables are created independently.
            Interlocked.CompareExchange(ref _KeyUp_, new ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs>>>(), null);
            return _KeyUp_;
        }

        /// <summary>
        /// Falls back to the builder only while _KeyUp_ is null.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs>>> _KeyUp => _KeyUp_ ?? MakeKeyUpTable();

        /// <summary>
        /// Passes trailing 6. The object's entry, once created, is reused for every later KeyUp
        /// lookup on that object.
        /// </summary>
        internal static EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs>> Get_KeyUp2(global::WinRT.IObjectReference _obj, object _thisObj) => _KeyUp.GetValue(_thisObj, (key) =>
            new EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.KeyRoutedEventArgs>>(key, _obj,
                                        global::ABI.Microsoft.ReactNative.IComponentViewMethods.Abi_add_KeyUp_6,
                                        global::ABI.Microsoft.ReactNative.IComponentViewMethods.Abi_remove_KeyUp_6, 6));
        /// <summary>
        /// Cache for LayoutMetricsChanged sources. Its argument type is used by no other event
        /// here.
        /// </summary>
        private static volatile ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.LayoutMetricsChangedArgs>>> _LayoutMetricsChanged_;

        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.LayoutMetricsChangedArgs>>> MakeLayoutMetricsChangedTable()
        {
            // Prepares the LayoutMetricsChangedArgs handler instantiation before the table can
            // hand out any source.
            global::WinRT.GenericTypeInstantiations.Windows_Foundation_EventHandler_1_Microsoft_ReactNative_LayoutMetricsChangedArgs.EnsureInitialized();
            // Concurrent first callers agree on one table through this exchange.
            Interlocked.CompareExchange(ref _LayoutMetricsChanged_, new ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.LayoutMetricsChangedArgs>>>(), null);
            return _LayoutMetricsChanged_;
        }

        /// <summary>
        /// Lazy accessor; later reads skip the builder entirely.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.LayoutMetricsChangedArgs>>> _LayoutMetricsChanged => _LayoutMetricsChanged_ ?? MakeLayoutMetricsChangedTable();

        /// <summary>
        /// Like Destroying, this passes no trailing integer to the EventSource constructor. The
        /// source is keyed weakly on _thisObj, so the cache does not keep that object alive.
        /// </summary>
        internal static EventSource<global::System.EventHandler<global::Microsoft.ReactNative.LayoutMetricsChangedArgs>> Get_LayoutMetricsChanged2(global::WinRT.IObjectReference _obj, object _thisObj) => _LayoutMetricsChanged.GetValue(_thisObj, (key) =>
            new EventSource<global::System.EventHandler<global::Microsoft.ReactNative.LayoutMetricsChangedArgs>>(key, _obj,
                                        global::ABI.Microsoft.ReactNative.IComponentViewMethods.Abi_add_LayoutMetricsChanged_7,
                                        global::ABI.Microsoft.ReactNative.IComponentViewMethods.Abi_remove_LayoutMetricsChanged_7));
        /// <summary>
        /// Table for LosingFocus sources. Its argument type differs from that of LostFocus.
        /// </summary>
        private static volatile ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.LosingFocusEventArgs>>> _LosingFocus_;

        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.LosingFocusEventArgs>>> MakeLosingFocusTable()
        {
            // Prepares the LosingFocusEventArgs handler instantiation.
            global::WinRT.GenericTypeInstantiations.Windows_Foundation_EventHandler_1_Microsoft_ReactNative_LosingFocusEventArgs.EnsureInitialized();
            // Installs the table only if none has been set yet.
            Interlocked.CompareExchange(ref _LosingFocus_, new ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.LosingFocusEventArgs>>>(), null);
            return _LosingFocus_;
        }

        /// <summary>
        /// The only reader of _LosingFocus_ in this class besides the builder.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.LosingFocusEventArgs>>> _LosingFocus => _LosingFocus_ ?? MakeLosingFocusTable();

        /// <summary>
        /// Passes trailing 9 together with the LosingFocus add and remove members. The pairing is
        /// fixed for the life of the cached entry.
        /// </summary>
        internal static EventSource<global::System.EventHandler<global::Microsoft.ReactNative.LosingFocusEventArgs>> Get_LosingFocus2(global::WinRT.IObjectReference _obj, object _thisObj) => _LosingFocus.GetValue(_thisObj, (key) =>
            new EventSource<global::System.EventHandler<global::Microsoft.ReactNative.LosingFocusEventArgs>>(key, _obj,
                                        global::ABI.Microsoft.ReactNative.IComponentViewMethods.Abi_add_LosingFocus_8,
                                        global::ABI.Microsoft.ReactNative.IComponentViewMethods.Abi_remove_LosingFocus_8, 9));
        /// <summary>
        /// Table for LostFocus. It shares the RoutedEventArgs handler type with GotFocus, but not
        /// the table.
        /// </summary>
        private static volatile ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.RoutedEventArgs>>> _LostFocus_;

        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.RoutedEventArgs>>> MakeLostFocusTable()
        {
            // The same helper call as in MakeGotFocusTable.
            global::WinRT.GenericTypeInstantiations.Windows_Foundation_EventHandler_1_Microsoft_ReactNative_Composition_Input_RoutedEventArgs.EnsureInitialized();
            // Publishing through the exchange means no lock is held while the table is created.
            Interlocked.CompareExchange(ref _LostFocus_, new ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.RoutedEventArgs>>>(), null);
            return _LostFocus_;
        }

        /// <summary>
        /// Reading goes through the volatile field first, so the builder is skipped once the table
        /// exists.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.RoutedEventArgs>>> _LostFocus => _LostFocus_ ?? MakeLostFocusTable();

        /// <summary>
        /// Passes trailing 10. The captured _obj matters only on the first call for a given
        /// _thisObj.
        /// </summary>
        internal static EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.RoutedEventArgs>> Get_LostFocus2(global::WinRT.IObjectReference _obj, object _thisObj) => _LostFocus.GetValue(_thisObj, (key) =>
            new EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.RoutedEventArgs>>(key, _obj,
                                        global::ABI.Microsoft.ReactNative.IComponentViewMethods.Abi_add_LostFocus_9,
                                        global::ABI.Microsoft.ReactNative.IComponentViewMethods.Abi_remove_LostFocus_9, 10));
        /// <summary>
        /// Table for Mounted, one of the four ComponentView-typed events.
        /// </summary>
        private static volatile ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.ComponentView>>> _Mounted_;

        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.ComponentView>>> MakeMountedTable()
        {
            // The shared ComponentView helper again; whichever of the four tables is built first
            // makes the first call.
            global::WinRT.GenericTypeInstantiations.Windows_Foundation_EventHandler_1_Microsoft_ReactNative_ComponentView.EnsureInitialized();
            // Losing threads throw away their table and read the winner's on the next line.
            Interlocked.CompareExchange(ref _Mounted_, new ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.ComponentView>>>(), null);
            return _Mounted_;
        }

        /// <summary>
        /// Lazy accessor for the Mounted table.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.ComponentView>>> _Mounted => _Mounted_ ?? MakeMountedTable();

        /// <summary>
        /// Passes no trailing integer, like Destroying, LayoutMetricsChanged and Unmounted. The
        /// source for an object is built once and reused for every later Mounted lookup on that
        /// object.
        /// </summary>
        internal static EventSource<global::System.EventHandler<global::Microsoft.ReactNative.ComponentView>> Get_Mounted2(global::WinRT.IObjectReference _obj, object _thisObj) => _Mounted.GetValue(_thisObj, (key) =>
            new EventSource<global::System.EventHandler<global::Microsoft.ReactNative.ComponentView>>(key, _obj,
                                        global::ABI.Microsoft.ReactNative.IComponentViewMethods.Abi_add_Mounted_10,
                                        global::ABI.Microsoft.ReactNative.IComponentViewMethods.Abi_remove_Mounted_10));
        /// <summary>
        /// Table for PointerCaptureLost. Its handler argument is ComponentView, not one of the
        /// pointer argument types.
        /// </summary>
        private static volatile ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.ComponentView>>> _PointerCaptureLost_;

        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.ComponentView>>> MakePointerCaptureLostTable()
        {
            // Calls the ComponentView helper, not the PointerRoutedEventArgs one that the other
            // pointer events use.
            global::WinRT.GenericTypeInstantiations.Windows_Foundation_EventHandler_1_Microsoft_ReactNative_ComponentView.EnsureInitialized();
            // The null comparand guarantees a table that is already in use is never swapped out.
            Interlocked.CompareExchange(ref _PointerCaptureLost_, new ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.ComponentView>>>(), null);
            return _PointerCaptureLost_;
        }

        /// <summary>
        /// Lazy accessor, reached on every PointerCaptureLost lookup.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.ComponentView>>> _PointerCaptureLost => _PointerCaptureLost_ ?? MakePointerCaptureLostTable();

        /// <summary>
        /// Unlike the other three ComponentView-typed events, this passes a trailing integer, 11.
        /// </summary>
        internal static EventSource<global::System.EventHandler<global::Microsoft.ReactNative.ComponentView>> Get_PointerCaptureLost2(global::WinRT.IObjectReference _obj, object _thisObj) => _PointerCaptureLost.GetValue(_thisObj, (key) =>
            new EventSource<global::System.EventHandler<global::Microsoft.ReactNative.ComponentView>>(key, _obj,
                                        global::ABI.Microsoft.ReactNative.IComponentViewMethods.Abi_add_PointerCaptureLost_11,
                                        global::ABI.Microsoft.ReactNative.IComponentViewMethods.Abi_remove_PointerCaptureLost_11, 11));
        /// <summary>
        /// Table for PointerEntered, the first of six events typed on PointerRoutedEventArgs, each
        /// with its own table.
        /// </summary>
        private static volatile ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs>>> _PointerEntered_;

        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs>>> MakePointerEnteredTable()
        {
            // Prepares the PointerRoutedEventArgs handler instantiation; the five later pointer
            // Make methods call it too.
            global::WinRT.GenericTypeInstantiations.Windows_Foundation_EventHandler_1_Microsoft_ReactNative_Composition_Input_PointerRoutedEventArgs.EnsureInitialized();
            // An atomic publish, so concurrent first lookups on different objects still end up in
            // one table.
            Interlocked.CompareExchange(ref _PointerEntered_, new ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs>>>(), null);
            return _PointerEntered_;
        }

        /// <summary>
        /// Builds the table lazily on the first PointerEntered lookup.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs>>> _PointerEntered => _PointerEntered_ ?? MakePointerEnteredTable();

        /// <summary>
        /// Passes trailing 12. A view that never has its PointerEntered source requested never gets
        /// an entry here.
        /// </summary>
        internal static EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs>> Get_PointerEntered2(global::WinRT.IObjectReference _obj, object _thisObj) => _PointerEntered.GetValue(_thisObj, (key) =>
            new EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs>>(key, _obj,
                                        global::ABI.Microsoft.ReactNative.IComponentViewMethods.Abi_add_PointerEntered_12,
                                        global::ABI.Microsoft.ReactNative.IComponentViewMethods.Abi_remove_PointerEntered_12, 12));
        /// <summary>
        /// Table for PointerExited, kept apart from the PointerEntered table even though the
        /// handler type is the same.
        /// </summary>
        private static volatile ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs>>> _PointerExited_;

        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs>>> MakePointerExitedTable()
        {
            global::WinRT.GenericTypeInstantiations.Windows_Foundation_EventHandler_1_Microsoft_ReactNative_Composition_Input_PointerRoutedEventArgs.EnsureInitialized();
            // The exchange keeps this table a singleton without a lock.
            Interlocked.CompareExchange(ref _PointerExited_, new ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs>>>(), null);
            return _PointerExited_;
        }

        /// <summary>
        /// Volatile fast path with the builder as fallback.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs>>> _PointerExited => _PointerExited_ ?? MakePointerExitedTable();

        /// <summary>
        /// Passes trailing 13 along with the PointerExited add and remove members.
        /// </summary>
        internal static EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs>> Get_PointerExited2(global::WinRT.IObjectReference _obj, object _thisObj) => _PointerExited.GetValue(_thisObj, (key) =>
            new EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs>>(key, _obj,
                                        global::ABI.Microsoft.ReactNative.IComponentViewMethods.Abi_add_PointerExited_13,
                                        global::ABI.Microsoft.ReactNative.IComponentViewMethods.Abi_remove_PointerExited_13, 13));
        /// <summary>
        /// Table for PointerMoved sources.
        /// </summary>
        private static volatile ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs>>> _PointerMoved_;

        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs>>> MakePointerMovedTable()
        {
            global::WinRT.GenericTypeInstantiations.Windows_Foundation_EventHandler_1_Microsoft_ReactNative_Composition_Input_PointerRoutedEventArgs.EnsureInitialized();
            // Concurrent builders converge here on one stored table.
            Interlocked.CompareExchange(ref _PointerMoved_, new ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs>>>(), null);
            return _PointerMoved_;
        }

        /// <summary>
        /// Lazy accessor for PointerMoved.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs>>> _PointerMoved => _PointerMoved_ ?? MakePointerMovedTable();

        /// <summary>
        /// Passes trailing 14. Repeated calls for the same object reuse its source instead of
        /// building a new one each time.
        /// </summary>
        internal static EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs>> Get_PointerMoved2(global::WinRT.IObjectReference _obj, object _thisObj) => _PointerMoved.GetValue(_thisObj, (key) =>
            new EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs>>(key, _obj,
                                        global::ABI.Microsoft.ReactNative.IComponentViewMethods.Abi_add_PointerMoved_14,
                                        global::ABI.Microsoft.ReactNative.IComponentViewMethods.Abi_remove_PointerMoved_14, 14));
        /// <summary>
        /// Table for PointerPressed sources.
        /// </summary>
        private static volatile ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs>>> _PointerPressed_;

        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs>>> MakePointerPressedTable()
        {
            global::WinRT.GenericTypeInstantiations.Windows_Foundation_EventHandler_1_Microsoft_ReactNative_Composition_Input_PointerRoutedEventArgs.EnsureInitialized();
            // Only the first successful exchange stores a table; later attempts leave the field as
            // it is.
            Interlocked.CompareExchange(ref _PointerPressed_, new ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs>>>(), null);
            return _PointerPressed_;
        }

        /// <summary>
        /// Lazy accessor for PointerPressed.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs>>> _PointerPressed => _PointerPressed_ ?? MakePointerPressedTable();

        /// <summary>
        /// Passes trailing 15 with the PointerPressed add and remove members.
        /// </summary>
        internal static EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs>> Get_PointerPressed2(global::WinRT.IObjectReference _obj, object _thisObj) => _PointerPressed.GetValue(_thisObj, (key) =>
            new EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs>>(key, _obj,
                                        global::ABI.Microsoft.ReactNative.IComponentViewMethods.Abi_add_PointerPressed_15,
                                        global::ABI.Microsoft.ReactNative.IComponentViewMethods.Abi_remove_PointerPressed_15, 15));
        /// <summary>
        /// Table for PointerReleased sources.
        /// </summary>
        private static volatile ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs>>> _PointerReleased_;

        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs>>> MakePointerReleasedTable()
        {
            global::WinRT.GenericTypeInstantiations.Windows_Foundation_EventHandler_1_Microsoft_ReactNative_Composition_Input_PointerRoutedEventArgs.EnsureInitialized();
            // Publish-once exchange; a losing table is discarded unused.
            Interlocked.CompareExchange(ref _PointerReleased_, new ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs>>>(), null);
            return _PointerReleased_;
        }

        /// <summary>
        /// Lazy accessor for PointerReleased.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs>>> _PointerReleased => _PointerReleased_ ?? MakePointerReleasedTable();

        /// <summary>
        /// Passes trailing 16. Entries disappear once their key object is collected.
        /// </summary>
        internal static EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs>> Get_PointerReleased2(global::WinRT.IObjectReference _obj, object _thisObj) => _PointerReleased.GetValue(_thisObj, (key) =>
            new EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs>>(key, _obj,
                                        global::ABI.Microsoft.ReactNative.IComponentViewMethods.Abi_add_PointerReleased_16,
                                        global::ABI.Microsoft.ReactNative.IComponentViewMethods.Abi_remove_PointerReleased_16, 16));
        /// <summary>
        /// Table for PointerWheelChanged, the last of the six PointerRoutedEventArgs-typed events.
        /// </summary>
        private static volatile ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs>>> _PointerWheelChanged_;

        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs>>> MakePointerWheelChangedTable()
        {
            global::WinRT.GenericTypeInstantiations.Windows_Foundation_EventHandler_1_Microsoft_ReactNative_Composition_Input_PointerRoutedEventArgs.EnsureInitialized();
            // Installs the table atomically if none exists yet.
            Interlocked.CompareExchange(ref _PointerWheelChanged_, new ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs>>>(), null);
            return _PointerWheelChanged_;
        }

        /// <summary>
        /// Lazy accessor for PointerWheelChanged.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs>>> _PointerWheelChanged => _PointerWheelChanged_ ?? MakePointerWheelChangedTable();

        /// <summary>
        /// Passes trailing 17. The native reference captured on the first call for an object is the
        /// one kept for that object.
        /// </summary>
        internal static EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs>> Get_PointerWheelChanged2(global::WinRT.IObjectReference _obj, object _thisObj) => _PointerWheelChanged.GetValue(_thisObj, (key) =>
            new EventSource<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs>>(key, _obj,
                                        global::ABI.Microsoft.ReactNative.IComponentViewMethods.Abi_add_PointerWheelChanged_17,
                                        global::ABI.Microsoft.ReactNative.IComponentViewMethods.Abi_remove_PointerWheelChanged_17, 17));
        /// <summary>
        /// Table for Unmounted, the fourth event whose handler argument is ComponentView.
        /// </summary>
        private static volatile ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.ComponentView>>> _Unmounted_;

        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.ComponentView>>> MakeUnmountedTable()
        {
            // The same ComponentView helper call made by the Destroying, Mounted and
            // PointerCaptureLost builders.
            global::WinRT.GenericTypeInstantiations.Windows_Foundation_EventHandler_1_Microsoft_ReactNative_ComponentView.EnsureInitialized();
            // Only a null field is replaced, so Unmounted sources already cached stay reachable.
            Interlocked.CompareExchange(ref _Unmounted_, new ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.ComponentView>>>(), null);
            return _Unmounted_;
        }

        /// <summary>
        /// Lazy accessor for the Unmounted table.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::System.EventHandler<global::Microsoft.ReactNative.ComponentView>>> _Unmounted => _Unmounted_ ?? MakeUnmountedTable();

        /// <summary>
        /// Passes no trailing integer. Each object gets at most one Unmounted source, built on its
        /// first lookup.
        /// </summary>
        internal static EventSource<global::System.EventHandler<global::Microsoft.ReactNative.ComponentView>> Get_Unmounted2(global::WinRT.IObjectReference _obj, object _thisObj) => _Unmounted.GetValue(_thisObj, (key) =>
            new EventSource<global::System.EventHandler<global::Microsoft.ReactNative.ComponentView>>(key, _obj,
                                        global::ABI.Microsoft.ReactNative.IComponentViewMethods.Abi_add_Unmounted_18,
                                        global::ABI.Microsoft.ReactNative.IComponentViewMethods.Abi_remove_Unmounted_18));
    }
}
