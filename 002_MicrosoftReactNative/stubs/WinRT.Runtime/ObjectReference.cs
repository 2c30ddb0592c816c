// Stands in for the CsWinRT runtime (WinRT.Runtime); written from the projection's callers.
// References to native COM pointers: one owned reference each, released on Dispose or finalization.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using WinRT.Interop;

namespace WinRT
{
    public abstract unsafe class IObjectReference : IDisposable
    {
        private IntPtr _thisPtr;

        protected IObjectReference(IntPtr thisPtr)
        {
            if (thisPtr == IntPtr.Zero) throw new ArgumentNullException(nameof(thisPtr));
            _thisPtr = thisPtr;
        }

        ~IObjectReference() => Dispose(false);

        /// <summary>The interface pointer this reference owns.</summary>
        public IntPtr ThisPtr
        {
            get
            {
                IntPtr p = _thisPtr;
                if (p == IntPtr.Zero) throw new ObjectDisposedException(nameof(IObjectReference));
                return p;
            }
        }

        /// <summary>There are no COM apartments here: every reference is usable on every thread.</summary>
        public bool IsInCurrentContext => true;

        public IUnknownVftbl VftblIUnknown => **(IUnknownVftbl**)ThisPtr;

        /// <summary>QueryInterface for <paramref name="iid"/>; throws (E_NOINTERFACE → InvalidCastException) when unsupported.</summary>
        public ObjectReference<IUnknownVftbl> As(Guid iid) => As<IUnknownVftbl>(iid);

        public ObjectReference<T> As<T>(Guid iid)
        {
            int hr = TryAs(iid, out IntPtr ppv);
            if (hr < 0) ExceptionHelpers.ThrowExceptionForHR(hr);
            return ObjectReference<T>.Attach(ref ppv);
        }

        /// <summary>QueryInterface returning the HRESULT and an owned pointer.</summary>
        public int TryAs(Guid iid, out IntPtr ppv)
        {
            int hr = Unknown.QueryInterface(ThisPtr, iid, out ppv);
            GC.KeepAlive(this);
            return hr;
        }

        public int TryAs<T>(Guid iid, out ObjectReference<T> objRef)
        {
            objRef = null;
            int hr = TryAs(iid, out IntPtr ppv);
            if (hr >= 0) objRef = ObjectReference<T>.Attach(ref ppv);
            return hr;
        }

        /// <summary>A projected view of this object as interface <typeparamref name="I"/> (cast through IDynamicInterfaceCastable).</summary>
        public I AsInterface<I>() => (I)(object)new InspectableRcw(As(IID.IID_IInspectable));

        /// <summary>An AddRef'd copy of <see cref="ThisPtr"/> for the caller to own.</summary>
        public IntPtr GetRef()
        {
            IntPtr p = ThisPtr;
            Unknown.AddRef(p);
            GC.KeepAlive(this);
            return p;
        }

        public ObjectReferenceValue AsValue() => new ObjectReferenceValue(GetRef());

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            IntPtr p = Interlocked.Exchange(ref _thisPtr, IntPtr.Zero);
            if (p != IntPtr.Zero) Unknown.Release(p);
        }
    }

    /// <summary>A reference whose vtable is read as <typeparamref name="T"/>.</summary>
    public sealed unsafe class ObjectReference<T> : IObjectReference
    {
        private ObjectReference(IntPtr thisPtr) : base(thisPtr) { }

        public T Vftbl => Unsafe.Read<T>(*(void**)ThisPtr);

        /// <summary>Takes over the reference in <paramref name="thisPtr"/> (and zeroes it).</summary>
        public static ObjectReference<T> Attach(ref IntPtr thisPtr)
        {
            if (thisPtr == IntPtr.Zero) return null;
            var r = new ObjectReference<T>(thisPtr);
            thisPtr = IntPtr.Zero;
            return r;
        }

        /// <summary>Adds a reference of its own to <paramref name="thisPtr"/>.</summary>
        public static ObjectReference<T> FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == IntPtr.Zero) return null;
            Unknown.AddRef(thisPtr);
            return new ObjectReference<T>(thisPtr);
        }

        public static ObjectReference<T> FromAbi(IntPtr thisPtr, Guid iid)
        {
            if (thisPtr == IntPtr.Zero) return null;
            int hr = Unknown.QueryInterface(thisPtr, iid, out IntPtr ppv);
            if (hr < 0) ExceptionHelpers.ThrowExceptionForHR(hr);
            return Attach(ref ppv);
        }
    }

    /// <summary>An owned interface pointer without a managed wrapper (what CreateMarshaler2 returns).</summary>
    public struct ObjectReferenceValue : IDisposable
    {
        private IntPtr _ptr;

        public ObjectReferenceValue(IntPtr ptr) => _ptr = ptr;

        public IntPtr GetAbi() => _ptr;

        /// <summary>Hands the reference to the caller; the value no longer owns it.</summary>
        public IntPtr Detach()
        {
            IntPtr p = _ptr;
            _ptr = IntPtr.Zero;
            return p;
        }

        public void Dispose()
        {
            IntPtr p = _ptr;
            _ptr = IntPtr.Zero;
            if (p != IntPtr.Zero) Unknown.Release(p);
        }
    }
}
