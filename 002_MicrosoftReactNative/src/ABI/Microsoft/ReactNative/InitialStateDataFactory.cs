/*
 * Carries Microsoft.ReactNative.InitialStateDataFactory delegates across the WinRT ABI in both
 * directions. Outgoing managed delegates become COM objects through the WinRT delegate marshaler,
 * and the type-details class at the end gives ComWrappers the IID and vtable pointer those objects
 * expose. Incoming native delegate pointers are wrapped by CreateRcw in a NativeDelegateWrapper,
 * whose Invoke method becomes the managed delegate, so calling that delegate reaches the native
 * object. The wrapper lazily creates two thread-safe caches for the interop layer. The array and
 * dispose helpers forward to MarshalInterfaceHelper, except DisposeAbiArray.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0419 // Ambiguous reference in cref attribute
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value 'yyy'
#pragma warning disable 8305 // Type is for evaluation purposes only and is subject to change or removal in future updates.

namespace ABI.Microsoft.ReactNative
{
    /// <inheritdoc cref="global::Microsoft.ReactNative.InitialStateDataFactory" />
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0161:Convert to file-scoped namespace", Justification = "Clearer control of namespace in projections.")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0055:Fix formatting", Justification = "Formatting is controlled by C#/WinRT to generate consistent C# projections.")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0008:Use explicit type", Justification = "Clearer control of type in projections.")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0011:Add braces", Justification = "Open curly is Allman provided by C#/WinRT to general code file.")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "Suppressions are controlled by C#/WinRT to general code file for optimal tradeoffs.")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0290:Use primary constructor", Justification = "Clearer control over constructor code paths in projections.")]
    [global::System.Runtime.InteropServices.GuidAttribute("6AEFDECA-3411-53ED-B4D4-929194B5F6B4")]
    public static partial class InitialStateDataFactory
    {
        /// <summary>
        /// Read once during static initialization and shared by every GetDelegateInterface call, so
        /// all COM objects for this delegate type point at the same vtable.
        /// </summary>
        public static readonly unsafe nint AbiToProjectionVftablePtr = AbiToProjectionVftable;
        /// <summary>
        /// Null gives a null marshaler; any other delegate is wrapped under this delegate type's
        /// IID.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(
            global::Microsoft.ReactNative.InitialStateDataFactory managedDelegate) =>
            managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, IID) : null;

        /// <summary>
        /// There is no null test here: a null delegate goes straight to
        /// MarshalDelegate.CreateMarshaler2, and FromManaged passes its input on the same way.
        /// </summary>
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(
            global::Microsoft.ReactNative.InitialStateDataFactory managedDelegate) =>
            global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, IID);

        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) =>
            global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.InitialStateDataFactory>.GetAbi(value);

        public static unsafe global::Microsoft.ReactNative.InitialStateDataFactory FromAbi(nint nativeDelegate)
        {
            return global::WinRT.MarshalDelegate.FromAbi<global::Microsoft.ReactNative.InitialStateDataFactory>(nativeDelegate);
        }

        /// <summary>
        /// Gets an object reference for ptr under the delegate IID, wraps it, and returns a
        /// delegate bound to the wrapper's Invoke. The returned delegate therefore keeps the
        /// wrapper, and through it the native reference, alive for as long as the delegate itself
        /// lives.
        /// </summary>
        public static unsafe global::Microsoft.ReactNative.InitialStateDataFactory CreateRcw(nint ptr)
        {
            return new NativeDelegateWrapper(
                global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IUnknownVftbl>(ptr, IID)).Invoke;
        }

        /// <summary>
        /// Detach leaves the receiver owning the native reference, which it releases with
        /// DisposeAbi.
        /// </summary>
        public static unsafe nint FromManaged(global::Microsoft.ReactNative.InitialStateDataFactory managedDelegate) =>
            CreateMarshaler2(managedDelegate).Detach();

        private sealed partial class NativeDelegateWrapper : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The native delegate's reference, set once in the constructor and exposed through
            /// NativeObject.
            /// </summary>
            private readonly global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> _nativeDelegate;
            /// <summary>
            /// Volatile, so a dictionary published by one thread through MakeQueryInterfaceCache is
            /// seen by readers on other threads; it stays null until first requested.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

            public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> nativeDelegate)
            {
                _nativeDelegate = nativeDelegate;
            }

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
            /// <summary>
            /// Reporting true tells the interop layer that the native reference behind this wrapper
            /// can be retrieved through NativeObject.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

            // Safe, idempotent, and the race to set this field is benign.
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // CompareExchange stores the new dictionary only if the field is still null. If
                // two threads arrive together, each builds a dictionary, one wins, the loser's is
                // dropped, and both return the winner by rereading the field on the next line.
                _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
                return _queryInterfaceCache;
            }

            /// <summary>
            /// The fast path returns the existing cache, so only the first access, or one racing
            /// with it, pays for creating it.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            /// <summary>
            /// Per-type data for the interop layer, keyed by runtime type handle and created lazily
            /// in the same way as the query-interface cache.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            // Safe, idempotent, and the race to set this field is benign.
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                // Uses the same publish-once pattern as MakeQueryInterfaceCache: the first
                // successful exchange fixes the dictionary that every later read sees.
                _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
                return _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }

        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) =>
            global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.InitialStateDataFactory>.DisposeMarshaler(value);
        public static unsafe void DisposeAbi(nint abi) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.InitialStateDataFactory>.DisposeAbi(abi);

        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.InitialStateDataFactory>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.InitialStateDataFactory[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.InitialStateDataFactory>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.InitialStateDataFactory>.GetAbiArray(box);
        public static unsafe global::Microsoft.ReactNative.InitialStateDataFactory[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.InitialStateDataFactory>.FromAbiArray(box, FromAbi);
        public static unsafe void CopyAbiArray(global::Microsoft.ReactNative.InitialStateDataFactory[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.InitialStateDataFactory>.CopyAbiArray(array, box, FromAbi);
        public static unsafe (int length, nint data) FromManagedArray(global::Microsoft.ReactNative.InitialStateDataFactory[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.InitialStateDataFactory>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.InitialStateDataFactory>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.InitialStateDataFactory>.DisposeMarshalerArray(array);
        /// <summary>
        /// Unlike the other array helpers, disposal goes through the object-typed inspectable
        /// helper, which releases the pointers without needing the delegate type.
        /// </summary>
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    internal sealed class InitialStateDataFactoryWinRTTypeDetails : global::WinRT.DelegateTypeDetails<global::Microsoft.ReactNative.InitialStateDataFactory>
    {
        /// <summary>
        /// Tells the delegate marshaling support which COM interface a managed delegate of this
        /// type exposes, by pairing the delegate IID with the shared vtable pointer.
        /// </summary>
        public override global::System.Runtime.InteropServices.ComWrappers.ComInterfaceEntry GetDelegateInterface()
        {
            return new()
            {
                IID = InitialStateDataFactory.IID,
                Vtable = InitialStateDataFactory.AbiToProjectionVftablePtr
            };
        }
    }
}
