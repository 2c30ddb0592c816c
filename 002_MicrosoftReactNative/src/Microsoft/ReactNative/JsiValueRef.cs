/*
 * Handle to any JavaScript value, pairing a JsiValueKind tag with a 64-bit Data payload that is
 * interpreted according to that kind. Two handles are equal only when both the kind and the data
 * match.
 */
namespace Microsoft.ReactNative
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.ReactNative", "struct(Microsoft.ReactNative.JsiValueRef;enum(Microsoft.ReactNative.JsiValueKind;i4);u8)")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute]
    [global::WinRT.WinRTExposedTypeAttribute(typeof(global::WinRT.StructTypeDetails<global::Microsoft.ReactNative.JsiValueRef, global::Microsoft.ReactNative.JsiValueRef>))]
    [global::Windows.Foundation.Metadata.ExperimentalAttribute]
    public struct JsiValueRef : global::System.IEquatable<JsiValueRef>
    {
        public global::Microsoft.ReactNative.JsiValueKind Kind;
        public ulong Data;
        
        public JsiValueRef(global::Microsoft.ReactNative.JsiValueKind _Kind, ulong _Data)
        {
            Kind = _Kind;
            Data = _Data;
        }
        /// <summary>
        /// Both fields must match: the same Data under a different Kind gives unequal handles.
        /// </summary>
        public static bool operator ==(JsiValueRef x, JsiValueRef y) => x.Kind == y.Kind && x.Data == y.Data;
        public static bool operator !=(JsiValueRef x, JsiValueRef y) => !(x == y);
        public bool Equals(JsiValueRef other) => this == other;
        public override bool Equals(object obj) => obj is JsiValueRef o ? this == o : false;
        /// <summary>
        /// The XOR hash can collide for handles that differ, which is harmless because Equals still
        /// checks both fields.
        /// </summary>
        public override int GetHashCode() => Kind.GetHashCode() ^ Data.GetHashCode();
    }
}
