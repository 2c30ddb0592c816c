/*
 * Lets native code call a managed scroll visual through a COM-style vtable, and lets managed code
 * call a native one through the same interface. The static constructor fills an unmanaged vtable.
 * Slots 0–5 are IInspectable's, and slots 6–31 point at the Do_Abi_ entry points. Each entry point
 * finds the managed object behind the native this pointer, converts the arguments (bytes to bool,
 * ABI pointers to projected objects), calls the member and turns any exception into an HRESULT.
 * Each event pair shares a lazily created static token table, so a token returned by add can later
 * find the delegate that remove must detach. The explicit interface members work the other way:
 * they forward to IScrollVisualMethods, and the IVisual members are forwarded by casting to
 * IVisual.
 */
#pragma warning disable CS0169

#nullable enable

namespace ABI.Microsoft.ReactNative.Composition.Experimental
{
    /// <summary>
    /// DynamicInterfaceCastableImplementation lets these explicit members serve as the
    /// implementation for objects that implement IDynamicInterfaceCastable and report this
    /// interface. The Guid below is the interface identifier that native callers query for.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("23C68DF9-C9FC-5597-AA0C-296201FA9AAF")]
    interface IScrollVisual : global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual, global::Microsoft.ReactNative.Composition.Experimental.IVisual
    {
        /// <summary>
        /// Address of the unmanaged vtable that the static constructor builds once. Native callers
        /// read slots 0–5 as IInspectable and slots 6–31 as this interface's methods, in exactly
        /// the index order the constructor assigns.
        /// </summary>
        public static readonly unsafe nint AbiToProjectionVftablePtr;

        /// <summary>
        /// Token table for ScrollBeginDrag registrations, keyed weakly by the managed object so an
        /// entry never keeps that object alive. It stays null until first used. Read it through
        /// _ScrollBeginDrag_TokenTables, and volatile makes a table published by one thread visible
        /// to the others.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual, global::WinRT.EventRegistrationTokenTable<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>> _ScrollBeginDrag_tokenTables;

