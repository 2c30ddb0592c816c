/*
 * Carries one 64-bit unsigned value across the Windows Runtime boundary as a plain struct, laid
 * out as the single "u8" field named in its type signature. Equality and hashing look only at that
 * field.
 */
#pragma warning disable 0108 // suppress "Foo hides inherited member Foo. Use the new keyword if hiding was intended."
#pragma warning disable 0169 // suppress "The field 'Foo._bar' is never used"
#pragma warning disable 0649 // suppress "Field 'Foo._bar' is never assigned to, and will always have its default value null"
namespace Microsoft.ReactNative
{
    [global::Windows.Foundation.Metadata.Experimental]
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative", "struct(Microsoft.ReactNative.JsiObjectRef;u8)")]
    [global::WinRT.WindowsRuntimeHelperType]
    [global::WinRT.WinRTExposedType(typeof(global::WinRT.StructTypeDetails<JsiObjectRef, JsiObjectRef>))]
    public struct JsiObjectRef : System.IEquatable<JsiObjectRef>
    {
        /// <summary>
        /// Public and mutable; changing it changes how the instance compares and hashes.
        /// </summary>
        public ulong Data;
        
        public JsiObjectRef(ulong _Data)
        {
            Data = _Data;
        }
        /// <summary>
        /// Instances are equal exactly when Data matches, so new JsiObjectRef(7) equals another new
        /// JsiObjectRef(7).
        /// </summary>
        public static bool operator == (JsiObjectRef x, JsiObjectRef y) => (x.Data == y.Data);
        public static bool operator != (JsiObjectRef x, JsiObjectRef y) => !(x == y);
        public bool Equals(JsiObjectRef other) => this == other;
        public override bool Equals(object obj) => (obj is JsiObjectRef o) && (this == o);
        public override int GetHashCode() => (Data.GetHashCode());
    }
}
