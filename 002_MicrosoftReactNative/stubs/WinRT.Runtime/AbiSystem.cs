// Stands in for the CsWinRT runtime (WinRT.Runtime); written from the projection's callers.
// ABI forms of the .NET types the projection maps Windows.Foundation types onto.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using WinRT;

namespace ABI.System
{
    /// <summary>Windows.Foundation.TimeSpan on the ABI: a count of 100 ns ticks (as System.TimeSpan's ticks).</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct TimeSpan
    {
        public long __duration;

        public static global::System.TimeSpan FromAbi(TimeSpan value) => global::System.TimeSpan.FromTicks(value.__duration);
        public static TimeSpan FromManaged(global::System.TimeSpan value) => new TimeSpan { __duration = value.Ticks };
    }

    /// <summary>Windows.Foundation.Uri on the ABI: an IInspectable whose runtime class is Windows.Foundation.Uri,
    /// carrying the URI string (this runtime's own box, as there is no Windows Uri class here).</summary>
    public static class Uri
    {
        public static global::System.Uri FromAbi(IntPtr thisPtr) => MarshalInspectable<object>.FromAbi(thisPtr) switch
        {
            null => null,
            global::System.Uri u => u,
            string s => new global::System.Uri(s, UriKind.RelativeOrAbsolute),
            object o => throw new InvalidCastException($"'{o.GetType()}' is not a Windows.Foundation.Uri."),
        };

        public static IntPtr FromManaged(global::System.Uri value) => MarshalInspectable<object>.FromManaged(value);
        public static ObjectReferenceValue CreateMarshaler2(global::System.Uri value) => MarshalInspectable<object>.CreateMarshaler2(value);
        public static IntPtr GetAbi(ObjectReferenceValue value) => value.GetAbi();
        public static void DisposeMarshaler(ObjectReferenceValue value) => value.Dispose();
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
    }
}

namespace ABI.System.Collections.Generic
{
    /// <summary>IIterable`1 RCW calls; the projection's GenericTypeInstantiations register the First implementation.</summary>
    public static unsafe class IEnumerableMethods<T, TAbi>
    {
        private static delegate*<IObjectReference, IEnumerator<T>> s_first;

        public static bool InitRcwHelper(delegate*<IObjectReference, IEnumerator<T>> first)
        {
            s_first = first;
            return true;
        }

        public static IEnumerator<T> First(IObjectReference obj)
            => s_first != null ? s_first(obj) : throw new InvalidOperationException($"IIterable<{typeof(T)}> is not initialized.");
    }

    /// <summary>IIterator`1 RCW calls; the projection's GenericTypeInstantiations register Current/GetMany.</summary>
    public static unsafe class IEnumeratorMethods<T, TAbi>
    {
        private static delegate*<IObjectReference, T> s_getCurrent;
        private static delegate*<IObjectReference, T[], uint> s_getMany;

        public static bool InitRcwHelper(delegate*<IObjectReference, T> getCurrent, delegate*<IObjectReference, T[], uint> getMany)
        {
            s_getCurrent = getCurrent;
            s_getMany = getMany;
            return true;
        }

        public static T get_Current(IObjectReference obj)
            => s_getCurrent != null ? s_getCurrent(obj) : throw new InvalidOperationException($"IIterator<{typeof(T)}> is not initialized.");

        public static uint GetMany(IObjectReference obj, T[] items)
            => s_getMany != null ? s_getMany(obj, items) : throw new InvalidOperationException($"IIterator<{typeof(T)}> is not initialized.");
    }
}

namespace ABI.System.Numerics
{
    /// <summary>System.Numerics vectors and matrices (Windows.Foundation.Numerics) are blittable: they cross the ABI as themselves.</summary>
    public static class NumericsMarshaler
    {
        public static T FromAbi<T>(T value) where T : unmanaged => value;
        public static T FromManaged<T>(T value) where T : unmanaged => value;
    }
}
