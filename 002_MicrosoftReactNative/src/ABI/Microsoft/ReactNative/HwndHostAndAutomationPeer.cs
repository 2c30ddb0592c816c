/*
 * Bridges several Microsoft.ReactNative types between managed code and the Windows Runtime ABI
 * using CsWinRT marshaling helpers. The runtime classes CompositionHwndHost and
 * CreateAutomationPeerArgs each get a static marshaler struct that turns managed objects into COM
 * interface pointers and back. Each also gets a factory attribute that wraps an incoming
 * inspectable in the projected class. The delegates ConstantProviderDelegate and
 * CreateAutomationPeerDelegate get similar helpers plus a vtable pointer, and each
 * WinRTTypeDetails class pairs a delegate's IID with that vtable so ComWrappers can expose managed
 * delegates to native callers. Native delegates coming back in are wrapped by
 * NativeDelegateWrapper, whose per-object caches are created lazily and without locks.
 */
#pragma warning disable 0105
#pragma warning disable 1591

using ABI.Microsoft.ReactNative;
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using WinRT;
using WinRT.Interop;

using global::Microsoft.ReactNative;

namespace ABI.Microsoft.ReactNative
{
    /// <summary>
    /// Describes the ComponentViewInitializer delegate to the CsWinRT runtime so that a managed
    /// instance can be handed out as a COM object.
    /// </summary>
    internal sealed class ComponentViewInitializerWinRTTypeDetails : global::WinRT.DelegateTypeDetails<global::Microsoft.ReactNative.ComponentViewInitializer>
    {
        /// <summary>
        /// ComWrappers calls this when building the COM identity for a managed
        /// ComponentViewInitializer; the single entry it returns is the interface native code will
        /// query for.
        /// </summary>
        public override global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry GetDelegateInterface()
        {
            // Pairs the delegate's IID with its prebuilt vtable. A native QueryInterface for that
            // IID then lands on the vtable's Invoke slot.
            return new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry() { IID = global::ABI.Microsoft.ReactNative.ComponentViewInitializer.IID, Vtable = global::ABI.Microsoft.ReactNative.ComponentViewInitializer.AbiToProjectionVftablePtr };
        }
    }
}

namespace ABI.Microsoft.ReactNative
{
    /// <summary>
    /// Static marshaling helpers for CompositionHwndHost, hidden from IntelliSense. Every pointer
    /// goes through the ICompositionHwndHostMethods IID, so native code always receives that
    /// interface rather than bare IInspectable.
    /// </summary>
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public struct CompositionHwndHost
    {
        /// <summary>
        /// A null object gives a null reference instead of throwing. Otherwise the returned
        /// reference holds a COM reference until DisposeMarshaler is called on it.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.ReactNative.CompositionHwndHost obj) => obj is not null ? MarshalInspectable<global::Microsoft.ReactNative.CompositionHwndHost>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.ReactNative.ICompositionHwndHostMethods.IID) : null;
        /// <summary>
        /// Unlike CreateMarshaler, this returns the lighter ObjectReferenceValue struct and does no
        /// null check of its own, so null handling is left to MarshalInspectable.
        /// </summary>
        public static ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.CompositionHwndHost obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.ReactNative.ICompositionHwndHostMethods.IID);

        /// <summary>
        /// Maps a null marshaler to IntPtr.Zero, which lets callers pass a null object straight
        /// through to native code as a null pointer.
        /// </summary>
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        /// <summary>
        /// Forwards to the projected class's own FromAbi, so wrapper lookup and creation stay in
        /// one place.
        /// </summary>
        public static global::Microsoft.ReactNative.CompositionHwndHost FromAbi(IntPtr thisPtr) => global::Microsoft.ReactNative.CompositionHwndHost.FromAbi(thisPtr);

        /// <summary>
        /// Detach hands the COM reference to the caller, who then owns it and must release it, for
        /// example through DisposeAbi. A null object becomes IntPtr.Zero without allocating
        /// anything.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.ReactNative.CompositionHwndHost obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;

