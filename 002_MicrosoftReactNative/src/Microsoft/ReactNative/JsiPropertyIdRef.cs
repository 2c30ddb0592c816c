/*
 * Carries one 64-bit unsigned value across the Windows Runtime boundary as a plain struct,
 * matching the single "u8" field in its type signature. Two instances are equal and hash the same
 * exactly when that value matches.
 */
#pragma warning disable 0108 // suppress "Foo hides inherited member Foo. Use the new keyword if hiding was intended."
#pragma warning disable 0169 // suppress "The field 'Foo._bar' is never used"
#pragma warning disable 0649 // suppress "Field 'Foo._bar' is never assigned to, and will always have its default value null"
namespace Microsoft.ReactNative
{
    [global::Windows.Foundation.Metadata.Experimental]
    [global::WinRT.WindowsRuntimeType("Microsoft.ReactNative", "struct(Microsoft.ReactNative.JsiPropertyIdRef;u8)")]
    [global::WinRT.WindowsRuntimeHelperType]
    [global::WinRT.WinRTExposedType(typeof(global::WinRT.StructTypeDetails<JsiPropertyIdRef, JsiPropertyIdRef>))]
    public struct JsiPropertyIdRef : System.IEquatable<JsiPropertyIdRef>
    {
        /// <summary>
        /// Public and mutable; it is the only state compared by the operators.
        /// </summary>
        public ulong Data;
        
        public JsiPropertyIdRef(ulong _Data)
        {
            Data = _Data;
        }
        /// <summary>
        /// Equality is a direct comparison of Data, so JsiPropertyIdRef(3) equals another
        /// JsiPropertyIdRef(3) and differs from JsiPropertyIdRef(4).
        /// </summary>
        public static bool operator == (JsiPropertyIdRef x, JsiPropertyIdRef y) => (x.Data == y.Data);
        public static bool operator != (JsiPropertyIdRef x, JsiPropertyIdRef y) => !(x == y);
        public bool Equals(JsiPropertyIdRef other) => this == other;
        public override bool Equals(object obj) => (obj is JsiPropertyIdRef o) && (this == o);
        public override int GetHashCode() => (Data.GetHashCode());
    }
}
