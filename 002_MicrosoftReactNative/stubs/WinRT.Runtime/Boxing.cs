// Stands in for the CsWinRT runtime (WinRT.Runtime); written from the projection's callers.
// Values passed as `object` (strings, numbers, bools, enums, structs, Uri) cross the ABI as IInspectable
// boxes exposing IReference`1<T> (IID from the WinRT signature; slot 6 = get_Value) and come back unboxed.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using WinRT.Interop;

namespace WinRT
{
    internal sealed class ValueBox
    {
        public ValueBox(object value)
        {
            Value = value;
            AbiType = value is Uri ? typeof(string) : value.GetType();
            RuntimeClassName = value is Uri ? Boxing.UriClassName : "Windows.Foundation.IReference`1<" + Boxing.WinRTName(AbiType) + ">";
        }
        public object Value { get; }
        public Type AbiType { get; }
        public string RuntimeClassName { get; }
    }

    internal static unsafe class Boxing
    {
        internal const string UriClassName = "Windows.Foundation.Uri";
        private const string ReferencePrefix = "Windows.Foundation.IReference`1<";

        internal static readonly IntPtr ReferenceVftblPtr = CreateReferenceVftbl();

        private static IntPtr CreateReferenceVftbl()
        {
            IntPtr p = ComWrappersSupport.AllocateVtableMemory(typeof(ValueBox), sizeof(IInspectable.Vftbl) + sizeof(IntPtr));
            *(IInspectable.Vftbl*)p = IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<IntPtr, void*, int>*)p)[6] = &Do_Abi_get_Value_0;
            return p;
        }

        public static bool IsBoxable(object o)
            => o is string || o is Uri || (o is ValueType && GuidGenerator.TryGetSignature(o.GetType()) is not null);

        public static string WinRTName(Type t)
        {
            if (t.IsEnum || (t.IsValueType && !t.IsPrimitive && t != typeof(Guid) && t != typeof(TimeSpan))) return t.FullName;
            return t == typeof(string) ? "String" : t == typeof(Guid) ? "Guid" : t == typeof(TimeSpan) ? "Windows.Foundation.TimeSpan"
                : Type.GetTypeCode(t) switch
                {
                    TypeCode.Boolean => "Boolean", TypeCode.Char => "Char16", TypeCode.SByte => "Int8", TypeCode.Byte => "UInt8",
                    TypeCode.Int16 => "Int16", TypeCode.UInt16 => "UInt16", TypeCode.Int32 => "Int32", TypeCode.UInt32 => "UInt32",
                    TypeCode.Int64 => "Int64", TypeCode.UInt64 => "UInt64", TypeCode.Single => "Single", TypeCode.Double => "Double",
                    _ => t.FullName,
                };
        }

        private static Type FromWinRTName(string name) => name switch
        {
            "String" => typeof(string), "Guid" => typeof(Guid), "Windows.Foundation.TimeSpan" => typeof(TimeSpan),
            "Boolean" => typeof(bool), "Char16" => typeof(char), "Int8" => typeof(sbyte), "UInt8" => typeof(byte),
            "Int16" => typeof(short), "UInt16" => typeof(ushort), "Int32" => typeof(int), "UInt32" => typeof(uint),
            "Int64" => typeof(long), "UInt64" => typeof(ulong), "Single" => typeof(float), "Double" => typeof(double),
            _ => ProjectionTypes.FindProjectedType(name),
        };

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Value_0(IntPtr thisPtr, void* value)
        {
            try
            {
                object v = ComWrappersSupport.FindObject<ValueBox>(thisPtr).Value;
                WriteAbi(v is Uri u ? u.OriginalString : v, value);
                return 0;
            }
            catch (Exception e)
            {
                ExceptionHelpers.SetErrorInfo(e);
                return ExceptionHelpers.GetHRForException(e);
            }
        }

        /// <summary>If <paramref name="runtimeClassName"/> names a box, reads its value through IReference`1::get_Value.</summary>
        public static bool TryUnbox(IObjectReference objRef, string runtimeClassName, out object value)
        {
            value = null;
            Type t;
            if (runtimeClassName == UriClassName) t = typeof(string);
            else if (runtimeClassName.StartsWith(ReferencePrefix, StringComparison.Ordinal) && runtimeClassName.EndsWith(">", StringComparison.Ordinal))
                t = FromWinRTName(runtimeClassName.Substring(ReferencePrefix.Length, runtimeClassName.Length - ReferencePrefix.Length - 1));
            else return false;
            if (t is null || objRef.TryAs(GuidGenerator.GetReferenceIID(t), out IntPtr reference) < 0) return false;
            try
            {
                byte* buffer = stackalloc byte[Math.Max(16, AbiSize(t))];
                int hr = ((delegate* unmanaged[Stdcall]<IntPtr, void*, int>*)*(IntPtr*)reference)[6](reference, buffer);
                if (hr < 0) ExceptionHelpers.ThrowExceptionForHR(hr);
                value = ReadAbi(t, buffer);
                if (runtimeClassName == UriClassName) value = new Uri((string)value, UriKind.RelativeOrAbsolute);
                return true;
            }
            finally { Unknown.Release(reference); }
        }

        private static int AbiSize(Type t)
            => t == typeof(string) ? IntPtr.Size : t == typeof(bool) ? 1 : t == typeof(char) ? 2 : t == typeof(TimeSpan) ? 8
             : Marshal.SizeOf(t.IsEnum ? Enum.GetUnderlyingType(t) : t);

        private static void WriteAbi(object v, void* dst)
        {
            switch (v)
            {
                case string s: *(IntPtr*)dst = MarshalString.FromManaged(s); break;
                case bool b: *(byte*)dst = (byte)(b ? 1 : 0); break;
                case char c: *(char*)dst = c; break;
                case TimeSpan ts: *(long*)dst = ts.Ticks; break;
                case Enum e: WriteAbi(Convert.ChangeType(e, Enum.GetUnderlyingType(e.GetType())), dst); break;
                default: Marshal.StructureToPtr(v, (IntPtr)dst, false); break;
            }
        }

        private static object ReadAbi(Type t, void* src)
        {
            if (t == typeof(string))
            {
                IntPtr h = *(IntPtr*)src;
                try { return MarshalString.FromAbi(h); } finally { MarshalString.DisposeAbi(h); }
            }
            if (t == typeof(bool)) return *(byte*)src != 0;
            if (t == typeof(char)) return *(char*)src;
            if (t == typeof(TimeSpan)) return TimeSpan.FromTicks(*(long*)src);
            if (t.IsEnum) return Enum.ToObject(t, ReadAbi(Enum.GetUnderlyingType(t), src));
            return Marshal.PtrToStructure((IntPtr)src, t);
        }
    }
}