        /// <summary>
        /// Builds one marshaler per element through CreateMarshaler2. The resulting array must be
        /// released with DisposeMarshalerArray.
        /// </summary>
        public static MarshalInterfaceHelper<global::Microsoft.ReactNative.CompositionHwndHost>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.CompositionHwndHost[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.CompositionHwndHost>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.CompositionHwndHost>.GetAbiArray(box);
        /// <summary>
        /// Converts each native element with FromAbi, so every element gets the same wrapper
        /// handling as a single value.
        /// </summary>
        public static global::Microsoft.ReactNative.CompositionHwndHost[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.CompositionHwndHost>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Microsoft.ReactNative.CompositionHwndHost[] array, object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.CompositionHwndHost>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, so null elements become IntPtr.Zero and each
        /// non-null element carries its own owned reference.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::Microsoft.ReactNative.CompositionHwndHost[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.CompositionHwndHost>.FromManagedArray(array, (o) => FromManaged(o));

        /// <summary>
        /// Releases a reference made by CreateMarshaler. Each Dispose method here is the
        /// counterpart of one creation method above.
        /// </summary>
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.ReactNative.CompositionHwndHost>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.CompositionHwndHost>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases a pointer returned by FromManaged, ending the ownership that Detach
        /// transferred.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}

namespace ABI.Microsoft.ReactNative
{
    /// <summary>
    /// Lets the CsWinRT runtime build the projected CompositionHwndHost when a native object of
    /// that runtime class reaches managed code.
    /// </summary>
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    internal sealed class CompositionHwndHostRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Wraps the inspectable's existing object reference rather than querying for a new one, so
        /// the projected object shares the native object's identity.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::Microsoft.ReactNative.CompositionHwndHost(inspectable.ObjRef);
    }
}

namespace ABI.Microsoft.ReactNative
{
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    [Guid("AE5924E5-6BA4-5696-9D39-5D9659893F52")]
    public static partial class ConstantProviderDelegate
    {
        /// <summary>
        /// Set once, in the static constructor, to a four-slot vtable: three IUnknown entries
        /// followed by Do_Abi_Invoke. ConstantProviderDelegateWinRTTypeDetails publishes it
        /// together with the IID.
        /// </summary>
        public unsafe static readonly IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// Returns null for a null delegate. Otherwise it creates a COM reference under this
        /// delegate's IID that must later go to DisposeMarshaler.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.ReactNative.ConstantProviderDelegate managedDelegate) => managedDelegate is not null ? MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.Microsoft.ReactNative.ConstantProviderDelegate.IID) : null;

        /// <summary>
        /// Same as CreateMarshaler but returns the ObjectReferenceValue struct and does no null
        /// check here.
        /// </summary>
        public static ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.ConstantProviderDelegate managedDelegate) => MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.Microsoft.ReactNative.ConstantProviderDelegate.IID);

        public static IntPtr GetAbi(IObjectReference value) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ConstantProviderDelegate>.GetAbi(value);
        
        /// <summary>
        /// Either recovers the managed delegate behind the pointer or builds a new one, as decided
        /// by MarshalDelegate.FromAbi.
        /// </summary>
        public static global::Microsoft.ReactNative.ConstantProviderDelegate FromAbi(IntPtr nativeDelegate) => MarshalDelegate.FromAbi<global::Microsoft.ReactNative.ConstantProviderDelegate>(nativeDelegate);

        /// <summary>
        /// Takes a reference to the native delegate under its IID, wraps it in
        /// NativeDelegateWrapper and creates a managed delegate that targets the wrapper's Invoke.
        /// The delegate therefore keeps the native reference alive for as long as it lives.
        /// </summary>
        public static global::Microsoft.ReactNative.ConstantProviderDelegate CreateRcw(IntPtr ptr) => new(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<IUnknownVftbl>(ptr, global::ABI.Microsoft.ReactNative.ConstantProviderDelegate.IID)).Invoke);

        /// <summary>
        /// Unlike the runtime-class helpers there is no null check here. Detach passes the COM
        /// reference to the caller, who must release it.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.ReactNative.ConstantProviderDelegate managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(IObjectReference value) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ConstantProviderDelegate>.DisposeMarshaler(value);
        public static void  DisposeAbi(IntPtr abi) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ConstantProviderDelegate>.DisposeAbi(abi);

