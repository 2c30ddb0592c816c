/*
 * Handle to a JavaScript symbol, stored as one 64-bit Data value. Struct equality compares only
 * that number; JsiRuntime.SymbolStrictEquals asks the runtime whether the symbols themselves
 * match.
 */
namespace Microsoft.ReactNative
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.ReactNative", "struct(Microsoft.ReactNative.JsiSymbolRef;u8)")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute]
    [global::WinRT.WinRTExposedTypeAttribute(typeof(global::WinRT.StructTypeDetails<global::Microsoft.ReactNative.JsiSymbolRef, global::Microsoft.ReactNative.JsiSymbolRef>))]
    [global::Windows.Foundation.Metadata.ExperimentalAttribute]
    public struct JsiSymbolRef : global::System.IEquatable<JsiSymbolRef>
    {
        public ulong Data;
        
        public JsiSymbolRef(ulong _Data)
        {
            Data = _Data;
        }
        public static bool operator ==(JsiSymbolRef x, JsiSymbolRef y) => x.Data == y.Data;
        public static bool operator !=(JsiSymbolRef x, JsiSymbolRef y) => !(x == y);
        public bool Equals(JsiSymbolRef other) => this == other;
        /// <summary>
        /// Any argument that is not a JsiSymbolRef, including null, gives false.
        /// </summary>
        public override bool Equals(object obj) => obj is JsiSymbolRef o ? this == o : false;
        public override int GetHashCode() => Data.GetHashCode();
    }
}
