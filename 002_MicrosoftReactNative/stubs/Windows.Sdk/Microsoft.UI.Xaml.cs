// Stand-in for the Windows App SDK's Microsoft.UI.Xaml types named by the projection; written from its callers.

namespace Microsoft.UI.Xaml
{
    // Base of Microsoft.ReactNative.Xaml.XamlApplication, which composes it with base(WinRT.DerivedComposed.Instance)
    // and chains IsOverridableInterface to it.
    public class Application
    {
        /// <summary>
        /// The argument is ignored. The constructor lets a derived application chain to it, and
        /// because it is protected, only a derived class can create an Application.
        /// </summary>
        protected Application(global::WinRT.DerivedComposed _)
        {
        }

        /// <summary>
        /// Answers false for every IID, so an override that chains here ends with the base treating
        /// no interface as overridable.
        /// </summary>
        protected virtual bool IsOverridableInterface(global::System.Guid iid) => false;
    }

    public class FrameworkElement
    {
    }

    public class XamlRoot
    {
    }
}

namespace Microsoft.UI.Xaml.Markup
{
    // Implemented by XamlMetaDataProvider and XamlApplication, which call it through IXamlMetadataProviderMethods, and
    // by an app's own provider. The IID is not given by the projection's callers: this is the stand-in's own value.
    [global::System.Runtime.InteropServices.Guid("4e449b33-9801-4b5c-8339-e2843eb66976")]
    public interface IXamlMetadataProvider
    {
        IXamlType GetXamlType(global::System.Type type);
        IXamlType GetXamlType(string fullName);
        XmlnsDefinition[] GetXmlnsDefinitions();
    }

    public interface IXamlType
    {
    }

    // Returned as an array across the ABI by IXamlMetadataProvider.GetXmlnsDefinitions.
    public struct XmlnsDefinition
    {
        public string XmlNamespace;
        public string Namespace;
    }
}

namespace ABI.Microsoft.UI.Xaml.Markup
{
    // Caller side of IXamlMetadataProvider, called by XamlMetaDataProvider and XamlApplication:
    // GetXamlType(Type) is slot 6, GetXamlType(string) slot 7, GetXmlnsDefinitions slot 8.
    public static class IXamlMetadataProviderMethods
    {
        /// <summary>
        /// Read through Type.GUID from the [Guid] on the projected interface. The callee-side
        /// interface below carries the same string, so both sides name one IID.
        /// </summary>
        public static global::System.Guid IID => typeof(global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider).GUID;

        // Windows.UI.Xaml.Interop.TypeName on the ABI: the type's name and kind (0 primitive, 1 WinRT metadata, 2 custom).
        public struct TypeName
        {
            public global::System.IntPtr Name;
            /// <summary>
            /// Selects the form Name takes and how ToManaged resolves it back to a type.
            /// </summary>
            public int Kind;

            /// <summary>
            /// Picks the kind, then the name form for that kind. For example, typeof(int) gives
            /// kind 0 and "Int32", a type marked WindowsRuntimeType gives kind 1 and its FullName,
            /// and any other type gives kind 2 and its assembly-qualified name. The Name HSTRING is
            /// new and belongs to the caller, and GetXamlType frees it in its finally. A null type
            /// gives default: a zero Name with kind 0.
            /// </summary>
            public static TypeName FromManaged(global::System.Type type)
            {
                if (type is null) return default;
                int kind = type.IsPrimitive || type == typeof(string) || type == typeof(object) ? 0
                    : type.IsDefined(typeof(global::WinRT.WindowsRuntimeTypeAttribute), false) ? 1 : 2;
                string name = kind == 0 ? type.Name : kind == 1 ? type.FullName : type.AssemblyQualifiedName;
                return new TypeName { Name = global::WinRT.MarshalString.FromManaged(name), Kind = kind };
            }

            // The type named, among the types loaded (null when none is).
            public global::System.Type ToManaged()
            {
                string name = global::WinRT.MarshalString.FromAbi(Name);
                // A null or empty name ends the lookup with null. This also covers a default
                // TypeName built from a null Type.
                if (string.IsNullOrEmpty(name)) return null;
                // Kind 0 gets its "System." prefix back, so "Int32" resolves to System.Int32,
                // undoing FromManaged for primitives, string and object. Kind 2, and any kind
                // other than 0 or 1, goes to Type.GetType with the name as given.
                if (Kind != 1) return global::System.Type.GetType(Kind == 0 ? "System." + name : name);
                // A kind 1 FullName carries no assembly, so every loaded assembly is searched in
                // turn, and the first one that defines the name wins.
                foreach (var assembly in global::System.AppDomain.CurrentDomain.GetAssemblies())
                {
                    if (assembly.GetType(name) is { } type) return type;
                }
                return null;
            }
        }

        // Microsoft.UI.Xaml.Markup.XmlnsDefinition on the ABI: its two strings as HSTRINGs (filled by the callee).
        public struct XmlnsDefinitionAbi
        {
            public global::System.IntPtr XmlNamespace;
            public global::System.IntPtr Namespace;

