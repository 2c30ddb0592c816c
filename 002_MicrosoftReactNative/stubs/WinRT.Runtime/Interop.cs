// Stands in for the CsWinRT runtime (WinRT.Runtime); written from the projection's callers.
// IUnknown / IInspectable vtables and the IIDs the projection names.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WinRT.Interop
{
    /// <summary>The IUnknown part every COM vtable starts with (slots 0-2).</summary>
    [StructLayout(LayoutKind.Sequential)]
    public unsafe struct IUnknownVftbl
    {
        /// <summary>
        /// Field order is the vtable layout: QueryInterface at slot 0, AddRef at 1, Release at 2.
        /// Sequential layout keeps that order, and every call below casts a raw vtable pointer to
        /// this struct, so reordering the fields would break those calls.
        /// </summary>
        public delegate* unmanaged[Stdcall]<IntPtr, Guid*, IntPtr*, int> QueryInterface;
        public delegate* unmanaged[Stdcall]<IntPtr, uint> AddRef;
        public delegate* unmanaged[Stdcall]<IntPtr, uint> Release;

        /// <summary>IUnknown slots for vtables of managed objects (CCWs made by ComWrappersSupport).</summary>
        public static readonly IUnknownVftbl AbiToProjectionVftbl;

        /// <summary>
        /// Runs once, before the first read of AbiToProjectionVftbl, so every vtable built by
        /// copying it gets the same three entry points.
        /// </summary>
        static IUnknownVftbl()
        {
            // ComWrappers.GetIUnknownImpl supplies the runtime's own IUnknown implementation for
            // ComWrappers objects, so reference counting and interface lookup for CCWs happen
            // there.
            ComWrappers.GetIUnknownImpl(out IntPtr qi, out IntPtr addRef, out IntPtr release);
            AbiToProjectionVftbl = new IUnknownVftbl
            {
                QueryInterface = (delegate* unmanaged[Stdcall]<IntPtr, Guid*, IntPtr*, int>)qi,
                AddRef = (delegate* unmanaged[Stdcall]<IntPtr, uint>)addRef,
                Release = (delegate* unmanaged[Stdcall]<IntPtr, uint>)release,
            };
        }
    }

    public static class IID
    {
        public static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");
        public static readonly Guid IID_IInspectable = new Guid("AF86E2E0-B12D-4C6A-9C5A-D7AA65101E90");
        public static readonly Guid IID_IActivationFactory = new Guid("00000035-0000-0000-C000-000000000046");
    }

    /// <summary>Raw calls through the IUnknown slots of any COM pointer.</summary>
    internal static unsafe class Unknown
    {
        public static uint AddRef(IntPtr p) => (*(IUnknownVftbl**)p)->AddRef(p);
        public static uint Release(IntPtr p) => (*(IUnknownVftbl**)p)->Release(p);
        /// <summary>
        /// Returns the callee's HRESULT unchanged. On failure ppv is set to zero, so a caller never
        /// keeps whatever the callee left in its out slot.
        /// </summary>
        public static int QueryInterface(IntPtr p, Guid iid, out IntPtr ppv)
        {
            IntPtr result;
            int hr = (*(IUnknownVftbl**)p)->QueryInterface(p, &iid, &result);
            ppv = hr >= 0 ? result : IntPtr.Zero;
            return hr;
        }
    }
}

namespace WinRT
{
    using WinRT.Interop;

    /// <summary>An IInspectable pointer (what RCW factories receive) and the IInspectable vtable layout.</summary>
    public sealed class IInspectable
    {
        [StructLayout(LayoutKind.Sequential)]
        public unsafe struct Vftbl
        {
            /// <summary>
            /// Embedding the IUnknown table as the first field puts GetIids, GetRuntimeClassName
            /// and GetTrustLevel at slots 3, 4 and 5.
            /// </summary>
            public IUnknownVftbl IUnknownVftbl;
            public delegate* unmanaged[Stdcall]<IntPtr, int*, Guid**, int> GetIids;
            public delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int> GetRuntimeClassName;
            public delegate* unmanaged[Stdcall]<IntPtr, int*, int> GetTrustLevel;

