/*
 * Lets native WinRT callers use a managed ICustomResourceLoader, and lets managed code call a
 * native one. The static constructor builds one shared function table: the IInspectable part fills
 * slots 0 to 5, and slots 6 to 8 point at the three Do_Abi entry points. Each entry point looks up
 * the managed object behind thisPtr, converts its arguments and turns any exception into an
 * HRESULT. Event handlers added by native callers are tracked per object in a lazily created weak
 * table, so a token can later be turned back into the handler to remove. The explicit interface
 * members go the other way and forward to ICustomResourceLoaderMethods through the object's native
 * reference.
 */
#nullable enable

namespace ABI.Microsoft.ReactNative.Composition
{
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("4D5FFB00-1CF0-57C1-B057-07998DB6DD29")]
    interface ICustomResourceLoader : global::Microsoft.ReactNative.Composition.ICustomResourceLoader
    {
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        static unsafe ICustomResourceLoader()
        {
            // Room for the IInspectable part plus three pointers. With 8-byte pointers that is 6 ×
            // 8 + 3 × 8 = 72 bytes, enough for slots 0 through 8.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(ICustomResourceLoader), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(global::System.IntPtr) * 3);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::Microsoft.ReactNative.Composition.ResourceType, global::System.IntPtr, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_GetResource_0;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::WinRT.EventRegistrationToken*, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_add_ResourcesChanged_1;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::WinRT.EventRegistrationToken, int>*)AbiToProjectionVftablePtr)[8] = &Do_Abi_remove_ResourcesChanged_2;
        }
        /// <summary>
        /// Maps each managed loader to the tokens handed out for its ResourcesChanged handlers. The
        /// keys are weak, so an entry disappears once its loader is collected. The field stays null
        /// until the first native add or remove.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<global::Microsoft.ReactNative.Composition.ICustomResourceLoader, global::WinRT.EventRegistrationTokenTable<global::System.EventHandler<object?>>>? _ResourcesChanged_tokenTables;
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_GetResource_0(global::System.IntPtr thisPtr, global::System.IntPtr resourceId, global::Microsoft.ReactNative.Composition.ResourceType resourceType, global::System.IntPtr result)
        {
            try
            {
                // Failures in string conversion, in result conversion and in GetResource itself
                // all land in the catch below, so no exception crosses back to the native caller.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.ICustomResourceLoader>(thisPtr).GetResource(global::WinRT.MarshalString.FromAbi(resourceId), resourceType, ABI.Microsoft.ReactNative.Composition.CustomResourceResult.FromAbi(result));
            }
            catch (global::System.Exception __exception__)
            {
                // Rich error info is recorded before the exception is turned into the HRESULT
                // returned to native code. The 0 returned below means success.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<global::Microsoft.ReactNative.Composition.ICustomResourceLoader, global::WinRT.EventRegistrationTokenTable<global::System.EventHandler<object?>>> MakeResourcesChangedTable()
        {
            // Several threads may race here. CompareExchange stores only the first new table and
            // drops the others, and every caller then reads back the same stored instance.
            global::System.Threading.Interlocked.CompareExchange(ref _ResourcesChanged_tokenTables, new(), null);
            return _ResourcesChanged_tokenTables;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<global::Microsoft.ReactNative.Composition.ICustomResourceLoader, global::WinRT.EventRegistrationTokenTable<global::System.EventHandler<object?>>> _ResourcesChanged_TokenTables => _ResourcesChanged_tokenTables ?? MakeResourcesChangedTable();
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_add_ResourcesChanged_1(global::System.IntPtr thisPtr, global::System.IntPtr handler, global::WinRT.EventRegistrationToken* token)
        {
            *token = default;
            // The token was zeroed before this try, so any failure leaves the native caller
            // holding a zero token.
            try
            {
                var __this = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.ICustomResourceLoader>(thisPtr);
                // The token is stored in the table before the handler is attached to the loader's
                // event. Each add gets its own token, so adding the same handler twice takes two
                // removals.
                var __handler = global::WinRT.MarshalDelegate.FromAbi<global::System.EventHandler<object?>>(handler);
                *token = _ResourcesChanged_TokenTables.GetOrCreateValue(__this).AddEventHandler(__handler);
                __this.ResourcesChanged += __handler;
                return 0;
            }
            catch (global::System.Exception __exception__)
            {
                // Unlike GetResource, the event paths return the exception's own HResult and do
                // not record error info first.
                return __exception__.HResult;
            }
        }
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_remove_ResourcesChanged_2(global::System.IntPtr thisPtr, global::WinRT.EventRegistrationToken token)
        {
            try
            {
                var __this = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.ICustomResourceLoader>(thisPtr);
                // If any piece is missing, this is a no-op that still returns 0. That covers a
                // null object, no table entry for the object, and a token that was never issued or
                // was already removed.
                if (__this is not null && _ResourcesChanged_TokenTables.TryGetValue(__this, out var __table) && __table.RemoveEventHandler(token, out var __handler))
                {
                    __this.ResourcesChanged -= __handler;
                }
                return 0;
            }
            catch (global::System.Exception __exception__)
            {
                return __exception__.HResult;
            }
        }
        unsafe void global::Microsoft.ReactNative.Composition.ICustomResourceLoader.GetResource(string resourceId, global::Microsoft.ReactNative.Composition.ResourceType resourceType, global::Microsoft.ReactNative.Composition.CustomResourceResult result)
        {
            // Projection direction: gets this wrapper's native reference for the interface and
            // hands the call to the static method helper.
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.ICustomResourceLoader).TypeHandle);
            global::ABI.Microsoft.ReactNative.Composition.ICustomResourceLoaderMethods.GetResource(_obj, resourceId, resourceType, result);
        }
        event global::System.EventHandler<object?>? global::Microsoft.ReactNative.Composition.ICustomResourceLoader.ResourcesChanged
        {
            add
            {
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.ICustomResourceLoader).TypeHandle);
                // Managed subscribe and unsubscribe go through the event source returned for this
                // object. The token table above only serves native callers.
                global::ABI.Microsoft.ReactNative.Composition.ICustomResourceLoaderMethods.Get_ResourcesChanged2(_obj, (global::WinRT.IWinRTObject)this).Subscribe(value);
            }
            remove
            {
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.ICustomResourceLoader).TypeHandle);
                global::ABI.Microsoft.ReactNative.Composition.ICustomResourceLoaderMethods.Get_ResourcesChanged2(_obj, (global::WinRT.IWinRTObject)this).Unsubscribe(value);
            }
        }
    }
}
