// Stand-in for the native engine's Xaml classes: XamlUIService (FromContext, and the statics that keep the Xaml root,
// the accessible root and the island window handle in a property bag), XamlApplication and XamlMetaDataProvider.
// WinUI stays a plain stand-in (stubs/Windows.Sdk): the engine keeps what it is given and knows no Xaml types but
// those of the metadata providers the app adds.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.ReactNative;
using Microsoft.UI.Xaml.Markup;
using WinRT;
using TypeName = ABI.Microsoft.UI.Xaml.Markup.IXamlMetadataProviderMethods.TypeName;
using XmlnsDefinitionAbi = ABI.Microsoft.UI.Xaml.Markup.IXamlMetadataProviderMethods.XmlnsDefinitionAbi;

namespace ReactNative.Engine
{
    // IXamlUIServiceStatics: FromContext 6, SetXamlRoot 7, SetAccessibleRoot 8, GetXamlRoot 9, GetAccessibleRoot 10,
    // GetIslandWindowHandle 11, SetIslandWindowHandle 12.
    [ActivatableClass("Microsoft.ReactNative.XamlUIService")]
    [WinRTExposedType(typeof(XamlUIServiceFactory))]
    internal sealed unsafe class XamlUIServiceFactory : ActivationFactory
    {
        /// <summary>
        /// Every key this factory uses is made under this one namespace, so the per-context service
        /// and the three root values sit side by side in the same property bag without clashing
        /// with keys from other namespaces.
        /// </summary>
        private static readonly PropertyNamespace Xaml = PropertyNamespace.Get("ReactNative.Xaml");
        /// <summary>
        /// Key of the context's single XamlUIServiceObject; FromContext makes one under it only
        /// when the context's properties hold none yet, so repeated calls on one context return the
        /// same object.
        /// </summary>
        private static readonly PropertyName ServiceProperty = Xaml.GetName("XamlUIService");
        private static readonly PropertyName XamlRootProperty = Xaml.GetName("XamlRoot");
        private static readonly PropertyName AccessibleRootProperty = Xaml.GetName("AccessibleRoot");
        /// <summary>
        /// The island window handle is stored under this key as a boxed ulong, which is the only
        /// form GetIslandWindowHandle reads back as a handle.
        /// </summary>
        private static readonly PropertyName IslandWindowHandleProperty = Xaml.GetName("IslandWindowHandle");

