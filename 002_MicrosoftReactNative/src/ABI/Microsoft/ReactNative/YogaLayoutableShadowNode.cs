/*
 * Handles the marshaling of Microsoft.ReactNative.YogaLayoutableShadowNode objects between managed
 * code and native WinRT interface pointers. Single objects are marshaled as inspectables against
 * IYogaLayoutableShadowNodeMethods.IID and come back through YogaLayoutableShadowNode.FromAbi. The
 * array methods apply those conversions element by element through MarshalInterfaceHelper. Each
 * producing method has a Dispose partner that the caller uses to free what was created after the
 * native call. The factory attribute wraps existing object references.
 */
using System;
using System.ComponentModel;
using System.Dynamic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.WindowsRuntime;
using WinRT;
using WinRT.Interop;

namespace ABI.Microsoft.ReactNative
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct YogaLayoutableShadowNode
    {
        public static IObjectReference CreateMarshaler(global::Microsoft.ReactNative.YogaLayoutableShadowNode obj)
        {
            // Returns null for a null object, so only non-null results need a later
            // DisposeMarshaler call.
            return obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.ReactNative.YogaLayoutableShadowNode>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, ABI.Microsoft.ReactNative.IYogaLayoutableShadowNodeMethods.IID, true) : null;
        }

        public static ObjectReferenceValue CreateMarshaler2(global::Microsoft.ReactNative.YogaLayoutableShadowNode obj)
        {
            // Performs no null check itself, which is why FromManaged tests for null before
            // calling it.
            return global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, ABI.Microsoft.ReactNative.IYogaLayoutableShadowNodeMethods.IID, true);
        }

        public static IntPtr GetAbi(IObjectReference value)
        {
            return value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : (IntPtr)0;
        }

        public static global::Microsoft.ReactNative.YogaLayoutableShadowNode FromAbi(IntPtr thisPtr)
        {
            return global::Microsoft.ReactNative.YogaLayoutableShadowNode.FromAbi(thisPtr);
        }

        public static IntPtr FromManaged(global::Microsoft.ReactNative.YogaLayoutableShadowNode obj)
        {
            // Returns a zero pointer for null. Otherwise the detached pointer carries a reference
            // the caller owns and frees with DisposeAbi.
            return obj is not null ? CreateMarshaler2(obj).Detach() : (IntPtr)0;
        }

        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.YogaLayoutableShadowNode>.MarshalerArray CreateMarshalerArray(global::Microsoft.ReactNative.YogaLayoutableShadowNode[] array)
        {
            // Each element is wrapped by CreateMarshaler2. The returned marshaler array is freed
            // as a whole with DisposeMarshalerArray.
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.YogaLayoutableShadowNode>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        }

        public static (int length, IntPtr data) GetAbiArray(object box)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.YogaLayoutableShadowNode>.GetAbiArray(box);
        }

        public static global::Microsoft.ReactNative.YogaLayoutableShadowNode[] FromAbiArray(object box)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.YogaLayoutableShadowNode>.FromAbiArray(box, FromAbi);
        }

        public static void CopyAbiArray(global::Microsoft.ReactNative.YogaLayoutableShadowNode[] array, object box)
        {
            // FromAbi converts each native pointer in the box as the managed array is filled.
            global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.YogaLayoutableShadowNode>.CopyAbiArray(array, box, FromAbi);
        }

        public static (int length, IntPtr data) FromManagedArray(global::Microsoft.ReactNative.YogaLayoutableShadowNode[] array)
        {
            return global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.YogaLayoutableShadowNode>.FromManagedArray(array, (o) => FromManaged(o));
        }

        public static void DisposeMarshaler(IObjectReference value)
        {
            // Releases a marshaler from CreateMarshaler through the generic MarshalInspectable
            // path shared by all these types.
            global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        }

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.YogaLayoutableShadowNode>.MarshalerArray array)
        {
            global::WinRT.MarshalInterfaceHelper<global::Microsoft.ReactNative.YogaLayoutableShadowNode>.DisposeMarshalerArray(array);
        }

        public static void DisposeAbi(IntPtr abi)
        {
            global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        }

        public static void DisposeAbiArray(object box)
        {
            global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
        }
    }
}

namespace ABI.Microsoft.ReactNative
{
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class YogaLayoutableShadowNodeRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable)
        {
            // Builds the managed YogaLayoutableShadowNode around the incoming IInspectable's
            // existing object reference.
            return new global::Microsoft.ReactNative.YogaLayoutableShadowNode(inspectable.ObjRef);
        }
    }
}
