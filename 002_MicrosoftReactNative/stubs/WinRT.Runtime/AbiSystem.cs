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
        public static global::System.Uri FromAbi(IntPtr thisPtr) => MarshalInspectable<global::System.Uri>.FromAbi(thisPtr);
        public static ObjectReferenceValue CreateMarshaler2(global::System.Uri value) => MarshalInspectable<object>.CreateMarshaler2(value);
    }
}

namespace ABI.System.Collections.Generic
{
    /// <summary>IIterable`1 RCW calls. The projection's GenericTypeInstantiations register First here; this runtime
    /// projects no native IIterable`1 onto IEnumerable`1 (nothing calls First), so the registration is not kept.</summary>
    public static unsafe class IEnumerableMethods<T, TAbi>
    {
        public static bool InitRcwHelper(delegate*<IObjectReference, IEnumerator<T>> first) => true;
    }

    /// <summary>IIterator`1 RCW calls. As IEnumerableMethods: get_Current/GetMany are registered and not kept.</summary>
    public static unsafe class IEnumeratorMethods<T, TAbi>
    {
        public static bool InitRcwHelper(delegate*<IObjectReference, T> getCurrent, delegate*<IObjectReference, T[], uint> getMany) => true;
    }
}

namespace ABI.System.Numerics
{
    /// <summary>System.Numerics vectors and matrices (Windows.Foundation.Numerics) are blittable and need no ABI type;
    /// this type only makes the namespace exist for the projection's `using ABI.System.Numerics;`.</summary>
    internal static class NamespaceMarker { }
}
