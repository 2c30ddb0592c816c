// Stands in for the CsWinRT runtime (WinRT.Runtime); written from the projection's callers.
// System.Collections.Generic IList<T>, IReadOnlyList<T>, IEnumerable<T> and IEnumerator<T> as the WinRT
// IVector`1, IVectorView`1, IIterable`1 and IIterator`1, both ways: managed ones get CCWs with those vtables
// (Windows.Foundation.Collections slot order), native ones come back as RCWs whose members call the native vtable.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WinRT
{
    /// <summary>IIterable`1 RCW: enumerates through First (the one the projection registered for T, if any);
    /// the base of the vector RCWs, which enumerate the same way.</summary>
    internal class IterableRcw<T> : IEnumerable<T>, IWinRTObject
    {
        /// <summary>
        /// Set per element type by IEnumerableMethods&lt;T, TAbi&gt;.InitRcwHelper; while it is
        /// null GetEnumerator calls First at slot 6 through NativeCalls.
        /// </summary>
        internal static unsafe delegate*<IObjectReference, IEnumerator<T>> RegisteredFirst;
        private readonly IObjectReference _obj;

        public IterableRcw(IObjectReference obj) => _obj = obj;
        IObjectReference IWinRTObject.NativeObject => _obj;

        /// <summary>The native object QueryInterface'd for the WinRT interface of <typeparamref name="I"/>.</summary>
        protected IObjectReference As<I>() => ((IWinRTObject)this).GetObjectReferenceForType(typeof(I).TypeHandle);

        /// <summary>
        /// Each call asks the native object for a new iterator, so two enumerations never share a
        /// position.
        /// </summary>
        public unsafe IEnumerator<T> GetEnumerator()
            => RegisteredFirst != null ? RegisteredFirst(As<IEnumerable<T>>()) : NativeCalls.Get<IEnumerator<T>>(As<IEnumerable<T>>(), 6);

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>IIterator`1 RCW. A WinRT iterator starts on its first element, a .NET enumerator before it: the first
    /// MoveNext asks HasCurrent, the next ones MoveNext. get_Current is the projection's for T if it registered one
    /// (its GetMany is not needed: elements are read one at a time).</summary>
    internal sealed unsafe class IteratorRcw<T> : IEnumerator<T>, IWinRTObject
    {
        /// <summary>
        /// Set per element type by IEnumeratorMethods&lt;T, TAbi&gt;.InitRcwHelper; while it is
        /// null Current calls get_Current at slot 6 through NativeCalls.
        /// </summary>
        internal static delegate*<IObjectReference, T> RegisteredCurrent;
        private readonly IObjectReference _obj;
        /// <summary>
        /// False until the first MoveNext; it selects which native slot MoveNext calls.
        /// </summary>
        private bool _started;

        public IteratorRcw(IObjectReference obj) => _obj = obj;
        IObjectReference IWinRTObject.NativeObject => _obj;
        private IObjectReference Iterator => ((IWinRTObject)this).GetObjectReferenceForType(typeof(IEnumerator<T>).TypeHandle);

        /// <summary>
        /// Nothing is cached: each read of Current makes a native call.
        /// </summary>
        public T Current => RegisteredCurrent != null ? RegisteredCurrent(Iterator) : NativeCalls.Get<T>(Iterator, 6);
        object IEnumerator.Current => Current;

        public bool MoveNext()
        {
            // Slot 7 is HasCurrent and slot 8 is MoveNext. For two elements, the calls are
            // HasCurrent (true, on the first element), then MoveNext (true, on the second), then
            // MoveNext (false).
            bool has = NativeCalls.Get<bool>(Iterator, _started ? 8 : 7);
            _started = true;
            return has;
        }

        /// <summary>
        /// The native iterator only moves forward, so Reset has no way to return to the start.
        /// </summary>
        public void Reset() => throw new NotSupportedException("A WinRT iterator cannot be reset.");
        /// <summary>
        /// Disposing does nothing to the native object.
        /// </summary>
        public void Dispose() { }
    }

    /// <summary>IVector`1 RCW.</summary>
    internal sealed class VectorRcw<T> : IterableRcw<T>, IList<T>
    {
        public VectorRcw(IObjectReference obj) : base(obj) { }
        /// <summary>
        /// The IVector`1 reference is looked up on each access.
        /// </summary>
        private IObjectReference Vector => As<IList<T>>();

        /// <summary>
        /// GetAt is slot 6 and SetAt slot 10; the index is cast to uint, so -1 reaches the native
        /// side as 4294967295.
        /// </summary>
        public T this[int index]
        {
            get => NativeCalls.Get<T>(Vector, 6, (uint)index);
            set => NativeCalls.Put(Vector, 10, (uint)index, value);
        }

        /// <summary>
        /// The native size, slot 7, is cast to int.
        /// </summary>
        public int Count => (int)NativeCalls.Get<uint>(Vector, 7);
        public bool IsReadOnly => false;
        /// <summary>
        /// Delegates the search to the native IndexOf at slot 9.
        /// </summary>
        public int IndexOf(T item) => NativeCalls.IndexOf(Vector, 9, item);
        public void Insert(int index, T item) => NativeCalls.Put(Vector, 11, (uint)index, item);
        public void RemoveAt(int index) => NativeCalls.Call(Vector, 12, (uint)index);
        /// <summary>
        /// Append at slot 13 takes no index, so null is passed in its place.
        /// </summary>
        public void Add(T item) => NativeCalls.Put(Vector, 13, null, item);
        public void Clear() => NativeCalls.Call(Vector, 15);
        public bool Contains(T item) => IndexOf(item) >= 0;

        public void CopyTo(T[] array, int arrayIndex)
        {
            // Count is read once, and then each element costs one native GetAt; only the array's
            // own bounds are checked.
            for (int i = 0, n = Count; i < n; i++) array[arrayIndex + i] = this[i];
        }

        public bool Remove(T item)
        {
            // Only the first matching element is removed, at the index the native side reports.
            int i = IndexOf(item);
            if (i >= 0) RemoveAt(i);
            return i >= 0;
        }
    }

    /// <summary>IVectorView`1 RCW.</summary>
    internal sealed class VectorViewRcw<T> : IterableRcw<T>, IReadOnlyList<T>
    {
        public VectorViewRcw(IObjectReference obj) : base(obj) { }
        /// <summary>
        /// The view's GetAt (slot 6) and get_Size (slot 7) share slot numbers with IVector`1; the
        /// view reference is looked up on each access.
        /// </summary>
        public T this[int index] => NativeCalls.Get<T>(As<IReadOnlyList<T>>(), 6, (uint)index);
        public int Count => (int)NativeCalls.Get<uint>(As<IReadOnlyList<T>>(), 7);
    }

    /// <summary>What a CCW's IIterator`1 vtable runs: a .NET enumerator moved onto its first element.</summary>
    internal sealed class Iterator<T> : IEnumerator<T>
    {
        private readonly IEnumerator<T> _e;

        public Iterator(IEnumerator<T> e)
        {
            _e = e;
            // Moved onto the first element at once to match WinRT's iterator semantics; for an
            // empty enumerable HasCurrent is false from the start.
            HasCurrent = e.MoveNext();
        }

        public bool HasCurrent { get; private set; }
        public T Current => HasCurrent ? _e.Current : throw new InvalidOperationException("The iterator is past its last element.");
        object IEnumerator.Current => Current;
        /// <summary>
        /// Once HasCurrent is false it stays false, and the short-circuit keeps the spent
        /// enumerator from being moved again.
        /// </summary>
        public bool MoveNext() => HasCurrent = HasCurrent && _e.MoveNext();
        public void Reset() => throw new NotSupportedException();
        /// <summary>
        /// Disposes the enumerator it wraps.
        /// </summary>
        public void Dispose() => _e.Dispose();
    }

    /// <summary>The CCW side: entry points shared by every element type, which hand the managed object to the
    /// vtable's <see cref="CollectionCcw{T}"/>. Values come in as the bits of a long (see MarshalElement.CallIn).</summary>
    internal abstract unsafe class CollectionCcw
    {
        /// <summary>
        /// Each member receives the managed object behind the CCW; an element coming in arrives as
        /// the bits of a long, which the derived class reads back as T.
        /// </summary>
        public abstract IntPtr First(object o);
        public abstract void Current(object o, void* result);
        public abstract bool HasCurrent(object o);
        public abstract bool MoveNext(object o);
        public abstract uint GetMany(object o, uint start, uint capacity, void* items);
        public abstract void GetAt(object o, uint index, void* result);
        public abstract uint Size(object o);
        public abstract IntPtr GetView(object o);
        public abstract int IndexOf(object o, long value);
        public abstract void SetAt(object o, uint index, long value);
        public abstract void InsertAt(object o, uint index, long value);
        public abstract void RemoveAt(object o, uint index);
        public abstract void Append(object o, long value);
        public abstract void Clear(object o);
        public abstract void ReplaceAll(object o, uint count, void* items);

        /// <summary>
        /// Finds the per-type state stored with the vtable and the managed object behind thisPtr,
        /// then runs the work inside GenericVtable.Run, which produces the entry point's int
        /// result.
        /// </summary>
        private static int Run(IntPtr thisPtr, Action<CollectionCcw, object> work)
            => GenericVtable.Run(() => work(GenericVtable.State<CollectionCcw>(thisPtr), ComWrappersSupport.FindObject<object>(thisPtr)));

        // IIterable`1: First (6).
        public static IntPtr IterableVtable(Type owner, CollectionCcw state)
            => GenericVtable.Create(owner, true, state, (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_First);

        // IIterator`1: get_Current (6), get_HasCurrent (7), MoveNext (8), GetMany (9).
        public static IntPtr IteratorVtable(Type owner, CollectionCcw state)
            => GenericVtable.Create(owner, true, state,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, void*, int>)&Do_Abi_get_Current,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte*, int>)&Do_Abi_get_HasCurrent,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte*, int>)&Do_Abi_MoveNext,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, uint, void*, uint*, int>)&Do_Abi_GetMany_Iterator);

        // IVectorView`1: GetAt (6), get_Size (7), IndexOf (8), GetMany (9).
        public static IntPtr VectorViewVtable(Type owner, CollectionCcw state, int flavor)
            => GenericVtable.Create(owner, true, state, GetAtFn, GetSizeFn, IndexOfFn(flavor), GetManyFn);

        // IVector`1: GetAt (6), get_Size (7), GetView (8), IndexOf (9), SetAt (10), InsertAt (11), RemoveAt (12),
        // Append (13), RemoveAtEnd (14), Clear (15), GetMany (16), ReplaceAll (17).
        public static IntPtr VectorVtable(Type owner, CollectionCcw state, int flavor)
            => GenericVtable.Create(owner, true, state, GetAtFn, GetSizeFn,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_GetView,
                IndexOfFn(flavor),
                flavor == 1 ? (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, uint, float, int>)&Do_Abi_SetAt_F
                    : flavor == 2 ? (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, uint, double, int>)&Do_Abi_SetAt_D
                    : (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, uint, long, int>)&Do_Abi_SetAt_I,
                flavor == 1 ? (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, uint, float, int>)&Do_Abi_InsertAt_F
                    : flavor == 2 ? (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, uint, double, int>)&Do_Abi_InsertAt_D
                    : (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, uint, long, int>)&Do_Abi_InsertAt_I,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, uint, int>)&Do_Abi_RemoveAt,
                flavor == 1 ? (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, float, int>)&Do_Abi_Append_F
                    : flavor == 2 ? (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, double, int>)&Do_Abi_Append_D
                    : (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, long, int>)&Do_Abi_Append_I,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, int>)&Do_Abi_RemoveAtEnd,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, int>)&Do_Abi_Clear,
                GetManyFn,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, uint, void*, int>)&Do_Abi_ReplaceAll);

        /// <summary>
        /// Shared by the vector and view vtables, so their GetAt, get_Size and GetMany run the same
        /// code.
        /// </summary>
        private static IntPtr GetAtFn => (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, uint, void*, int>)&Do_Abi_GetAt;
        private static IntPtr GetSizeFn => (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, uint*, int>)&Do_Abi_get_Size;
        private static IntPtr GetManyFn => (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, uint, uint, void*, uint*, int>)&Do_Abi_GetMany;

        /// <summary>
        /// Flavor 1 is float and 2 is double; other types pass as a long. Floating-point arguments
        /// travel differently from integers in the native calling convention, so each needs an
        /// entry point of its own signature.
        /// </summary>
        private static IntPtr IndexOfFn(int flavor)
            => flavor == 1 ? (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, float, uint*, byte*, int>)&Do_Abi_IndexOf_F
             : flavor == 2 ? (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, double, uint*, byte*, int>)&Do_Abi_IndexOf_D
             : (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, long, uint*, byte*, int>)&Do_Abi_IndexOf_I;

        /// <summary>
        /// Both overloads convert to the long form the CCW methods take: 1.0f gives 0x3F800000 and
        /// 1.0 gives 0x3FF0000000000000; Value then reads T from the long's storage.
        /// </summary>
        private static long Bits(float v) => BitConverter.SingleToInt32Bits(v);
        private static long Bits(double v) => BitConverter.DoubleToInt64Bits(v);

        private static void IndexOf(CollectionCcw s, object o, long value, uint* index, byte* found)
        {
            // Not found reports index 0 with found 0; a match at position 3 reports index 3 with
            // found 1.
            int i = s.IndexOf(o, value);
            *index = i < 0 ? 0 : (uint)i;
            *found = (byte)(i < 0 ? 0 : 1);
        }

        /// <summary>
        /// Returns a new iterator CCW, already placed on the first element.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_First(IntPtr thisPtr, IntPtr* result) => Run(thisPtr, (s, o) => *result = s.First(o));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Current(IntPtr thisPtr, void* result) => Run(thisPtr, (s, o) => s.Current(o, result));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_HasCurrent(IntPtr thisPtr, byte* result) => Run(thisPtr, (s, o) => *result = (byte)(s.HasCurrent(o) ? 1 : 0));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_MoveNext(IntPtr thisPtr, byte* result) => Run(thisPtr, (s, o) => *result = (byte)(s.MoveNext(o) ? 1 : 0));

        /// <summary>
        /// IIterator`1's GetMany has no start index, so 0 is passed; the iterator branch of GetMany
        /// does not use it.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_GetMany_Iterator(IntPtr thisPtr, uint capacity, void* items, uint* actual)
            => Run(thisPtr, (s, o) => *actual = s.GetMany(o, 0, capacity, items));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_GetAt(IntPtr thisPtr, uint index, void* result) => Run(thisPtr, (s, o) => s.GetAt(o, index, result));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Size(IntPtr thisPtr, uint* result) => Run(thisPtr, (s, o) => *result = s.Size(o));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_GetView(IntPtr thisPtr, IntPtr* result) => Run(thisPtr, (s, o) => *result = s.GetView(o));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_IndexOf_I(IntPtr thisPtr, long value, uint* index, byte* found) => Run(thisPtr, (s, o) => IndexOf(s, o, value, index, found));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_IndexOf_F(IntPtr thisPtr, float value, uint* index, byte* found) => Run(thisPtr, (s, o) => IndexOf(s, o, Bits(value), index, found));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_IndexOf_D(IntPtr thisPtr, double value, uint* index, byte* found) => Run(thisPtr, (s, o) => IndexOf(s, o, Bits(value), index, found));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_SetAt_I(IntPtr thisPtr, uint index, long value) => Run(thisPtr, (s, o) => s.SetAt(o, index, value));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_SetAt_F(IntPtr thisPtr, uint index, float value) => Run(thisPtr, (s, o) => s.SetAt(o, index, Bits(value)));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_SetAt_D(IntPtr thisPtr, uint index, double value) => Run(thisPtr, (s, o) => s.SetAt(o, index, Bits(value)));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_InsertAt_I(IntPtr thisPtr, uint index, long value) => Run(thisPtr, (s, o) => s.InsertAt(o, index, value));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_InsertAt_F(IntPtr thisPtr, uint index, float value) => Run(thisPtr, (s, o) => s.InsertAt(o, index, Bits(value)));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_InsertAt_D(IntPtr thisPtr, uint index, double value) => Run(thisPtr, (s, o) => s.InsertAt(o, index, Bits(value)));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_RemoveAt(IntPtr thisPtr, uint index) => Run(thisPtr, (s, o) => s.RemoveAt(o, index));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Append_I(IntPtr thisPtr, long value) => Run(thisPtr, (s, o) => s.Append(o, value));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Append_F(IntPtr thisPtr, float value) => Run(thisPtr, (s, o) => s.Append(o, Bits(value)));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Append_D(IntPtr thisPtr, double value) => Run(thisPtr, (s, o) => s.Append(o, Bits(value)));

        /// <summary>
        /// Removes the element at Size minus one; on an empty collection 0u - 1 wraps to
        /// 4294967295, which becomes -1 as an int, and the list's error turns into the call's
        /// failure result.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_RemoveAtEnd(IntPtr thisPtr) => Run(thisPtr, (s, o) => s.RemoveAt(o, s.Size(o) - 1));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Clear(IntPtr thisPtr) => Run(thisPtr, (s, o) => s.Clear(o));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_GetMany(IntPtr thisPtr, uint start, uint capacity, void* items, uint* actual)
            => Run(thisPtr, (s, o) => *actual = s.GetMany(o, start, capacity, items));

        /// <summary>
        /// Reads count elements from the native buffer and replaces the list's contents with them.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_ReplaceAll(IntPtr thisPtr, uint count, void* items) => Run(thisPtr, (s, o) => s.ReplaceAll(o, count, items));
    }

    /// <summary>The per-element-type work of <see cref="CollectionCcw"/> on the managed object: an IList&lt;T&gt; (IVector`1),
    /// an IReadOnlyList&lt;T&gt; (IVectorView`1), an IEnumerable&lt;T&gt; (IIterable`1) or an <see cref="Iterator{T}"/> (IIterator`1).</summary>
    internal sealed unsafe class CollectionCcw<T> : CollectionCcw
    {
        /// <summary>
        /// A single stateless instance per element type, shared by every vtable built for that T.
        /// </summary>
        public static readonly CollectionCcw<T> Instance = new();
        /// <summary>
        /// Byte stride between elements in native buffers, used by GetMany and ReplaceAll.
        /// </summary>
        private static readonly int s_size = MarshalElement<T>.AbiSize;

        /// <summary>
        /// Reads T back from the bits of the long, as prepared by the entry point's Bits conversion
        /// or received directly.
        /// </summary>
        private static T Value(long bits) => MarshalElement<T>.Read(&bits);
        private static IList<T> List(object o) => (IList<T>)o;
        private static Iterator<T> It(object o) => (Iterator<T>)o;

        /// <summary>
        /// Wraps a new enumerator in Iterator&lt;T&gt;, which advances it at once, and gives it a
        /// CCW for the IEnumerator&lt;T&gt; interface.
        /// </summary>
        public override IntPtr First(object o)
            => ComWrappersSupport.CreateCCWForObjectForABI(new Iterator<T>(((IEnumerable<T>)o).GetEnumerator()), ProjectionTypes.GetIID(typeof(IEnumerator<T>)));

        public override void Current(object o, void* result) => MarshalElement<T>.Write(It(o).Current, result);
        public override bool HasCurrent(object o) => It(o).HasCurrent;
        public override bool MoveNext(object o) => It(o).MoveNext();

        public override uint GetMany(object o, uint start, uint capacity, void* items)
        {
            uint n = 0;
            // The iterator branch consumes elements as it copies them, so the next get_Current
            // sees the first element not yet returned.
            if (o is Iterator<T> it)
                for (; n < capacity && it.HasCurrent; n++, it.MoveNext()) MarshalElement<T>.Write(it.Current, (byte*)items + n * s_size);
            else
                for (uint size = Size(o); n < capacity && start + n < size; n++) GetAt(o, start + n, (byte*)items + n * s_size);
            return n;
        }

        /// <summary>
        /// An IList&lt;T&gt; is tried first, otherwise the object must be an
        /// IReadOnlyList&lt;T&gt;; the index is cast to int before use.
        /// </summary>
        public override void GetAt(object o, uint index, void* result)
            => MarshalElement<T>.Write(o is IList<T> l ? l[(int)index] : ((IReadOnlyList<T>)o)[(int)index], result);

        public override uint Size(object o) => (uint)(o is IList<T> l ? l.Count : ((IReadOnlyList<T>)o).Count);

        /// <summary>
        /// ReadOnlyCollection wraps the same list and copies nothing, so later changes to the
        /// vector show through the view.
        /// </summary>
        public override IntPtr GetView(object o)
            => ComWrappersSupport.CreateCCWForObjectForABI(new ReadOnlyCollection<T>(List(o)), ProjectionTypes.GetIID(typeof(IReadOnlyList<T>)));

        public override int IndexOf(object o, long value)
        {
            T v = Value(value);
            // A full list uses its own IndexOf; a read-only list is searched linearly with the
            // default equality comparer.
            if (o is IList<T> l) return l.IndexOf(v);
            var r = (IReadOnlyList<T>)o;
            for (int i = 0; i < r.Count; i++)
                if (EqualityComparer<T>.Default.Equals(r[i], v)) return i;
            return -1;
        }

        /// <summary>
        /// These methods cast to IList&lt;T&gt;, so they work only on objects whose CCW carries the
        /// IVector`1 vtable.
        /// </summary>
        public override void SetAt(object o, uint index, long value) => List(o)[(int)index] = Value(value);
        public override void InsertAt(object o, uint index, long value) => List(o).Insert((int)index, Value(value));
        public override void RemoveAt(object o, uint index) => List(o).RemoveAt((int)index);
        public override void Append(object o, long value) => List(o).Add(Value(value));
        public override void Clear(object o) => List(o).Clear();

        public override void ReplaceAll(object o, uint count, void* items)
        {
            IList<T> l = List(o);
            // The list is emptied first, so a count of 0 leaves it empty; elements are then read
            // at s_size stride and appended in order.
            l.Clear();
            for (uint i = 0; i < count; i++) l.Add(MarshalElement<T>.Read((byte*)items + i * s_size));
        }
    }
}

