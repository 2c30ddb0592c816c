// Stands in for the CsWinRT runtime (WinRT.Runtime); written from the projection's callers.
// What generic WinRT interfaces (collections here, async operations in the SDK stand-in) share: their elements on
// the ABI, and vtables whose entry points (not generic, as [UnmanagedCallersOnly] requires) find the per-type
// code they dispatch to in a slot after the vtable's last method.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using WinRT.Interop;

namespace WinRT
{
    /// <summary>A value of <typeparamref name="T"/> as a WinRT element: blittable values (numbers, bool, char, enums,
    /// structs) as themselves, strings as HSTRINGs, everything else as an interface pointer (the type's ABI IID).</summary>
    public static unsafe class MarshalElement<T>
    {
        private static readonly bool s_blittable = !RuntimeHelpers.IsReferenceOrContainsReferences<T>();

        /// <summary>Bytes a <typeparamref name="T"/> takes on the ABI.</summary>
        public static readonly int AbiSize = s_blittable ? Unsafe.SizeOf<T>() : IntPtr.Size;

        /// <summary>A borrowed value at <paramref name="src"/> (the caller still owns it).</summary>
        public static T Read(void* src)
        {
            if (s_blittable) return Unsafe.ReadUnaligned<T>(src);
            if (typeof(T) == typeof(string)) return (T)(object)MarshalString.FromAbi(*(IntPtr*)src);
            return MarshalInterface<T>.FromAbi(*(IntPtr*)src);
        }

        /// <summary>Writes an owned ABI value (the receiver frees it with <see cref="DisposeAbi"/>).</summary>
        public static void Write(T value, void* dst)
        {
            if (s_blittable) Unsafe.WriteUnaligned(dst, value);
            else if (typeof(T) == typeof(string)) *(IntPtr*)dst = MarshalString.FromManaged((string)(object)value);
            else *(IntPtr*)dst = ComWrappersSupport.CreateCCWForObjectForABI(value, value is null ? default : ProjectionTypes.GetAbiIID(typeof(T)));
        }

        public static void DisposeAbi(void* src)
        {
            if (s_blittable) return;
            if (typeof(T) == typeof(string)) MarshalString.DisposeAbi(*(IntPtr*)src);
            else MarshalInterfaceHelper<T>.DisposeAbi(*(IntPtr*)src);
        }

        /// <summary>An owned ABI value that fits a register, as the bits of a long (what <see cref="CallIn"/> passes).</summary>
        public static long ToBits(T value)
        {
            if (AbiSize > sizeof(long)) throw new NotSupportedException($"'{typeof(T)}' is not passed by value here.");
            long bits = 0;
            Write(value, &bits);
            return bits;
        }

        /// <summary>Calls a method that takes (this, [index,] value, [out1, out2]) with the value passed by value, as
        /// the platform passes a float, a double or an integer-sized value.</summary>
        public static int CallIn(IntPtr thisPtr, int slot, uint? index, long bits, void* out1 = null, void* out2 = null)
        {
            void* f = (*(void***)thisPtr)[slot];
            uint i = index ?? 0;
            if (typeof(T) == typeof(float))
            {
                float v = BitConverter.Int32BitsToSingle((int)bits);
                return index is null
                    ? (out1 is null ? ((delegate* unmanaged[Stdcall]<IntPtr, float, int>)f)(thisPtr, v) : ((delegate* unmanaged[Stdcall]<IntPtr, float, void*, void*, int>)f)(thisPtr, v, out1, out2))
                    : ((delegate* unmanaged[Stdcall]<IntPtr, uint, float, int>)f)(thisPtr, i, v);
            }
            if (typeof(T) == typeof(double))
            {
                double v = BitConverter.Int64BitsToDouble(bits);
                return index is null
                    ? (out1 is null ? ((delegate* unmanaged[Stdcall]<IntPtr, double, int>)f)(thisPtr, v) : ((delegate* unmanaged[Stdcall]<IntPtr, double, void*, void*, int>)f)(thisPtr, v, out1, out2))
                    : ((delegate* unmanaged[Stdcall]<IntPtr, uint, double, int>)f)(thisPtr, i, v);
            }
            return index is null
                ? (out1 is null ? ((delegate* unmanaged[Stdcall]<IntPtr, long, int>)f)(thisPtr, bits) : ((delegate* unmanaged[Stdcall]<IntPtr, long, void*, void*, int>)f)(thisPtr, bits, out1, out2))
                : ((delegate* unmanaged[Stdcall]<IntPtr, uint, long, int>)f)(thisPtr, i, bits);
        }

        /// <summary>Which of an entry point's flavors (long, float, double parameter) receives a <typeparamref name="T"/> by value.</summary>
        public static int Flavor => typeof(T) == typeof(float) ? 1 : typeof(T) == typeof(double) ? 2 : 0;
    }

