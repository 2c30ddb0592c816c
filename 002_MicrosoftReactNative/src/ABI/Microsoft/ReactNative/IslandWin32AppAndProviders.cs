/*
 * Carries three runtime classes and two delegate types of the React Native library across the
 * Windows Runtime ABI. For each class, a factory attribute wraps an incoming inspectable's object
 * reference in the class's managed type. A static helper struct turns single instances and arrays
 * into ABI pointers, turns pointers back into instances, and releases what marshaling allocated.
 * For each delegate, a static constructor builds a native vtable whose fourth slot points at an
 * unmanaged Do_Abi_Invoke. A type-details class hands that vtable and the delegate's IID to COM
 * wrappers, so native calls find the managed delegate and run it. Native delegates going the other
 * way are wrapped by CreateRcw in a NativeDelegateWrapper.
 */
#pragma warning disable 0169

namespace ABI.Microsoft.ReactNative
{
    /// <summary>
    /// Factory attribute that builds a managed ReactNativeHost around a native object;
    /// EditorBrowsable Never keeps it out of code completion.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class ReactNativeHostRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Passes the object reference already held by the inspectable to the ReactNativeHost
        /// constructor, so the new host is built on that native reference rather than on a new
        /// interface lookup.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            return new global::Microsoft.ReactNative.ReactNativeHost(inspectable.ObjRef);
        }
    }
}
namespace ABI.Microsoft.ReactNative
{
    #pragma warning disable CS0169
    #pragma warning disable CS0649
    #pragma warning disable CS1591