            /// <summary>IUnknown + IInspectable slots (0-5) for vtables of managed objects; copy it into slot 0 of a new vtable.</summary>
            public static readonly Vftbl AbiToProjectionVftable;
            /// <summary>
            /// Points at one copy of the table in vtable memory allocated for the Vftbl type, for
            /// vtables that need only slots 0-5.
            /// </summary>
            public static readonly IntPtr AbiToProjectionVftablePtr;

            static Vftbl()
            {
                AbiToProjectionVftable = new Vftbl
                {
                    IUnknownVftbl = IUnknownVftbl.AbiToProjectionVftbl,
                    GetIids = &Do_Abi_GetIids,
                    GetRuntimeClassName = &Do_Abi_GetRuntimeClassName,
                    GetTrustLevel = &Do_Abi_GetTrustLevel,
                };
                AbiToProjectionVftablePtr = ComWrappersSupport.AllocateVtableMemory(typeof(Vftbl), sizeof(Vftbl));
                *(Vftbl*)AbiToProjectionVftablePtr = AbiToProjectionVftable;
            }

            /// <summary>
            /// Native code calls these entry points, so no exception may escape them. Each one
            /// catches, records the error info for the caller's ThrowExceptionForHR, and returns
            /// the failure HRESULT.
            /// </summary>
            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_GetIids(IntPtr thisPtr, int* count, Guid** iids)
            {
                *count = 0;
                *iids = null;
                // The outputs are zeroed before this, so a failure leaves count 0 and a null
                // array.
                try
                {
                    Guid[] all = ComWrappersSupport.GetInterfaceIids(ComWrappersSupport.FindObject<object>(thisPtr));
                    // Allocates at least one Guid, so an object with no interfaces still gets a
                    // non-null block: 0 IIDs take 16 bytes, 3 take 48. The caller owns the block
                    // and frees it with the CoTaskMem allocator.
                    Guid* buffer = (Guid*)Marshal.AllocCoTaskMem(Math.Max(1, all.Length) * sizeof(Guid));
                    for (int i = 0; i < all.Length; i++) buffer[i] = all[i];
                    *count = all.Length;
                    *iids = buffer;
                    return 0;
                }
                catch (Exception e)
                {
                    ExceptionHelpers.SetErrorInfo(e);
                    return ExceptionHelpers.GetHRForException(e);
                }
            }

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_GetRuntimeClassName(IntPtr thisPtr, IntPtr* className)
            {
                *className = IntPtr.Zero;
                // The HSTRING from MarshalString.FromManaged belongs to the caller. A null or
                // empty name comes out as 0.
                try
                {
                    *className = MarshalString.FromManaged(ComWrappersSupport.GetRuntimeClassName(ComWrappersSupport.FindObject<object>(thisPtr)));
                    return 0;
                }
                catch (Exception e)
                {
                    ExceptionHelpers.SetErrorInfo(e);
                    return ExceptionHelpers.GetHRForException(e);
                }
            }

            /// <summary>
            /// Succeeds for every object without looking it up.
            /// </summary>
            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_GetTrustLevel(IntPtr thisPtr, int* trustLevel)
            {
                *trustLevel = 0; // BaseTrust
                return 0;
            }
        }

        /// <summary>
        /// Only stores the reference and adds no count of its own. ThisPtr reads ObjRef again on
        /// each access.
        /// </summary>
        public IInspectable(IObjectReference obj) => ObjRef = obj;

        public IObjectReference ObjRef { get; }
        public IntPtr ThisPtr => ObjRef.ThisPtr;

        /// <summary>Calls IInspectable::GetRuntimeClassName (slot 4); null if it fails.</summary>
        internal unsafe string GetRuntimeClassName()
        {
            IntPtr name = IntPtr.Zero;
            // Calls slot 4 through the object's own vtable read as the IInspectable layout, so it
            // works the same for native objects and CCWs.
            int hr = (*(Vftbl**)ThisPtr)->GetRuntimeClassName(ThisPtr, &name);
            // Keeps ObjRef reachable until the native call has returned, so its pointer stays
            // valid during the call.
            GC.KeepAlive(ObjRef);
            // A failure yields null instead of throwing. Any error info the callee recorded is
            // left on the thread.
            if (hr < 0) return null;
            // Copies the characters into a managed string. The HSTRING belongs to this caller and
            // is freed even if the copy throws.
            try { return MarshalString.FromAbi(name); }
            finally { MarshalString.DisposeAbi(name); }
        }
    }
}
