/*
 * Handle to a JavaScript string, stored as one 64-bit Data value that only the runtime interprets.
 * == compares these numbers, whereas JsiRuntime.StringStrictEquals compares the referenced
 * strings.
 */
namespace Microsoft.ReactNative
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.ReactNative", "struct(Microsoft.ReactNative.JsiStringRef;u8)")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute]
    [global::WinRT.WinRTExposedTypeAttribute(typeof(global::WinRT.StructTypeDetails<global::Microsoft.ReactNative.JsiStringRef, global::Microsoft.ReactNative.JsiStringRef>))]
    [global::Windows.Foundation.Metadata.ExperimentalAttribute]
    public struct JsiStringRef : global::System.IEquatable<JsiStringRef>
    {
        public ulong Data;
        
        public JsiStringRef(ulong _Data)
        {
            Data = _Data;
        }
        public static bool operator ==(JsiStringRef x, JsiStringRef y) => x.Data == y.Data;
        public static bool operator !=(JsiStringRef x, JsiStringRef y) => !(x == y);
        public bool Equals(JsiStringRef other) => this == other;
        /// <summary>
        /// Any argument that is not a JsiStringRef, including null, gives false.
        /// </summary>
        public override bool Equals(object obj) => obj is JsiStringRef o ? this == o : false;
        public override int GetHashCode() => Data.GetHashCode();
    }
}