    /// <summary>Vtables for managed objects behind generic interfaces: IUnknown (delegates) or IInspectable slots and the
    /// methods, preceded by a handle to the object that does the per-type work (read back by <see cref="State{T}"/>).</summary>
    public static unsafe class GenericVtable
    {
        public static IntPtr Create(Type owner, bool inspectable, object state, params IntPtr[] methods)
        {
            int first = inspectable ? 6 : 3;
            IntPtr* p = (IntPtr*)ComWrappersSupport.AllocateVtableMemory(owner, (first + methods.Length + 1) * IntPtr.Size) + 1;
            p[-1] = GCHandle.ToIntPtr(GCHandle.Alloc(state));
            if (inspectable) *(IInspectable.Vftbl*)p = IInspectable.Vftbl.AbiToProjectionVftable;
            else *(IUnknownVftbl*)p = IUnknownVftbl.AbiToProjectionVftbl;
            for (int i = 0; i < methods.Length; i++) p[first + i] = methods[i];
            return (IntPtr)p;
        }

        /// <summary>The state of the vtable of CCW <paramref name="thisPtr"/>.</summary>
        public static T State<T>(IntPtr thisPtr) => (T)GCHandle.FromIntPtr((*(IntPtr**)thisPtr)[-1]).Target;

        /// <summary>Runs an entry point's work: 0, or the exception's HRESULT (recorded as the error info).</summary>
        public static int Run(Action work)
        {
            try
            {
                work();
                return 0;
            }
            catch (Exception e)
            {
                ExceptionHelpers.SetErrorInfo(e);
                return ExceptionHelpers.GetHRForException(e);
            }
        }
    }

    /// <summary>Calls through the vtable of a native object for RCWs of generic interfaces; failures throw (with the
    /// callee's error info). Values going in are passed as <see cref="MarshalElement{T}.CallIn"/> passes them.</summary>
    public static unsafe class NativeCalls
    {
        private static void* Fn(IObjectReference o, int slot) => (*(void***)o.ThisPtr)[slot];

        private static void Check(int hr, IObjectReference o)
        {
            GC.KeepAlive(o);
            ExceptionHelpers.ThrowExceptionForHR(hr);
        }

        /// <summary>(this) → HRESULT.</summary>
        public static void Call(IObjectReference o, int slot) => Check(((delegate* unmanaged[Stdcall]<IntPtr, int>)Fn(o, slot))(o.ThisPtr), o);

        /// <summary>(this, uint index) → HRESULT.</summary>
        public static void Call(IObjectReference o, int slot, uint index) => Check(((delegate* unmanaged[Stdcall]<IntPtr, uint, int>)Fn(o, slot))(o.ThisPtr, index), o);

        /// <summary>(this, out T) → HRESULT: the value, whose ABI form is freed.</summary>
        public static T Get<T>(IObjectReference o, int slot)
        {
            byte* buffer = stackalloc byte[MarshalElement<T>.AbiSize];
            Check(((delegate* unmanaged[Stdcall]<IntPtr, void*, int>)Fn(o, slot))(o.ThisPtr, buffer), o);
            try { return MarshalElement<T>.Read(buffer); }
            finally { MarshalElement<T>.DisposeAbi(buffer); }
        }

        /// <summary>(this, uint index, out T) → HRESULT.</summary>
        public static T Get<T>(IObjectReference o, int slot, uint index)
        {
            byte* buffer = stackalloc byte[MarshalElement<T>.AbiSize];
            Check(((delegate* unmanaged[Stdcall]<IntPtr, uint, void*, int>)Fn(o, slot))(o.ThisPtr, index, buffer), o);
            try { return MarshalElement<T>.Read(buffer); }
            finally { MarshalElement<T>.DisposeAbi(buffer); }
        }

        /// <summary>(this, [uint index,] T value) → HRESULT.</summary>
        public static void Put<T>(IObjectReference o, int slot, uint? index, T value)
        {
            long bits = MarshalElement<T>.ToBits(value);
            try { Check(MarshalElement<T>.CallIn(o.ThisPtr, slot, index, bits), o); }
            finally { MarshalElement<T>.DisposeAbi(&bits); }
        }

        /// <summary>IndexOf: (this, T value, out uint index, out bool found) → HRESULT; -1 when not found.</summary>
        public static int IndexOf<T>(IObjectReference o, int slot, T value)
        {
            long bits = MarshalElement<T>.ToBits(value);
            uint index;
            byte found;
            try { Check(MarshalElement<T>.CallIn(o.ThisPtr, slot, null, bits, &index, &found), o); }
            finally { MarshalElement<T>.DisposeAbi(&bits); }
            return found != 0 ? (int)index : -1;
        }
    }
}
