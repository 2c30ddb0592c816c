/*
 * Connects the React Native red-box error interfaces, the timer interface and the ImageProps class
 * to the WinRT binary interface in both directions. When a managed object is handed to native
 * code, each interface's static constructor builds a function-pointer table whose unmanaged stubs
 * find the managed object behind the incoming pointer, call it, marshal the result and turn any
 * exception into an HRESULT. When native code hands an object to managed code, the nested
 * interfaces serve as dynamic casts: each member looks up the object reference for its interface
 * and forwards to a static helper. The two Tick tables keep timer event subscriptions consistent
 * per object, and ImageProps gets the marshaling entry points used for that class.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value null

namespace ABI.Microsoft.ReactNative
{
    /// <summary>
    /// Has two roles. Its static stubs and table let native callers read a managed frame's fields.
    /// Its explicit members let a native frame object, cast at run time, serve as the managed
    /// interface.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("D03E670D-3CD1-5BB2-9A51-ACDF87BD6474")]
    internal interface IRedBoxErrorFrameInfo : global::Microsoft.ReactNative.IRedBoxErrorFrameInfo
    {
        /// <summary>
        /// The out pointer is cleared before the try block, so a caller that gets a failure HRESULT
        /// never sees a stale value. FindObject maps thisPtr back to the managed frame. The string
        /// is converted to its ABI form, and 0, S_OK, reports success.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_File_0(global::System.IntPtr thisPtr, global::System.IntPtr* __return_value__)
        {
            string ____return_value__;
            *__return_value__ = default;
            try
            {
                ____return_value__ = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IRedBoxErrorFrameInfo>(thisPtr).File;
                *__return_value__ = global::WinRT.MarshalString.FromManaged(____return_value__);
                return 0;
            }
            catch (global::System.Exception __exception__)
            {
                // No exception may escape an UnmanagedCallersOnly method. Recording error info
                // first lets the native side see the details along with the HRESULT returned next.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
        }
        /// <summary>
        /// Same pattern as the File getter, for the method name.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_Method_1(global::System.IntPtr thisPtr, global::System.IntPtr* __return_value__)
        {
            string ____return_value__;
            *__return_value__ = default;
            try
            {
                ____return_value__ = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IRedBoxErrorFrameInfo>(thisPtr).Method;
                *__return_value__ = global::WinRT.MarshalString.FromManaged(____return_value__);
                return 0;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
        }
        /// <summary>
        /// A bool has no fixed ABI size, so it crosses as one byte: true becomes 1 and false
        /// becomes 0.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_Collapse_4(global::System.IntPtr thisPtr, byte* __return_value__)
        {
            bool ____return_value__;
            *__return_value__ = default;
            try
            {
                ____return_value__ = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IRedBoxErrorFrameInfo>(thisPtr).Collapse;
                *__return_value__ = (byte)(____return_value__ ? 1 : 0);
                return 0;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
        }
        /// <summary>
        /// A uint has the same layout on both sides, so the column is copied through with no
        /// conversion.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_Column_3(global::System.IntPtr thisPtr, uint* __return_value__)
        {
            uint ____return_value__;
            *__return_value__ = default;
            try
            {
                ____return_value__ = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IRedBoxErrorFrameInfo>(thisPtr).Column;
                *__return_value__ = ____return_value__;
                return 0;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
        }
        /// <summary>
        /// Address of the table built once in the static constructor below; native callers reach
        /// the stubs through it.
        /// </summary>
        static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// The table holds six IInspectable slots followed by one slot per interface member. A stub
        /// with suffix N goes in slot 6+N, so Collapse_4 lands in slot 10. On a 64-bit process the
        /// size is 6×8 + 5×8 = 88 bytes. Slot order, not the order the stubs are declared in, is
        /// what native callers depend on.
        /// </summary>
        static unsafe IRedBoxErrorFrameInfo()
        {
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IRedBoxErrorFrameInfo), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 5);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_get_File_0;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_get_Method_1;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, uint*, int>*)AbiToProjectionVftablePtr)[8] = &Do_Abi_get_Line_2;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, uint*, int>*)AbiToProjectionVftablePtr)[9] = &Do_Abi_get_Column_3;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>*)AbiToProjectionVftablePtr)[10] = &Do_Abi_get_Collapse_4;
        }
        /// <summary>
        /// Reads the line number the same way the Column stub reads its value, and fills slot 8.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_Line_2(global::System.IntPtr thisPtr, uint* __return_value__)
        {
            uint ____return_value__;
            *__return_value__ = default;
            try
            {
                ____return_value__ = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IRedBoxErrorFrameInfo>(thisPtr).Line;
                *__return_value__ = ____return_value__;
                return 0;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
        }
        /// <summary>
        /// Used when this interface stands in for a native object. The cast to IWinRTObject yields
        /// the reference for this interface's type handle, and the call goes through it. The other
        /// four frame properties below repeat this forwarding.
        /// </summary>
        bool global::Microsoft.ReactNative.IRedBoxErrorFrameInfo.Collapse
        {
            get
            {
                global::WinRT.IObjectReference _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IRedBoxErrorFrameInfo).TypeHandle);
                return ABI.Microsoft.ReactNative.IRedBoxErrorFrameInfoMethods.get_Collapse(_obj);
            }
        }
        uint global::Microsoft.ReactNative.IRedBoxErrorFrameInfo.Column
        {
            get
            {
                global::WinRT.IObjectReference _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IRedBoxErrorFrameInfo).TypeHandle);
                return ABI.Microsoft.ReactNative.IRedBoxErrorFrameInfoMethods.get_Column(_obj);
            }
        }
        string global::Microsoft.ReactNative.IRedBoxErrorFrameInfo.File
        {
            get
            {
                global::WinRT.IObjectReference _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IRedBoxErrorFrameInfo).TypeHandle);
                return ABI.Microsoft.ReactNative.IRedBoxErrorFrameInfoMethods.get_File(_obj);
            }
        }
        uint global::Microsoft.ReactNative.IRedBoxErrorFrameInfo.Line
        {
            get
            {
                global::WinRT.IObjectReference _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IRedBoxErrorFrameInfo).TypeHandle);
                return ABI.Microsoft.ReactNative.IRedBoxErrorFrameInfoMethods.get_Line(_obj);
            }
        }
        string global::Microsoft.ReactNative.IRedBoxErrorFrameInfo.Method
        {
            get
            {
                global::WinRT.IObjectReference _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IRedBoxErrorFrameInfo).TypeHandle);
                return ABI.Microsoft.ReactNative.IRedBoxErrorFrameInfoMethods.get_Method(_obj);
            }
        }
    }
    public static partial class IRedBoxErrorInfoMethods
    {
        /// <summary>
        /// Gives other code the error-info table without making the internal interface visible.
        /// </summary>
        public static nint AbiToProjectionVftablePtr => global::ABI.Microsoft.ReactNative.IRedBoxErrorInfo.AbiToProjectionVftablePtr;
    }
    /// <summary>
    /// Same two roles as the frame interface, for a whole error: call stack, messages, name, id and
    /// extra data.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("2FF770A9-4AD8-5B6A-A991-345FCF7A62C9")]
    internal interface IRedBoxErrorInfo : global::Microsoft.ReactNative.IRedBoxErrorInfo
    {
        /// <summary>
        /// The frame list is marshaled as an interface pointer. Each element is handled through the
        /// frame interface above when native code reads it.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_Callstack_0(global::System.IntPtr thisPtr, global::System.IntPtr* __return_value__)
        {
            global::System.Collections.Generic.IReadOnlyList<global::Microsoft.ReactNative.IRedBoxErrorFrameInfo> ____return_value__;
            *__return_value__ = default;
            try
            {
                ____return_value__ = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IRedBoxErrorInfo>(thisPtr).Callstack;
                *__return_value__ = global::WinRT.MarshalInterface<global::System.Collections.Generic.IReadOnlyList<global::Microsoft.ReactNative.IRedBoxErrorFrameInfo>>.FromManaged(____return_value__);
                return 0;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
        }
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_ComponentStack_1(global::System.IntPtr thisPtr, global::System.IntPtr* __return_value__)
        {
            string ____return_value__;
            *__return_value__ = default;
            try
            {
                ____return_value__ = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IRedBoxErrorInfo>(thisPtr).ComponentStack;
                *__return_value__ = global::WinRT.MarshalString.FromManaged(____return_value__);
                return 0;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
        }
        /// <summary>
        /// ExtraData crosses as an interface pointer to the value reader. A null reader is passed
        /// to the marshaler as it is.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_ExtraData_2(global::System.IntPtr thisPtr, global::System.IntPtr* __return_value__)
        {
            global::Microsoft.ReactNative.IJSValueReader ____return_value__;
            *__return_value__ = default;
            try
            {
                ____return_value__ = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IRedBoxErrorInfo>(thisPtr).ExtraData;
                *__return_value__ = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IJSValueReader>.FromManaged(____return_value__);
                return 0;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
        }
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_Message_3(global::System.IntPtr thisPtr, global::System.IntPtr* __return_value__)
        {
            string ____return_value__;
            *__return_value__ = default;
            try
            {
                ____return_value__ = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IRedBoxErrorInfo>(thisPtr).Message;
                *__return_value__ = global::WinRT.MarshalString.FromManaged(____return_value__);
                return 0;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
        }
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_Name_5(global::System.IntPtr thisPtr, global::System.IntPtr* __return_value__)
        {
            string ____return_value__;
            *__return_value__ = default;
            try
            {
                ____return_value__ = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IRedBoxErrorInfo>(thisPtr).Name;
                *__return_value__ = global::WinRT.MarshalString.FromManaged(____return_value__);
                return 0;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
        }
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_OriginalMessage_6(global::System.IntPtr thisPtr, global::System.IntPtr* __return_value__)
        {
            string ____return_value__;
            *__return_value__ = default;
            try
            {
                ____return_value__ = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IRedBoxErrorInfo>(thisPtr).OriginalMessage;
                *__return_value__ = global::WinRT.MarshalString.FromManaged(____return_value__);
                return 0;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
        }
        /// <summary>
        /// Id is a plain uint, copied directly. It fills slot 10 even though it is declared after
        /// the string getters.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_Id_4(global::System.IntPtr thisPtr, uint* __return_value__)
        {
            uint ____return_value__;
            *__return_value__ = default;
            try
            {
                ____return_value__ = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IRedBoxErrorInfo>(thisPtr).Id;
                *__return_value__ = ____return_value__;
                return 0;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
        }
        static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Seven members give 6 + 7 = 13 slots. Name_5 and OriginalMessage_6 take slots 11 and 12,
        /// after Id_4 in slot 10.
        /// </summary>
        static unsafe IRedBoxErrorInfo()
        {
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IRedBoxErrorInfo), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 7);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_get_Callstack_0;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_get_ComponentStack_1;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>*)AbiToProjectionVftablePtr)[8] = &Do_Abi_get_ExtraData_2;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>*)AbiToProjectionVftablePtr)[9] = &Do_Abi_get_Message_3;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, uint*, int>*)AbiToProjectionVftablePtr)[10] = &Do_Abi_get_Id_4;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>*)AbiToProjectionVftablePtr)[11] = &Do_Abi_get_Name_5;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>*)AbiToProjectionVftablePtr)[12] = &Do_Abi_get_OriginalMessage_6;
        }
        /// <summary>
        /// Each error-info property below fetches this interface's object reference and forwards to
        /// the matching static helper, as the frame properties do.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Microsoft.ReactNative.IRedBoxErrorFrameInfo> global::Microsoft.ReactNative.IRedBoxErrorInfo.Callstack
        {
            get
            {
                global::WinRT.IObjectReference _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IRedBoxErrorInfo).TypeHandle);
                return ABI.Microsoft.ReactNative.IRedBoxErrorInfoMethods.get_Callstack(_obj);
            }
        }
        string global::Microsoft.ReactNative.IRedBoxErrorInfo.ComponentStack
        {
            get
            {
                global::WinRT.IObjectReference _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IRedBoxErrorInfo).TypeHandle);
                return ABI.Microsoft.ReactNative.IRedBoxErrorInfoMethods.get_ComponentStack(_obj);
            }
        }
        global::Microsoft.ReactNative.IJSValueReader global::Microsoft.ReactNative.IRedBoxErrorInfo.ExtraData
        {
            get
            {
                global::WinRT.IObjectReference _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IRedBoxErrorInfo).TypeHandle);
                return ABI.Microsoft.ReactNative.IRedBoxErrorInfoMethods.get_ExtraData(_obj);
            }
        }
        uint global::Microsoft.ReactNative.IRedBoxErrorInfo.Id
        {
            get
            {
                global::WinRT.IObjectReference _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IRedBoxErrorInfo).TypeHandle);
                return ABI.Microsoft.ReactNative.IRedBoxErrorInfoMethods.get_Id(_obj);
            }
        }
        string global::Microsoft.ReactNative.IRedBoxErrorInfo.Message
        {
            get
            {
                global::WinRT.IObjectReference _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IRedBoxErrorInfo).TypeHandle);
                return ABI.Microsoft.ReactNative.IRedBoxErrorInfoMethods.get_Message(_obj);
            }
        }
        string global::Microsoft.ReactNative.IRedBoxErrorInfo.Name
        {
            get
            {
                global::WinRT.IObjectReference _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IRedBoxErrorInfo).TypeHandle);
                return ABI.Microsoft.ReactNative.IRedBoxErrorInfoMethods.get_Name(_obj);
            }
        }
        string global::Microsoft.ReactNative.IRedBoxErrorInfo.OriginalMessage
        {
            get
            {
                global::WinRT.IObjectReference _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IRedBoxErrorInfo).TypeHandle);
                return ABI.Microsoft.ReactNative.IRedBoxErrorInfoMethods.get_OriginalMessage(_obj);
            }
        }
    }
    public static partial class IRedBoxHandlerMethods
    {
        /// <summary>
        /// Exposes the handler table so other code can build a handler backed by a managed
        /// implementation.
        /// </summary>
        public static nint AbiToProjectionVftablePtr => global::ABI.Microsoft.ReactNative.IRedBoxHandler.AbiToProjectionVftablePtr;
    }
    /// <summary>
    /// Handler interface for native code. It shows, updates and dismisses the red box and reports
    /// whether developer support is on.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("9138304B-CAA3-56D7-A61F-22835EB03EB1")]
    internal interface IRedBoxHandler : global::Microsoft.ReactNative.IRedBoxHandler
    {
        /// <summary>
        /// The info pointer is wrapped as a managed error-info object before the call. The error
        /// type enum crosses by value. There is no out pointer, so nothing has to be cleared first.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_ShowNewError_0(global::System.IntPtr thisPtr, global::System.IntPtr info, global::Microsoft.ReactNative.RedBoxErrorType type)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IRedBoxHandler>(thisPtr).ShowNewError(global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IRedBoxErrorInfo>.FromAbi(info), type);
                return 0;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
        }
        /// <summary>
        /// Same as ShowNewError without the type argument; this stub fills slot 8.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_UpdateError_2(global::System.IntPtr thisPtr, global::System.IntPtr info)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IRedBoxHandler>(thisPtr).UpdateError(global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IRedBoxErrorInfo>.FromAbi(info));
                return 0;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
        }
        /// <summary>
        /// Takes only thisPtr. Success or the exception's HRESULT is the whole result.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_DismissRedBox_3(global::System.IntPtr thisPtr)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IRedBoxHandler>(thisPtr).DismissRedBox();
                return 0;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
        }
        /// <summary>
        /// The flag is returned as a 1 or 0 byte, as with the frame's Collapse.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_IsDevSupportEnabled_1(global::System.IntPtr thisPtr, byte* __return_value__)
        {
            bool ____return_value__;
            *__return_value__ = default;
            try
            {
                ____return_value__ = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IRedBoxHandler>(thisPtr).IsDevSupportEnabled;
                *__return_value__ = (byte)(____return_value__ ? 1 : 0);
                return 0;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
        }
        static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Four members give 10 slots. The IsDevSupportEnabled getter, suffix 1, sits in slot 7,
        /// between ShowNewError and UpdateError.
        /// </summary>
        static unsafe IRedBoxHandler()
        {
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IRedBoxHandler), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 4);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::Microsoft.ReactNative.RedBoxErrorType, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_ShowNewError_0;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_get_IsDevSupportEnabled_1;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>*)AbiToProjectionVftablePtr)[8] = &Do_Abi_UpdateError_2;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, int>*)AbiToProjectionVftablePtr)[9] = &Do_Abi_DismissRedBox_3;
        }
        /// <summary>
        /// Native-backed handler: the object reference is fetched on each call, and info and type
        /// are passed on to the static helper.
        /// </summary>
        void global::Microsoft.ReactNative.IRedBoxHandler.ShowNewError(global::Microsoft.ReactNative.IRedBoxErrorInfo info, global::Microsoft.ReactNative.RedBoxErrorType type)
        {
            global::WinRT.IObjectReference _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IRedBoxHandler).TypeHandle);
            ABI.Microsoft.ReactNative.IRedBoxHandlerMethods.ShowNewError(_obj, info, type);
        }
        void global::Microsoft.ReactNative.IRedBoxHandler.UpdateError(global::Microsoft.ReactNative.IRedBoxErrorInfo info)
        {
            global::WinRT.IObjectReference _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IRedBoxHandler).TypeHandle);
            ABI.Microsoft.ReactNative.IRedBoxHandlerMethods.UpdateError(_obj, info);
        }
        void global::Microsoft.ReactNative.IRedBoxHandler.DismissRedBox()
        {
            global::WinRT.IObjectReference _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IRedBoxHandler).TypeHandle);
            ABI.Microsoft.ReactNative.IRedBoxHandlerMethods.DismissRedBox(_obj);
        }
        bool global::Microsoft.ReactNative.IRedBoxHandler.IsDevSupportEnabled
        {
            get
            {
                global::WinRT.IObjectReference _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IRedBoxHandler).TypeHandle);
                return ABI.Microsoft.ReactNative.IRedBoxHandlerMethods.get_IsDevSupportEnabled(_obj);
            }
        }
    }
    public static partial class ITimerMethods
    {
        /// <summary>
        /// Maps each projected timer to one event source, so that every Tick subscription on that
        /// object shares it. Volatile makes sure a table published by one thread is seen by readers
        /// on other threads.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::ABI.WinRT.Interop.EventSource<global::System.EventHandler<object>>> _Tick;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::ABI.WinRT.Interop.EventSource<global::System.EventHandler<object>>> MakeTickTable()
        {
            // Runs before the first table is published, so EventHandler<object> support is
            // prepared before any event source for it is created.
            global::WinRT.GenericTypeInstantiations.Windows_Foundation_EventHandler_1_object.EnsureInitialized();
            // CompareExchange stores the new table only while the field is still null. Threads
            // that lose a race drop their own table and return the stored one.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _Tick, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::ABI.WinRT.Interop.EventSource<global::System.EventHandler<object>>>(), null);
            return _Tick;
        }
        /// <summary>
        /// Lazy access: the table is created on first use and reused afterwards.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::ABI.WinRT.Interop.EventSource<global::System.EventHandler<object>>> _Tick_TokenTables => _Tick ?? MakeTickTable();
        /// <summary>
        /// Gives callers add and remove delegates bound to the same event source, so a handler
        /// added through one can be removed through the other.
        /// </summary>
        public static (global::System.Action<global::System.EventHandler<object>> add, global::System.Action<global::System.EventHandler<object>> remove) Get_Tick(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var __eventSource = Get_Tick2(_obj, _thisObj);
            return (__eventSource.Subscribe, __eventSource.Unsubscribe);
        }
        /// <summary>
        /// GetValue runs the factory only on the first call for a given object, so later calls get
        /// the same source even when they pass a different _obj. The 10 is the add_Tick slot in the
        /// ITimer table below; removal uses the slot after it.
        /// </summary>
        public static global::ABI.WinRT.Interop.EventSource<global::System.EventHandler<object>> Get_Tick2(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var __this = _thisObj;
            return _Tick_TokenTables.GetValue(__this, (key) =>
            {
                return new global::ABI.WinRT.Interop.EventSource<global::System.EventHandler<object>>(_obj, 10);
            });
        }
        /// <summary>
        /// Exposes the timer table, like the other helper classes do.
        /// </summary>
        public static nint AbiToProjectionVftablePtr => global::ABI.Microsoft.ReactNative.ITimer.AbiToProjectionVftablePtr;
    }
    /// <summary>
    /// Timer interface. Native code reaches a managed timer through the stubs, and managed code
    /// reaches a native timer through the explicit members, which include the Tick event.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("BE12418A-2AB6-54C5-8099-D6E08ED329E0")]
    internal interface ITimer : global::Microsoft.ReactNative.ITimer
    {
        /// <summary>
        /// The managed TimeSpan is converted to its ABI struct before it is written to the out
        /// pointer, which was cleared first.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_get_Interval_0(global::System.IntPtr thisPtr, global::ABI.System.TimeSpan* __return_value__)
        {
            global::System.TimeSpan ____return_value__;
            *__return_value__ = default;
            try
            {
                ____return_value__ = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.ITimer>(thisPtr).Interval;
                *__return_value__ = global::ABI.System.TimeSpan.FromManaged(____return_value__);
                return 0;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
        }
        /// <summary>
        /// Start and Stop take no arguments, so each stub is just find the object, call it, and map
        /// any exception to an HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_Start_2(global::System.IntPtr thisPtr)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.ITimer>(thisPtr).Start();
                return 0;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
        }
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_Stop_3(global::System.IntPtr thisPtr)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.ITimer>(thisPtr).Stop();
                return 0;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
        }
        /// <summary>
        /// Setter stub: the incoming ABI TimeSpan is converted to a managed value and assigned. If
        /// the assignment throws, the error is reported like a getter's failure.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_put_Interval_1(global::System.IntPtr thisPtr, global::ABI.System.TimeSpan value)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.ITimer>(thisPtr).Interval = global::ABI.System.TimeSpan.FromAbi(value);
                return 0;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
        }
        /// <summary>
        /// Table for the opposite direction: managed timers exposed to native code. For each timer
        /// it keeps the handlers native code has added, keyed by token, so a later remove can find
        /// the same delegate. It is separate from the table in ITimerMethods.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<global::Microsoft.ReactNative.ITimer, global::WinRT.EventRegistrationTokenTable<global::System.EventHandler<object>>> _Tick_tokenTables;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<global::Microsoft.ReactNative.ITimer, global::WinRT.EventRegistrationTokenTable<global::System.EventHandler<object>>> MakeTickTable()
        {
            // Published with the same CompareExchange pattern as the helper-class table: the first
            // table stored is the one every thread gets.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _Tick_tokenTables, new global::System.Runtime.CompilerServices.ConditionalWeakTable<global::Microsoft.ReactNative.ITimer, global::WinRT.EventRegistrationTokenTable<global::System.EventHandler<object>>>(), null);
            return _Tick_tokenTables;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<global::Microsoft.ReactNative.ITimer, global::WinRT.EventRegistrationTokenTable<global::System.EventHandler<object>>> _Tick_TokenTables => _Tick_tokenTables ?? MakeTickTable();
        /// <summary>
        /// Unlike the other stubs, the two Tick stubs return the exception's HResult directly and
        /// do not record error info.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_add_Tick_4(global::System.IntPtr thisPtr, global::System.IntPtr handler, global::WinRT.EventRegistrationToken* token)
        {
            *token = default;
            try
            {
                // The timer and the native handler are both resolved before anything is
                // registered. A failure in either lookup leaves the token at its cleared default.
                var __this = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.ITimer>(thisPtr);
                var __handler = global::WinRT.MarshalDelegate.FromAbi<global::System.EventHandler<object>>(handler);
                *token = _Tick_TokenTables.GetOrCreateValue(__this).AddEventHandler(__handler);
                __this.Tick += __handler;
                return 0;
            }
            catch (global::System.Exception e)
            {
                return e.HResult;
            }
        }
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_remove_Tick_5(global::System.IntPtr thisPtr, global::WinRT.EventRegistrationToken token)
        {
            try
            {
                var __this = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.ITimer>(thisPtr);
                // An unknown token, or a timer that never had a subscription, falls through and
                // still reports success without detaching anything. Only a handler actually
                // removed from the table is detached from the event.
                if (__this is not null && _Tick_TokenTables.TryGetValue(__this, out var __table) && __table.RemoveEventHandler(token, out var handler))
                {
                    __this.Tick -= handler;
                }
                return 0;
            }
            catch (global::System.Exception e)
            {
                return e.HResult;
            }
        }
        /// <summary>
        /// Start and Stop on a native timer forward through the object reference, like the red-box
        /// members.
        /// </summary>
        void global::Microsoft.ReactNative.ITimer.Start()
        {
            global::WinRT.IObjectReference _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.ITimer).TypeHandle);
            ABI.Microsoft.ReactNative.ITimerMethods.Start(_obj);
        }
        void global::Microsoft.ReactNative.ITimer.Stop()
        {
            global::WinRT.IObjectReference _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.ITimer).TypeHandle);
            ABI.Microsoft.ReactNative.ITimerMethods.Stop(_obj);
        }
        /// <summary>
        /// Both accessors fetch the object reference on each call. The value is converted inside
        /// the static helpers.
        /// </summary>
        global::System.TimeSpan global::Microsoft.ReactNative.ITimer.Interval
        {
            get
            {
                global::WinRT.IObjectReference _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.ITimer).TypeHandle);
                return ABI.Microsoft.ReactNative.ITimerMethods.get_Interval(_obj);
            }
            set
            {
                global::WinRT.IObjectReference _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.ITimer).TypeHandle);
                ABI.Microsoft.ReactNative.ITimerMethods.set_Interval(_obj, value);
            }
        }
        /// <summary>
        /// The object cast to IWinRTObject is the key into the helper class's table. Using the same
        /// key in add and remove makes both reach one event source, so an unsubscribe matches the
        /// earlier subscribe.
        /// </summary>
        event global::System.EventHandler<object> global::Microsoft.ReactNative.ITimer.Tick
        {
            add
            {
                global::WinRT.IObjectReference _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.ITimer).TypeHandle);
                ABI.Microsoft.ReactNative.ITimerMethods.Get_Tick2(_obj, (global::WinRT.IWinRTObject)this).Subscribe(value);
            }
            remove
            {
                global::WinRT.IObjectReference _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.ITimer).TypeHandle);
                ABI.Microsoft.ReactNative.ITimerMethods.Get_Tick2(_obj, (global::WinRT.IWinRTObject)this).Unsubscribe(value);
            }
        }
        static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Six members give 12 slots. The event's add and remove stubs take slots 10 and 11; the
        /// event source above is given 10.
        /// </summary>
        static unsafe ITimer()
        {
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(ITimer), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 6);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::ABI.System.TimeSpan*, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_get_Interval_0;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::ABI.System.TimeSpan, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_put_Interval_1;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, int>*)AbiToProjectionVftablePtr)[8] = &Do_Abi_Start_2;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, int>*)AbiToProjectionVftablePtr)[9] = &Do_Abi_Stop_3;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::WinRT.EventRegistrationToken*, int>*)AbiToProjectionVftablePtr)[10] = &Do_Abi_add_Tick_4;
            ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::WinRT.EventRegistrationToken, int>*)AbiToProjectionVftablePtr)[11] = &Do_Abi_remove_Tick_5;
        }
    }
    /// <summary>
    /// Marshaling entry points for the ImageProps class: single values, arrays and their cleanup.
    /// Each converts through the ImageProps interface IID or a shared helper.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ImageProps
    {
        /// <summary>
        /// A null object gives a null marshaler instead of a reference.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.ReactNative.ImageProps obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.ImageProps>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(
            obj, global::ABI.Microsoft.ReactNative.IImagePropsMethods.IID, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.ImageProps obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(
            obj, global::ABI.Microsoft.ReactNative.IImagePropsMethods.IID, true);
        /// <summary>
        /// A null reference gives a zero pointer.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? default : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Microsoft.ReactNative.ImageProps FromAbi(nint thisPtr) => global::Microsoft.ReactNative.ImageProps.FromAbi(thisPtr);
        /// <summary>
        /// Null becomes a zero pointer. Otherwise the marshaler's pointer is detached, so the
        /// receiver owns that reference.
        /// </summary>
        public static nint FromManaged(global::Microsoft.ReactNative.ImageProps obj) => obj is null ? default : CreateMarshaler2(obj).Detach();
        /// <summary>
        /// Each element goes through CreateMarshaler2, so array elements are marshaled the same way
        /// as single values.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ImageProps>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.ImageProps[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ImageProps>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ImageProps>.GetAbiArray(box);
        /// <summary>
        /// FromAbiArray and CopyAbiArray use FromAbi for each element, so each element gets a
        /// wrapper the same way a single value does.
        /// </summary>
        public static global::Microsoft.ReactNative.ImageProps[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ImageProps>.FromAbiArray(box, FromAbi);
        public static void CopyAbiArray(global::Microsoft.ReactNative.ImageProps[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ImageProps>.CopyAbiArray(array, box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Microsoft.ReactNative.ImageProps[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ImageProps>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// The Dispose methods free what the matching Create and FromManaged methods produced, each
        /// handing off to the shared inspectable helper.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ImageProps>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.ImageProps>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// When a native object is wrapped as ImageProps, this factory builds the wrapper from the
    /// inspectable's object reference.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class ImagePropsRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable) =>
            new global::Microsoft.ReactNative.ImageProps(inspectable.ObjRef);
    }
}
