/*
 * Opaque scope token holding one 64-bit Data value, which the runtime returns from PushScope and
 * takes back in PopScope. Equality and hashing use only Data, so two tokens with the same number
 * are equal.
 */
namespace Microsoft.ReactNative
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.ReactNative", "struct(Microsoft.ReactNative.JsiScopeState;u8)")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute]
    [global::WinRT.WinRTExposedTypeAttribute(typeof(global::WinRT.StructTypeDetails<global::Microsoft.ReactNative.JsiScopeState, global::Microsoft.ReactNative.JsiScopeState>))]
    [global::Windows.Foundation.Metadata.ExperimentalAttribute]
    public struct JsiScopeState : global::System.IEquatable<JsiScopeState>
    {
        public ulong Data;
        
        public JsiScopeState(ulong _Data)
        {
            Data = _Data;
        }
        public static bool operator ==(JsiScopeState x, JsiScopeState y) => x.Data == y.Data;
        public static bool operator !=(JsiScopeState x, JsiScopeState y) => !(x == y);
        public bool Equals(JsiScopeState other) => this == other;
        /// <summary>
        /// An argument that is not a JsiScopeState, including null, is unequal; a boxed
        /// JsiScopeState compares by Data.
        /// </summary>
        public override bool Equals(object obj) => obj is JsiScopeState o ? this == o : false;
        public override int GetHashCode() => Data.GetHashCode();
    }
}
