/*
 * Wraps a native YogaLayoutableShadowNode as a sealed .NET class built on ShadowNode. Wrappers
 * come only from FromAbi or the internal constructor, which narrows the reference to
 * IYogaLayoutableShadowNode and keeps it in _inner. Layout forwards directly through that
 * reference. Equality and hashing compare native pointers, and interface queries that are not
 * overridable go to the native object.
 */
using Microsoft.ReactNative.Composition.Input;
using Microsoft.UI.Composition;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using System;
using System.Numerics;
using System.Runtime.CompilerServices;
using Windows.Foundation.Metadata;
using WinRT;
namespace Microsoft.ReactNative
{
    [WindowsRuntimeType("Microsoft.ReactNative")]
    [WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.ReactNative.YogaLayoutableShadowNode))]
    [global::ABI.Microsoft.ReactNative.YogaLayoutableShadowNodeRcwFactory]
    [ProjectedRuntimeClass(typeof(IYogaLayoutableShadowNode))]
    [Experimental]
    public sealed class YogaLayoutableShadowNode : global::Microsoft.ReactNative.ShadowNode, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<YogaLayoutableShadowNode>
    {
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Prefers _inner; the NativeObject path is used only when _inner is null.
        /// </summary>
        private IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_ReactNative_IYogaLayoutableShadowNode => _inner;
        /// <summary>
        /// A zero pointer yields null rather than a wrapper.
        /// </summary>
        public static YogaLayoutableShadowNode FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<YogaLayoutableShadowNode>.FromAbi(thisPtr);
        /// <summary>
        /// The DerivedComposed marker keeps the base from having its own native identity; objRef
        /// supplies it.
        /// </summary>
        internal YogaLayoutableShadowNode(global::WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(ABI.Microsoft.ReactNative.IYogaLayoutableShadowNodeMethods.IID);
        }
        /// <summary>
        /// Equal when the native pointers match, with null treated as IntPtr.Zero.
        /// </summary>
        public static bool operator ==(YogaLayoutableShadowNode x, YogaLayoutableShadowNode y) => (x is null ? IntPtr.Zero : x.ThisPtr) == (y is null ? IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(YogaLayoutableShadowNode x, YogaLayoutableShadowNode y) => !(x == y);
        public bool Equals(YogaLayoutableShadowNode other) => this == other;
        public override bool Equals(object obj) => obj is YogaLayoutableShadowNode other && this == other;
        /// <summary>
        /// Hashes the pointer used by ==, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Passes the layout context to native code through _inner, which already holds the node
        /// interface, so no further query is needed.
        /// </summary>
        public void Layout(global::Microsoft.ReactNative.LayoutContext layoutContext) => global::ABI.Microsoft.ReactNative.IYogaLayoutableShadowNodeMethods.Layout(_objRef_global__Microsoft_ReactNative_IYogaLayoutableShadowNode, layoutContext);
        protected override bool IsOverridableInterface(Guid iid)
        {
            // Adds no overridable interfaces, so the ShadowNode base decides.
            return false || base.IsOverridableInterface(iid);
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // IInspectable and overridable interfaces are left to default runtime handling.
            if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT from TryAs means the interface was found and written to ppv.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
