// Stands in for the CsWinRT runtime (WinRT.Runtime); written from the projection's callers.
// Marshalers the generated ABI code calls: strings (HSTRINGs of this runtime's own layout), objects,
// interfaces, delegates, and arrays of them.
using System;
using System.Collections.Concurrent;
using System.Reflection;
using System.Runtime.InteropServices;
using WinRT.Interop;

namespace WinRT
{
    /// <summary>HSTRINGs: there is no combase here, so an HSTRING is this runtime's own block
    /// [int length][UTF-16 chars][NUL]; the pointer to it is the HSTRING. null and "" are both 0.</summary>
    public sealed unsafe class MarshalString : IDisposable
    {
        private IntPtr _hstring;

        private MarshalString(IntPtr hstring) => _hstring = hstring;

        public static MarshalString CreateMarshaler(string value) => new MarshalString(FromManaged(value));
        public static IntPtr GetAbi(MarshalString m) => m is null ? IntPtr.Zero : m._hstring;
        public static void DisposeMarshaler(MarshalString m) => m?.Dispose();

        /// <summary>A new HSTRING the receiver owns (free with <see cref="DisposeAbi"/>).</summary>
        public static IntPtr FromManaged(string value)
        {
            if (string.IsNullOrEmpty(value)) return IntPtr.Zero;
            IntPtr h = Marshal.AllocHGlobal(sizeof(int) + (value.Length + 1) * sizeof(char));
            *(int*)h = value.Length;
            char* chars = (char*)((byte*)h + sizeof(int));
            value.AsSpan().CopyTo(new Span<char>(chars, value.Length));
            chars[value.Length] = '\0';
            return h;
        }

        public static string FromAbi(IntPtr value)
            => value == IntPtr.Zero ? string.Empty : new string((char*)((byte*)value + sizeof(int)), 0, *(int*)value);

        public static void DisposeAbi(IntPtr hstring)
        {
            if (hstring != IntPtr.Zero) Marshal.FreeHGlobal(hstring);
        }

        public void Dispose()
        {
            IntPtr h = _hstring;
            _hstring = IntPtr.Zero;
            DisposeAbi(h);
        }
    }

    /// <summary>Interface-pointer plumbing shared by the marshalers, and arrays of interface pointers
    /// (an ABI array is (length, data) with data a CoTaskMem block of owned pointers).</summary>
    public class MarshalInterfaceHelper<T>
    {
        public class MarshalerArray
        {
            public IntPtr _array;
            public ObjectReferenceValue[] _marshalers;

            public void Dispose()
            {
                if (_marshalers is not null) foreach (var m in _marshalers) m.Dispose();
                _marshalers = null;
                Marshal.FreeCoTaskMem(_array);
                _array = IntPtr.Zero;
            }
        }

        public static unsafe MarshalerArray CreateMarshalerArray2(T[] array, Func<T, ObjectReferenceValue> createMarshaler)
        {
            if (array is null) return null;
            var m = new MarshalerArray { _marshalers = new ObjectReferenceValue[array.Length] };
            m._array = Marshal.AllocCoTaskMem(Math.Max(1, array.Length) * IntPtr.Size);
            for (int i = 0; i < array.Length; i++)
            {
                m._marshalers[i] = createMarshaler(array[i]);
                ((IntPtr*)m._array)[i] = m._marshalers[i].GetAbi();
            }
            return m;
        }

        public static (int length, IntPtr data) GetAbiArray(object box)
            => box is MarshalerArray m ? (m._marshalers?.Length ?? 0, m._array) : (0, IntPtr.Zero);

        public static unsafe T[] FromAbiArray(object box, Func<IntPtr, T> fromAbi)
        {
            if (box is null) return null;
            var (length, data) = ((int, IntPtr))box;
            if (data == IntPtr.Zero) return null;
            var result = new T[length];
            for (int i = 0; i < length; i++) result[i] = fromAbi(((IntPtr*)data)[i]);
            return result;
        }