        /// <summary>
        /// Function pointers are listed in slot order, FromContext at 6 through
        /// SetIslandWindowHandle at 12, so a native call through slot n runs the n-th entry here;
        /// reordering them or changing a pointer type would dispatch calls to the wrong method or
        /// with mismatched arguments.
        /// </summary>
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            ActivationFactory.Entry,
            Vtable.Entry(global::ABI.Microsoft.ReactNative.IXamlUIServiceStaticsMethods.IID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr*, int>)&Do_Abi_FromContext_0,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr, int>)&Do_Abi_SetXamlRoot_1,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr, int>)&Do_Abi_SetAccessibleRoot_2,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr*, int>)&Do_Abi_GetXamlRoot_3,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr*, int>)&Do_Abi_GetAccessibleRoot_4,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, ulong*, int>)&Do_Abi_GetIslandWindowHandle_5,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, ulong, int>)&Do_Abi_SetIslandWindowHandle_6),
        };

        /// <summary>
        /// Turns the ABI property bag pointer into the projected bag and throws
        /// ArgumentNullException when none comes back; each caller runs this inside its Abi.Call or
        /// Abi.Return lambda, so the exception goes through that wrapper to the native caller.
        /// </summary>
        private static IReactPropertyBag Bag(IntPtr properties) => MarshalInterface<IReactPropertyBag>.FromAbi(properties) ?? throw new ArgumentNullException(nameof(properties));

        // The context's one service, kept in its properties.
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_FromContext_0(IntPtr thisPtr, IntPtr context, IntPtr* result)
            => Abi.Return(result, () => MarshalInspectable<object>.FromManaged(
                (MarshalInterface<IReactContext>.FromAbi(context) ?? throw new ArgumentNullException(nameof(context))).Properties.GetOrCreate(ServiceProperty, () => new XamlUIServiceObject())));

        /// <summary>
        /// Stores the unwrapped Xaml root object, whatever its type, in the bag passed in and not
        /// in a context, so only a GetXamlRoot on that same bag sees it.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_SetXamlRoot_1(IntPtr thisPtr, IntPtr properties, IntPtr xamlRoot)
            => Abi.Call(() => Bag(properties).Set(XamlRootProperty, MarshalInspectable<object>.FromAbi(xamlRoot)));

        /// <summary>
        /// Same path as SetXamlRoot under its own key, so the accessible root and the Xaml root are
        /// set and read independently.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_SetAccessibleRoot_2(IntPtr thisPtr, IntPtr properties, IntPtr accessibleRoot)
            => Abi.Call(() => Bag(properties).Set(AccessibleRootProperty, MarshalInspectable<object>.FromAbi(accessibleRoot)));

        /// <summary>
        /// Reads back what SetXamlRoot stored in this bag and wraps it again as an IInspectable for
        /// the native caller.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_GetXamlRoot_3(IntPtr thisPtr, IntPtr properties, IntPtr* result)
            => Abi.Return(result, () => MarshalInspectable<object>.FromManaged(Bag(properties).Get(XamlRootProperty)));

        /// <summary>
        /// Reads back what SetAccessibleRoot stored in this bag and wraps it again as an
        /// IInspectable.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_GetAccessibleRoot_4(IntPtr thisPtr, IntPtr properties, IntPtr* result)
            => Abi.Return(result, () => MarshalInspectable<object>.FromManaged(Bag(properties).Get(AccessibleRootProperty)));

        /// <summary>
        /// Any stored value that is not a boxed ulong, including no value at all, reads as 0; for
        /// example, on a fresh bag the result is 0, and after SetIslandWindowHandle with 4660 it is
        /// 4660.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_GetIslandWindowHandle_5(IntPtr thisPtr, IntPtr properties, ulong* result)
            => Abi.Return(result, () => Bag(properties).Get(IslandWindowHandleProperty) is ulong handle ? handle : 0);

        /// <summary>
        /// The handle is boxed as a ulong here, which is exactly the type the pattern in
        /// GetIslandWindowHandle matches.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_SetIslandWindowHandle_6(IntPtr thisPtr, IntPtr properties, ulong windowHandle)
            => Abi.Call(() => Bag(properties).Set(IslandWindowHandleProperty, windowHandle));
    }

    // The service itself (IXamlUIService has no members the projection calls).
    [WinRTRuntimeClassName("Microsoft.ReactNative.XamlUIService")]
    [WinRTExposedType(typeof(XamlUIServiceObject))]
    internal sealed class XamlUIServiceObject
    {
        /// <summary>
        /// Only IXamlUIService's IID is given, with no method pointers, since no member of that
        /// interface is called; the object gives each context one identity that FromContext
        /// returns.
        /// </summary>
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[] { Vtable.Entry(global::ABI.Microsoft.ReactNative.IXamlUIServiceMethods.IID) };
    }

    // IXamlMetadataProvider: GetXamlType(TypeName) 6, GetXamlType(string) 7, GetXmlnsDefinitions 8: the first answer of
    // the providers added, in order, and all their namespaces. With no WinUI the engine itself knows no Xaml type and
    // defines no namespace.
    [WinRTRuntimeClassName("Microsoft.ReactNative.XamlMetaDataProvider")]
    [WinRTExposedType(typeof(XamlMetadata))]
    internal unsafe class XamlMetadata
    {
        /// <summary>
        /// The providers asked, in the order they were added; the same provider added twice stays
        /// in the list twice and is asked twice. A XamlMetadata made by its own factory starts with
        /// this list empty.
        /// </summary>
        public readonly List<IXamlMetadataProvider> Providers = new List<IXamlMetadataProvider>();

        /// <summary>
        /// Recovers the managed object from the COM this pointer and asks providers lazily:
        /// FirstOrDefault stops at the first non-null answer, so later providers are not asked. An
        /// empty list, or no provider knowing the type, hands null to FromManaged.
        /// </summary>
        private static IntPtr Find(IntPtr thisPtr, Func<IXamlMetadataProvider, IXamlType> ask)
            => MarshalInspectable<object>.FromManaged(ComWrappersSupport.FindObject<XamlMetadata>(thisPtr).Providers.Select(ask).FirstOrDefault(type => type != null));

        /// <summary>
        /// A plain metadata provider answers only IXamlMetadataProvider; XamlApplicationObject
        /// reuses the same Provider entry beside its own interface.
        /// </summary>
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[] { Provider };

        /// <summary>
        /// Protected and static so the derived application class exposes the very same vtable
        /// entry; pointers are in slot order 6, 7, 8.
        /// </summary>
        protected static readonly ComWrappers.ComInterfaceEntry Provider = Vtable.Entry(global::ABI.Microsoft.UI.Xaml.Markup.IXamlMetadataProviderMethods.IID,
            (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, TypeName, IntPtr*, int>)&Do_Abi_GetXamlType_0,
            (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr*, int>)&Do_Abi_GetXamlType_1,
            (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, uint*, XmlnsDefinitionAbi**, int>)&Do_Abi_GetXmlnsDefinitions_2);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_GetXamlType_0(IntPtr thisPtr, TypeName type, IntPtr* result) => Abi.Return(result, () =>
        {
            // The type name is converted once, outside the per-provider lambda, so every provider
            // receives the same managed value.
            var managed = type.ToManaged();
            return Find(thisPtr, provider => provider.GetXamlType(managed));
        });

        /// <summary>
        /// The full name string is read from its ABI handle inside the lambda, once for each
        /// provider that Find asks.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_GetXamlType_1(IntPtr thisPtr, IntPtr fullName, IntPtr* result)
            => Abi.Return(result, () => Find(thisPtr, provider => provider.GetXamlType(MarshalString.FromAbi(fullName))));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_GetXmlnsDefinitions_2(IntPtr thisPtr, uint* length, XmlnsDefinitionAbi** data) => Abi.Call(() =>
        {
            // Unlike the GetXamlType calls, this asks every provider and not only the first that
            // answers.
            var providers = ComWrappersSupport.FindObject<XamlMetadata>(thisPtr).Providers;
            // Namespaces are concatenated in provider order and duplicates are kept; with no
            // providers the native caller receives a zero-length array.
            XmlnsDefinitionAbi.FromManagedArray(providers.SelectMany(provider => provider.GetXmlnsDefinitions()).ToArray(), length, data);
        });
    }

    [ActivatableClass("Microsoft.ReactNative.XamlMetaDataProvider")]
    [WinRTExposedType(typeof(XamlMetaDataProviderFactory))]
    internal sealed class XamlMetaDataProviderFactory : ActivationFactory
    {
        /// <summary>
        /// Each activation makes a separate provider with an empty list, and it is not recorded as
        /// XamlApplicationObject.Current.
        /// </summary>
        public override object ActivateInstance() => new XamlMetadata();
        /// <summary>
        /// Only IActivationFactory is exposed: this class has no statics interface.
        /// </summary>
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[] { ActivationFactory.Entry };
    }

    // The Xaml application: the metadata providers added to it answer for it; the last one made is Current.
    // IXamlApplication: AddMetadataProvider 6. IXamlApplicationStatics: get_Current 6.
    [WinRTRuntimeClassName("Microsoft.ReactNative.Xaml.XamlApplication")]
    [WinRTExposedType(typeof(XamlApplicationObject))]
    internal sealed unsafe class XamlApplicationObject : XamlMetadata
    {
        /// <summary>
        /// Set by XamlApplicationFactory.ActivateInstance on each activation, so it holds the most
        /// recently made application, and stays null until the first one is made.
        /// </summary>
        public static XamlApplicationObject Current;

        /// <summary>
        /// The new modifier hides the base method, so this class lists its own IXamlApplication
        /// entry followed by the inherited Provider entry, answering as both application and
        /// metadata provider.
        /// </summary>
        internal static new ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            Vtable.Entry(global::ABI.Microsoft.ReactNative.Xaml.IXamlApplicationMethods.IID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>)&Do_Abi_AddMetadataProvider_0),
            Provider,
        };

        /// <summary>
        /// Appends to this application's provider list, after all providers added earlier; a null
        /// pointer throws ArgumentNullException inside Abi.Call and nothing is added.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_AddMetadataProvider_0(IntPtr thisPtr, IntPtr otherProvider)
            => Abi.Call(() => ComWrappersSupport.FindObject<XamlApplicationObject>(thisPtr).Providers.Add(MarshalInterface<IXamlMetadataProvider>.FromAbi(otherProvider) ?? throw new ArgumentNullException(nameof(otherProvider))));
    }

    [ActivatableClass("Microsoft.ReactNative.Xaml.XamlApplication")]
    [WinRTExposedType(typeof(XamlApplicationFactory))]
    internal sealed unsafe class XamlApplicationFactory : ActivationFactory
    {
        /// <summary>
        /// Current is assigned before the new object is returned; activating twice leaves Current
        /// on the second object, while the first remains usable through its own pointer.
        /// </summary>
        public override object ActivateInstance() => XamlApplicationObject.Current = new XamlApplicationObject();

        /// <summary>
        /// Besides IActivationFactory, the factory exposes IXamlApplicationStatics with get_Current
        /// in slot 6.
        /// </summary>
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            ActivationFactory.Entry,
            Vtable.Entry(global::ABI.Microsoft.ReactNative.Xaml.IXamlApplicationStaticsMethods.IID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_Current_0),
        };

        /// <summary>
        /// Returns whatever Current holds when called; before any activation that is null.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Current_0(IntPtr thisPtr, IntPtr* result) => Abi.Return(result, () => MarshalInspectable<object>.FromManaged(XamlApplicationObject.Current));
    }
}
