// Stand-in for the native engine's RedBox: an error the JS side reports goes to the instance settings' RedBoxHandler as
// an IRedBoxErrorInfo with its call stack of IRedBoxErrorFrameInfo, when the handler's IsDevSupportEnabled says so; a
// reload dismisses it. RedBoxHelper.CreateDefaultHandler answers the engine's own handler, which writes the error out.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using Microsoft.ReactNative;
using WinRT;

namespace ReactNative.Engine
{
    public sealed partial class ReactEngine
    {
        /// <summary>
        /// The handler that showed the latest error, kept so DismissRedBox can reach it later;
        /// ReportException sets it and DismissRedBox clears it back to null.
        /// </summary>
        private IRedBoxHandler _redBox;

        // What JS's ExceptionsManager reports, as JSON: {message, originalMessage, name, componentStack, id, isFatal,
        // extraData, stack: [{file, methodName, lineNumber, column, collapse}]}.
        public void ReportException(string exceptionDataJson)
        {
            // With no settings, no handler, or a handler whose IsDevSupportEnabled answers false,
            // the report is dropped before any parsing, and an earlier _redBox is left as it was.
            var handler = Settings?.RedBoxHandler;
            if (handler == null || !handler.IsDevSupportEnabled) return;
            var data = JsonDocument.Parse(exceptionDataJson).RootElement;
            // The type is JavaScriptFatal only when "isFatal" is present and true; an absent or
            // false value gives JavaScriptSoft, and a non-boolean value makes GetBoolean throw.
            handler.ShowNewError(new RedBoxErrorInfo(data), data.TryGetProperty("isFatal", out var fatal) && fatal.GetBoolean() ? RedBoxErrorType.JavaScriptFatal : RedBoxErrorType.JavaScriptSoft);
            // Set only after ShowNewError returns, so a handler that throws is not remembered for
            // dismissal.
            _redBox = handler;
        }

        internal void DismissRedBox()
        {
            // Only a handler that showed an error is told, and clearing the field makes a second
            // call do nothing.
            _redBox?.DismissRedBox();
            _redBox = null;
        }
    }

    internal sealed class RedBoxErrorFrameInfo : IRedBoxErrorFrameInfo
    {
        /// <summary>
        /// Absent fields take defaults: "" for file and method, 0 for line and column, false for
        /// collapse; GetUInt32 throws on a negative or fractional number.
        /// </summary>
        public RedBoxErrorFrameInfo(JsonElement frame)
        {
            File = RedBoxErrorInfo.Text(frame, "file");
            Method = RedBoxErrorInfo.Text(frame, "methodName");
            Line = frame.TryGetProperty("lineNumber", out var line) ? line.GetUInt32() : 0;
            Column = frame.TryGetProperty("column", out var column) ? column.GetUInt32() : 0;
            Collapse = frame.TryGetProperty("collapse", out var collapse) && collapse.GetBoolean();
        }

        public string File { get; }
        public string Method { get; }
        public uint Line { get; }
        public uint Column { get; }
        public bool Collapse { get; }
    }

    internal sealed class RedBoxErrorInfo : IRedBoxErrorInfo
    {
        public RedBoxErrorInfo(JsonElement data)
        {
            Message = Text(data, "message");
            OriginalMessage = Text(data, "originalMessage");
            Name = Text(data, "name");
            ComponentStack = Text(data, "componentStack");
            Id = data.TryGetProperty("id", out var id) ? id.GetUInt32() : 0;
            // extraData is passed on as its raw JSON text, unchanged, e.g. {"code":5}; when it is
            // absent the reader is given null.
            ExtraData = new JsonValueReader(data.TryGetProperty("extraData", out var extra) ? extra.GetRawText() : null);
            var frames = new List<IRedBoxErrorFrameInfo>();
            // Frames keep the order of the "stack" array; with no "stack" the callstack is empty,
            // and a "stack" that is not an array makes EnumerateArray throw.
            if (data.TryGetProperty("stack", out var stack))
                foreach (var frame in stack.EnumerateArray()) frames.Add(new RedBoxErrorFrameInfo(frame));
            Callstack = frames;
        }

        /// <summary>
        /// An absent property gives "", a JSON null gives null (GetString's answer for a null
        /// value), and any other non-string value makes GetString throw; frames use it too.
        /// </summary>
        internal static string Text(JsonElement e, string name) => e.TryGetProperty(name, out var v) ? v.GetString() : "";

        public IReadOnlyList<IRedBoxErrorFrameInfo> Callstack { get; }
        public string ComponentStack { get; }
        public IJSValueReader ExtraData { get; }
        public string Message { get; }
        public uint Id { get; }
        public string Name { get; }
        public string OriginalMessage { get; }
    }

    // The engine's default handler: writes the error and its frames to the error output; dev support follows the host's
    // settings (UseDeveloperSupport).
    internal sealed class DefaultRedBoxHandler : IRedBoxHandler
    {
        private readonly NativeHost _host;

        public DefaultRedBoxHandler(NativeHost host) => _host = host;

        /// <summary>
        /// Read from the host's settings on every access, so a change to UseDeveloperSupport
        /// applies to the next report.
        /// </summary>
        public bool IsDevSupportEnabled => _host.Settings.Get<bool>("UseDeveloperSupport");

        public void ShowNewError(IRedBoxErrorInfo info, RedBoxErrorType type)
        {
            // Only the message and each frame's method, file, line and column are written; a frame
            // with methodName "f", file "a.js", lineNumber 3, column 7 prints "  at f (a.js:3:7)".
            // The error type is not used.
            Console.Error.WriteLine("RedBox: " + info.Message);
            foreach (var frame in info.Callstack) Console.Error.WriteLine("  at " + frame.Method + " (" + frame.File + ":" + frame.Line + ":" + frame.Column + ")");
        }

        public void UpdateError(IRedBoxErrorInfo info) => ShowNewError(info, default);

        public void DismissRedBox() => Console.Error.WriteLine("RedBox dismissed");
    }

    // IRedBoxHelperStatics: CreateDefaultHandler 6.
    [ActivatableClass("Microsoft.ReactNative.RedBoxHelper")]
    [WinRTExposedType(typeof(RedBoxHelperFactory))]
    internal sealed unsafe class RedBoxHelperFactory : ActivationFactory
    {
        /// <summary>
        /// The activation factory's entry plus the statics interface, whose single method pointer
        /// fills its first slot after IInspectable's.
        /// </summary>
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            ActivationFactory.Entry,
            Vtable.Entry(global::ABI.Microsoft.ReactNative.IRedBoxHelperStaticsMethods.IID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr*, int>)&Do_Abi_CreateDefaultHandler_0),
        };

        /// <summary>
        /// Resolves the host pointer to the engine's own NativeHost; when Abi.Find answers null,
        /// ArgumentNullException is thrown inside the Abi.Return lambda, otherwise a new handler is
        /// marshaled to an IRedBoxHandler pointer for result.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_CreateDefaultHandler_0(IntPtr thisPtr, IntPtr host, IntPtr* result)
            => Abi.Return(result, () => MarshalInterface<IRedBoxHandler>.FromManaged(new DefaultRedBoxHandler(Abi.Find<NativeHost>(host) ?? throw new ArgumentNullException(nameof(host)))));
    }
}
