/*
 * Bridges IPortalStateData between native WinRT callers and managed implementations. The static
 * constructor fills a shared function table with the IInspectable part and puts the two property
 * getters at slots 6 and 7. Each getter finds the managed object for thisPtr, reads the property
 * and writes it through the caller's out pointer, returning 0 or a converted HRESULT. The explicit
 * property implementations run the other way and read the values from a native object through
 * IPortalStateDataMethods.
 */
#nullable enable
namespace ABI.Microsoft.ReactNative.Composition
{
    using global::System.Runtime.InteropServices;

    [DynamicInterfaceCastableImplementation]
    [Guid("19D1B4BC-833B-5F4F-889B-BE3145C27650")]
    interface IPortalStateData : global::Microsoft.ReactNative.Composition.IPortalStateData
    {
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        static unsafe IPortalStateData()
        {
            // Two extra pointer-sized slots follow the IInspectable part. With 8-byte pointers
            // that is 48 + 16 = 64 bytes.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IPortalStateData), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(global::System.IntPtr) * 2);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Microsoft.ReactNative.LayoutConstraints*, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_get_LayoutConstraints_0;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, float*, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_get_PointScaleFactor_1;
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_get_LayoutConstraints_0(global::System.IntPtr thisPtr, global::Microsoft.ReactNative.LayoutConstraints* value)
        {
            // The out value is zeroed before any work, so on failure the native caller reads a
            // default LayoutConstraints instead of whatever the memory held.
            global::Microsoft.ReactNative.LayoutConstraints __value = default;
            *value = default;
            try
            {
                __value = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.IPortalStateData>(thisPtr).LayoutConstraints;
                *value = __value;
            }
            catch (global::System.Exception __exception__)
            {
                // Exceptions from the object lookup or the property getter are recorded as error
                // info and reported as an HRESULT; they do not cross into native code.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_get_PointScaleFactor_1(global::System.IntPtr thisPtr, float* value)
        {
            float __value = default;
            *value = default;
            try
            {
                // Same pattern as LayoutConstraints: a failed read leaves 0.0 in the caller's
                // float and returns the error HRESULT.
                __value = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.IPortalStateData>(thisPtr).PointScaleFactor;
                *value = (float)__value;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        global::Microsoft.ReactNative.LayoutConstraints global::Microsoft.ReactNative.Composition.IPortalStateData.LayoutConstraints
        {
            get
            {
                // Used when this interface is cast onto a wrapper of a native object. The read
                // goes through that object's native reference for IPortalStateData.
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.IPortalStateData).TypeHandle);
                return global::ABI.Microsoft.ReactNative.Composition.IPortalStateDataMethods.get_LayoutConstraints(_obj);
            }
        }
        float global::Microsoft.ReactNative.Composition.IPortalStateData.PointScaleFactor
        {
            get
            {
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.IPortalStateData).TypeHandle);
                return global::ABI.Microsoft.ReactNative.Composition.IPortalStateDataMethods.get_PointScaleFactor(_obj);
            }
        }
    }
}