        public static void CopyAbiArray(T[] array, object box, Func<IntPtr, T> fromAbi)
        {
            T[] values = FromAbiArray(box, fromAbi);
            if (values is not null) Array.Copy(values, array, Math.Min(values.Length, array.Length));
        }

        public static unsafe (int length, IntPtr data) FromManagedArray(T[] array, Func<T, IntPtr> fromManaged)
        {
            if (array is null) return (0, IntPtr.Zero);
            IntPtr data = Marshal.AllocCoTaskMem(Math.Max(1, array.Length) * IntPtr.Size);
            for (int i = 0; i < array.Length; i++) ((IntPtr*)data)[i] = fromManaged(array[i]);
            return (array.Length, data);
        }

        public static void DisposeMarshalerArray(object box) => (box as MarshalerArray)?.Dispose();

        public static unsafe void DisposeAbiArray(object box)
        {
            if (box is null) return;
            var (length, data) = ((int, IntPtr))box;
            if (data == IntPtr.Zero) return;
            for (int i = 0; i < length; i++) DisposeAbi(((IntPtr*)data)[i]);
            Marshal.FreeCoTaskMem(data);
        }

        public static IntPtr GetAbi(IObjectReference objRef) => objRef is null ? IntPtr.Zero : objRef.ThisPtr;
        public static void DisposeMarshaler(IObjectReference objRef) => objRef?.Dispose();

        public static void DisposeAbi(IntPtr ptr)
        {
            if (ptr != IntPtr.Zero) Unknown.Release(ptr);
        }
    }

    /// <summary>Objects as IInspectable (or a given interface) pointers. An RCW passes its own native object;
    /// any other object gets a CCW; strings, numbers, enums and structs are boxed (IReference`1).
    /// The other marshalers pass their objects on through these. The isAggregating flag is accepted for the callers
    /// and changes nothing.</summary>
    public static class MarshalInspectable<T>
    {
        public static ObjectReference<V> CreateMarshaler<V>(T o, Guid iid, bool isAggregating = true)
        {
            IntPtr p = ComWrappersSupport.CreateCCWForObjectForABI(o, iid);
            return ObjectReference<V>.Attach(ref p);
        }

        public static ObjectReferenceValue CreateMarshaler2(T o, Guid iid, bool isAggregating = true)
            => new ObjectReferenceValue(ComWrappersSupport.CreateCCWForObjectForABI(o, iid));

        public static ObjectReferenceValue CreateMarshaler2(T o) => CreateMarshaler2(o, IID.IID_IInspectable);

        public static IntPtr GetAbi(IObjectReference objRef) => MarshalInterfaceHelper<T>.GetAbi(objRef);
        public static IntPtr GetAbi(ObjectReferenceValue value) => value.GetAbi();

        /// <summary>The managed object for an IInspectable pointer (the app's own object for a CCW it made).</summary>
        public static T FromAbi(IntPtr ptr) => ComWrappersSupport.CreateRcwForComObject<T>(ptr);

        /// <summary>An owned IInspectable pointer for <paramref name="o"/>.</summary>
        public static IntPtr FromManaged(T o) => ComWrappersSupport.CreateCCWForObjectForABI(o, IID.IID_IInspectable);

        public static void DisposeMarshaler(IObjectReference objRef) => objRef?.Dispose();
        public static void DisposeMarshaler(ObjectReferenceValue value) => value.Dispose();
        public static void DisposeAbi(IntPtr ptr) => MarshalInterfaceHelper<T>.DisposeAbi(ptr);
        public static void DisposeAbiArray(object box) => MarshalInterfaceHelper<T>.DisposeAbiArray(box);
    }

    /// <summary>Objects as pointers of the projected interface <typeparamref name="T"/> (IID from its [Guid] / ABI type).</summary>
    public static class MarshalInterface<T>
    {
        public static T FromAbi(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero) return default;
            if (typeof(Delegate).IsAssignableFrom(typeof(T))) return (T)(object)MarshalDelegate.FromAbi(typeof(T), ptr);
            return ComWrappersSupport.CreateRcwForComObject<T>(ptr);
        }

