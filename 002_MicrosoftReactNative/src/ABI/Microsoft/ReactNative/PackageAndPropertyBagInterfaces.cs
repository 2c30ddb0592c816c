/*
 * Bridges Microsoft.ReactNative WinRT interfaces between native COM callers and managed code, in
 * both directions. When a managed object is handed to native code, each interface's static
 * constructor builds an unmanaged vtable. Its first six slots copy the standard IInspectable
 * entries, and its later slots point at Do_Abi_* stubs. A stub recovers the managed object from
 * thisPtr, unmarshals the arguments, calls the projected member, writes any result through the
 * caller's out pointer and turns exceptions into an HRESULT. When a native object is used from
 * managed code, the explicit interface members fetch the object reference registered for the
 * projected interface and pass it, with the arguments, to the matching static *Methods helper. The
 * public partial *Methods classes expose each vtable address; reading one runs the owning
 * interface's static constructor first, so the table is filled before its address escapes.
 */
namespace ABI.Microsoft.ReactNative
{
    /// <summary>
    /// Marks the interface as a DynamicInterfaceCastable implementation, so casting a WinRT wrapper
    /// to the projected IReactPackageBuilder routes calls to the explicit members below. The
    /// GuidAttribute supplies the interface ID that identifies this interface across the ABI.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementationAttribute]
    [global::System.Runtime.InteropServices.GuidAttribute("54CD2D69-3697-55D7-A486-F4B75D576A2E")]
    internal interface IReactPackageBuilder : global::Microsoft.ReactNative.IReactPackageBuilder
    {
        /// <summary>
        /// Address of the unmanaged vtable that native callers use to reach a managed
        /// IReactPackageBuilder implementation. It is readonly, so the static constructor sets it
        /// once and it never changes afterward.
        /// </summary>
        public static readonly nint AbiToProjectionVftablePtr;
        /// <summary>
        /// The runtime runs this once, before the static field is first read, so no reader can
        /// observe the pointer while slots are still unset.
        /// </summary>
        static unsafe IReactPackageBuilder()
        {
            // Reserves the IInspectable base plus two pointer slots. The IInspectable table holds
            // six entries (three from IUnknown, three of its own), so this interface's methods
            // start at index 6. On a 64-bit process that is 6 × 8 + 2 × 8 = 64 bytes.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IReactPackageBuilder), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 2);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<nint, nint, nint, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_AddModule_0;
            ((delegate* unmanaged[Stdcall]<nint, nint, nint, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_AddTurboModule_1;
        }

        /// <summary>
        /// Native code calls this through slot 6. UnmanagedCallersOnly with stdcall means it may
        /// only be called from unmanaged code, and no exception may escape it; that is why the
        /// whole body sits inside a catch-all.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_AddModule_0(nint thisPtr, nint moduleName, nint moduleProvider)
        {
            try
            {
                // FindObject maps the native this pointer back to the managed object the vtable
                // was built for. The HSTRING name is converted to a string and the provider handle
                // is unmarshaled to a ReactModuleProvider before AddModule runs.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactPackageBuilder>(thisPtr).AddModule(global::WinRT.MarshalString.FromAbi(moduleName), ReactModuleProvider.FromAbi(moduleProvider));
            }
            catch (global::System.Exception __exception__)
            {
                // Stores the exception as the thread's error info so the native caller can read
                // its message, then returns the matching failure HRESULT instead of letting the
                // exception unwind through native frames.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // 0 is S_OK, the success HRESULT native callers check for.
            return 0;
        }

        /// <summary>
        /// Slot 7 entry point with the same stdcall and no-exception rules as the AddModule stub.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_AddTurboModule_1(nint thisPtr, nint moduleName, nint moduleProvider)
        {
            try
            {
                // Same unmarshaling path as AddModule, but routed to AddTurboModule. The two stubs
                // differ only in their slot and target member.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactPackageBuilder>(thisPtr).AddTurboModule(global::WinRT.MarshalString.FromAbi(moduleName), ReactModuleProvider.FromAbi(moduleProvider));
            }
            catch (global::System.Exception __exception__)
            {
                // Failure handling matches the AddModule stub: the error info is recorded first,
                // then its HRESULT is returned.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Runs when this interface is implemented dynamically over a native object. It looks up
        /// the object reference registered for IReactPackageBuilder and lets
        /// IReactPackageBuilderMethods.AddModule make the ABI call.
        /// </summary>
        void global::Microsoft.ReactNative.IReactPackageBuilder.AddModule(string moduleName, global::Microsoft.ReactNative.ReactModuleProvider moduleProvider)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactPackageBuilder).TypeHandle);
            IReactPackageBuilderMethods.AddModule(_obj, moduleName, moduleProvider);
        }

        /// <summary>
        /// Same forwarding as AddModule, to the AddTurboModule helper; the object reference is
        /// fetched again on every call and not cached here.
        /// </summary>
        void global::Microsoft.ReactNative.IReactPackageBuilder.AddTurboModule(string moduleName, global::Microsoft.ReactNative.ReactModuleProvider moduleProvider)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactPackageBuilder).TypeHandle);
            IReactPackageBuilderMethods.AddTurboModule(_obj, moduleName, moduleProvider);
        }
    }
    public static partial class IReactPackageBuilderFabricMethods
    {
        /// <summary>
        /// Public accessor for the Fabric builder's vtable. Reading the interface's static field
        /// first runs that interface's static constructor, so the address returned already has both
        /// slots filled.
        /// </summary>
        public static nint AbiToProjectionVftablePtr { get => global::ABI.Microsoft.ReactNative.IReactPackageBuilderFabric.AbiToProjectionVftablePtr; }
    }
    /// <summary>
    /// Dynamic-cast implementation of the Fabric package builder, identified across the ABI by this
    /// interface ID.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementationAttribute]
    [global::System.Runtime.InteropServices.GuidAttribute("542DB928-E0F5-5702-8E7D-78E341FA16BD")]
    internal interface IReactPackageBuilderFabric : global::Microsoft.ReactNative.IReactPackageBuilderFabric
    {
        /// <summary>
        /// Vtable address for exposing a managed Fabric builder to native code, set once by the
        /// static constructor.
        /// </summary>
        public static readonly nint AbiToProjectionVftablePtr;
        static unsafe IReactPackageBuilderFabric()
        {
            // IInspectable base plus two slots, at indices 6 and 7, for AddViewComponent and
            // AddUriImageProvider.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(global::ABI.Microsoft.ReactNative.IReactPackageBuilderFabric), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 2);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<nint, nint, nint, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_AddViewComponent_0;
            ((delegate* unmanaged[Stdcall]<nint, nint, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_AddUriImageProvider_1;
        }

        /// <summary>
        /// Native code calls this through slot 6 to register a view component.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_AddViewComponent_0(nint thisPtr, nint componentName, nint componentProvider)
        {
            try
            {
                // The name arrives as an HSTRING and the provider as a handle that
                // ReactViewComponentProvider.FromAbi turns into the managed delegate type before
                // AddViewComponent is called.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactPackageBuilderFabric>(thisPtr).AddViewComponent(global::WinRT.MarshalString.FromAbi(componentName), ReactViewComponentProvider.FromAbi(componentProvider));
            }
            catch (global::System.Exception __exception__)
            {
                // Exceptions become error info plus an HRESULT, so the native caller sees a
                // failure code instead of a crash.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Native code calls this through slot 7, passing one interface pointer after this.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_AddUriImageProvider_1(nint thisPtr, nint provider)
        {
            try
            {
                // The provider is unmarshaled as an IUriImageProvider interface through
                // MarshalInterface, unlike the delegate-typed providers the other registration
                // stubs take.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactPackageBuilderFabric>(thisPtr).AddUriImageProvider(global::WinRT.MarshalInterface<global::Microsoft.ReactNative.Composition.IUriImageProvider>.FromAbi(provider));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Managed-to-native path: fetches the IReactPackageBuilderFabric object reference and lets
        /// the helper make the ABI call with the name and provider.
        /// </summary>
        void global::Microsoft.ReactNative.IReactPackageBuilderFabric.AddViewComponent(string componentName, global::Microsoft.ReactNative.ReactViewComponentProvider componentProvider)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactPackageBuilderFabric).TypeHandle);
            IReactPackageBuilderFabricMethods.AddViewComponent(_obj, componentName, componentProvider);
        }

        /// <summary>
        /// Same pattern for AddUriImageProvider; the provider interface is passed on unchanged to
        /// the helper.
        /// </summary>
        void global::Microsoft.ReactNative.IReactPackageBuilderFabric.AddUriImageProvider(global::Microsoft.ReactNative.Composition.IUriImageProvider provider)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactPackageBuilderFabric).TypeHandle);
            IReactPackageBuilderFabricMethods.AddUriImageProvider(_obj, provider);
        }
    }
    public static partial class IReactPackageProviderMethods
    {
        /// <summary>
        /// Returns the provider interface's vtable address, running its static constructor on first
        /// read.
        /// </summary>
        public static nint AbiToProjectionVftablePtr { get => global::ABI.Microsoft.ReactNative.IReactPackageProvider.AbiToProjectionVftablePtr; }
    }
    /// <summary>
    /// Dynamic-cast implementation of the package provider interface, with the interface ID used
    /// across the ABI.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementationAttribute]
    [global::System.Runtime.InteropServices.GuidAttribute("E3293529-A202-5121-A590-968628CD4ADE")]
    internal interface IReactPackageProvider : global::Microsoft.ReactNative.IReactPackageProvider
    {
        /// <summary>
        /// Vtable address used when a managed package provider is handed to native code.
        /// </summary>
        public static readonly nint AbiToProjectionVftablePtr;
        static unsafe IReactPackageProvider()
        {
            // One method after the IInspectable base, so the table has seven slots, indices 0 to
            // 6.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IReactPackageProvider), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 1);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<nint, nint, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_CreatePackage_0;
        }

        /// <summary>
        /// Native code calls this through slot 6, passing the builder the provider should fill.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_CreatePackage_0(nint thisPtr, nint packageBuilder)
        {
            try
            {
                // The builder pointer is wrapped as a managed IReactPackageBuilder so the provider
                // implementation can call its registration members. Nothing is returned except the
                // HRESULT.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactPackageProvider>(thisPtr).CreatePackage(global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPackageBuilder>.FromAbi(packageBuilder));
            }
            catch (global::System.Exception __exception__)
            {
                // Failures inside CreatePackage reach the native caller as error info plus an
                // HRESULT.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Managed callers of a native provider reach it through this member, which forwards the
        /// IReactPackageProvider object reference and the builder to the helper.
        /// </summary>
        void global::Microsoft.ReactNative.IReactPackageProvider.CreatePackage(global::Microsoft.ReactNative.IReactPackageBuilder packageBuilder)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactPackageProvider).TypeHandle);
            IReactPackageProviderMethods.CreatePackage(_obj, packageBuilder);
        }
    }
    public static partial class IReactPropertyBagMethods
    {
        /// <summary>
        /// Returns the property bag's vtable address once its static constructor has filled all
        /// four method slots.
        /// </summary>
        public static nint AbiToProjectionVftablePtr { get => global::ABI.Microsoft.ReactNative.IReactPropertyBag.AbiToProjectionVftablePtr; }
    }
    /// <summary>
    /// Dynamic-cast implementation of the property bag interface.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementationAttribute]
    [global::System.Runtime.InteropServices.GuidAttribute("9DA6D36B-3CE9-5AAE-ADB3-E21EC5E5F9DB")]
    internal interface IReactPropertyBag : global::Microsoft.ReactNative.IReactPropertyBag
    {
        /// <summary>
        /// Vtable address used when a managed property bag is exposed to native code.
        /// </summary>
        public static readonly nint AbiToProjectionVftablePtr;
        static unsafe IReactPropertyBag()
        {
            // Four methods after the base, occupying indices 6 through 9.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IReactPropertyBag), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 4);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<nint, nint, nint*, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_Get_0;
            ((delegate* unmanaged[Stdcall]<nint, nint, nint, nint*, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_GetOrCreate_1;
            ((delegate* unmanaged[Stdcall]<nint, nint, nint, nint*, int>*)AbiToProjectionVftablePtr)[8] = &Do_Abi_Set_2;
            ((delegate* unmanaged[Stdcall]<nint, nint, int>*)AbiToProjectionVftablePtr)[9] = &Do_Abi_CopyFrom_3;
        }

        /// <summary>
        /// Native code calls this through slot 6 to read a property by name.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_Get_0(nint thisPtr, nint name, nint* result)
        {
            // The out pointer is cleared before any work, so a call that throws leaves the caller
            // with a null pointer rather than whatever the memory held.
            object __result_local = default;
            *result = default;
            try
            {
                // The name arrives as an IReactPropertyName interface pointer. The object returned
                // by Get is then turned into an IInspectable pointer for the caller.
                __result_local = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactPropertyBag>(thisPtr).Get(global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyName>.FromAbi(name));
                *result = global::WinRT.MarshalInspectable<object>.FromManaged(__result_local);
            }
            catch (global::System.Exception __exception__)
            {
                // Because the out value is already null, the caller receives both a failure
                // HRESULT and an empty result.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Native code calls this through slot 7 with a name, a value-creating delegate handle and
        /// an out pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_GetOrCreate_1(nint thisPtr, nint name, nint createValue, nint* result)
        {
            object __result_local = default;
            *result = default;
            try
            {
                // The createValue handle is unmarshaled as a ReactCreatePropertyValue delegate and
                // passed with the name; the bag implementation decides whether to invoke it. Its
                // result is marshaled back the same way as Get's.
                __result_local = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactPropertyBag>(thisPtr).GetOrCreate(global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyName>.FromAbi(name), global::ABI.Microsoft.ReactNative.ReactCreatePropertyValue.FromAbi(createValue));
                *result = global::WinRT.MarshalInspectable<object>.FromManaged(__result_local);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Native code calls this through slot 8; it takes a value and still returns an object
        /// through the out pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_Set_2(nint thisPtr, nint name, nint value, nint* result)
        {
            object __result_local = default;
            *result = default;
            try
            {
                // The incoming value is an inspectable pointer unmarshaled to object. The object
                // Set returns goes back through the out pointer exactly as in Get.
                __result_local = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactPropertyBag>(thisPtr).Set(global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyName>.FromAbi(name), global::WinRT.MarshalInspectable<object>.FromAbi(value));
                *result = global::WinRT.MarshalInspectable<object>.FromManaged(__result_local);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Native code calls this through slot 9 with another bag to copy from.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_CopyFrom_3(nint thisPtr, nint other)
        {
            try
            {
                // The other bag is unmarshaled as an IReactPropertyBag wrapper and passed to
                // CopyFrom. Nothing is written back, so the HRESULT is the only result.
                global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactPropertyBag>(thisPtr).CopyFrom(global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyBag>.FromAbi(other));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Managed callers of a native bag go through this member and the three after it. Each
        /// fetches the IReactPropertyBag object reference and passes it, with its arguments, to the
        /// IReactPropertyBagMethods helper of the same name.
        /// </summary>
        object global::Microsoft.ReactNative.IReactPropertyBag.Get(global::Microsoft.ReactNative.IReactPropertyName name)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactPropertyBag).TypeHandle);
            return IReactPropertyBagMethods.Get(_obj, name);
        }

        /// <summary>
        /// Forwards the name and the creation delegate. Whether the delegate runs is up to the
        /// native bag, not this code.
        /// </summary>
        object global::Microsoft.ReactNative.IReactPropertyBag.GetOrCreate(global::Microsoft.ReactNative.IReactPropertyName name, global::Microsoft.ReactNative.ReactCreatePropertyValue createValue)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactPropertyBag).TypeHandle);
            return IReactPropertyBagMethods.GetOrCreate(_obj, name, createValue);
        }

        /// <summary>
        /// Returns whatever object the helper's Set call yields.
        /// </summary>
        object global::Microsoft.ReactNative.IReactPropertyBag.Set(global::Microsoft.ReactNative.IReactPropertyName name, object value)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactPropertyBag).TypeHandle);
            return IReactPropertyBagMethods.Set(_obj, name, value);
        }

        /// <summary>
        /// Void forwarder: CopyFrom has no result to return.
        /// </summary>
        void global::Microsoft.ReactNative.IReactPropertyBag.CopyFrom(global::Microsoft.ReactNative.IReactPropertyBag other)
        {
            var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactPropertyBag).TypeHandle);
            IReactPropertyBagMethods.CopyFrom(_obj, other);
        }
    }
    public static partial class IReactPropertyNameMethods
    {
        /// <summary>
        /// Returns the property-name vtable address after its two getter slots are set.
        /// </summary>
        public static nint AbiToProjectionVftablePtr { get => global::ABI.Microsoft.ReactNative.IReactPropertyName.AbiToProjectionVftablePtr; }
    }
    /// <summary>
    /// Dynamic-cast implementation of the property-name interface.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementationAttribute]
    [global::System.Runtime.InteropServices.GuidAttribute("26A812C5-62F8-58B8-9E5B-9C278BDB910A")]
    internal interface IReactPropertyName : global::Microsoft.ReactNative.IReactPropertyName
    {
        /// <summary>
        /// Vtable address used when a managed property name is exposed to native code.
        /// </summary>
        public static readonly nint AbiToProjectionVftablePtr;
        static unsafe IReactPropertyName()
        {
            // Two property getters after the base, at indices 6 and 7.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IReactPropertyName), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 2);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<nint, nint*, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_get_LocalName_0;
            ((delegate* unmanaged[Stdcall]<nint, nint*, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_get_Namespace_1;
        }

        /// <summary>
        /// Native code calls this through slot 6 to read LocalName.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_get_LocalName_0(nint thisPtr, nint* value)
        {
            // A string defaults to null, and the out slot is cleared first, so a throwing getter
            // leaves a null HSTRING for the caller.
            string __value_local = default;
            *value = default;
            try
            {
                // Reads LocalName from the managed object and converts it to an HSTRING written
                // through the out pointer.
                __value_local = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactPropertyName>(thisPtr).LocalName;
                *value = global::WinRT.MarshalString.FromManaged(__value_local);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Native code calls this through slot 7 to read the owning namespace.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_get_Namespace_1(nint thisPtr, nint* value)
        {
            global::Microsoft.ReactNative.IReactPropertyNamespace __value_local = default;
            *value = default;
            try
            {
                // The namespace is an interface, so it is marshaled with MarshalInterface rather
                // than MarshalString before being written out.
                __value_local = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactPropertyName>(thisPtr).Namespace;
                *value = global::WinRT.MarshalInterface<global::Microsoft.ReactNative.IReactPropertyNamespace>.FromManaged(__value_local);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// The getter fetches the object reference on every read and returns the helper's result;
        /// no value is cached.
        /// </summary>
        string global::Microsoft.ReactNative.IReactPropertyName.LocalName
        {
            get
            {
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactPropertyName).TypeHandle);
                return IReactPropertyNameMethods.get_LocalName(_obj);
            }
        }

        /// <summary>
        /// Same per-read forwarding for Namespace, which returns an IReactPropertyNamespace.
        /// </summary>
        global::Microsoft.ReactNative.IReactPropertyNamespace global::Microsoft.ReactNative.IReactPropertyName.Namespace
        {
            get
            {
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactPropertyName).TypeHandle);
                return IReactPropertyNameMethods.get_Namespace(_obj);
            }
        }
    }
    public static partial class IReactPropertyNamespaceMethods
    {
        /// <summary>
        /// Returns the namespace vtable address after its single getter slot is set.
        /// </summary>
        public static nint AbiToProjectionVftablePtr { get => global::ABI.Microsoft.ReactNative.IReactPropertyNamespace.AbiToProjectionVftablePtr; }
    }
    /// <summary>
    /// Dynamic-cast implementation of the property-namespace interface.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementationAttribute]
    [global::System.Runtime.InteropServices.GuidAttribute("148C810B-6522-54D7-8E92-3C3183DD510A")]
    internal interface IReactPropertyNamespace : global::Microsoft.ReactNative.IReactPropertyNamespace
    {
        /// <summary>
        /// Vtable address used when a managed namespace object is exposed to native code.
        /// </summary>
        public static readonly nint AbiToProjectionVftablePtr;
        static unsafe IReactPropertyNamespace()
        {
            // One getter after the base, so the table has seven slots ending at index 6.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IReactPropertyNamespace), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 1);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<nint, nint*, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_get_NamespaceName_0;
        }

        /// <summary>
        /// Native code calls this through slot 6 to read NamespaceName.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_get_NamespaceName_0(nint thisPtr, nint* value)
        {
            // The out slot starts null, so a failed read hands back no string.
            string __value_local = default;
            *value = default;
            try
            {
                // Reads NamespaceName and converts it to an HSTRING for the caller.
                __value_local = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactPropertyNamespace>(thisPtr).NamespaceName;
                *value = global::WinRT.MarshalString.FromManaged(__value_local);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Reads across the ABI on each access via the IReactPropertyNamespace object reference.
        /// </summary>
        string global::Microsoft.ReactNative.IReactPropertyNamespace.NamespaceName
        {
            get
            {
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactPropertyNamespace).TypeHandle);
                return IReactPropertyNamespaceMethods.get_NamespaceName(_obj);
            }
        }
    }
    public static partial class IReactSettingsSnapshotMethods
    {
        /// <summary>
        /// Returns the settings snapshot's vtable address, running its static constructor so all
        /// twelve getter slots are filled.
        /// </summary>
        public static nint AbiToProjectionVftablePtr { get => global::ABI.Microsoft.ReactNative.IReactSettingsSnapshot.AbiToProjectionVftablePtr; }
    }
    /// <summary>
    /// Dynamic-cast implementation of the read-only settings snapshot interface.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementationAttribute]
    [global::System.Runtime.InteropServices.GuidAttribute("AD572BAF-0DED-5A0E-8C63-B45C91736BC0")]
    internal interface IReactSettingsSnapshot : global::Microsoft.ReactNative.IReactSettingsSnapshot
    {
        /// <summary>
        /// Vtable address used when a managed settings snapshot is exposed to native code.
        /// </summary>
        public static readonly nint AbiToProjectionVftablePtr;
        static unsafe IReactSettingsSnapshot()
        {
            // Twelve getters follow the base and occupy slots 6 through 17; on 64-bit that is 6 ×
            // 8 + 12 × 8 = 144 bytes.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(IReactSettingsSnapshot), sizeof(global::WinRT.IInspectable.Vftbl) + sizeof(nint) * 12);
            *(global::WinRT.IInspectable.Vftbl*)AbiToProjectionVftablePtr = global::WinRT.IInspectable.Vftbl.AbiToProjectionVftable;
            ((delegate* unmanaged[Stdcall]<nint, byte*, int>*)AbiToProjectionVftablePtr)[6] = &Do_Abi_get_UseFastRefresh_0;
            ((delegate* unmanaged[Stdcall]<nint, byte*, int>*)AbiToProjectionVftablePtr)[7] = &Do_Abi_get_UseDirectDebugger_1;
            ((delegate* unmanaged[Stdcall]<nint, byte*, int>*)AbiToProjectionVftablePtr)[8] = &Do_Abi_get_DebuggerBreakOnNextLine_2;
            ((delegate* unmanaged[Stdcall]<nint, ushort*, int>*)AbiToProjectionVftablePtr)[9] = &Do_Abi_get_DebuggerPort_3;
            ((delegate* unmanaged[Stdcall]<nint, nint*, int>*)AbiToProjectionVftablePtr)[10] = &Do_Abi_get_BundleAppId_4;
            ((delegate* unmanaged[Stdcall]<nint, nint*, int>*)AbiToProjectionVftablePtr)[11] = &Do_Abi_get_BundleRootPath_5;
            ((delegate* unmanaged[Stdcall]<nint, nint*, int>*)AbiToProjectionVftablePtr)[12] = &Do_Abi_get_DebugBundlePath_6;
            ((delegate* unmanaged[Stdcall]<nint, ushort*, int>*)AbiToProjectionVftablePtr)[13] = &Do_Abi_get_SourceBundlePort_7;
            ((delegate* unmanaged[Stdcall]<nint, byte*, int>*)AbiToProjectionVftablePtr)[14] = &Do_Abi_get_RequestInlineSourceMap_8;
            ((delegate* unmanaged[Stdcall]<nint, nint*, int>*)AbiToProjectionVftablePtr)[15] = &Do_Abi_get_JavaScriptBundleFile_9;
            ((delegate* unmanaged[Stdcall]<nint, nint*, int>*)AbiToProjectionVftablePtr)[16] = &Do_Abi_get_SourceBundleHost_10;
            ((delegate* unmanaged[Stdcall]<nint, byte*, int>*)AbiToProjectionVftablePtr)[17] = &Do_Abi_get_RequestDevBundle_11;
        }
        /// <summary>
        /// Each explicit getter fetches the IReactSettingsSnapshot object reference on every read
        /// and returns the matching IReactSettingsSnapshotMethods getter's result. Repeated reads
        /// therefore each cross the ABI, and none of them is cached here.
        /// </summary>
        string global::Microsoft.ReactNative.IReactSettingsSnapshot.BundleAppId
        {
            get
            {
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactSettingsSnapshot).TypeHandle);
                return IReactSettingsSnapshotMethods.get_BundleAppId(_obj);
            }
        }

        string global::Microsoft.ReactNative.IReactSettingsSnapshot.BundleRootPath
        {
            get
            {
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactSettingsSnapshot).TypeHandle);
                return IReactSettingsSnapshotMethods.get_BundleRootPath(_obj);
            }
        }

        string global::Microsoft.ReactNative.IReactSettingsSnapshot.DebugBundlePath
        {
            get
            {
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactSettingsSnapshot).TypeHandle);
                return IReactSettingsSnapshotMethods.get_DebugBundlePath(_obj);
            }
        }

        /// <summary>
        /// Boolean settings come back from the helper already converted to bool.
        /// </summary>
        bool global::Microsoft.ReactNative.IReactSettingsSnapshot.DebuggerBreakOnNextLine
        {
            get
            {
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactSettingsSnapshot).TypeHandle);
                return IReactSettingsSnapshotMethods.get_DebuggerBreakOnNextLine(_obj);
            }
        }

        /// <summary>
        /// Ports are unsigned 16-bit values, so they range from 0 to 65535.
        /// </summary>
        ushort global::Microsoft.ReactNative.IReactSettingsSnapshot.DebuggerPort
        {
            get
            {
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactSettingsSnapshot).TypeHandle);
                return IReactSettingsSnapshotMethods.get_DebuggerPort(_obj);
            }
        }

        string global::Microsoft.ReactNative.IReactSettingsSnapshot.JavaScriptBundleFile
        {
            get
            {
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactSettingsSnapshot).TypeHandle);
                return IReactSettingsSnapshotMethods.get_JavaScriptBundleFile(_obj);
            }
        }

        /// <summary>
        /// Forwards to the helper's RequestDevBundle getter with the same object reference as the
        /// other settings.
        /// </summary>
        bool global::Microsoft.ReactNative.IReactSettingsSnapshot.RequestDevBundle
        {
            get
            {
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactSettingsSnapshot).TypeHandle);
                return IReactSettingsSnapshotMethods.get_RequestDevBundle(_obj);
            }
        }

        bool global::Microsoft.ReactNative.IReactSettingsSnapshot.RequestInlineSourceMap
        {
            get
            {
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactSettingsSnapshot).TypeHandle);
                return IReactSettingsSnapshotMethods.get_RequestInlineSourceMap(_obj);
            }
        }

        string global::Microsoft.ReactNative.IReactSettingsSnapshot.SourceBundleHost
        {
            get
            {
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactSettingsSnapshot).TypeHandle);
                return IReactSettingsSnapshotMethods.get_SourceBundleHost(_obj);
            }
        }

        /// <summary>
        /// Second port setting; like DebuggerPort, it is a ushort read through the helper.
        /// </summary>
        ushort global::Microsoft.ReactNative.IReactSettingsSnapshot.SourceBundlePort
        {
            get
            {
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactSettingsSnapshot).TypeHandle);
                return IReactSettingsSnapshotMethods.get_SourceBundlePort(_obj);
            }
        }

        bool global::Microsoft.ReactNative.IReactSettingsSnapshot.UseDirectDebugger
        {
            get
            {
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactSettingsSnapshot).TypeHandle);
                return IReactSettingsSnapshotMethods.get_UseDirectDebugger(_obj);
            }
        }

        bool global::Microsoft.ReactNative.IReactSettingsSnapshot.UseFastRefresh
        {
            get
            {
                var _obj = ((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.ReactNative.IReactSettingsSnapshot).TypeHandle);
                return IReactSettingsSnapshotMethods.get_UseFastRefresh(_obj);
            }
        }

        /// <summary>
        /// Native code calls this through slot 10. Like the other string stubs below, it clears the
        /// out slot first, so an exception leaves a null HSTRING.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_get_BundleAppId_4(nint thisPtr, nint* value)
        {
            string __value_local = default;
            *value = default;
            try
            {
                // Reads BundleAppId from the managed snapshot and converts it to an HSTRING.
                __value_local = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactSettingsSnapshot>(thisPtr).BundleAppId;
                *value = global::WinRT.MarshalString.FromManaged(__value_local);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Slot 11 stub for BundleRootPath, using the same read-then-marshal steps.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_get_BundleRootPath_5(nint thisPtr, nint* value)
        {
            string __value_local = default;
            *value = default;
            try
            {
                __value_local = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactSettingsSnapshot>(thisPtr).BundleRootPath;
                *value = global::WinRT.MarshalString.FromManaged(__value_local);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Slot 12 stub for DebugBundlePath.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_get_DebugBundlePath_6(nint thisPtr, nint* value)
        {
            string __value_local = default;
            *value = default;
            try
            {
                __value_local = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactSettingsSnapshot>(thisPtr).DebugBundlePath;
                *value = global::WinRT.MarshalString.FromManaged(__value_local);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Slot 15 stub for JavaScriptBundleFile; it is placed away from the other paths in the
        /// table, between RequestInlineSourceMap and SourceBundleHost.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_get_JavaScriptBundleFile_9(nint thisPtr, nint* value)
        {
            string __value_local = default;
            *value = default;
            try
            {
                __value_local = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactSettingsSnapshot>(thisPtr).JavaScriptBundleFile;
                *value = global::WinRT.MarshalString.FromManaged(__value_local);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Slot 16 stub for SourceBundleHost.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_get_SourceBundleHost_10(nint thisPtr, nint* value)
        {
            string __value_local = default;
            *value = default;
            try
            {
                __value_local = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactSettingsSnapshot>(thisPtr).SourceBundleHost;
                *value = global::WinRT.MarshalString.FromManaged(__value_local);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Slot 8 stub. Boolean stubs encode true as 1 and false as 0 in one byte. On failure the
        /// byte stays 0, which a caller that ignores the HRESULT would read as false.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_get_DebuggerBreakOnNextLine_2(nint thisPtr, byte* value)
        {
            bool __value_local = default;
            *value = default;
            try
            {
                __value_local = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactSettingsSnapshot>(thisPtr).DebuggerBreakOnNextLine;
                *value = (byte)(__value_local ? 1 : 0);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Slot 9 stub. The ushort is copied straight through, because the managed and ABI types
        /// match; on failure the port stays 0.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_get_DebuggerPort_3(nint thisPtr, ushort* value)
        {
            ushort __value_local = default;
            *value = default;
            try
            {
                __value_local = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactSettingsSnapshot>(thisPtr).DebuggerPort;
                *value = __value_local;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Slot 17 stub for RequestDevBundle, the last entry in the table, using the same byte
        /// encoding as the other booleans.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_get_RequestDevBundle_11(nint thisPtr, byte* value)
        {
            bool __value_local = default;
            *value = default;
            try
            {
                __value_local = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactSettingsSnapshot>(thisPtr).RequestDevBundle;
                *value = (byte)(__value_local ? 1 : 0);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Slot 14 stub for RequestInlineSourceMap.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_get_RequestInlineSourceMap_8(nint thisPtr, byte* value)
        {
            bool __value_local = default;
            *value = default;
            try
            {
                __value_local = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactSettingsSnapshot>(thisPtr).RequestInlineSourceMap;
                *value = (byte)(__value_local ? 1 : 0);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Slot 13 stub for SourceBundlePort, copied through without conversion like DebuggerPort.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_get_SourceBundlePort_7(nint thisPtr, ushort* value)
        {
            ushort __value_local = default;
            *value = default;
            try
            {
                __value_local = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactSettingsSnapshot>(thisPtr).SourceBundlePort;
                *value = __value_local;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Slot 7 stub for UseDirectDebugger.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_get_UseDirectDebugger_1(nint thisPtr, byte* value)
        {
            bool __value_local = default;
            *value = default;
            try
            {
                __value_local = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactSettingsSnapshot>(thisPtr).UseDirectDebugger;
                *value = (byte)(__value_local ? 1 : 0);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Slot 6 stub for UseFastRefresh, the first interface-specific entry in the table.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_get_UseFastRefresh_0(nint thisPtr, byte* value)
        {
            bool __value_local = default;
            *value = default;
            try
            {
                __value_local = global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.ReactNative.IReactSettingsSnapshot>(thisPtr).UseFastRefresh;
                *value = (byte)(__value_local ? 1 : 0);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
    public static partial class IReactViewComponentBuilderMethods
    {
        /// <summary>
        /// Exposes the view-component builder's vtable address in the same way as the other
        /// *Methods accessors, reading the interface's static field.
        /// </summary>
        public static nint AbiToProjectionVftablePtr { get => global::ABI.Microsoft.ReactNative.IReactViewComponentBuilder.AbiToProjectionVftablePtr; }
    }
}
