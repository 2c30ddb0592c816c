// Stands in for the CsWinRT runtime (WinRT.Runtime); written from the projection's callers.
// Values passed as `object` (strings, numbers, bools, enums, structs, Uri) cross the ABI as IInspectable
// boxes exposing IReference`1<T> (IID from the WinRT signature; slot 6 = get_Value) and come back unboxed.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using WinRT.Interop;

namespace WinRT
{
    /// <summary>
    /// The managed object behind each box handed across the ABI; its value and both names are fixed
    /// in the constructor.
    /// </summary>
    internal sealed class ValueBox
    {
        public ValueBox(object value)
        {
            Value = value;
            // A Uri crosses as its string, so its ABI type is string; any other value uses its own
            // type, for example 5 gives Int32.
            AbiType = value is Uri ? typeof(string) : value.GetType();
            // For example an int gives "Windows.Foundation.IReference`1<Int32>" and an enum
            // MyNs.Color gives "Windows.Foundation.IReference`1<MyNs.Color>", while every Uri gets
            // the Uri class name.
            RuntimeClassName = value is Uri ? Boxing.UriClassName : Boxing.ReferencePrefix + Boxing.WinRTName(AbiType) + ">";
        }
        public object Value { get; }
        public Type AbiType { get; }
        public string RuntimeClassName { get; }
    }

    internal static unsafe class Boxing
    {
        internal const string UriClassName = "Windows.Foundation.Uri";
        internal const string ReferencePrefix = "Windows.Foundation.IReference`1<";

        /// <summary>
        /// Built once, when Boxing is first used, and shared by all boxes; the value each box
        /// reports comes from its ValueBox and not from the vtable.
        /// </summary>
        internal static readonly IntPtr ReferenceVftblPtr = CreateReferenceVftbl();