        /// <summary>
        /// Each element is marshaled through CreateMarshaler2, and the result is freed with
        /// DisposeMarshalerArray.
        /// </summary>
        public static MarshalInterfaceHelper<global::Microsoft.ReactNative.ConstantProviderDelegate>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.ConstantProviderDelegate[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ConstantProviderDelegate>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ConstantProviderDelegate>.GetAbiArray(box);
        public static global::Microsoft.ReactNative.ConstantProviderDelegate[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ConstantProviderDelegate>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Microsoft.ReactNative.ConstantProviderDelegate[] array, object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ConstantProviderDelegate>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, so every non-null element yields an owned
        /// pointer.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::Microsoft.ReactNative.ConstantProviderDelegate[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ConstantProviderDelegate>.FromManagedArray(array, (o) => FromManaged(o));
        public static void  DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.ReactNative.ConstantProviderDelegate>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.ConstantProviderDelegate>.DisposeMarshalerArray(array);
        
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);

        /// <summary>
        /// Reachable only from native code through slot 3 of the vtable, using the stdcall
        /// convention. Managed code cannot call it directly.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, IntPtr constantWriter)
        {
            // A managed exception must not cross into native code, so every failure is turned into
            // an HRESULT return instead.
            try
            {
                // FindObject maps the COM this pointer back to the managed delegate. The writer
                // pointer is wrapped as an IJSValueWriter, and the delegate fills that writer with
                // the constants.
                ComWrappersSupport.FindObject<global::Microsoft.ReactNative.ConstantProviderDelegate>(thisPtr).Invoke(MarshalInterface<global::Microsoft.ReactNative.IJSValueWriter>.FromAbi(constantWriter));
            }
            catch (Exception __exception__)
            {
                // Records the exception as error info, so the native caller can read more than
                // just the HRESULT.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK, meaning the delegate ran without throwing.
            return 0;
        }

        /// <summary>
        /// Runs before any member of the class is used, so the vtable is ready before any
        /// TypeDetails reads AbiToProjectionVftablePtr.
        /// </summary>
        static unsafe ConstantProviderDelegate()
        {
            // Allocates room for the three IUnknown pointers plus one Invoke pointer; on a 64-bit
            // process that is 3 × 8 + 8 = 32 bytes. The IUnknown slots are copied in first, and
            // index 3 (byte offset 24 on 64-bit) then receives Do_Abi_Invoke, matching the
            // delegate's ABI layout.
            AbiToProjectionVftablePtr = ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.ConstantProviderDelegate), sizeof(IUnknownVftbl) + sizeof(IntPtr));
            *(IUnknownVftbl*)AbiToProjectionVftablePtr = IUnknownVftbl.AbiToProjectionVftbl;
            ((delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>*)AbiToProjectionVftablePtr)[3] = &Do_Abi_Invoke;
        }

        private sealed partial class NativeDelegateWrapper : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Holds the native delegate's COM reference for as long as the wrapper lives, and is
            /// also exposed as the wrapper's NativeObject.
            /// </summary>
            private readonly global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> nativeDelegate)
            {
                _nativeDelegate = nativeDelegate;
            }

            /// <summary>
            /// Lets CsWinRT find the underlying COM object, for example when this delegate is
            /// marshaled back to native code.
            /// </summary>
            IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
            /// <summary>
            /// Reports that the native object can be unwrapped, so it is passed back to native code
            /// as itself rather than wrapped in a new COM object.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
            /// <summary>
            /// CompareExchange installs the new dictionary only if the field is still null. A
            /// thread that loses the race discards its own dictionary and rereads the field, so all
            /// threads end up with the same instance.
            /// </summary>
            private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            /// <summary>
            /// Declared volatile so that a dictionary published by one thread is visible to readers
            /// on other threads without a lock.
            /// </summary>
            private volatile ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
            /// <summary>
            /// Creation happens only on first access; later reads return the stored dictionary
            /// directly.
            /// </summary>
            ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            /// <summary>
            /// Same race-free lazy setup as MakeQueryInterfaceCache, applied to the
            /// additional-type-data dictionary.
            /// </summary>
            private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            private volatile ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
            ConcurrentDictionary<RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}

