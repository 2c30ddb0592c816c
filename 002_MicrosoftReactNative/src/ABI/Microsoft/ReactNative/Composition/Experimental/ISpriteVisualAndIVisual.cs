/*
 * Connects two native composition interfaces, a sprite visual and a base visual, to managed
 * objects in both directions. For calls from native code, each interface's static constructor
 * builds a function table. The table starts with the standard IInspectable slots and continues
 * with static entry points. Each entry point finds the managed object behind the incoming pointer,
 * converts the arguments, calls the object, and turns any exception into an HRESULT. For calls
 * from managed code, the explicit interface members fetch the native reference for their interface
 * from the wrapper and pass it, with the arguments, to the matching static helper in the Methods
 * classes. The sprite interface handles its own two members that way and sends every inherited
 * visual member back through the object's IVisual dispatch.
 */
namespace ABI.Microsoft.ReactNative.Composition.Experimental
{
  public static partial class ISpriteVisualMethods
  {
    /// <summary>
    /// Exposes the sprite table pointer from a public static class, so code outside can reach it
    /// without naming the internal interface. Reading it touches a static field of the interface,
    /// which runs that interface's static constructor first, so the table is filled in before the
    /// pointer is handed out.
    /// </summary>
    public static global::System.IntPtr AbiToProjectionVftablePtr
    {
      get => global::ABI.Microsoft.ReactNative.Composition.Experimental.ISpriteVisual.AbiToProjectionVftablePtr;
    }
  }