        private static IntPtr CreateReferenceVftbl()
        {
            // Room for the six IInspectable slots (three IUnknown and three IInspectable methods)
            // plus one more pointer for get_Value at slot 6.
            IntPtr p = ComWrappersSupport.AllocateVtableMemory(typeof(ValueBox), sizeof(IInspectable.Vftbl) + sizeof(IntPtr));
            *(IInspectable.Vftbl*)p = IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<IntPtr, void*, int>*)p)[6] = &Do_Abi_get_Value_0;
            return p;
        }

        /// <summary>
        /// A value type counts only when GuidGenerator can produce a WinRT signature for it, since
        /// the IReference`1 IID is derived from that signature.
        /// </summary>
        public static bool IsBoxable(object o)
            => o is string || o is Uri || (o is ValueType && GuidGenerator.TryGetSignature(o.GetType()) is not null);

        /// <summary>WinRT names of the .NET types whose name differs; enums and structs keep their full name.</summary>
        private static readonly (Type Type, string Name)[] s_names =
        {
            (typeof(string), "String"), (typeof(Guid), "Guid"), (typeof(TimeSpan), "Windows.Foundation.TimeSpan"),
            (typeof(bool), "Boolean"), (typeof(char), "Char16"), (typeof(sbyte), "Int8"), (typeof(byte), "UInt8"),
            (typeof(short), "Int16"), (typeof(ushort), "UInt16"), (typeof(int), "Int32"), (typeof(uint), "UInt32"),
            (typeof(long), "Int64"), (typeof(ulong), "UInt64"), (typeof(float), "Single"), (typeof(double), "Double"),
        };

        /// <summary>
        /// Array.Find returns a default tuple when nothing matches, whose Name is null, so the full
        /// .NET name is used; for example typeof(int) gives "Int32", while an enum gives its
        /// FullName.
        /// </summary>
        public static string WinRTName(Type t) => Array.Find(s_names, n => n.Type == t).Name ?? t.FullName;

        /// <summary>
        /// Reverse of WinRTName: with no match the default tuple's Type is null and the projected
        /// types are searched by name; a null result there makes TryUnbox return false.
        /// </summary>
        private static Type FromWinRTName(string name) => Array.Find(s_names, n => n.Name == name).Type ?? ProjectionTypes.FindProjectedType(name);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Value_0(IntPtr thisPtr, void* value)
        {
            try
            {
                // The box behind thisPtr supplies the value; a Uri is written as its
                // OriginalString, matching its string ABI type.
                object v = ComWrappersSupport.FindObject<ValueBox>(thisPtr).Value;
                WriteAbi(v is Uri u ? u.OriginalString : v, value);
                return 0;
            }
            catch (Exception e)
            {
                // Exceptions cannot leave an unmanaged entry point, so the error is recorded and
                // its HRESULT is returned in its place.
                ExceptionHelpers.SetErrorInfo(e);
                return ExceptionHelpers.GetHRForException(e);
            }
        }

        /// <summary>If <paramref name="runtimeClassName"/> names a box, reads its value through IReference`1::get_Value.</summary>
        public static bool TryUnbox(IObjectReference objRef, string runtimeClassName, out object value)
        {
            value = null;
            Type t;
            // A Uri box is read as a string and turned back into a Uri after the read.
            if (runtimeClassName == UriClassName) t = typeof(string);
            else if (runtimeClassName.StartsWith(ReferencePrefix, StringComparison.Ordinal) && runtimeClassName.EndsWith(">", StringComparison.Ordinal))
                t = FromWinRTName(runtimeClassName.Substring(ReferencePrefix.Length, runtimeClassName.Length - ReferencePrefix.Length - 1));
            else return false;
            // An unknown element type, or an object that does not answer the IReference`1 IID,
            // leaves value null and reports false.
            if (t is null || objRef.TryAs(GuidGenerator.GetReferenceIID(t), out IntPtr reference) < 0) return false;
            try
            {
                // At least 16 bytes, larger when AbiSize asks for more, so get_Value always has
                // room for the value it writes.
                byte* buffer = stackalloc byte[Math.Max(16, AbiSize(t))];
                // Calls get_Value at slot 6 through the reference's own vtable; a failing HRESULT
                // throws, and the finally block still releases the reference.
                ExceptionHelpers.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<IntPtr, void*, int>*)*(IntPtr*)reference)[6](reference, buffer));
                value = ReadAbi(t, buffer);
                // RelativeOrAbsolute accepts relative strings too, so a box made from a relative
                // Uri reads back without throwing.
                if (runtimeClassName == UriClassName) value = new Uri((string)value, UriKind.RelativeOrAbsolute);
                return true;
            }
            finally { Unknown.Release(reference); }
        }

        /// <summary>
        /// A string is an HSTRING pointer, a bool one byte, a char two bytes, a TimeSpan an 8-byte
        /// tick count and an enum the size of its underlying type; any other struct uses its
        /// marshaled size.
        /// </summary>
        private static int AbiSize(Type t)
            => t == typeof(string) ? IntPtr.Size : t == typeof(bool) ? 1 : t == typeof(char) ? 2 : t == typeof(TimeSpan) ? 8
             : Marshal.SizeOf(t.IsEnum ? Enum.GetUnderlyingType(t) : t);

        private static void WriteAbi(object v, void* dst)
        {
            switch (v)
            {
                // A new HSTRING is written here; the reader owns it, and ReadAbi disposes it once
                // the text is copied.
                case string s: *(IntPtr*)dst = MarshalString.FromManaged(s); break;
                case bool b: *(byte*)dst = (byte)(b ? 1 : 0); break;
                case char c: *(char*)dst = c; break;
                case TimeSpan ts: *(long*)dst = ts.Ticks; break;
                // An enum is converted to its underlying integer and written again through this
                // same method.
                case Enum e: WriteAbi(Convert.ChangeType(e, Enum.GetUnderlyingType(e.GetType())), dst); break;
                default: Marshal.StructureToPtr(v, (IntPtr)dst, false); break;
            }
        }

        private static object ReadAbi(Type t, void* src)
        {
            if (t == typeof(string))
            {
                IntPtr h = *(IntPtr*)src;
                // The HSTRING is disposed after its text is copied, even when the copy throws.
                try { return MarshalString.FromAbi(h); } finally { MarshalString.DisposeAbi(h); }
            }
            if (t == typeof(bool)) return *(byte*)src != 0;
            if (t == typeof(char)) return *(char*)src;
            if (t == typeof(TimeSpan)) return TimeSpan.FromTicks(*(long*)src);
            // An enum is read as its underlying integer and converted back to the enum type.
            if (t.IsEnum) return Enum.ToObject(t, ReadAbi(Enum.GetUnderlyingType(t), src));
            return Marshal.PtrToStructure((IntPtr)src, t);
        }
    }
}