namespace ABI.Microsoft.ReactNative
{
    /// <summary>
    /// Makes managed ConstantProviderDelegate instances presentable to native code as COM objects
    /// carrying the Do_Abi_Invoke vtable.
    /// </summary>
    internal sealed class ConstantProviderDelegateWinRTTypeDetails : global::WinRT.DelegateTypeDetails<global::Microsoft.ReactNative.ConstantProviderDelegate>
    {
        public override ComWrappers.ComInterfaceEntry GetDelegateInterface()
        {
            // Relies on the static constructor having filled AbiToProjectionVftablePtr, which
            // reading that field guarantees.
            return new ComWrappers.ComInterfaceEntry() { IID = global::ABI.Microsoft.ReactNative.ConstantProviderDelegate.IID, Vtable = global::ABI.Microsoft.ReactNative.ConstantProviderDelegate.AbiToProjectionVftablePtr };
        }
    }
}

namespace ABI.Microsoft.ReactNative
{
    /// <summary>
    /// Marshaling helpers for CreateAutomationPeerArgs, following the same rules as
    /// CompositionHwndHost but using the ICreateAutomationPeerArgsMethods IID.
    /// </summary>
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public struct CreateAutomationPeerArgs
    {
        /// <summary>
        /// A null argument object gives a null reference. Otherwise the caller owns the result
        /// until DisposeMarshaler is called.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.ReactNative.CreateAutomationPeerArgs obj) => obj is not null ? MarshalInspectable<global::Microsoft.ReactNative.CreateAutomationPeerArgs>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.ReactNative.ICreateAutomationPeerArgsMethods.IID) : null;
        public static ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.CreateAutomationPeerArgs obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.ReactNative.ICreateAutomationPeerArgsMethods.IID);

        /// <summary>
        /// A null marshaler yields IntPtr.Zero, so a missing argument object reaches native code as
        /// a null pointer.
        /// </summary>
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        public static global::Microsoft.ReactNative.CreateAutomationPeerArgs FromAbi(IntPtr thisPtr) => global::Microsoft.ReactNative.CreateAutomationPeerArgs.FromAbi(thisPtr);

        /// <summary>
        /// Ownership of the detached reference moves to the caller. Null becomes IntPtr.Zero.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.ReactNative.CreateAutomationPeerArgs obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;

        public static MarshalInterfaceHelper<global::Microsoft.ReactNative.CreateAutomationPeerArgs>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.CreateAutomationPeerArgs[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.CreateAutomationPeerArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.CreateAutomationPeerArgs>.GetAbiArray(box);
        public static global::Microsoft.ReactNative.CreateAutomationPeerArgs[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.CreateAutomationPeerArgs>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Microsoft.ReactNative.CreateAutomationPeerArgs[] array, object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.CreateAutomationPeerArgs>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Element-wise FromManaged, so null entries become IntPtr.Zero.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::Microsoft.ReactNative.CreateAutomationPeerArgs[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.CreateAutomationPeerArgs>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.ReactNative.CreateAutomationPeerArgs>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.CreateAutomationPeerArgs>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases a pointer that FromManaged produced.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}

namespace ABI.Microsoft.ReactNative
{
    /// <summary>
    /// Lets the CsWinRT runtime wrap native CreateAutomationPeerArgs objects in the projected
    /// class.
    /// </summary>
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    internal sealed class CreateAutomationPeerArgsRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Reuses the inspectable's object reference, so no new interface query is made.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::Microsoft.ReactNative.CreateAutomationPeerArgs(inspectable.ObjRef);
    }
}

namespace ABI.Microsoft.ReactNative
{
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    [Guid("23D7E0F5-8840-56CD-81CE-8157CF1517F9")]
    public static partial class CreateAutomationPeerDelegate
    {
        /// <summary>
        /// The vtable pointer that CreateAutomationPeerDelegateWinRTTypeDetails hands to
        /// ComWrappers along with the IID.
        /// </summary>
        public unsafe static readonly IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// Null yields null. A non-null delegate gets a COM reference under this delegate's IID.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.ReactNative.CreateAutomationPeerDelegate managedDelegate) => managedDelegate is not null ? MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.Microsoft.ReactNative.CreateAutomationPeerDelegate.IID) : null;

        public static ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.CreateAutomationPeerDelegate managedDelegate) => MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.Microsoft.ReactNative.CreateAutomationPeerDelegate.IID);

        public static IntPtr GetAbi(IObjectReference value) => MarshalInterfaceHelper<global::Microsoft.ReactNative.CreateAutomationPeerDelegate>.GetAbi(value);
        
        /// <summary>
        /// Returns the managed delegate for a native pointer through MarshalDelegate.FromAbi.
        /// </summary>
        public static global::Microsoft.ReactNative.CreateAutomationPeerDelegate FromAbi(IntPtr nativeDelegate) => MarshalDelegate.FromAbi<global::Microsoft.ReactNative.CreateAutomationPeerDelegate>(nativeDelegate);

        /// <summary>
        /// Wraps the native pointer's reference in NativeDelegateWrapper and targets the wrapper's
        /// Invoke, so the managed delegate keeps the native object alive.
        /// </summary>
        public static global::Microsoft.ReactNative.CreateAutomationPeerDelegate CreateRcw(IntPtr ptr) => new(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<IUnknownVftbl>(ptr, global::ABI.Microsoft.ReactNative.CreateAutomationPeerDelegate.IID)).Invoke);