        /// <summary>
        /// Runs once before the type is first used, so the table is fully populated before
        /// AbiToProjectionVftablePtr can be read by anyone.
        /// </summary>
        static unsafe IScrollVisual()
        {
            // The block holds IInspectable's slots plus 26 more pointers, and the 26 writes that
            // follow fill indices 6 through 31; on a 64-bit process that is 32 slots of 8 bytes,
            // or 256 bytes. IInspectable's standard entries are copied in first, then each slot is
            // cast to a function pointer with that method's exact native signature. The index, not
            // the order of the lines, decides which managed method a native call reaches. Adding a
            // method means raising 26 and using the next free index.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IScrollVisual), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 26);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<nint, nint, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_Brush_0;
            ((delegate* unmanaged[Stdcall]<nint, byte, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_ScrollEnabled_1;
            ((delegate* unmanaged[Stdcall]<nint, nint, global::WinRT.EventRegistrationToken*, int>*)AbiToProjectionVftablePtr)[8] = &Do_Abi_add_ScrollPositionChanged_2;
            ((delegate* unmanaged[Stdcall]<nint, global::WinRT.EventRegistrationToken, int>*)AbiToProjectionVftablePtr)[9] = &Do_Abi_remove_ScrollPositionChanged_3;
            ((delegate* unmanaged[Stdcall]<nint, nint, global::WinRT.EventRegistrationToken*, int>*)AbiToProjectionVftablePtr)[10] = &Do_Abi_add_ScrollBeginDrag_4;
            ((delegate* unmanaged[Stdcall]<nint, global::WinRT.EventRegistrationToken, int>*)AbiToProjectionVftablePtr)[11] = &Do_Abi_remove_ScrollBeginDrag_5;
            ((delegate* unmanaged[Stdcall]<nint, nint, global::WinRT.EventRegistrationToken*, int>*)AbiToProjectionVftablePtr)[12] = &Do_Abi_add_ScrollEndDrag_6;
            ((delegate* unmanaged[Stdcall]<nint, global::WinRT.EventRegistrationToken, int>*)AbiToProjectionVftablePtr)[13] = &Do_Abi_remove_ScrollEndDrag_7;
            ((delegate* unmanaged[Stdcall]<nint, nint, global::WinRT.EventRegistrationToken*, int>*)AbiToProjectionVftablePtr)[14] = &Do_Abi_add_ScrollMomentumBegin_8;
            ((delegate* unmanaged[Stdcall]<nint, global::WinRT.EventRegistrationToken, int>*)AbiToProjectionVftablePtr)[15] = &Do_Abi_remove_ScrollMomentumBegin_9;
            ((delegate* unmanaged[Stdcall]<nint, nint, global::WinRT.EventRegistrationToken*, int>*)AbiToProjectionVftablePtr)[16] = &Do_Abi_add_ScrollMomentumEnd_10;
            ((delegate* unmanaged[Stdcall]<nint, global::WinRT.EventRegistrationToken, int>*)AbiToProjectionVftablePtr)[17] = &Do_Abi_remove_ScrollMomentumEnd_11;
            ((delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Vector2, int>*)AbiToProjectionVftablePtr)[18] = &Do_Abi_ContentSize_12;
            ((delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Vector3*, int>*)AbiToProjectionVftablePtr)[19] = &Do_Abi_get_ScrollPosition_13;
            ((delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Vector3, byte, int>*)AbiToProjectionVftablePtr)[20] = &Do_Abi_ScrollBy_14;
            ((delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Vector3, byte, int>*)AbiToProjectionVftablePtr)[21] = &Do_Abi_TryUpdatePosition_15;
            ((delegate* unmanaged[Stdcall]<nint, nint, int>*)AbiToProjectionVftablePtr)[22] = &Do_Abi_OnPointerPressed_16;
            ((delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Vector3, int>*)AbiToProjectionVftablePtr)[23] = &Do_Abi_SetDecelerationRate_17;
            ((delegate* unmanaged[Stdcall]<nint, float, int>*)AbiToProjectionVftablePtr)[24] = &Do_Abi_SetMaximumZoomScale_18;
            ((delegate* unmanaged[Stdcall]<nint, float, int>*)AbiToProjectionVftablePtr)[25] = &Do_Abi_SetMinimumZoomScale_19;
            ((delegate* unmanaged[Stdcall]<nint, byte*, int>*)AbiToProjectionVftablePtr)[26] = &Do_Abi_get_Horizontal_20;
            ((delegate* unmanaged[Stdcall]<nint, byte, int>*)AbiToProjectionVftablePtr)[27] = &Do_Abi_put_Horizontal_21;
            ((delegate* unmanaged[Stdcall]<nint, byte, byte, global::System.IntPtr, int>*)AbiToProjectionVftablePtr)[28] = &Do_Abi_SetSnapPoints_22;
            ((delegate* unmanaged[Stdcall]<nint, byte, int>*)AbiToProjectionVftablePtr)[29] = &Do_Abi_PagingEnabled_23;
            ((delegate* unmanaged[Stdcall]<nint, float, int>*)AbiToProjectionVftablePtr)[30] = &Do_Abi_SnapToInterval_24;
            ((delegate* unmanaged[Stdcall]<nint, global::Microsoft.ReactNative.Composition.Experimental.SnapPointsAlignment, int>*)AbiToProjectionVftablePtr)[31] = &Do_Abi_SnapToAlignment_25;
        }

        /// <summary>
        /// UnmanagedCallersOnly with stdcall means this method is reachable only through its
        /// function pointer, here vtable slot 6; managed code cannot call it directly.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe int Do_Abi_Brush_0(nint thisPtr, nint brush)
        {
            // Every exception is caught, because none may unwind into the native caller; failure
            // is reported only through the returned HRESULT.
            try
            {
                // FindObject maps the native this pointer back to its managed object, and the
                // native brush pointer is wrapped as a projected IBrush before the call.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual>((nint)thisPtr).Brush(global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IBrush>.FromAbi((nint)brush));
            }
            catch (global::System.Exception __exception__)
            {
                // Stores the exception as error info for the native caller to retrieve, then
                // returns the HRESULT derived from that same exception.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            // Zero is S_OK, returned only when the managed call finished without throwing.
            return 0;
        }

        /// <summary>
        /// Entry point for slot 7; the flag arrives as a single byte rather than a managed bool.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe int Do_Abi_ScrollEnabled_1(nint thisPtr, byte isScrollEnabled)
        {
            try
            {
                // Any nonzero byte counts as true, so 1 and 255 both enable scrolling; only 0
                // disables it.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual>((nint)thisPtr).ScrollEnabled(isScrollEnabled != 0);
            }
            catch (global::System.Exception __exception__)
            {
                // Same failure path as the other entry points: record error info, then return the
                // matching HRESULT.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// Entry point for slot 18; the Vector2 arrives by value with its two floats laid out as
        /// the native caller passed them.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe int Do_Abi_ContentSize_12(nint thisPtr, global::System.Numerics.Vector2 size)
        {
            try
            {
                // The size is forwarded unchanged; this layer does no range checking, so any
                // limits are the implementation's to enforce.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual>((nint)thisPtr).ContentSize(size);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// Entry point for slot 19, a property getter that writes its result through the out
        /// pointer and returns only a status.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe int Do_Abi_get_ScrollPosition_13(nint thisPtr, global::System.Numerics.Vector3* value)
        {
            // The native out value is cleared to a zero vector before the try block, so a caller
            // that ignores a failing HRESULT still reads a defined value rather than leftover
            // memory.
            global::System.Numerics.Vector3 __value = default;
            *value = default;

            try
            {
                // The value is read into a local first and copied out only after the getter
                // succeeds, so a throwing getter leaves the cleared zero vector in place.
                __value = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual>((nint)thisPtr).ScrollPosition;

                *value = __value;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// Entry point for slot 20, receiving a by-value Vector3 offset and a byte animation flag.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe int Do_Abi_ScrollBy_14(nint thisPtr, global::System.Numerics.Vector3 offset, byte animate)
        {
            try
            {
                // The offset passes through unchanged, and a nonzero animate byte becomes true.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual>((nint)thisPtr).ScrollBy(offset, animate != 0);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// Entry point for slot 21. The native signature returns only a status, so the caller gets
        /// no result beyond success or failure.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe int Do_Abi_TryUpdatePosition_15(nint thisPtr, global::System.Numerics.Vector3 position, byte animate)
        {
            try
            {
                // The position is forwarded unchanged, and a nonzero animate byte means true, as
                // in ScrollBy.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual>((nint)thisPtr).TryUpdatePosition(position, animate != 0);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// Entry point for slot 22, receiving the pointer event arguments as a raw ABI pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe int Do_Abi_OnPointerPressed_16(nint thisPtr, nint args)
        {
            try
            {
                // PointerRoutedEventArgs.FromAbi wraps the native argument pointer as the
                // projected type before it reaches the managed handler.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual>((nint)thisPtr).OnPointerPressed(global::ABI.Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs.FromAbi((nint)args));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// Entry point for slot 23; the rate is a full Vector3, passed by value and forwarded
        /// unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe int Do_Abi_SetDecelerationRate_17(nint thisPtr, global::System.Numerics.Vector3 decelerationRate)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual>((nint)thisPtr).SetDecelerationRate(decelerationRate);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// Entry point for slot 24; the float is forwarded unchanged, and nothing here checks it
        /// against the minimum set through slot 25.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe int Do_Abi_SetMaximumZoomScale_18(nint thisPtr, float maximumZoomScale)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual>((nint)thisPtr).SetMaximumZoomScale(maximumZoomScale);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// Entry point for slot 25, the counterpart of slot 24; the two limits are set by separate
        /// calls in whatever order the caller chooses.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe int Do_Abi_SetMinimumZoomScale_19(nint thisPtr, float minimumZoomScale)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual>((nint)thisPtr).SetMinimumZoomScale(minimumZoomScale);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// Entry point for slot 28, taking two byte flags and a native pointer to a collection of
        /// float offsets.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe int Do_Abi_SetSnapPoints_22(nint thisPtr, byte snapToStart, byte snapToEnd, global::System.IntPtr offsets)
        {
            // Initializes support for the IVectorView<float> instantiation before the offsets
            // pointer is marshaled, so the wrap below can find the right projection.
            global::WinRT.GenericTypeInstantiations.Windows_Foundation_Collections_IVectorView_1_Float.EnsureInitialized();

            try
            {
                // Each flag is converted separately (nonzero means true), and the offsets pointer
                // is wrapped as an IReadOnlyList<float> that the implementation receives.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual>((nint)thisPtr).SetSnapPoints(snapToStart != 0, snapToEnd != 0, global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<float>>.FromAbi((nint)offsets));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// Entry point for slot 29; the byte becomes a bool by the same nonzero rule used
        /// throughout.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe int Do_Abi_PagingEnabled_23(nint thisPtr, byte pagingEnabled)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual>((nint)thisPtr).PagingEnabled(pagingEnabled != 0);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// Entry point for slot 30; the interval float is forwarded unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe int Do_Abi_SnapToInterval_24(nint thisPtr, float interval)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual>((nint)thisPtr).SnapToInterval(interval);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// Entry point for slot 31; the SnapPointsAlignment enum crosses the boundary by value as
        /// its underlying integer.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe int Do_Abi_SnapToAlignment_25(nint thisPtr, global::Microsoft.ReactNative.Composition.Experimental.SnapPointsAlignment alignment)
        {
            try
            {
                // Any integer the native side sends arrives as this enum without being checked
                // against the defined members.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual>((nint)thisPtr).SnapToAlignment(alignment);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// Entry point for slot 27, the setter side of Horizontal; slot 26 holds the getter.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe int Do_Abi_put_Horizontal_21(nint thisPtr, byte value)
        {
            try
            {
                // A nonzero byte sets Horizontal to true, and 0 sets it to false.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual>((nint)thisPtr).Horizontal = value != 0;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// Entry point for slot 26, the getter side of Horizontal, reporting the value through a
        /// byte pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe int Do_Abi_get_Horizontal_20(nint thisPtr, byte* value)
        {
            // The native out byte is cleared to 0 (false) before the try block, so a failing call
            // still leaves a defined value.
            bool __value = default;
            *value = default;

            try
            {
                // The managed bool is read first and then written out as exactly 1 or 0, whatever
                // the native caller's own notion of true.
                __value = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual>((nint)thisPtr).Horizontal;

                *value = (byte)(__value ? 1 : 0);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        /// <summary>
        /// CompareExchange stores the new table only if the field is still null. If two threads
        /// race, both allocate a table but only one is stored. The re-read of the field then gives
        /// both threads that one stored table, and the other allocation is discarded.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual, global::WinRT.EventRegistrationTokenTable<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>> MakeScrollBeginDragTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _ScrollBeginDrag_tokenTables, new(), null);
            return _ScrollBeginDrag_tokenTables;
        }

        /// <summary>
        /// Once the field is set, every access returns it without locking; only accesses that find
        /// it null go through MakeScrollBeginDragTable.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual, global::WinRT.EventRegistrationTokenTable<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>> _ScrollBeginDrag_TokenTables => _ScrollBeginDrag_tokenTables ?? MakeScrollBeginDragTable();

        /// <summary>
        /// Entry point for slot 10, which attaches a native handler to ScrollBeginDrag and writes
        /// back a token identifying that registration.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe int Do_Abi_add_ScrollBeginDrag_4(nint thisPtr, nint handler, global::WinRT.EventRegistrationToken* token)
        {
            *token = default;

            try
            {
                // FindObject resolves the managed object, which both keys the token table and owns
                // the event.
                global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual __this = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual>((nint)thisPtr);
                // MarshalDelegate.FromAbi wraps the native handler pointer as a managed
                // EventHandler, and this exact delegate instance is what the token table
                // remembers.
                global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs> __handler = global::WinRT.MarshalDelegate.FromAbi<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>((nint)handler);

                *token = _ScrollBeginDrag_TokenTables.GetOrCreateValue(__this).AddEventHandler(__handler);
                // The token is created and recorded in this object's table before the handler is
                // attached. That record is the only way the remove entry point can recover this
                // delegate instance to detach it.
                __this.ScrollBeginDrag += __handler;
            }
            catch (global::System.Exception __exception__)
            {
                // On failure this returns the exception's HResult directly; unlike the method
                // entry points, it calls no SetErrorInfo first.
                return __exception__.HResult;
            }

            return 0;
        }

        /// <summary>
        /// Entry point for slot 11, which detaches a ScrollBeginDrag handler by the token that slot
        /// 10 returned.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe int Do_Abi_remove_ScrollBeginDrag_5(nint thisPtr, global::WinRT.EventRegistrationToken token)
        {
            try
            {
                global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual __this = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual>((nint)thisPtr);

                // The handler is detached only when the object is found, a table exists for it and
                // the token is present. An unknown, repeated or never-issued token changes nothing
                // and still returns 0.
                if(__this is not null && _ScrollBeginDrag_TokenTables.TryGetValue(__this, out var __table) && __table.RemoveEventHandler(token, out var __handler))
                {
                    // RemoveEventHandler returns the delegate instance that was stored at add
                    // time, so -= matches it and detaches it.
                    __this.ScrollBeginDrag -= __handler;
                }
            }
            catch (global::System.Exception __exception__)
            {
                return __exception__.HResult;
            }

            return 0;
        }

        /// <summary>
        /// Token table for ScrollEndDrag. It follows the same weak keying, lazy creation and
        /// volatile publication as the ScrollBeginDrag table, and is kept separate so tokens from
        /// different events never mix.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual, global::WinRT.EventRegistrationTokenTable<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>> _ScrollEndDrag_tokenTables;

        /// <summary>
        /// Same race-safe first creation as MakeScrollBeginDragTable: only the first stored table
        /// survives, and every caller returns that one.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual, global::WinRT.EventRegistrationTokenTable<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>> MakeScrollEndDragTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _ScrollEndDrag_tokenTables, new(), null);
            return _ScrollEndDrag_tokenTables;
        }

        /// <summary>
        /// Returns the stored table directly once it exists; only while the field is null does it
        /// go through MakeScrollEndDragTable.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual, global::WinRT.EventRegistrationTokenTable<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>> _ScrollEndDrag_TokenTables => _ScrollEndDrag_tokenTables ?? MakeScrollEndDragTable();

        /// <summary>
        /// Entry point for slot 12. The token is recorded before ScrollEndDrag gets the handler, so
        /// slot 13 can recover the same delegate.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe int Do_Abi_add_ScrollEndDrag_6(nint thisPtr, nint handler, global::WinRT.EventRegistrationToken* token)
        {
            *token = default;

            try
            {
                global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual __this = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual>((nint)thisPtr);
                global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs> __handler = global::WinRT.MarshalDelegate.FromAbi<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>((nint)handler);

                *token = _ScrollEndDrag_TokenTables.GetOrCreateValue(__this).AddEventHandler(__handler);
                __this.ScrollEndDrag += __handler;
            }
            catch (global::System.Exception __exception__)
            {
                // Returns the exception's HResult without setting error info, as the other event
                // entry points do.
                return __exception__.HResult;
            }

            return 0;
        }

        /// <summary>
        /// Entry point for slot 13; a token missing from this object's ScrollEndDrag table is
        /// silently ignored.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe int Do_Abi_remove_ScrollEndDrag_7(nint thisPtr, global::WinRT.EventRegistrationToken token)
        {
            try
            {
                global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual __this = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual>((nint)thisPtr);

                // All three conditions must hold, and they are checked left to right, so no table
                // is consulted for a null object and nothing is removed for an unmatched token.
                if(__this is not null && _ScrollEndDrag_TokenTables.TryGetValue(__this, out var __table) && __table.RemoveEventHandler(token, out var __handler))
                {
                    __this.ScrollEndDrag -= __handler;
                }
            }
            catch (global::System.Exception __exception__)
            {
                return __exception__.HResult;
            }

            return 0;
        }

        /// <summary>
        /// Token table for ScrollMomentumBegin, created on first use and keyed weakly by the
        /// managed object, like the other event tables.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual, global::WinRT.EventRegistrationTokenTable<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>> _ScrollMomentumBegin_tokenTables;

        /// <summary>
        /// If two threads create a table at once, only the first one stored is kept, and both get
        /// that one from the re-read.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual, global::WinRT.EventRegistrationTokenTable<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>> MakeScrollMomentumBeginTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _ScrollMomentumBegin_tokenTables, new(), null);
            return _ScrollMomentumBegin_tokenTables;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual, global::WinRT.EventRegistrationTokenTable<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>> _ScrollMomentumBegin_TokenTables => _ScrollMomentumBegin_tokenTables ?? MakeScrollMomentumBeginTable();

        /// <summary>
        /// Entry point for slot 14. It wraps the native handler, records it under a new token and
        /// then attaches it to ScrollMomentumBegin.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe int Do_Abi_add_ScrollMomentumBegin_8(nint thisPtr, nint handler, global::WinRT.EventRegistrationToken* token)
        {
            *token = default;

            try
            {
                global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual __this = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual>((nint)thisPtr);
                global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs> __handler = global::WinRT.MarshalDelegate.FromAbi<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>((nint)handler);

                *token = _ScrollMomentumBegin_TokenTables.GetOrCreateValue(__this).AddEventHandler(__handler);
                __this.ScrollMomentumBegin += __handler;
            }
            catch (global::System.Exception __exception__)
            {
                return __exception__.HResult;
            }

            return 0;
        }

        /// <summary>
        /// Entry point for slot 15. It detaches only a handler recorded under this token for this
        /// object, and returns 0 even when nothing matched.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe int Do_Abi_remove_ScrollMomentumBegin_9(nint thisPtr, global::WinRT.EventRegistrationToken token)
        {
            try
            {
                global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual __this = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual>((nint)thisPtr);

                if(__this is not null && _ScrollMomentumBegin_TokenTables.TryGetValue(__this, out var __table) && __table.RemoveEventHandler(token, out var __handler))
                {
                    // Detaches the exact delegate instance that was stored at add time.
                    __this.ScrollMomentumBegin -= __handler;
                }
            }
            catch (global::System.Exception __exception__)
            {
                return __exception__.HResult;
            }

            return 0;
        }

        /// <summary>
        /// Token table for ScrollMomentumEnd, separate from the momentum-begin table so the tokens
        /// of the two events cannot be confused.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual, global::WinRT.EventRegistrationTokenTable<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>> _ScrollMomentumEnd_tokenTables;

        /// <summary>
        /// Lazy, race-safe creation, the same as for the other four event tables.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual, global::WinRT.EventRegistrationTokenTable<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>> MakeScrollMomentumEndTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _ScrollMomentumEnd_tokenTables, new(), null);
            return _ScrollMomentumEnd_tokenTables;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual, global::WinRT.EventRegistrationTokenTable<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>> _ScrollMomentumEnd_TokenTables => _ScrollMomentumEnd_tokenTables ?? MakeScrollMomentumEndTable();

        /// <summary>
        /// Entry point for slot 16, the add side of ScrollMomentumEnd.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe int Do_Abi_add_ScrollMomentumEnd_10(nint thisPtr, nint handler, global::WinRT.EventRegistrationToken* token)
        {
            *token = default;

            try
            {
                global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual __this = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual>((nint)thisPtr);
                global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs> __handler = global::WinRT.MarshalDelegate.FromAbi<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>((nint)handler);

                *token = _ScrollMomentumEnd_TokenTables.GetOrCreateValue(__this).AddEventHandler(__handler);
                __this.ScrollMomentumEnd += __handler;
            }
            catch (global::System.Exception __exception__)
            {
                return __exception__.HResult;
            }

            return 0;
        }

        /// <summary>
        /// Entry point for slot 17, the remove side of ScrollMomentumEnd, paired with slot 16
        /// through the token table.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe int Do_Abi_remove_ScrollMomentumEnd_11(nint thisPtr, global::WinRT.EventRegistrationToken token)
        {
            try
            {
                global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual __this = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual>((nint)thisPtr);

                if(__this is not null && _ScrollMomentumEnd_TokenTables.TryGetValue(__this, out var __table) && __table.RemoveEventHandler(token, out var __handler))
                {
                    __this.ScrollMomentumEnd -= __handler;
                }
            }
            catch (global::System.Exception __exception__)
            {
                return __exception__.HResult;
            }

            return 0;
        }

        /// <summary>
        /// Token table for ScrollPositionChanged, whose add and remove occupy slots 8 and 9, the
        /// first event slots in the vtable.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual, global::WinRT.EventRegistrationTokenTable<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>> _ScrollPositionChanged_tokenTables;

        /// <summary>
        /// Creates the ScrollPositionChanged table on first use; the CompareExchange lets only one
        /// table be stored even under concurrent first calls.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual, global::WinRT.EventRegistrationTokenTable<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>> MakeScrollPositionChangedTable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _ScrollPositionChanged_tokenTables, new(), null);
            return _ScrollPositionChanged_tokenTables;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual, global::WinRT.EventRegistrationTokenTable<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>> _ScrollPositionChanged_TokenTables => _ScrollPositionChanged_tokenTables ?? MakeScrollPositionChangedTable();

        /// <summary>
        /// Entry point for slot 8. It records the wrapped handler under a new token, then attaches
        /// it to ScrollPositionChanged.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe int Do_Abi_add_ScrollPositionChanged_2(nint thisPtr, nint handler, global::WinRT.EventRegistrationToken* token)
        {
            *token = default;

            try
            {
                global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual __this = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual>((nint)thisPtr);
                global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs> __handler = global::WinRT.MarshalDelegate.FromAbi<global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs>>((nint)handler);

                *token = _ScrollPositionChanged_TokenTables.GetOrCreateValue(__this).AddEventHandler(__handler);
                __this.ScrollPositionChanged += __handler;
            }
            catch (global::System.Exception __exception__)
            {
                return __exception__.HResult;
            }

            return 0;
        }

        /// <summary>
        /// Entry point for slot 9. A missing object, a missing table or an unknown token makes this
        /// a no-op that still returns 0.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall)})]
        private static unsafe int Do_Abi_remove_ScrollPositionChanged_3(nint thisPtr, global::WinRT.EventRegistrationToken token)
        {
            try
            {
                global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual __this = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual>((nint)thisPtr);

                if(__this is not null && _ScrollPositionChanged_TokenTables.TryGetValue(__this, out var __table) && __table.RemoveEventHandler(token, out var __handler))
                {
                    // Detaches the delegate recovered from the token, the same instance attached
                    // in slot 8.
                    __this.ScrollPositionChanged -= __handler;
                }
            }
            catch (global::System.Exception __exception__)
            {
                return __exception__.HResult;
            }

            return 0;
        }

        /// <summary>
        /// Managed-to-native direction: used when managed code calls IScrollVisual on an object
        /// that wraps a native implementation.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual.Brush(global::Microsoft.ReactNative.Composition.Experimental.IBrush brush)
        {
            // Gets this object's reference for the IScrollVisual interface specifically, so the
            // call goes through that interface's native vtable rather than another interface the
            // object exposes.
            var ThisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual).TypeHandle);

            IScrollVisualMethods.Brush(ThisPtr, brush);
        }

        /// <summary>
        /// Forwards the flag with that interface reference; the conversion of bool to the native
        /// form happens in IScrollVisualMethods.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual.ScrollEnabled(bool isScrollEnabled)
        {
            var ThisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual).TypeHandle);

            IScrollVisualMethods.ScrollEnabled(ThisPtr, isScrollEnabled);
        }

        /// <summary>
        /// Forwards the size through the same interface-reference lookup used by every member here.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual.ContentSize(global::System.Numerics.Vector2 size)
        {
            var ThisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual).TypeHandle);

            IScrollVisualMethods.ContentSize(ThisPtr, size);
        }

        /// <summary>
        /// Passes the offset and the animate flag to IScrollVisualMethods.ScrollBy with the
        /// IScrollVisual reference.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual.ScrollBy(global::System.Numerics.Vector3 offset, bool animate)
        {
            var ThisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual).TypeHandle);

            IScrollVisualMethods.ScrollBy(ThisPtr, offset, animate);
        }

        /// <summary>
        /// Forwards like ScrollBy; it returns nothing, so callers learn of a failure only through
        /// an exception.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual.TryUpdatePosition(global::System.Numerics.Vector3 position, bool animate)
        {
            var ThisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual).TypeHandle);

            IScrollVisualMethods.TryUpdatePosition(ThisPtr, position, animate);
        }

        /// <summary>
        /// Passes the projected pointer arguments on; converting them back to the native form is
        /// left to IScrollVisualMethods.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual.OnPointerPressed(global::Microsoft.ReactNative.Composition.Input.PointerRoutedEventArgs args)
        {
            var ThisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual).TypeHandle);

            IScrollVisualMethods.OnPointerPressed(ThisPtr, args);
        }

        /// <summary>
        /// Forwards the deceleration vector unchanged.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual.SetDecelerationRate(global::System.Numerics.Vector3 decelerationRate)
        {
            var ThisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual).TypeHandle);

            IScrollVisualMethods.SetDecelerationRate(ThisPtr, decelerationRate);
        }

        /// <summary>
        /// Forwards the maximum zoom scale; this layer does not compare it with the minimum.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual.SetMaximumZoomScale(float maximumZoomScale)
        {
            var ThisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual).TypeHandle);

            IScrollVisualMethods.SetMaximumZoomScale(ThisPtr, maximumZoomScale);
        }

        /// <summary>
        /// Forwards the minimum zoom scale unchanged.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual.SetMinimumZoomScale(float minimumZoomScale)
        {
            var ThisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual).TypeHandle);

            IScrollVisualMethods.SetMinimumZoomScale(ThisPtr, minimumZoomScale);
        }

        /// <summary>
        /// Passes the managed offsets list and both flags on; turning the list into the native
        /// collection is left to IScrollVisualMethods.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual.SetSnapPoints(bool snapToStart, bool snapToEnd, global::System.Collections.Generic.IReadOnlyList<float> offsets)
        {
            var ThisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual).TypeHandle);

            IScrollVisualMethods.SetSnapPoints(ThisPtr, snapToStart, snapToEnd, offsets);
        }

        /// <summary>
        /// Forwards the paging flag with the IScrollVisual reference.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual.PagingEnabled(bool pagingEnabled)
        {
            var ThisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual).TypeHandle);