        public static IObjectReference CreateMarshaler(T o) => MarshalInspectable<T>.CreateMarshaler<IUnknownVftbl>(o, ProjectionTypes.GetIID(typeof(T)));

        public static ObjectReferenceValue CreateMarshaler2(T o, Guid iid = default)
            => o is null ? default : MarshalInspectable<T>.CreateMarshaler2(o, iid == default ? ProjectionTypes.GetIID(typeof(T)) : iid);

        public static IntPtr FromManaged(T o) => CreateMarshaler2(o).Detach();
        public static void DisposeAbi(IntPtr ptr) => MarshalInterfaceHelper<T>.DisposeAbi(ptr);
    }

    /// <summary>Delegates: managed ones get a CCW with their ABI class's vtable; native ones come back through the
    /// ABI class's CreateRcw (a delegate that calls the native Invoke, slot 3).</summary>
    public static class MarshalDelegate
    {
        private static readonly ConcurrentDictionary<Type, Func<IntPtr, Delegate>> s_rcwFactories = new();

        public static IObjectReference CreateMarshaler(object o, Guid delegateIID, bool isAggregating = true)
            => MarshalInspectable<object>.CreateMarshaler<IUnknownVftbl>(o, delegateIID);

        public static ObjectReferenceValue CreateMarshaler2(object o, Guid delegateIID, bool isAggregating = true)
            => MarshalInspectable<object>.CreateMarshaler2(o, delegateIID);

        public static T FromAbi<T>(IntPtr nativeDelegate) where T : Delegate => (T)FromAbi(typeof(T), nativeDelegate);

        internal static Delegate FromAbi(Type delegateType, IntPtr nativeDelegate)
        {
            if (nativeDelegate == IntPtr.Zero) return null;
            if (ComWrappersSupport.TryUnwrap(nativeDelegate, out Delegate own) && delegateType.IsInstanceOfType(own)) return own;
            return s_rcwFactories.GetOrAdd(delegateType, static t =>
            {
                if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(EventHandler<>))
                {
                    MethodInfo m = typeof(global::ABI.System.EventHandlerAbi).GetMethod(nameof(global::ABI.System.EventHandlerAbi.CreateRcw)).MakeGenericMethod(t.GetGenericArguments());
                    return (Func<IntPtr, Delegate>)m.CreateDelegate(typeof(Func<IntPtr, Delegate>));
                }
                Type helper = ProjectionTypes.GetHelperType(t) ?? throw new InvalidOperationException($"'{t}' has no ABI helper type.");
                return p => (Delegate)ProjectionTypes.InvokeStatic(helper, "CreateRcw", p);
            })(nativeDelegate);
        }
    }

    /// <summary>Arrays of blittable values: an ABI array is (length, data) with data a CoTaskMem block.</summary>
    public static unsafe class MarshalBlittable<T> where T : unmanaged
    {
        public static T[] FromAbiArray(object box)
        {
            if (box is null) return null;
            var (length, data) = ((int, IntPtr))box;
            if (data == IntPtr.Zero) return Array.Empty<T>();
            return new ReadOnlySpan<T>((void*)data, length).ToArray();
        }

        /// <summary>A CoTaskMem copy the receiver owns (free with <see cref="DisposeAbiArray"/>).</summary>
        public static (int length, IntPtr data) FromManagedArray(T[] array)
        {
            if (array is null) return (0, IntPtr.Zero);
            IntPtr data = Marshal.AllocCoTaskMem(Math.Max(1, array.Length) * sizeof(T));
            array.AsSpan().CopyTo(new Span<T>((void*)data, array.Length));
            return (array.Length, data);
        }

        public static void DisposeAbiArray(object box)
        {
            if (box is ValueTuple<int, IntPtr> t) Marshal.FreeCoTaskMem(t.Item2);
        }
    }
}
