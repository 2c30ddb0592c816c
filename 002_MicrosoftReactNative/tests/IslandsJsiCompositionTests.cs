using System;
using System.Collections.Generic;
using System.Text;
using Microsoft.ReactNative;
using ReactNative.Engine;
using Xunit;

namespace Microsoft.ReactNative.Tests
{
    // Islands and the Win32 app, JSI, composition and Xaml, as an app uses them.
    public class IslandsJsiCompositionTests
    {
        private static JsiValueRef Number(double value) => new JsiValueRef(JsiValueKind.Number, BitConverter.DoubleToUInt64Bits(value));
        private static double ToNumber(JsiValueRef value) => BitConverter.UInt64BitsToDouble(value.Data);
        private static JsiValueRef Value(JsiObjectRef obj) => new JsiValueRef(JsiValueKind.Object, obj.Data);
        private static readonly JsiValueRef Undefined = new JsiValueRef(JsiValueKind.Undefined, 0);

        // The app's host object: a counter with a step; also a byte buffer of its count.
        private sealed class Counter : IJsiHostObject, IJsiByteBuffer
        {
            public double Count;

            public JsiValueRef GetProperty(JsiRuntime runtime, JsiPropertyIdRef propertyId)
                => runtime.PropertyIdToString(propertyId) switch { "count" => Number(Count), "step" => Number(1), _ => Undefined };

            public void SetProperty(JsiRuntime runtime, JsiPropertyIdRef propertyId, JsiValueRef value)
            {
                if (runtime.PropertyIdToString(propertyId) != "count") throw new ArgumentException("read-only");
                Count = ToNumber(value);
            }

            public IList<JsiPropertyIdRef> GetPropertyIds(JsiRuntime runtime) => new[] { runtime.CreatePropertyId("count"), runtime.CreatePropertyId("step") };

            public uint Size => 1;
            public void GetData(JsiByteArrayUser useBytes) => useBytes(new[] { (byte)Count });
        }

        private sealed class Text : IJsiByteBuffer
        {
            private readonly byte[] _bytes;
            public Text(string text) => _bytes = Encoding.UTF8.GetBytes(text);
            public uint Size => (uint)_bytes.Length;
            public void GetData(JsiByteArrayUser useBytes) => useBytes(_bytes);
        }

        [Fact]
        public void JsiInitializerPutsHostFunctionAndHostObjectOnTheGlobalObject()
        {
            var engine = new ReactEngine();
            var counter = new Counter();
            engine.AddPackageProvider(new Package(p => p.AddModule("Jsi", b =>
            {
                b.AddJsiInitializer((context, runtimeHandle) =>
                {
                    var runtime = (JsiRuntime)runtimeHandle;
                    var add = runtime.CreatePropertyId("add");
                    runtime.SetProperty(runtime.Global, add, Value(runtime.CreateFunctionFromHostFunction(add, 2,
                        (rt, self, args) => Number(ToNumber(args[0]) + ToNumber(args[1])))));
                    var fail = runtime.CreatePropertyId("fail");
                    runtime.SetProperty(runtime.Global, fail, Value(runtime.CreateFunctionFromHostFunction(fail, 0,
                        (rt, self, args) => throw new ArgumentException("bad input"))));
                    runtime.SetProperty(runtime.Global, runtime.CreatePropertyId("counter"), Value(runtime.CreateObjectWithHostObject(counter)));
                });
                return null;
            })));

            Assert.Equal("5.5", engine.CallJsiFunction("add", "[2,3.5]"));
            engine.SetJsiProperty("counter", "count", "7");
            Assert.Equal(7, counter.Count);
            Assert.Equal("7", engine.GetJsiProperty("counter", "count"));

            Assert.Equal("bad input", Assert.Throws<InvalidOperationException>(() => engine.CallJsiFunction("fail", "[]")).Message);
            Assert.Equal("read-only", Assert.Throws<InvalidOperationException>(() => engine.SetJsiProperty("counter", "step", "2")).Message);
            Assert.StartsWith("TypeError", Assert.Throws<InvalidOperationException>(() => engine.CallJsiFunction("counter", "[]")).Message);
        }

        [Fact]
        public void JsiRuntimeEvaluatesJsonAndKeepsFailuresAsJsiErrors()
        {
            var runtime = JsiRuntime.MakeRuntime();
            var value = runtime.EvaluateJavaScript(new Text("{\"a\":[1,\"two\"]}"), "a.json");
            Assert.Equal(JsiValueKind.Object, value.Kind);
            var array = new JsiObjectRef(runtime.GetProperty(new JsiObjectRef(value.Data), runtime.CreatePropertyId("a")).Data);
            Assert.Equal(2u, runtime.GetArraySize(array));
            Assert.Equal("two", runtime.StringToString(new JsiStringRef(runtime.GetValueAtIndex(array, 1).Data)));
            var prepared = runtime.EvaluatePreparedJavaScript(runtime.PrepareJavaScript(new Text("true"), "p.json"));
            Assert.Equal(new JsiValueRef(JsiValueKind.Boolean, 1), prepared);

            var big = runtime.CreateBigIntFromInt64(-255);
            Assert.Equal("-ff", runtime.StringToString(runtime.BigintToString(big, 16)));
            Assert.True(runtime.BigintIsInt64(big) && !runtime.BigintIsUint64(big));
            var buffer = runtime.CreateArrayBuffer(runtime.CreateObjectWithHostObject(new Counter { Count = 9 }));
            byte[] bytes = null;
            runtime.GetArrayBufferData(buffer, data => bytes = data);
            Assert.Equal(new byte[] { 9 }, bytes);

            Assert.ThrowsAny<Exception>(() => runtime.EvaluateJavaScript(new Text("{oops"), "bad.json"));
            var error = runtime.GetAndClearError();
            Assert.Equal(JsiErrorType.JSError, error.ErrorType);
            Assert.StartsWith("SyntaxError", error.Message);
            Assert.Contains("bad.json", error.Stack);
            Assert.Null(runtime.GetAndClearError());

            var fail = runtime.CreateFunctionFromHostFunction(runtime.CreatePropertyId("fail"), 0, (rt, self, args) => throw new ArgumentException("bad input"));
            Assert.Equal("bad input", Assert.ThrowsAny<Exception>(() => runtime.Call(fail, Undefined, Array.Empty<JsiValueRef>())).Message);
            error = runtime.GetAndClearError();
            Assert.Equal(JsiErrorType.NativeException, error.ErrorType);
            Assert.Equal("bad input", error.Message);
            Assert.Contains("fail", error.Stack);
        }
    }
}