            IScrollVisualMethods.PagingEnabled(ThisPtr, pagingEnabled);
        }

        /// <summary>
        /// Forwards the snap interval unchanged.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual.SnapToInterval(float interval)
        {
            var ThisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual).TypeHandle);

            IScrollVisualMethods.SnapToInterval(ThisPtr, interval);
        }

        /// <summary>
        /// Forwards the alignment enum unchanged.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual.SnapToAlignment(global::Microsoft.ReactNative.Composition.Experimental.SnapPointsAlignment alignment)
        {
            var ThisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual).TypeHandle);

            IScrollVisualMethods.SnapToAlignment(ThisPtr, alignment);
        }

        /// <summary>
        /// Both accessors look up the interface reference afresh on every call and delegate to the
        /// matching get_ and set_ helpers.
        /// </summary>
        bool global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual.Horizontal
        {
            get
            {
                var ThisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual).TypeHandle);

                return IScrollVisualMethods.get_Horizontal(ThisPtr);
            }
            set
            {
                var ThisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual).TypeHandle);

                IScrollVisualMethods.set_Horizontal(ThisPtr, value);
            }
        }

        /// <summary>
        /// Read-only here: only a getter is declared, matching the single native getter in slot 19.
        /// </summary>
        global::System.Numerics.Vector3 global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual.ScrollPosition
        {
            get
            {
                var ThisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual).TypeHandle);

                return IScrollVisualMethods.get_ScrollPosition(ThisPtr);
            }
        }

        /// <summary>
        /// Each accessor passes the interface reference and this object to Get_ScrollBeginDrag2,
        /// then hands the managed delegate to Subscribe or Unsubscribe on the returned value.
        /// </summary>
        event global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs> global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual.ScrollBeginDrag
        {
            add
            {
                var ThisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual).TypeHandle);

                IScrollVisualMethods.Get_ScrollBeginDrag2(ThisPtr, (global::WinRT.IWinRTObject)this).Subscribe(value);
            }
            remove
            {
                var ThisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual).TypeHandle);

                IScrollVisualMethods.Get_ScrollBeginDrag2(ThisPtr, (global::WinRT.IWinRTObject)this).Unsubscribe(value);
            }
        }

        /// <summary>
        /// Same subscribe and unsubscribe routing as ScrollBeginDrag, through Get_ScrollEndDrag2.
        /// </summary>
        event global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs> global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual.ScrollEndDrag
        {
            add
            {
                var ThisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual).TypeHandle);

                IScrollVisualMethods.Get_ScrollEndDrag2(ThisPtr, (global::WinRT.IWinRTObject)this).Subscribe(value);
            }
            remove
            {
                var ThisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual).TypeHandle);

                IScrollVisualMethods.Get_ScrollEndDrag2(ThisPtr, (global::WinRT.IWinRTObject)this).Unsubscribe(value);
            }
        }

        /// <summary>
        /// Routes ScrollMomentumBegin handlers through Get_ScrollMomentumBegin2, passing both the
        /// interface reference and this object.
        /// </summary>
        event global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs> global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual.ScrollMomentumBegin
        {
            add
            {
                var ThisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual).TypeHandle);

                IScrollVisualMethods.Get_ScrollMomentumBegin2(ThisPtr, (global::WinRT.IWinRTObject)this).Subscribe(value);
            }
            remove
            {
                var ThisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual).TypeHandle);

                IScrollVisualMethods.Get_ScrollMomentumBegin2(ThisPtr, (global::WinRT.IWinRTObject)this).Unsubscribe(value);
            }
        }

        /// <summary>
        /// Routes ScrollMomentumEnd handlers through Get_ScrollMomentumEnd2; removal goes through
        /// Unsubscribe with the same delegate value that was added.
        /// </summary>
        event global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs> global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual.ScrollMomentumEnd
        {
            add
            {
                var ThisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual).TypeHandle);

                IScrollVisualMethods.Get_ScrollMomentumEnd2(ThisPtr, (global::WinRT.IWinRTObject)this).Subscribe(value);
            }
            remove
            {
                var ThisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual).TypeHandle);

                IScrollVisualMethods.Get_ScrollMomentumEnd2(ThisPtr, (global::WinRT.IWinRTObject)this).Unsubscribe(value);
            }
        }

        /// <summary>
        /// Routes ScrollPositionChanged handlers through Get_ScrollPositionChanged2, using the same
        /// add and remove pattern as the other four events.
        /// </summary>
        event global::System.EventHandler<global::Microsoft.ReactNative.Composition.Experimental.IScrollPositionChangedArgs> global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual.ScrollPositionChanged
        {
            add
            {
                var ThisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual).TypeHandle);

                IScrollVisualMethods.Get_ScrollPositionChanged2(ThisPtr, (global::WinRT.IWinRTObject)this).Subscribe(value);
            }
            remove
            {
                var ThisPtr = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IScrollVisual).TypeHandle);

                IScrollVisualMethods.Get_ScrollPositionChanged2(ThisPtr, (global::WinRT.IWinRTObject)this).Unsubscribe(value);
            }
        }

        /// <summary>
        /// IVisual members fetch no IScrollVisual reference; they cast this object to IVisual
        /// through IWinRTObject and call the same member, so the runtime resolves the IVisual
        /// implementation for it.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IVisual.InsertAt(global::Microsoft.ReactNative.Composition.Experimental.IVisual visual, int index)
        {
            ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).InsertAt(visual, index);
        }

        void global::Microsoft.ReactNative.Composition.Experimental.IVisual.Remove(global::Microsoft.ReactNative.Composition.Experimental.IVisual visual)
        {
            ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).Remove(visual);
        }

        /// <summary>
        /// Returns whatever the IVisual implementation returns for the index; any bounds handling
        /// happens there, not here.
        /// </summary>
        global::Microsoft.ReactNative.Composition.Experimental.IVisual global::Microsoft.ReactNative.Composition.Experimental.IVisual.GetAt(uint index)
        {
            return ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).GetAt(index);
        }

        /// <summary>
        /// Forwards opacity through the IVisual cast unchanged.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IVisual.Opacity(float opacity)
        {
            ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).Opacity(opacity);
        }

        void global::Microsoft.ReactNative.Composition.Experimental.IVisual.Scale(global::System.Numerics.Vector3 scale)
        {
            ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).Scale(scale);
        }

        /// <summary>
        /// Forwards the full 4x4 matrix by value through the IVisual cast.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IVisual.TransformMatrix(global::System.Numerics.Matrix4x4 transform)
        {
            ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).TransformMatrix(transform);
        }

        void global::Microsoft.ReactNative.Composition.Experimental.IVisual.RotationAngle(float angle)
        {
            ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).RotationAngle(angle);
        }

        void global::Microsoft.ReactNative.Composition.Experimental.IVisual.IsVisible(bool isVisible)
        {
            ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).IsVisible(isVisible);
        }

        void global::Microsoft.ReactNative.Composition.Experimental.IVisual.Size(global::System.Numerics.Vector2 size)
        {
            ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).Size(size);
        }

        void global::Microsoft.ReactNative.Composition.Experimental.IVisual.Offset(global::System.Numerics.Vector3 offset)
        {
            ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).Offset(offset);
        }

        /// <summary>
        /// Two-argument overload, kept distinct from the one-argument Offset above, and forwarded
        /// to the matching IVisual overload.
        /// </summary>
        void global::Microsoft.ReactNative.Composition.Experimental.IVisual.Offset(global::System.Numerics.Vector3 offset, global::System.Numerics.Vector3 relativeAdjustment)
        {
            ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).Offset(offset, relativeAdjustment);
        }

        void global::Microsoft.ReactNative.Composition.Experimental.IVisual.RelativeSizeWithOffset(global::System.Numerics.Vector2 size, global::System.Numerics.Vector2 relativeSizeAdjustment)
        {
            ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).RelativeSizeWithOffset(size, relativeSizeAdjustment);
        }

        void global::Microsoft.ReactNative.Composition.Experimental.IVisual.AnimationClass(global::Microsoft.ReactNative.Composition.Experimental.AnimationClass value)
        {
            ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).AnimationClass(value);
        }

        /// <summary>
        /// Both the getter and the setter go through the IVisual cast, so this holds no state of
        /// its own.
        /// </summary>
        global::Microsoft.ReactNative.Composition.Experimental.BackfaceVisibility global::Microsoft.ReactNative.Composition.Experimental.IVisual.BackfaceVisibility
        {
            get
            {
                return ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).BackfaceVisibility;
            }
            set
            {
                ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).BackfaceVisibility = value;
            }
        }

        /// <summary>
        /// The string property is forwarded in both directions through IVisual; this layer does not
        /// check the value.
        /// </summary>
        string global::Microsoft.ReactNative.Composition.Experimental.IVisual.Comment
        {
            get
            {
                return ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).Comment;
            }
            set
            {
                ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).Comment = value;
            }
        }
    }
}