        /// <summary>
        /// No null check; Detach transfers the reference to the caller, who must release it.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.ReactNative.CreateAutomationPeerDelegate managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(IObjectReference value) => MarshalInterfaceHelper<global::Microsoft.ReactNative.CreateAutomationPeerDelegate>.DisposeMarshaler(value);
        public static void  DisposeAbi(IntPtr abi) => MarshalInterfaceHelper<global::Microsoft.ReactNative.CreateAutomationPeerDelegate>.DisposeAbi(abi);

        public static MarshalInterfaceHelper<global::Microsoft.ReactNative.CreateAutomationPeerDelegate>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.CreateAutomationPeerDelegate[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.CreateAutomationPeerDelegate>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.CreateAutomationPeerDelegate>.GetAbiArray(box);
        public static global::Microsoft.ReactNative.CreateAutomationPeerDelegate[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.CreateAutomationPeerDelegate>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Microsoft.ReactNative.CreateAutomationPeerDelegate[] array, object box) => MarshalInterfaceHelper<global::Microsoft.ReactNative.CreateAutomationPeerDelegate>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Each element passes through FromManaged and carries its own owned reference.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::Microsoft.ReactNative.CreateAutomationPeerDelegate[] array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.CreateAutomationPeerDelegate>.FromManagedArray(array, (o) => FromManaged(o));
        public static void  DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.ReactNative.CreateAutomationPeerDelegate>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.ReactNative.CreateAutomationPeerDelegate>.DisposeMarshalerArray(array);
        
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);

        private sealed partial class NativeDelegateWrapper : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Owns the native delegate's reference for the lifetime of this wrapper.
            /// </summary>
            private readonly global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> nativeDelegate)
            {
                _nativeDelegate = nativeDelegate;
            }

            /// <summary>
            /// Exposes the held reference so CsWinRT can hand the same native object back to native
            /// code.
            /// </summary>
            IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
            /// <summary>
            /// Installs a dictionary only if none exists yet. Every racing thread returns whichever
            /// instance won the exchange.
            /// </summary>
            private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            /// <summary>
            /// Volatile so that the dictionary published by CompareExchange is seen by readers on
            /// all threads.
            /// </summary>
            private volatile ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
            ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            /// <summary>
            /// Race-free lazy creation, following the same pattern as the query-interface cache.
            /// </summary>
            private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            private volatile ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
            ConcurrentDictionary<RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}

namespace ABI.Microsoft.ReactNative
{
    /// <summary>
    /// Describes CreateAutomationPeerDelegate to ComWrappers so that managed instances can be
    /// exposed to native code.
    /// </summary>
    internal sealed class CreateAutomationPeerDelegateWinRTTypeDetails : global::WinRT.DelegateTypeDetails<global::Microsoft.ReactNative.CreateAutomationPeerDelegate>
    {
        public override global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry GetDelegateInterface()
        {
            // Pairs the delegate's IID with AbiToProjectionVftablePtr, forming the one interface
            // entry for this delegate's COM identity.
            return new global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry() { IID = global::ABI.Microsoft.ReactNative.CreateAutomationPeerDelegate.IID, Vtable = global::ABI.Microsoft.ReactNative.CreateAutomationPeerDelegate.AbiToProjectionVftablePtr };
        }
    }
}