namespace ABI.System.Collections.Generic
{
    using global::WinRT;

    // The ABI types of the .NET collection interfaces: the IID GUID of the WinRT interface they stand for, the vtable
    // their CCWs get and the RCW made for a native pointer of it (ProjectionTypes.GetHelperType maps them).

    [global::System.Runtime.InteropServices.Guid("20BAD696-0C4B-4084-A400-54B7FCCA39AC")] // IIterable`1; placeholder: no file in this tree names this IID
    internal static class IEnumerable<T>
    {
        /// <summary>
        /// The vtable is built once per T, on first access, and each CCW of this interface for that
        /// T shares it.
        /// </summary>
        public static global::System.IntPtr AbiToProjectionVftablePtr { get; } = CollectionCcw.IterableVtable(typeof(IEnumerable<T>), CollectionCcw<T>.Instance);
        /// <summary>
        /// A native IIterable`1 comes back as an RCW that enumerates through First.
        /// </summary>
        public static object CreateRcw(IObjectReference obj) => new IterableRcw<T>(obj);
    }

    [global::System.Runtime.InteropServices.Guid("486C364D-4287-40FC-AB34-2366C8A30F58")] // IIterator`1; placeholder: no file in this tree names this IID
    internal static class IEnumerator<T>
    {
        public static global::System.IntPtr AbiToProjectionVftablePtr { get; } = CollectionCcw.IteratorVtable(typeof(IEnumerator<T>), CollectionCcw<T>.Instance);
        /// <summary>
        /// A native IIterator`1 comes back as an RCW that keeps the WinRT first-element rule in
        /// MoveNext.
        /// </summary>
        public static object CreateRcw(IObjectReference obj) => new IteratorRcw<T>(obj);
    }