            // The definitions as the callee returns them: a CoTaskMem array the caller frees, with its strings (none for null).
            public static unsafe void FromManagedArray(global::Microsoft.UI.Xaml.Markup.XmlnsDefinition[] definitions, uint* length, XmlnsDefinitionAbi** data)
            {
                // A null array is sent as an empty one. At least one element is allocated, so a
                // zero-length result still has a non-null pointer, which GetXmlnsDefinitions turns
                // into an empty array rather than null.
                definitions ??= global::System.Array.Empty<global::Microsoft.UI.Xaml.Markup.XmlnsDefinition>();
                *length = (uint)definitions.Length;
                *data = (XmlnsDefinitionAbi*)global::System.Runtime.InteropServices.Marshal.AllocCoTaskMem(global::System.Math.Max(1, definitions.Length) * sizeof(XmlnsDefinitionAbi));
                // Each string becomes an HSTRING that passes to the caller along with the block
                // itself. GetXmlnsDefinitions disposes both in its finally.
                for (int i = 0; i < definitions.Length; i++)
                {
                    (*data)[i].XmlNamespace = global::WinRT.MarshalString.FromManaged(definitions[i].XmlNamespace);
                    (*data)[i].Namespace = global::WinRT.MarshalString.FromManaged(definitions[i].Namespace);
                }
            }
        }