  /// <summary>
  /// The runtime can pick this implementation type when a WinRT object is cast to the sprite
  /// interface. The Guid attribute binds it to the native interface identifier, which must equal
  /// the one native code asks for.
  /// </summary>
  [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
  [global::System.Runtime.InteropServices.Guid("7D219C1F-DEC7-5E29-B7F8-9D309F20002C")]
  internal interface ISpriteVisual : global::Microsoft.ReactNative.Composition.Experimental.ISpriteVisual, global::Microsoft.ReactNative.Composition.Experimental.IVisual
  {
    /// <summary>
    /// Start of the native function table for the sprite interface. Being static readonly, it is
    /// assigned once in the static constructor and stays the same for the life of the process.
    /// </summary>
    public static readonly global::System.IntPtr AbiToProjectionVftablePtr;

    /// <summary>
    /// Fills the table in a fixed order. The first block is copied whole from the IInspectable
    /// table: the three IUnknown slots and three IInspectable slots, indices 0 to 5. This
    /// interface's own methods follow from index 6. Native callers reach methods purely by
    /// position, so moving or swapping a slot would make them invoke the wrong function.
    /// </summary>
    static unsafe ISpriteVisual()
    {
        // Size worked through for a 64-bit process: the IInspectable block is six 8-byte pointers
        // (48 bytes), and two more slots add 16 bytes, giving 64 bytes. That covers indices 0
        // through 7, so writing to a slot past the count reserved here would overrun the
        // allocation.
        AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(ISpriteVisual), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 2);
        *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
        ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_Brush_0;
        ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_Shadow_1;
    }

    /// <summary>
    /// Native entry for slot 6. It uses the stdcall convention, can only be called from unmanaged
    /// code, receives the object pointer and a brush interface pointer, and returns an HRESULT.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe int Do_Abi_Brush_0(global::System.IntPtr thisPtr, global::System.IntPtr brush)
    {
      try
      {
        // Finds the managed sprite visual behind thisPtr and converts the raw brush pointer to a
        // managed IBrush before calling Brush. A throw from the lookup, the conversion or the call
        // itself all end up in the catch below.
        global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.ISpriteVisual>(thisPtr).Brush(global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IBrush>.FromAbi(brush));
      }
      catch (global::System.Exception __exception__)
      {
        // Stores the exception as the thread's error info so the native caller can retrieve
        // details, then returns an HRESULT derived from the same exception. Nothing may propagate
        // out of an UnmanagedCallersOnly method, because no managed frame above it can catch the
        // exception.
        global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
        return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
      }
      // Zero is S_OK, so the native caller reads success only when lookup, conversion and call all
      // completed without throwing.
      return 0;
    }

    /// <summary>
    /// Native entry for slot 7. It receives the object pointer and a drop shadow interface pointer
    /// and reports the outcome as an HRESULT, like the brush entry.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe int Do_Abi_Shadow_1(global::System.IntPtr thisPtr, global::System.IntPtr shadow)
    {
      try
      {
        // Same lookup as the brush path, except the incoming pointer is converted to a managed
        // IDropShadow before Shadow is called.
        global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.ISpriteVisual>(thisPtr).Shadow(global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IDropShadow>.FromAbi(shadow));
      }
      catch (global::System.Exception __exception__)
      {
        // Same error reporting as the brush entry: the HRESULT comes from the caught exception,
        // and zero is never returned on failure.
        global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
        return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
      }
      return 0;
    }

    /// <summary>
    /// Managed-to-native path for Brush. It obtains the native reference the wrapper holds for the
    /// sprite interface and passes it, together with the still-managed brush, to
    /// ISpriteVisualMethods.Brush.
    /// </summary>
    void global::Microsoft.ReactNative.Composition.Experimental.ISpriteVisual.Brush(global::Microsoft.ReactNative.Composition.Experimental.IBrush brush)
    {
      // The reference is looked up by the type handle of the projected sprite interface, so the
      // call reaches the sprite table rather than the base visual table of the same native object.
      global::WinRT.IObjectReference objRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.ISpriteVisual).TypeHandle);
      ABI.Microsoft.ReactNative.Composition.Experimental.ISpriteVisualMethods.Brush(objRef, brush);
    }

    /// <summary>
    /// Managed-to-native path for Shadow, built like Brush: fetch the sprite reference, then
    /// delegate with the managed shadow argument.
    /// </summary>
    void global::Microsoft.ReactNative.Composition.Experimental.ISpriteVisual.Shadow(global::Microsoft.ReactNative.Composition.Experimental.IDropShadow shadow)
    {
      global::WinRT.IObjectReference objRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.ISpriteVisual).TypeHandle);
      ABI.Microsoft.ReactNative.Composition.Experimental.ISpriteVisualMethods.Shadow(objRef, shadow);
    }

    /// <summary>
    /// Inherited visual members do not use the sprite reference. Each one recasts this through
    /// IWinRTObject to IVisual, so the runtime resolves the call against the object's IVisual
    /// implementation and the native IVisual slots.
    /// </summary>
    void global::Microsoft.ReactNative.Composition.Experimental.IVisual.InsertAt(global::Microsoft.ReactNative.Composition.Experimental.IVisual visual, int index)
    {
      ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).InsertAt(visual, index);
    }

    void global::Microsoft.ReactNative.Composition.Experimental.IVisual.Remove(global::Microsoft.ReactNative.Composition.Experimental.IVisual visual)
    {
      ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).Remove(visual);
    }

    /// <summary>
    /// The value returned by the IVisual dispatch is passed back as is; no conversion is done in
    /// this member.
    /// </summary>
    global::Microsoft.ReactNative.Composition.Experimental.IVisual global::Microsoft.ReactNative.Composition.Experimental.IVisual.GetAt(uint index)
    {
      return ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).GetAt(index);
    }

    /// <summary>
    /// Opacity, like the other base visual setters below, forwards its argument through the IVisual
    /// recast with no conversion of its own.
    /// </summary>
    void global::Microsoft.ReactNative.Composition.Experimental.IVisual.Opacity(float opacity)
    {
      ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).Opacity(opacity);
    }

    void global::Microsoft.ReactNative.Composition.Experimental.IVisual.Scale(global::System.Numerics.Vector3 scale)
    {
      ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).Scale(scale);
    }

    void global::Microsoft.ReactNative.Composition.Experimental.IVisual.TransformMatrix(global::System.Numerics.Matrix4x4 transform)
    {
      ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).TransformMatrix(transform);
    }

    void global::Microsoft.ReactNative.Composition.Experimental.IVisual.RotationAngle(float angle)
    {
      ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).RotationAngle(angle);
    }

    void global::Microsoft.ReactNative.Composition.Experimental.IVisual.IsVisible(bool isVisible)
    {
      ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).IsVisible(isVisible);
    }

    void global::Microsoft.ReactNative.Composition.Experimental.IVisual.Size(global::System.Numerics.Vector2 size)
    {
      ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).Size(size);
    }

    void global::Microsoft.ReactNative.Composition.Experimental.IVisual.Offset(global::System.Numerics.Vector3 offset)
    {
      ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).Offset(offset);
    }

    /// <summary>
    /// The two-argument Offset overload is forwarded separately from the one-argument form, so each
    /// reaches its own IVisual member.
    /// </summary>
    void global::Microsoft.ReactNative.Composition.Experimental.IVisual.Offset(global::System.Numerics.Vector3 offset, global::System.Numerics.Vector3 relativeAdjustment)
    {
      ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).Offset(offset, relativeAdjustment);
    }

    void global::Microsoft.ReactNative.Composition.Experimental.IVisual.RelativeSizeWithOffset(global::System.Numerics.Vector2 size, global::System.Numerics.Vector2 relativeSizeAdjustment)
    {
      ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).RelativeSizeWithOffset(size, relativeSizeAdjustment);
    }

    void global::Microsoft.ReactNative.Composition.Experimental.IVisual.AnimationClass(global::Microsoft.ReactNative.Composition.Experimental.AnimationClass value)
    {
      ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).AnimationClass(value);
    }

    /// <summary>
    /// Both accessors of BackfaceVisibility use the same IVisual recast, so reading and writing end
    /// up in IVisual's getter and setter respectively.
    /// </summary>
    global::Microsoft.ReactNative.Composition.Experimental.BackfaceVisibility global::Microsoft.ReactNative.Composition.Experimental.IVisual.BackfaceVisibility
    {
      get
      {
        return ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).BackfaceVisibility;
      }
      set
      {
        ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).BackfaceVisibility = value;
      }
    }

    /// <summary>
    /// The Comment string goes through the IVisual recast both ways. Any conversion between managed
    /// and native strings happens on that path, not in this property.
    /// </summary>
    string global::Microsoft.ReactNative.Composition.Experimental.IVisual.Comment
    {
      get
      {
        return ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).Comment;
      }
      set
      {
        ((global::Microsoft.ReactNative.Composition.Experimental.IVisual)(global::WinRT.IWinRTObject)this).Comment = value;
      }
    }
  }

  public static partial class IVisualMethods
  {
    /// <summary>
    /// Exposes the base visual table pointer. Reading it runs the IVisual static constructor first,
    /// so the table is complete when the pointer is returned.
    /// </summary>
    public static global::System.IntPtr AbiToProjectionVftablePtr
    {
      get => global::ABI.Microsoft.ReactNative.Composition.Experimental.IVisual.AbiToProjectionVftablePtr;
    }
  }

  /// <summary>
  /// The runtime can pick this implementation type when a WinRT object is cast to the base visual
  /// interface. The Guid attribute binds it to the native interface identifier, which must match.
  /// </summary>
  [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
  [global::System.Runtime.InteropServices.Guid("54A3CCD3-10D4-5CF1-8528-EE440B6C2252")]
  internal interface IVisual : global::Microsoft.ReactNative.Composition.Experimental.IVisual
  {
    /// <summary>
    /// Start of the native function table for the base visual interface. It is assigned once by the
    /// static constructor below.
    /// </summary>
    public static readonly global::System.IntPtr AbiToProjectionVftablePtr;

    /// <summary>
    /// Adds seventeen method slots after the IInspectable block, indices 6 through 22. The number
    /// at the end of each entry-point name plus 6 gives its slot. For example,
    /// Do_Abi_AnimationClass_16 sits at 22 even though AnimationClass is declared before the two
    /// properties, which hold slots 18 to 21. Each slot's pointer type lists the same parameters as
    /// its entry point, including pointer outputs for getters.
    /// </summary>
    static unsafe IVisual()
    {
        // Size worked through for a 64-bit process: 48 bytes for the IInspectable block plus 17 ×
        // 8 = 136 bytes gives 184 bytes, which is 23 slots and ends exactly at index 22.
        AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IVisual), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 17);
        *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
        ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_InsertAt_0;
        ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_Remove_1;
        ((delegate* unmanaged[Stdcall]<global::System.IntPtr, uint, global::System.IntPtr*, int>*)AbiToProjectionVftablePtr)[8] = &Do_Abi_GetAt_2;
        ((delegate* unmanaged[Stdcall]<global::System.IntPtr, float, int>*)AbiToProjectionVftablePtr)[9] = &Do_Abi_Opacity_3;
        ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.Numerics.Vector3, int>*)AbiToProjectionVftablePtr)[10] = &Do_Abi_Scale_4;
        ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.Numerics.Matrix4x4, int>*)AbiToProjectionVftablePtr)[11] = &Do_Abi_TransformMatrix_5;
        ((delegate* unmanaged[Stdcall]<global::System.IntPtr, float, int>*)AbiToProjectionVftablePtr)[12] = &Do_Abi_RotationAngle_6;
        ((delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>*)AbiToProjectionVftablePtr)[13] = &Do_Abi_IsVisible_7;
        ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.Numerics.Vector2, int>*)AbiToProjectionVftablePtr)[14] = &Do_Abi_Size_8;
        ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.Numerics.Vector3, int>*)AbiToProjectionVftablePtr)[15] = &Do_Abi_Offset_9;
        ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.Numerics.Vector3, global::System.Numerics.Vector3, int>*)AbiToProjectionVftablePtr)[16] = &Do_Abi_Offset_10;
        ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.Numerics.Vector2, global::System.Numerics.Vector2, int>*)AbiToProjectionVftablePtr)[17] = &Do_Abi_RelativeSizeWithOffset_11;
        ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Microsoft.ReactNative.Composition.Experimental.BackfaceVisibility*, int>*)AbiToProjectionVftablePtr)[18] = &Do_Abi_get_BackfaceVisibility_12;
        ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Microsoft.ReactNative.Composition.Experimental.BackfaceVisibility, int>*)AbiToProjectionVftablePtr)[19] = &Do_Abi_put_BackfaceVisibility_13;
        ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>*)AbiToProjectionVftablePtr)[20] = &Do_Abi_get_Comment_14;
        ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>*)AbiToProjectionVftablePtr)[21] = &Do_Abi_put_Comment_15;
        ((delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Microsoft.ReactNative.Composition.Experimental.AnimationClass, int>*)AbiToProjectionVftablePtr)[22] = &Do_Abi_AnimationClass_16;
    }

    /// <summary>
    /// Native entry for slot 6. The index arrives as a signed int and is passed on unchanged;
    /// nothing in this entry checks its range.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe int Do_Abi_InsertAt_0(global::System.IntPtr thisPtr, global::System.IntPtr visual, int index)
    {
      try
      {
        // The incoming child pointer is converted to a managed IVisual before InsertAt is called
        // on the object found for thisPtr.
        global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IVisual>(thisPtr).InsertAt(global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IVisual>.FromAbi(visual), index);
      }
      catch (global::System.Exception __exception__)
      {
        // Failures become an HRESULT plus thread error info, so the native caller never sees a
        // managed exception.
        global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
        return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
      }
      return 0;
    }

    /// <summary>
    /// Native entry for slot 7. It converts the child pointer to a managed IVisual and calls Remove
    /// on the object behind thisPtr.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe int Do_Abi_Remove_1(global::System.IntPtr thisPtr, global::System.IntPtr visual)
    {
      try
      {
        global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IVisual>(thisPtr).Remove(global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IVisual>.FromAbi(visual));
      }
      catch (global::System.Exception __exception__)
      {
        global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
        return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
      }
      return 0;
    }

    /// <summary>
    /// Native entry for slot 8. The result goes back through an output pointer while the return
    /// value carries the HRESULT. The index here is unsigned, unlike the signed index InsertAt
    /// takes.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe int Do_Abi_GetAt_2(global::System.IntPtr thisPtr, uint index, global::System.IntPtr* result)
    {
      // The output is cleared before anything can throw, so after a failure the native caller
      // finds a default pointer instead of whatever that memory held before.
      global::Microsoft.ReactNative.Composition.Experimental.IVisual __result = default;
      *result = default;
      try
      {
        // The managed child is converted to a native pointer and written out only after GetAt
        // returns normally. If GetAt throws, the output keeps its cleared value.
        __result = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IVisual>(thisPtr).GetAt(index);
        *result = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.Experimental.IVisual>.FromManaged(__result);
      }
      catch (global::System.Exception __exception__)
      {
        global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
        return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
      }
      return 0;
    }

    /// <summary>
    /// Native entry for slot 9. The float is passed by value and handed to Opacity without
    /// conversion.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe int Do_Abi_Opacity_3(global::System.IntPtr thisPtr, float opacity)
    {
      try
      {
        global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IVisual>(thisPtr).Opacity(opacity);
      }
      catch (global::System.Exception __exception__)
      {
        global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
        return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
      }
      return 0;
    }

    /// <summary>
    /// Native entry for slot 10. Vector3 is a plain struct of three floats, so it arrives by value
    /// and is passed straight through.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe int Do_Abi_Scale_4(global::System.IntPtr thisPtr, global::System.Numerics.Vector3 scale)
    {
      try
      {
        global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IVisual>(thisPtr).Scale(scale);
      }
      catch (global::System.Exception __exception__)
      {
        global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
        return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
      }
      return 0;
    }

    /// <summary>
    /// Native entry for slot 11. Matrix4x4 holds sixteen floats (64 bytes) and arrives by value
    /// with no conversion.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe int Do_Abi_TransformMatrix_5(global::System.IntPtr thisPtr, global::System.Numerics.Matrix4x4 transform)
    {
      try
      {
        global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IVisual>(thisPtr).TransformMatrix(transform);
      }
      catch (global::System.Exception __exception__)
      {
        global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
        return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
      }
      return 0;
    }

    /// <summary>
    /// Native entry for slot 12. The angle float is forwarded unchanged.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe int Do_Abi_RotationAngle_6(global::System.IntPtr thisPtr, float angle)
    {
      try
      {
        global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IVisual>(thisPtr).RotationAngle(angle);
      }
      catch (global::System.Exception __exception__)
      {
        global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
        return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
      }
      return 0;
    }

    /// <summary>
    /// Native entry for slot 13. The flag crosses the boundary as one byte instead of a managed
    /// bool.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe int Do_Abi_IsVisible_7(global::System.IntPtr thisPtr, byte isVisible)
    {
      try
      {
        // Any nonzero byte becomes true: 1 and 255 both give true, and only 0 gives false.
        global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IVisual>(thisPtr).IsVisible(isVisible != 0);
      }
      catch (global::System.Exception __exception__)
      {
        global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
        return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
      }
      return 0;
    }

    /// <summary>
    /// Native entry for slot 14. The Vector2 of two floats is passed straight to Size.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe int Do_Abi_Size_8(global::System.IntPtr thisPtr, global::System.Numerics.Vector2 size)
    {
      try
      {
        global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IVisual>(thisPtr).Size(size);
      }
      catch (global::System.Exception __exception__)
      {
        global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
        return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
      }
      return 0;
    }

    /// <summary>
    /// Native entry for slot 15, the one-argument Offset. Only the slot number tells it apart from
    /// the overload below.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe int Do_Abi_Offset_9(global::System.IntPtr thisPtr, global::System.Numerics.Vector3 offset)
    {
      try
      {
        global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IVisual>(thisPtr).Offset(offset);
      }
      catch (global::System.Exception __exception__)
      {
        global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
        return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
      }
      return 0;
    }

    /// <summary>
    /// Native entry for slot 16, the two-argument Offset overload. Both vectors are forwarded
    /// unchanged, in the order received.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe int Do_Abi_Offset_10(global::System.IntPtr thisPtr, global::System.Numerics.Vector3 offset, global::System.Numerics.Vector3 relativeAdjustment)
    {
      try
      {
        global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IVisual>(thisPtr).Offset(offset, relativeAdjustment);
      }
      catch (global::System.Exception __exception__)
      {
        global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
        return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
      }
      return 0;
    }

    /// <summary>
    /// Native entry for slot 17. Both Vector2 values are passed by value to RelativeSizeWithOffset.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe int Do_Abi_RelativeSizeWithOffset_11(global::System.IntPtr thisPtr, global::System.Numerics.Vector2 size, global::System.Numerics.Vector2 relativeSizeAdjustment)
    {
      try
      {
        global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IVisual>(thisPtr).RelativeSizeWithOffset(size, relativeSizeAdjustment);
      }
      catch (global::System.Exception __exception__)
      {
        global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
        return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
      }
      return 0;
    }

    /// <summary>
    /// Native entry for slot 22. The enum value is passed by value and given to AnimationClass as
    /// is; it is not checked against the defined members.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe int Do_Abi_AnimationClass_16(global::System.IntPtr thisPtr, global::Microsoft.ReactNative.Composition.Experimental.AnimationClass value)
    {
      try
      {
        global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IVisual>(thisPtr).AnimationClass(value);
      }
      catch (global::System.Exception __exception__)
      {
        global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
        return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
      }
      return 0;
    }

    /// <summary>
    /// Native entry for slot 19, the BackfaceVisibility setter. It assigns the incoming enum
    /// directly to the managed property.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe int Do_Abi_put_BackfaceVisibility_13(global::System.IntPtr thisPtr, global::Microsoft.ReactNative.Composition.Experimental.BackfaceVisibility value)
    {
      try
      {
        global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IVisual>(thisPtr).BackfaceVisibility = value;
      }
      catch (global::System.Exception __exception__)
      {
        global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
        return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
      }
      return 0;
    }

    /// <summary>
    /// Native entry for slot 18, the BackfaceVisibility getter. The value is returned through an
    /// output pointer.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe int Do_Abi_get_BackfaceVisibility_12(global::System.IntPtr thisPtr, global::Microsoft.ReactNative.Composition.Experimental.BackfaceVisibility* value)
    {
      // The output is cleared before the property is read, so a failed read leaves the default
      // enum value at the caller's address.
      global::Microsoft.ReactNative.Composition.Experimental.BackfaceVisibility __value = default;
      *value = default;
      try
      {
        __value = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IVisual>(thisPtr).BackfaceVisibility;
        *value = __value;
      }
      catch (global::System.Exception __exception__)
      {
        global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
        return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
      }
      return 0;
    }

    /// <summary>
    /// Native entry for slot 20, the Comment getter. The managed string is returned as a native
    /// string handle through the output pointer.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe int Do_Abi_get_Comment_14(global::System.IntPtr thisPtr, global::System.IntPtr* value)
    {
      // Both the local and the output start at default, so a throw leaves the caller with a
      // default handle rather than stale memory.
      string __value = default;
      *value = default;
      try
      {
        // The string is converted with MarshalString.FromManaged only after the getter succeeds,
        // and the resulting handle is what the caller receives.
        __value = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IVisual>(thisPtr).Comment;
        *value = global::WinRT.MarshalString.FromManaged(__value);
      }
      catch (global::System.Exception __exception__)
      {
        global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
        return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
      }
      return 0;
    }

    /// <summary>
    /// Native entry for slot 21, the Comment setter. The incoming native string handle is converted
    /// to a managed string before it is assigned.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static unsafe int Do_Abi_put_Comment_15(global::System.IntPtr thisPtr, global::System.IntPtr value)
    {
      try
      {
        global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.Composition.Experimental.IVisual>(thisPtr).Comment = global::WinRT.MarshalString.FromAbi(value);
      }
      catch (global::System.Exception __exception__)
      {
        global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
        return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
      }
      return 0;
    }

    /// <summary>
    /// Managed-to-native path for InsertAt. It obtains the wrapper's native reference for IVisual
    /// and passes it, with the managed child and index, to IVisualMethods.InsertAt.
    /// </summary>
    void global::Microsoft.ReactNative.Composition.Experimental.IVisual.InsertAt(global::Microsoft.ReactNative.Composition.Experimental.IVisual visual, int index)
    {
      // The reference lookup happens on every call rather than being stored in this member, so
      // each call uses the reference the wrapper returns at that moment.
      global::WinRT.IObjectReference objRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IVisual).TypeHandle);
      ABI.Microsoft.ReactNative.Composition.Experimental.IVisualMethods.InsertAt(objRef, visual, index);
    }

    void global::Microsoft.ReactNative.Composition.Experimental.IVisual.Remove(global::Microsoft.ReactNative.Composition.Experimental.IVisual visual)
    {
      global::WinRT.IObjectReference objRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IVisual).TypeHandle);
      ABI.Microsoft.ReactNative.Composition.Experimental.IVisualMethods.Remove(objRef, visual);
    }

    /// <summary>
    /// Returns whatever IVisualMethods.GetAt produces for the IVisual reference and the unsigned
    /// index, without further conversion here.
    /// </summary>
    global::Microsoft.ReactNative.Composition.Experimental.IVisual global::Microsoft.ReactNative.Composition.Experimental.IVisual.GetAt(uint index)
    {
      global::WinRT.IObjectReference objRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IVisual).TypeHandle);
      return ABI.Microsoft.ReactNative.Composition.Experimental.IVisualMethods.GetAt(objRef, index);
    }

    void global::Microsoft.ReactNative.Composition.Experimental.IVisual.Opacity(float opacity)
    {
      global::WinRT.IObjectReference objRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IVisual).TypeHandle);
      ABI.Microsoft.ReactNative.Composition.Experimental.IVisualMethods.Opacity(objRef, opacity);
    }

    void global::Microsoft.ReactNative.Composition.Experimental.IVisual.Scale(global::System.Numerics.Vector3 scale)
    {
      global::WinRT.IObjectReference objRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IVisual).TypeHandle);
      ABI.Microsoft.ReactNative.Composition.Experimental.IVisualMethods.Scale(objRef, scale);
    }

    void global::Microsoft.ReactNative.Composition.Experimental.IVisual.TransformMatrix(global::System.Numerics.Matrix4x4 transform)
    {
      global::WinRT.IObjectReference objRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IVisual).TypeHandle);
      ABI.Microsoft.ReactNative.Composition.Experimental.IVisualMethods.TransformMatrix(objRef, transform);
    }

    void global::Microsoft.ReactNative.Composition.Experimental.IVisual.RotationAngle(float angle)
    {
      global::WinRT.IObjectReference objRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IVisual).TypeHandle);
      ABI.Microsoft.ReactNative.Composition.Experimental.IVisualMethods.RotationAngle(objRef, angle);
    }

    /// <summary>
    /// The managed bool is handed to IVisualMethods.IsVisible as is; any narrowing to a byte is
    /// outside this member.
    /// </summary>
    void global::Microsoft.ReactNative.Composition.Experimental.IVisual.IsVisible(bool isVisible)
    {
      global::WinRT.IObjectReference objRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IVisual).TypeHandle);
      ABI.Microsoft.ReactNative.Composition.Experimental.IVisualMethods.IsVisible(objRef, isVisible);
    }

    void global::Microsoft.ReactNative.Composition.Experimental.IVisual.Size(global::System.Numerics.Vector2 size)
    {
      global::WinRT.IObjectReference objRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IVisual).TypeHandle);
      ABI.Microsoft.ReactNative.Composition.Experimental.IVisualMethods.Size(objRef, size);
    }

    void global::Microsoft.ReactNative.Composition.Experimental.IVisual.Offset(global::System.Numerics.Vector3 offset)
    {
      global::WinRT.IObjectReference objRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IVisual).TypeHandle);
      ABI.Microsoft.ReactNative.Composition.Experimental.IVisualMethods.Offset(objRef, offset);
    }

    /// <summary>
    /// The two-argument overload calls the three-parameter IVisualMethods.Offset, so it stays
    /// separate from the one-argument path above.
    /// </summary>
    void global::Microsoft.ReactNative.Composition.Experimental.IVisual.Offset(global::System.Numerics.Vector3 offset, global::System.Numerics.Vector3 relativeAdjustment)
    {
      global::WinRT.IObjectReference objRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IVisual).TypeHandle);
      ABI.Microsoft.ReactNative.Composition.Experimental.IVisualMethods.Offset(objRef, offset, relativeAdjustment);
    }

    void global::Microsoft.ReactNative.Composition.Experimental.IVisual.RelativeSizeWithOffset(global::System.Numerics.Vector2 size, global::System.Numerics.Vector2 relativeSizeAdjustment)
    {
      global::WinRT.IObjectReference objRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IVisual).TypeHandle);
      ABI.Microsoft.ReactNative.Composition.Experimental.IVisualMethods.RelativeSizeWithOffset(objRef, size, relativeSizeAdjustment);
    }

    /// <summary>
    /// Passes the enum value to IVisualMethods.AnimationClass with the IVisual reference, like the
    /// other setters.
    /// </summary>
    void global::Microsoft.ReactNative.Composition.Experimental.IVisual.AnimationClass(global::Microsoft.ReactNative.Composition.Experimental.AnimationClass value)
    {
      global::WinRT.IObjectReference objRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IVisual).TypeHandle);
      ABI.Microsoft.ReactNative.Composition.Experimental.IVisualMethods.AnimationClass(objRef, value);
    }

    /// <summary>
    /// The getter and setter each fetch the IVisual reference themselves. They then call
    /// get_BackfaceVisibility and set_BackfaceVisibility respectively, matching slots 18 and 19 on
    /// the native side.
    /// </summary>
    global::Microsoft.ReactNative.Composition.Experimental.BackfaceVisibility global::Microsoft.ReactNative.Composition.Experimental.IVisual.BackfaceVisibility
    {
      get
      {
        global::WinRT.IObjectReference objRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IVisual).TypeHandle);
        return ABI.Microsoft.ReactNative.Composition.Experimental.IVisualMethods.get_BackfaceVisibility(objRef);
      }
      set
      {
        global::WinRT.IObjectReference objRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IVisual).TypeHandle);
        ABI.Microsoft.ReactNative.Composition.Experimental.IVisualMethods.set_BackfaceVisibility(objRef, value);
      }
    }

    /// <summary>
    /// The Comment accessors follow the same pattern, using get_Comment and set_Comment, so any
    /// string conversion for this direction happens in those helpers.
    /// </summary>
    string global::Microsoft.ReactNative.Composition.Experimental.IVisual.Comment
    {
      get
      {
        global::WinRT.IObjectReference objRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IVisual).TypeHandle);
        return ABI.Microsoft.ReactNative.Composition.Experimental.IVisualMethods.get_Comment(objRef);
      }
      set
      {
        global::WinRT.IObjectReference objRef = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.Composition.Experimental.IVisual).TypeHandle);
        ABI.Microsoft.ReactNative.Composition.Experimental.IVisualMethods.set_Comment(objRef, value);
      }
    }
  }
}