    /// <summary>
    /// Stateless holder of static marshaling helpers for ReactNativeIsland; it has no fields, so
    /// every member only forwards to the WinRT marshaling helpers with the IReactNativeIsland IID
    /// or element type.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ReactNativeIsland
    {
        /// <summary>
        /// A null island yields a null reference, so it crosses the ABI as a null pointer;
        /// otherwise the island is marshaled for the IReactNativeIsland IID through the IUnknown
        /// vtable layout.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.ReactNativeIsland obj)
            => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.ReactNativeIsland>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.ReactNative.IReactNativeIslandMethods.IID) : null;
        /// <summary>
        /// Struct-valued variant used by FromManaged and the array helpers; there is no null check
        /// here, so null handling is left to MarshalInspectable.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.ReactNativeIsland obj)
            => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.ReactNative.IReactNativeIslandMethods.IID);
        /// <summary>
        /// A null reference gives IntPtr.Zero instead of calling the helper, matching the null
        /// result of CreateMarshaler.
        /// </summary>
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value)
            => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        /// <summary>
        /// Delegates to ReactNativeIsland's own FromAbi, so turning a pointer back into an object
        /// is decided by the class itself.
        /// </summary>
        public static global::Microsoft.ReactNative.ReactNativeIsland FromAbi(global::System.IntPtr thisPtr)
            => global::Microsoft.ReactNative.ReactNativeIsland.FromAbi(thisPtr);
        /// <summary>
        /// Detach takes the pointer out of the marshaler value so it is not released with it; the
        /// caller then owns that reference and should free it with DisposeAbi. A null island
        /// returns IntPtr.Zero without creating a marshaler.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::Microsoft.ReactNative.ReactNativeIsland obj)
            => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        /// <summary>
        /// Each element is marshaled with CreateMarshaler2; the returned MarshalerArray holds those
        /// marshalers until DisposeMarshalerArray releases them.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactNativeIsland>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.ReactNativeIsland[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactNativeIsland>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactNativeIsland>.GetAbiArray(box);
        /// <summary>
        /// Converts each ABI element with FromAbi, so every entry is built the same way as a single
        /// island.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.ReactNativeIsland[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactNativeIsland>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Writes into the caller's existing array instead of allocating a new one, using FromAbi
        /// for each element.
        /// </summary>
        public static unsafe void CopyAbiArray(global::Microsoft.ReactNative.ReactNativeIsland[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactNativeIsland>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Uses FromManaged per element, so the returned data holds references the caller owns and
        /// later releases with DisposeAbiArray.
        /// </summary>
        public static unsafe (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.ReactNative.ReactNativeIsland[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactNativeIsland>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Releasing a marshaler does not depend on the island type, so the object-typed helper is
        /// used.
        /// </summary>
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactNativeIsland>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactNativeIsland>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases a pointer produced by FromManaged; it goes through the object-typed helper like
        /// the other release paths.
        /// </summary>
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Builds a managed ReactNativeIsland around a native object, in the same way the
    /// ReactNativeHost attribute builds a host.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class ReactNativeIslandRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            // Reuses the inspectable's object reference for the new island.
            return new global::Microsoft.ReactNative.ReactNativeIsland(inspectable.ObjRef);
        }
    }
}
namespace ABI.Microsoft.ReactNative
{
    #pragma warning disable CS0169
    #pragma warning disable CS0649
    #pragma warning disable CS1591

    /// <summary>
    /// Same stateless helper scheme as ReactNativeIsland, keyed to the IReactNativeWin32App IID and
    /// element type.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ReactNativeWin32App
    {
        /// <summary>
        /// Null input returns null here and IntPtr.Zero from GetAbi and FromManaged, so a missing
        /// app is passed as a null pointer.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.ReactNativeWin32App obj)
            => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.ReactNativeWin32App>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.Microsoft.ReactNative.IReactNativeWin32AppMethods.IID) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.ReactNativeWin32App obj)
            => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.Microsoft.ReactNative.IReactNativeWin32AppMethods.IID);
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value)
            => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        public static global::Microsoft.ReactNative.ReactNativeWin32App FromAbi(global::System.IntPtr thisPtr)
            => global::Microsoft.ReactNative.ReactNativeWin32App.FromAbi(thisPtr);
        /// <summary>
        /// Detach transfers ownership of the reference to the caller; pair the result with
        /// DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::Microsoft.ReactNative.ReactNativeWin32App obj)
            => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        /// <summary>
        /// Element marshalers stay alive in the MarshalerArray until DisposeMarshalerArray is
        /// called.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactNativeWin32App>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.ReactNativeWin32App[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactNativeWin32App>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactNativeWin32App>.GetAbiArray(box);
        public static unsafe global::Microsoft.ReactNative.ReactNativeWin32App[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactNativeWin32App>.FromAbiArray(box, FromAbi);
        public static unsafe void CopyAbiArray(global::Microsoft.ReactNative.ReactNativeWin32App[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactNativeWin32App>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, so the data owns one reference per non-null
        /// element.
        /// </summary>
        public static unsafe (int length, global::System.IntPtr data) FromManagedArray(global::Microsoft.ReactNative.ReactNativeWin32App[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactNativeWin32App>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactNativeWin32App>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactNativeWin32App>.DisposeMarshalerArray(array);
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Factory attribute for ReactNativeWin32App, built on the inspectable's existing object
    /// reference.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class ReactNativeWin32AppRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            // The new app instance shares the inspectable's object reference.
            return new global::Microsoft.ReactNative.ReactNativeWin32App(inspectable.ObjRef);
        }
    }
}
namespace ABI.Microsoft.ReactNative
{
    #pragma warning disable CS0169
    #pragma warning disable CS0649
    #pragma warning disable CS1591

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("11C37238-C2CE-53CB-A80C-03A13B74B4A5")]
    public static unsafe partial class ReactNotificationHandler
    {
        /// <summary>
        /// Filled once by the static constructor, which runs before any static member is used. It
        /// points at the native vtable for managed ReactNotificationHandler instances, which
        /// ReactNotificationHandlerWinRTTypeDetails gives to COM wrappers.
        /// </summary>
        public static readonly nint AbiToProjectionVftablePtr;

        /// <summary>
        /// A null delegate yields a null reference; otherwise MarshalDelegate wraps it for the
        /// delegate's IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.ReactNotificationHandler managedDelegate)
            => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, IID) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.ReactNotificationHandler managedDelegate)
            => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, IID);
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value)
            => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactNotificationHandler>.GetAbi(value);
        /// <summary>
        /// MarshalDelegate decides how a native pointer becomes a managed delegate; CreateRcw below
        /// builds the wrapper used for native delegates.
        /// </summary>
        public static global::Microsoft.ReactNative.ReactNotificationHandler FromAbi(nint nativeDelegate)
            => global::WinRT.MarshalDelegate.FromAbi<global::Microsoft.ReactNative.ReactNotificationHandler>(nativeDelegate);
        /// <summary>
        /// Wraps ptr in an object reference for the delegate IID and stores it in a
        /// NativeDelegateWrapper. It returns a managed delegate bound to that wrapper's Invoke. The
        /// wrapper is the delegate's target, so the native reference stays reachable for as long as
        /// the delegate does.
        /// </summary>
        public static global::Microsoft.ReactNative.ReactNotificationHandler CreateRcw(nint ptr)
            => new(new global::ABI.Microsoft.ReactNative.ReactNotificationHandler.NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IUnknownVftbl>(ptr, IID)).Invoke);
        /// <summary>
        /// Detach hands the marshaled pointer to the caller, who owns it and releases it with
        /// DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::Microsoft.ReactNative.ReactNotificationHandler managedDelegate)
            => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
            => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactNotificationHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(global::System.IntPtr abi)
            => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactNotificationHandler>.DisposeAbi(abi);

        /// <summary>
        /// Each delegate is marshaled with CreateMarshaler2, and the resulting array must be passed
        /// to DisposeMarshalerArray afterwards.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactNotificationHandler>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.ReactNotificationHandler[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactNotificationHandler>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe global::System.ValueTuple<int, global::System.IntPtr> GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactNotificationHandler>.GetAbiArray(box);
        public static unsafe global::Microsoft.ReactNative.ReactNotificationHandler[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactNotificationHandler>.FromAbiArray(box, FromAbi);
        public static unsafe void CopyAbiArray(global::Microsoft.ReactNative.ReactNotificationHandler[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactNotificationHandler>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Uses FromManaged per element, so the returned pointers are owned by the caller until
        /// DisposeAbiArray.
        /// </summary>
        public static unsafe global::System.ValueTuple<int, global::System.IntPtr> FromManagedArray(global::Microsoft.ReactNative.ReactNotificationHandler[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactNotificationHandler>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactNotificationHandler>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactNotificationHandler>.DisposeMarshalerArray(array);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);

        /// <summary>
        /// Builds the vtable once per process for every managed ReactNotificationHandler passed to
        /// native code.
        /// </summary>
        static unsafe ReactNotificationHandler()
        {
            // Allocates the three IUnknown slots plus one pointer for Invoke, for example 24 + 8 =
            // 32 bytes in a 64-bit process. The IUnknown entries are copied in first so
            // QueryInterface, AddRef and Release work. Slot index 3, the fourth, then gets
            // Do_Abi_Invoke, since Invoke follows the IUnknown methods in the delegate's layout.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.ReactNotificationHandler), sizeof(global::WinRT.Interop.IUnknownVftbl) + sizeof(nint));
            *(global::WinRT.Interop.IUnknownVftbl*)AbiToProjectionVftablePtr = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl;
            ((delegate* unmanaged[Stdcall]<void*, void*, void*, int>*)AbiToProjectionVftablePtr)[3] = &Do_Abi_Invoke;
        }
        /// <summary>
        /// UnmanagedCallersOnly with stdcall lets native code call this through the vtable
        /// directly. Managed code cannot call such a method. An exception escaping it would end the
        /// process, which is why every exception is caught and turned into an HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static int Do_Abi_Invoke(void* thisPtr, void* sender, void* args)
        {
            try
            {
                // thisPtr is the COM object that wraps the managed delegate, so FindObject gets
                // that delegate back. sender is unmarshaled as a plain object and args through the
                // IReactNotificationArgs interface before the delegate runs.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.ReactNotificationHandler>((nint)thisPtr).Invoke(global::WinRT.MarshalInspectable<object>.FromAbi((nint)sender), global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactNotificationArgs>.FromAbi((nint)args));
            }
            catch (global::System.Exception __exception__)
            {
                // Stores the exception as error info first, so the native caller can read details
                // beyond the bare HRESULT.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // Converts the exception to a failure HRESULT, which is what the native caller
                // sees instead of the exception.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            // 0 is S_OK, returned only when the delegate ran without throwing.
            return 0;
        }

        private sealed partial class NativeDelegateWrapper : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Reference to the native delegate, set once in the constructor and exposed as
            /// NativeObject.
            /// </summary>
            private readonly global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> _nativeDelegate;
            /// <summary>
            /// Created on first access; volatile so a thread reading it after another thread set it
            /// sees the fully built dictionary.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            /// <summary>
            /// Lazily created per-type data store, published in the same way as the query-interface
            /// cache.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

            /// <summary>
            /// The wrapper takes the object reference as given; CreateRcw obtains it for the
            /// delegate IID.
            /// </summary>
            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> nativeDelegate) => _nativeDelegate = nativeDelegate;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
            /// <summary>
            /// Called only when the cache field was seen as null.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // CompareExchange installs the new dictionary only if the field is still null. If
                // threads A and B both see null, A's dictionary is installed and B's exchange
                // fails, so B's dictionary is dropped.
                _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
                // Returns the field, not the local new instance, so racing threads all get the one
                // dictionary that was installed.
                return _queryInterfaceCache;
            }
            /// <summary>
            /// Once the cache exists, this returns it without allocating; only accesses that see
            /// null go through MakeQueryInterfaceCache.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                // Same one-winner publication as the query-interface cache; a losing dictionary is
                // discarded.
                _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
                return _additionalTypeData;
            }
            /// <summary>
            /// Existing data is returned directly; the first accesses create it lazily.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
namespace ABI.Microsoft.ReactNative
{
    using global::System.Runtime.InteropServices;

    /// <summary>
    /// Gives COM wrappers the interface entry used when a managed ReactNotificationHandler goes to
    /// native code. The entry pairs the delegate IID with the vtable built by the static
    /// constructor, so native Invoke calls reach Do_Abi_Invoke.
    /// </summary>
    internal sealed class ReactNotificationHandlerWinRTTypeDetails : global::WinRT.DelegateTypeDetails<global::Microsoft.ReactNative.ReactNotificationHandler>
    {
        /// <inheritdoc/>
        public override ComWrappers.ComInterfaceEntry GetDelegateInterface() => new()
        {
            IID = global::ABI.Microsoft.ReactNative.ReactNotificationHandler.IID,
            Vtable = global::ABI.Microsoft.ReactNative.ReactNotificationHandler.AbiToProjectionVftablePtr
        };
    }
}
namespace ABI.Microsoft.ReactNative
{
    #pragma warning disable CS0169
    #pragma warning disable CS0649
    #pragma warning disable CS1591

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("264B0B2B-057C-5468-9B84-08482C03F83E")]
    public static unsafe partial class ReactViewComponentProvider
    {
        /// <summary>
        /// The pointer to the delegate vtable.
        /// </summary>
        public static readonly nint AbiToProjectionVftablePtr;
        /// <summary>
        /// Same layout as ReactNotificationHandler, IUnknown slots plus one Invoke slot. Here the
        /// function pointer type takes two pointers, this and the builder, because Invoke has one
        /// argument.
        /// </summary>
        static unsafe ReactViewComponentProvider()
        {
            // Sizes the block for the IUnknown entries plus one pointer, copies the IUnknown
            // entries, then sets slot index 3 to Do_Abi_Invoke.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.ReactViewComponentProvider), sizeof(global::WinRT.Interop.IUnknownVftbl) + sizeof(nint));
            *(global::WinRT.Interop.IUnknownVftbl*)AbiToProjectionVftablePtr = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl;
            ((delegate* unmanaged[Stdcall]<void*, void*, int>*)AbiToProjectionVftablePtr)[3] = &Do_Abi_Invoke;
        }

        /// <summary>
        /// Creates a <see cref="global::WinRT.IObjectReference"/> instance for the specified value.
        /// </summary>
        /// <param name="managedDelegate">The input <see cref="global::Microsoft.ReactNative.ReactViewComponentProvider"/> value to marshal.</param>
        /// <returns>The resulting <see cref="global::WinRT.IObjectReference"/> instance for <paramref name="managedDelegate"/>.</returns>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.ReactViewComponentProvider managedDelegate)
            => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, IID) : null;

        /// <summary>
        /// Creates a <see cref="global::WinRT.ObjectReferenceValue"/> instance for the specified value.
        /// </summary>
        /// <param name="managedDelegate">The input <see cref="global::Microsoft.ReactNative.ReactViewComponentProvider"/> value to marshal.</param>
        /// <returns>The resulting <see cref="global::WinRT.ObjectReferenceValue"/> instance for <paramref name="managedDelegate"/>.</returns>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.ReactViewComponentProvider managedDelegate)
            => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, IID);

        /// <summary>
        /// Gets the ABI pointer value for the input <see cref="global::WinRT.IObjectReference"/> instance.
        /// </summary>
        /// <param name="value">The input <see cref="global::WinRT.IObjectReference"/> instance.</param>
        /// <returns>The ABI pointer for <paramref name="value"/>, if applicable.</returns>
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value)
            => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactViewComponentProvider>.GetAbi(value);

        /// <summary>
        /// Converts an input delegate pointer into a projected value.
        /// </summary>
        /// <param name="nativeDelegate">The delegate pointer to convert into a projected value.</param>
        /// <returns>The projected value for <paramref name="nativeDelegate"/>.</returns>
        public static global::Microsoft.ReactNative.ReactViewComponentProvider FromAbi(nint nativeDelegate)
            => global::WinRT.MarshalDelegate.FromAbi<global::Microsoft.ReactNative.ReactViewComponentProvider>(nativeDelegate);

        /// <summary>
        /// Creates a delegate RCW from a given <see cref="void"/> pointer.
        /// </summary>
        /// <param name="ptr">The pointer to create the RCW from.</param>
        /// <returns>The RCW for the delegate with the pointer <paramref name="ptr"/>.</returns>
        public static global::Microsoft.ReactNative.ReactViewComponentProvider CreateRcw(nint ptr)
            => new(new global::ABI.Microsoft.ReactNative.ReactViewComponentProvider.NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IUnknownVftbl>(ptr, IID)).Invoke);

        /// <summary>
        /// Creates a <see cref="void"/> pointer for the specified value.
        /// </summary>
        /// <param name="managedDelegate">The input <see cref="global::Microsoft.ReactNative.ReactViewComponentProvider"/> value to marshal.</param>
        /// <returns>The resulting <see cref="void"/> pointer for <paramref name="managedDelegate"/>.</returns>
        public static global::System.IntPtr FromManaged(global::Microsoft.ReactNative.ReactViewComponentProvider managedDelegate)
            => CreateMarshaler2(managedDelegate).Detach();

        /// <summary>
        /// Releases a given <see cref="global::WinRT.IObjectReference"/> instance.
        /// </summary>
        /// <param name="value">The <see cref="global::WinRT.IObjectReference"/> instance to release.</param>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
            => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactViewComponentProvider>.DisposeMarshaler(value);

        /// <summary>
        /// Releases an input ABI pointer.
        /// </summary>
        /// <param name="abi">The input ABI pointer.</param>
        public static void DisposeAbi(nint abi)
            => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactViewComponentProvider>.DisposeAbi(abi);

        /// <summary>
        /// Creates a <see cref="global::WinRT.MarshalInterfaceHelper{T}.MarshalerArray"/> instance for the specified values.
        /// </summary>
        /// <param name="array">The input <see cref="global::Microsoft.ReactNative.ReactViewComponentProvider"/> array to marshal.</param>
        /// <returns>The resulting <see cref="global::WinRT.MarshalInterfaceHelper{T}.MarshalerArray"/> array for <paramref name="array"/>.</returns>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactViewComponentProvider>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.ReactViewComponentProvider[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactViewComponentProvider>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        /// <summary>
        /// Gets the sized ABI representation of a projected array of <see cref="global::Microsoft.ReactNative.ReactViewComponentProvider"/> values and a length, for marshalling scenarios.
        /// </summary>
        /// <param name="box">The boxed array of ABI values.</param>
        /// <returns>A sized ABI reprensentation of the projected values in <paramref name="box"/>, containing a pointer and a length.</returns>
        public static unsafe global::System.ValueTuple<int, global::System.IntPtr> GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactViewComponentProvider>.GetAbiArray(box);
        /// <summary>
        /// Gets a projected <see cref="global::Microsoft.ReactNative.ReactViewComponentProvider"/> array from a given ABI value.
        /// </summary>
        /// <param name="box">The input ABI value, in particular a boxed <c>ABI_element_type[]</c> value.</param>
        /// <returns>The projected <see cref="global::Microsoft.ReactNative.ReactViewComponentProvider"/> array for the input value.</returns>
        public static unsafe global::Microsoft.ReactNative.ReactViewComponentProvider[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactViewComponentProvider>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Fills an existing projected array with ABI array data, for marshalling scenarios.
        /// </summary>
        /// <param name="array">The existing <see cref="global::Microsoft.ReactNative.ReactViewComponentProvider"/> array to fill data into.</param>
        /// <param name="box">The boxed array of ABI values.</param>
        public static unsafe void CopyAbiArray(global::Microsoft.ReactNative.ReactViewComponentProvider[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactViewComponentProvider>.CopyAbiArray(array, box, FromAbi);
        /// <summary>
        /// Gets the sized ABI representation of a projected array of <see cref="global::Microsoft.ReactNative.ReactViewComponentProvider"/> values and a length, for marshalling scenarios.
        /// </summary>
        /// <param name="array">The input array to get the ABI representation for.</param>
        /// <returns>The sized ABI reprensentation of the projected values in <paramref name="array"/>, containing a pointer and a length.</returns>
        public static unsafe global::System.ValueTuple<int, global::System.IntPtr> FromManagedArray(global::Microsoft.ReactNative.ReactViewComponentProvider[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactViewComponentProvider>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Releases the marshaler objects for a sized array marshaller representation.
        /// </summary>
        /// <param name="array">The <see cref="global::WinRT.MarshalInterfaceHelper{T}.MarshalerArray"/> array to release.</param>
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactViewComponentProvider>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ReactViewComponentProvider>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases an ABI array.
        /// </summary>
        /// <param name="box">The ABI array to release.</param>
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);

        /// <summary>
        /// Native entry point reached through slot index 3 of the vtable; the same exception rule
        /// as the notification handler applies.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
        private static int Do_Abi_Invoke(void* thisPtr, void* viewComponentBuilder)
        {
            try
            {
                // Finds the managed provider behind thisPtr and calls it with the builder
                // unmarshaled through the IReactViewComponentBuilder interface.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.ReactViewComponentProvider>((nint)thisPtr).Invoke(global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactViewComponentBuilder>.FromAbi((nint)viewComponentBuilder));
            }
            catch (global::System.Exception __exception__)
            {
                // Records the exception for the native caller before it is turned into an HRESULT.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // The failure HRESULT replaces the exception, because nothing may propagate past
                // this unmanaged boundary.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            // S_OK once the provider returns normally.
            return 0;
        }

        private sealed partial class NativeDelegateWrapper : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Native provider reference exposed as NativeObject; it stays reachable through the
            /// delegate built by CreateRcw.
            /// </summary>
            private readonly global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> _nativeDelegate;
            /// <summary>
            /// Lazily created and volatile, published with CompareExchange in
            /// MakeQueryInterfaceCache.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> nativeDelegate) => _nativeDelegate = nativeDelegate;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // Only the first dictionary to reach the field is kept; a racing thread's
                // dictionary is discarded.
                _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
                // Returns whatever the field holds after the exchange, so every caller shares the
                // installed cache.
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                // Same one-winner lazy creation as the query-interface cache.
                _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
                return _additionalTypeData;
            }
            /// <summary>
            /// Avoids allocation once the data store exists.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
namespace ABI.Microsoft.ReactNative
{
    using global::System.Runtime.InteropServices;

    /// <summary>
    /// Pairs the provider's IID with its vtable so COM wrappers can expose a managed
    /// ReactViewComponentProvider to native callers, whose Invoke then reaches Do_Abi_Invoke.
    /// </summary>
    internal sealed class ReactViewComponentProviderWinRTTypeDetails : global::WinRT.DelegateTypeDetails<global::Microsoft.ReactNative.ReactViewComponentProvider>
    {
        /// <inheritdoc/>
        public override ComWrappers.ComInterfaceEntry GetDelegateInterface() => new()
        {
            IID = global::ABI.Microsoft.ReactNative.ReactViewComponentProvider.IID,
            Vtable = global::ABI.Microsoft.ReactNative.ReactViewComponentProvider.AbiToProjectionVftablePtr
        };
    }
}