    [global::System.Runtime.InteropServices.Guid("51E7CC67-911D-4DE9-AB01-FE97C31A00B7")] // IVector`1; placeholder: no file in this tree names this IID
    internal static class IList<T>
    {
        /// <summary>
        /// The element flavor chooses the float, double or long entry points for SetAt, InsertAt,
        /// Append and IndexOf.
        /// </summary>
        public static global::System.IntPtr AbiToProjectionVftablePtr { get; } = CollectionCcw.VectorVtable(typeof(IList<T>), CollectionCcw<T>.Instance, MarshalElement<T>.Flavor);
        public static object CreateRcw(IObjectReference obj) => new VectorRcw<T>(obj);
    }

    [global::System.Runtime.InteropServices.Guid("1AF5102F-039C-49D8-9E76-50B285D805C4")] // IVectorView`1; placeholder: no file in this tree names this IID
    internal static class IReadOnlyList<T>
    {
        /// <summary>
        /// The view uses the flavor only for IndexOf, its only call that takes an element as an
        /// argument.
        /// </summary>
        public static global::System.IntPtr AbiToProjectionVftablePtr { get; } = CollectionCcw.VectorViewVtable(typeof(IReadOnlyList<T>), CollectionCcw<T>.Instance, MarshalElement<T>.Flavor);
        public static object CreateRcw(IObjectReference obj) => new VectorViewRcw<T>(obj);
    }
}
