// Stands in for the CsWinRT runtime (WinRT.Runtime); written from the projection's callers.
// ABI forms of the .NET types the projection maps Windows.Foundation types onto.
using System;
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
        public static global::System.Uri FromAbi(IntPtr thisPtr) => MarshalInspectable<global::System.Uri>.FromAbi(thisPtr);
        public static ObjectReferenceValue CreateMarshaler2(global::System.Uri value) => MarshalInspectable<object>.CreateMarshaler2(value);
    }
}

namespace ABI.System.Collections.Generic
{
    /// <summary>IIterable`1 RCW calls: the projection's GenericTypeInstantiations register First for their T,
    /// which the IIterable`1 and vector RCWs then enumerate through.</summary>
    public static unsafe class IEnumerableMethods<T, TAbi>
    {
        public static bool InitRcwHelper(delegate*<IObjectReference, global::System.Collections.Generic.IEnumerator<T>> first)
        {
            IterableRcw<T>.RegisteredFirst = first;
            return true;
        }
    }

    /// <summary>IIterator`1 RCW calls: get_Current is kept for the IIterator`1 RCW of T; GetMany is not needed
    /// (the RCW reads one element at a time).</summary>
    public static unsafe class IEnumeratorMethods<T, TAbi>
    {
        public static bool InitRcwHelper(delegate*<IObjectReference, T> getCurrent, delegate*<IObjectReference, T[], uint> getMany)
        {
            IteratorRcw<T>.RegisteredCurrent = getCurrent;
            return true;
        }
    }
}

namespace ABI.System.Numerics
{
    /// <summary>System.Numerics vectors and matrices (Windows.Foundation.Numerics) are blittable and need no ABI type;
    /// this type only makes the namespace exist for the projection's `using ABI.System.Numerics;`.</summary>
    internal static class NamespaceMarker { }
}
