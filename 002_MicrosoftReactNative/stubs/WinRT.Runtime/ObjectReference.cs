// Stands in for the CsWinRT runtime (WinRT.Runtime); written from the projection's callers.
// References to native COM pointers: one owned reference each, released on Dispose or finalization.
using System;
using System.Threading;
using WinRT.Interop;

namespace WinRT
{
    public abstract class IObjectReference : IDisposable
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

        /// <summary>QueryInterface for <paramref name="iid"/>; throws (E_NOINTERFACE → InvalidCastException) when unsupported.</summary>
        public ObjectReference<IUnknownVftbl> As(Guid iid) => As<IUnknownVftbl>(iid);

        public ObjectReference<T> As<T>(Guid iid)
        {
            ExceptionHelpers.ThrowExceptionForHR(TryAs(iid, out IntPtr ppv));
            return ObjectReference<T>.Attach(ref ppv);
        }

        /// <summary>QueryInterface returning the HRESULT and an owned pointer.</summary>
        public int TryAs(Guid iid, out IntPtr ppv)
        {
            int hr = Unknown.QueryInterface(ThisPtr, iid, out ppv);
            GC.KeepAlive(this);
            return hr;
        }

        /// <summary>A projected view of this object as interface <typeparamref name="I"/> (cast through IDynamicInterfaceCastable).</summary>
        public I AsInterface<I>() => (I)(object)new InspectableRcw(As(IID.IID_IInspectable));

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

    /// <summary>A reference to an interface whose vtable the projection names <typeparamref name="T"/>.</summary>
    public sealed class ObjectReference<T> : IObjectReference
    {
        private ObjectReference(IntPtr thisPtr) : base(thisPtr) { }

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
            ExceptionHelpers.ThrowExceptionForHR(Unknown.QueryInterface(thisPtr, iid, out IntPtr ppv));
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