        /// <summary>
        /// Converts the Type to a TypeName, calls slot 6 and wraps the returned pointer as
        /// IXamlType. A failing HRESULT throws before the return. The finally disposes the name
        /// HSTRING and the raw result on every path, including when the call never set the result.
        /// </summary>
        public static unsafe global::Microsoft.UI.Xaml.Markup.IXamlType GetXamlType(global::WinRT.IObjectReference _obj, global::System.Type type)
        {
            var ThisPtr = _obj.ThisPtr;
            TypeName __type = default;
            global::System.IntPtr __retval = default;
            try
            {
                __type = TypeName.FromManaged(type);
                // Slot 6 is the first entry after IUnknown's three and IInspectable's three.
                // KeepAlive holds _obj until the native call has returned, since only its raw
                // pointer is used during the call.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, TypeName, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, __type, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::Microsoft.UI.Xaml.Markup.IXamlType>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__type.Name);
                global::WinRT.MarshalInterface<global::Microsoft.UI.Xaml.Markup.IXamlType>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Follows the same pattern as the Type overload, but passes the name through a string
        /// marshaler and calls slot 7.
        /// </summary>
        public static unsafe global::Microsoft.UI.Xaml.Markup.IXamlType GetXamlType(global::WinRT.IObjectReference _obj, string fullName)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString __fullName = default;
            global::System.IntPtr __retval = default;
            try
            {
                __fullName = global::WinRT.MarshalString.CreateMarshaler(fullName);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalString.GetAbi(__fullName), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::Microsoft.UI.Xaml.Markup.IXamlType>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeMarshaler(__fullName);
                global::WinRT.MarshalInterface<global::Microsoft.UI.Xaml.Markup.IXamlType>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// The callee fills in a length and a CoTaskMem block of string pairs. The strings are
        /// copied out, and then the finally frees every native string and the block, even when a
        /// copy throws partway through.
        /// </summary>
        public static unsafe global::Microsoft.UI.Xaml.Markup.XmlnsDefinition[] GetXmlnsDefinitions(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            uint __retval_length = default;
            XmlnsDefinitionAbi* __retval_data = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, uint*, XmlnsDefinitionAbi**, int>**)ThisPtr)[8](ThisPtr, &__retval_length, &__retval_data));
                global::System.GC.KeepAlive(_obj);
                // Only a null block means no array; a zero length with a non-null block gives an
                // empty array.
                if (__retval_data == null) return null;
                var result = new global::Microsoft.UI.Xaml.Markup.XmlnsDefinition[__retval_length];
                for (int i = 0; i < result.Length; i++)
                {
                    result[i].XmlNamespace = global::WinRT.MarshalString.FromAbi(__retval_data[i].XmlNamespace);
                    result[i].Namespace = global::WinRT.MarshalString.FromAbi(__retval_data[i].Namespace);
                }
                return result;
            }
            finally
            {
                if (__retval_data != null)
                {
                    // The loop uses the length the callee reported, not the managed array, so the
                    // strings are freed even if building the result failed.
                    for (uint i = 0; i < __retval_length; i++)
                    {
                        global::WinRT.MarshalString.DisposeAbi(__retval_data[i].XmlNamespace);
                        global::WinRT.MarshalString.DisposeAbi(__retval_data[i].Namespace);
                    }
                    // Matches the AllocCoTaskMem that the callee side uses in FromManagedArray.
                    global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem((global::System.IntPtr)__retval_data);
                }
            }
        }
    }

    // Callee side of IXamlMetadataProvider: the vtable of an app's own provider (an IXamlType it answers crosses as
    // IInspectable), and the implementation a native provider's RCW is cast to.
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("4e449b33-9801-4b5c-8339-e2843eb66976")]
    internal unsafe interface IXamlMetadataProvider : global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider
    {
        /// <summary>
        /// The entries are listed in slot order and fill slots 6, 7 and 8, the same slots the
        /// caller-side methods call. Reordering them would send each native call to the wrong
        /// method.
        /// </summary>
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr = global::WinRT.GenericVtable.Create(typeof(IXamlMetadataProvider), true, null,
            (global::System.IntPtr)(delegate* unmanaged[Stdcall]<global::System.IntPtr, IXamlMetadataProviderMethods.TypeName, global::System.IntPtr*, int>)&Do_Abi_GetXamlType_0,
            (global::System.IntPtr)(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>)&Do_Abi_GetXamlType_1,
            (global::System.IntPtr)(delegate* unmanaged[Stdcall]<global::System.IntPtr, uint*, IXamlMetadataProviderMethods.XmlnsDefinitionAbi**, int>)&Do_Abi_GetXmlnsDefinitions_2);

        /// <summary>
        /// Finds the managed provider that the CCW pointer thisPtr was created for.
        /// </summary>
        private static global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider Provider(global::System.IntPtr thisPtr)
            => global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider>(thisPtr);

        /// <summary>
        /// The native TypeName is resolved with ToManaged, which yields null for a name that no
        /// loaded type has, and the provider's answer crosses back as IInspectable. The int
        /// returned is the HRESULT the native caller sees.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_GetXamlType_0(global::System.IntPtr thisPtr, IXamlMetadataProviderMethods.TypeName type, global::System.IntPtr* result)
            => global::WinRT.GenericVtable.Run(() => *result = global::WinRT.MarshalInspectable<object>.FromManaged(Provider(thisPtr).GetXamlType(type.ToManaged())));

        /// <summary>
        /// The HSTRING argument is read into a managed string before the provider is asked. The
        /// HSTRING stays owned by the native caller.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_GetXamlType_1(global::System.IntPtr thisPtr, global::System.IntPtr fullName, global::System.IntPtr* result)
            => global::WinRT.GenericVtable.Run(() => *result = global::WinRT.MarshalInspectable<object>.FromManaged(Provider(thisPtr).GetXamlType(global::WinRT.MarshalString.FromAbi(fullName))));

        /// <summary>
        /// The provider's array is written through FromManagedArray, so the block and its strings
        /// become the native caller's to free.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_GetXmlnsDefinitions_2(global::System.IntPtr thisPtr, uint* length, IXamlMetadataProviderMethods.XmlnsDefinitionAbi** data)
            => global::WinRT.GenericVtable.Run(() => IXamlMetadataProviderMethods.XmlnsDefinitionAbi.FromManagedArray(Provider(thisPtr).GetXmlnsDefinitions(), length, data));

        /// <summary>
        /// Used when a native provider's RCW is cast to the projected interface. It gets the object
        /// reference for that interface and hands it to the caller-side method, which makes the
        /// slot 6 call; the two methods below do the same for slots 7 and 8.
        /// </summary>
        global::Microsoft.UI.Xaml.Markup.IXamlType global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider.GetXamlType(global::System.Type type)
            => IXamlMetadataProviderMethods.GetXamlType(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider).TypeHandle), type);

        global::Microsoft.UI.Xaml.Markup.IXamlType global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider.GetXamlType(string fullName)
            => IXamlMetadataProviderMethods.GetXamlType(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider).TypeHandle), fullName);

        global::Microsoft.UI.Xaml.Markup.XmlnsDefinition[] global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider.GetXmlnsDefinitions()
            => IXamlMetadataProviderMethods.GetXmlnsDefinitions(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider).TypeHandle));
    }
}

// The namespaces below are named only by `using` directives in the projection; nothing in them is called.
namespace Microsoft.UI.Xaml.Automation.Peers { internal static class NamespaceMarker { } }
namespace Microsoft.UI.Xaml.Automation.Provider { internal static class NamespaceMarker { } }
namespace Microsoft.UI.Xaml.Controls.Primitives { internal static class NamespaceMarker { } }
namespace Microsoft.UI.Xaml.Data { internal static class NamespaceMarker { } }
namespace Microsoft.UI.Xaml.Documents { internal static class NamespaceMarker { } }
namespace Microsoft.UI.Xaml.Input { internal static class NamespaceMarker { } }
namespace Microsoft.UI.Xaml.Interop { internal static class NamespaceMarker { } }
namespace Microsoft.UI.Xaml.Media { internal static class NamespaceMarker { } }
namespace Microsoft.UI.Xaml.Navigation { internal static class NamespaceMarker { } }
namespace Microsoft.UI.Xaml.Resources { internal static class NamespaceMarker { } }
