// Stands in for the CsWinRT runtime (WinRT.Runtime); written from the projection's callers.
// Exceptions ↔ HRESULTs. SetErrorInfo keeps the failing call's message (and exception type) in a
// thread-static error info; ThrowExceptionForHR on the caller's side rebuilds the exception from it.
using System;
using System.Runtime.InteropServices;

namespace WinRT
{
    public static class ExceptionHelpers
    {
        private const int E_FAIL = unchecked((int)0x80004005);

        private sealed class ErrorInfo
        {
            public int HResult;
            public string Message;
            public Type ExceptionType;
        }

        [ThreadStatic] private static ErrorInfo t_errorInfo;

        /// <summary>Records <paramref name="ex"/> as the error info of the current thread (what native code would read).</summary>
        public static void SetErrorInfo(Exception ex)
        {
            t_errorInfo = ex is null ? null : new ErrorInfo { HResult = GetHRForException(ex), Message = ex.Message, ExceptionType = ex.GetType() };
        }

        /// <summary>The failure HRESULT for <paramref name="ex"/> (its HResult, or E_FAIL if that is not a failure).</summary>
        public static int GetHRForException(Exception ex)
        {
            int hr = ex?.HResult ?? E_FAIL;
            return hr < 0 ? hr : E_FAIL;
        }

        public static void ThrowExceptionForHR(int hr)
        {
            if (hr < 0) throw GetExceptionForHR(hr);
        }

        /// <summary>The exception for a failed HRESULT, with the message recorded for it by <see cref="SetErrorInfo"/>
        /// (then cleared); null for success.</summary>
        public static Exception GetExceptionForHR(int hr)
        {
            if (hr >= 0) return null;
            ErrorInfo info = t_errorInfo;
            t_errorInfo = null;
            if (info is not null && info.HResult == hr)
            {
                // (message, inner): the (string) constructor of an ArgumentException takes a parameter name.
                if (info.ExceptionType is { } t && t != typeof(COMException) && t.GetConstructor(new[] { typeof(string), typeof(Exception) }) is { } ctor)
                {
                    try
                    {
                        var rebuilt = (Exception)ctor.Invoke(new object[] { info.Message, null });
                        if (rebuilt.HResult == hr) return rebuilt;
                    }
                    catch (Exception) { }
                }
                return new COMException(info.Message, hr);
            }
            return Marshal.GetExceptionForHR(hr) ?? new COMException($"Error HRESULT 0x{hr:X8}", hr);
        }
    }
}
