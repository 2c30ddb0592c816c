// Stand-in for the native engine's theme resources: Microsoft.ReactNative.Composition.Theme (its factory and statics)
// and CustomResourceResult. A theme resolves platform colors and brushes by name through the app's
// ICustomResourceLoader, and raises ThemeChanged when the loader's ResourcesChanged fires.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.ReactNative;
using Microsoft.ReactNative.Composition;
using WinRT;
using WinRT.Interop;

namespace ReactNative.Engine
{
    // IThemeFactory: CreateInstance 6. IThemeStatics: GetDefaultTheme 6, SetDefaultResources 7 (IIDs of their *Methods,
    // which are internal to the projection).
    [ActivatableClass("Microsoft.ReactNative.Composition.Theme")]
    [WinRTExposedType(typeof(ThemeFactory))]
    internal sealed unsafe class ThemeFactory : ActivationFactory
    {
        // Where SetDefaultResources keeps the loader: the settings' properties, which the instance's context shares.
        private static readonly PropertyName DefaultResources = PropertyNamespace.Get("ReactNative.Composition").GetName("DefaultResources");
        /// <summary>
        /// Where DefaultTheme caches the theme it makes, in the same bag that holds the resources.
        /// </summary>
        private static readonly PropertyName DefaultThemeProperty = PropertyNamespace.Get("ReactNative.Composition").GetName("DefaultTheme");

        /// <summary>
        /// The activation factory's entry, then the factory interface with its one method and the
        /// statics with two, each list of method pointers in slot order.
        /// </summary>
        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            ActivationFactory.Entry,
            Vtable.Entry(new Guid("528DDF9D-77F8-54EC-B44F-56187D8F0871"),
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr, IntPtr*, int>)&Do_Abi_CreateInstance_0),
            Vtable.Entry(new Guid("354059DF-948F-52DD-AD4B-BF5BB5DF3CC8"),
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr*, int>)&Do_Abi_GetDefaultTheme_0,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr, int>)&Do_Abi_SetDefaultResources_1),
        };

        // Answers the new theme's default interface, as the projection's constructor takes it.
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_CreateInstance_0(IntPtr thisPtr, IntPtr context, IntPtr loader, IntPtr* result)
            => Abi.Return(result, () => MarshalInspectable<object>.CreateMarshaler2(new EngineTheme(MarshalInterface<ICustomResourceLoader>.FromAbi(loader)), typeof(ITheme).GUID).Detach());

        // One default theme per context, over the resources set for its settings (an empty theme when none are).
        internal static object DefaultTheme(IReactPropertyBag properties)
            => properties.GetOrCreate(DefaultThemeProperty, () => new EngineTheme(properties.Get(DefaultResources) as ICustomResourceLoader));

        /// <summary>
        /// The first call for a property bag creates the theme over whatever loader is set at that
        /// moment; a SetDefaultResources call afterwards does not change the cached theme.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_GetDefaultTheme_0(IntPtr thisPtr, IntPtr context, IntPtr* result)
            => Abi.Return(result, () => MarshalInspectable<object>.FromManaged(DefaultTheme(MarshalInterface<IReactContext>.FromAbi(context).Properties)));

        /// <summary>
        /// The loader goes into the settings' property bag; a loader that marshals to null removes
        /// the entry, since Set removes on null.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_SetDefaultResources_1(IntPtr thisPtr, IntPtr settings, IntPtr loader)
            => Abi.Call(() => MarshalInspectable<ReactInstanceSettings>.FromAbi(settings).Properties.Set(DefaultResources, MarshalInterface<ICustomResourceLoader>.FromAbi(loader)));
    }

    // ITheme: PlatformBrush 6, TryGetPlatformColor 7, ThemeChanged add 8 / remove 9, IsEmpty 10.
    [WinRTRuntimeClassName("Microsoft.ReactNative.Composition.Theme")]
    [WinRTExposedType(typeof(EngineTheme))]
    internal sealed unsafe class EngineTheme
    {
        /// <summary>
        /// A null loader makes an empty theme: Resolve answers zero and IsEmpty answers 1.
        /// </summary>
        private readonly ICustomResourceLoader _loader;
        private readonly AbiEvent _themeChanged = new AbiEvent();

        public EngineTheme(ICustomResourceLoader loader)
        {
            _loader = loader;
            // Nothing removes this subscription; each ResourcesChanged from the loader raises
            // ThemeChanged from this theme.
            if (loader != null) loader.ResourcesChanged += (sender, args) => _themeChanged.Raise(this, null, default);
        }

        // Asks the app's loader for a resource; an alternate id it answers is resolved in turn. Answers the resource's pointer.
        internal IntPtr Resolve(string resourceId, ResourceType type)
        {
            // At most 8 lookups: the first id and up to 7 alternates. If "A" answers alternate "B"
            // and "B" answers a resource, the second round returns it; a cycle such as A to B to A
            // stops after 8 rounds and answers zero.
            for (int depth = 0; _loader != null && depth < 8; depth++)
            {
                // A fresh result each round, so nothing the loader set for one id carries into the
                // next.
                var result = new EngineCustomResourceResult();
                _loader.GetResource(resourceId, type, Projected.Of<CustomResourceResult>(result));
                if (result.Resource != IntPtr.Zero)
                {
                    // The result object still holds its own reference, so the caller gets an added
                    // one and must release it.
                    Marshal.AddRef(result.Resource);
                    return result.Resource;
                }
                // No resource and no alternate ends the search.
                if (string.IsNullOrEmpty(result.AlternateResourceId)) break;
                resourceId = result.AlternateResourceId;
            }
            return IntPtr.Zero;
        }

        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            Vtable.Entry(typeof(ITheme).GUID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr*, int>)&Do_Abi_PlatformBrush_0,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, Windows.UI.Color*, byte*, int>)&Do_Abi_TryGetPlatformColor_1,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, EventRegistrationToken*, int>)&Do_Abi_add_ThemeChanged_2,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, EventRegistrationToken, int>)&Do_Abi_remove_ThemeChanged_3,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, byte*, int>)&Do_Abi_get_IsEmpty_4),
        };

        /// <summary>
        /// Maps the ABI this pointer back to the managed theme behind it.
        /// </summary>
        private static EngineTheme This(IntPtr thisPtr) => ComWrappersSupport.FindObject<EngineTheme>(thisPtr);

        // Brushes and colors are the loader's resource types 1 and 0 (ResourceType names no members in this tree).
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_PlatformBrush_0(IntPtr thisPtr, IntPtr platformColor, IntPtr* result)
            => Abi.Return(result, () => This(thisPtr).Resolve(MarshalString.FromAbi(platformColor), (ResourceType)1));

        // A platform color by name, when the loader answers a color for it.
        internal bool TryGetPlatformColor(string platformColor, out Windows.UI.Color color)
        {
            // Stays the default Color when nothing is found or the resource is not a color.
            color = default;
            var resource = Resolve(platformColor, (ResourceType)0);
            if (resource == IntPtr.Zero) return false;
            try
            {
                // A resource that does not unbox to Windows.UI.Color, such as a brush, answers
                // false; the finally releases the reference Resolve added, on every path.
                if (!(MarshalInspectable<object>.FromAbi(resource) is Windows.UI.Color value)) return false;
                color = value;
                return true;
            }
            finally
            {
                MarshalInspectable<object>.DisposeAbi(resource);
            }
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_TryGetPlatformColor_1(IntPtr thisPtr, IntPtr platformColor, Windows.UI.Color* color, byte* result) => Abi.Return(result, () =>
        {
            // The color is written even when nothing is found, as the default Color.
            var found = This(thisPtr).TryGetPlatformColor(MarshalString.FromAbi(platformColor), out var value);
            *color = value;
            // WinRT's boolean crosses the ABI as a byte: 1 when found, 0 otherwise.
            return (byte)(found ? 1 : 0);
        });

        /// <summary>
        /// ThemeChanged handlers are kept in _themeChanged, the same object the constructor's
        /// ResourcesChanged subscription raises.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_add_ThemeChanged_2(IntPtr thisPtr, IntPtr handler, EventRegistrationToken* token) => This(thisPtr)._themeChanged.Add(handler, token);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_remove_ThemeChanged_3(IntPtr thisPtr, EventRegistrationToken token) => This(thisPtr)._themeChanged.Remove(token);

        /// <summary>
        /// Empty means only that there is no loader; a loader that resolves nothing still answers
        /// 0.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_IsEmpty_4(IntPtr thisPtr, byte* result) => Abi.Return(result, () => (byte)(This(thisPtr)._loader == null ? 1 : 0));
    }

    // ICustomResourceResult: AlternateResourceId 6 and 7, Resource 8 and 9 (kept as the pointer the app's loader sets).
    [WinRTRuntimeClassName("Microsoft.ReactNative.Composition.CustomResourceResult")]
    [WinRTExposedType(typeof(EngineCustomResourceResult))]
    internal sealed unsafe class EngineCustomResourceResult
    {
        /// <summary>
        /// Null until the app's loader puts one; Resolve treats null and "" alike as no alternate.
        /// </summary>
        public string AlternateResourceId { get; private set; }
        /// <summary>
        /// A raw COM pointer; while it is non-zero, this object holds one reference on it.
        /// </summary>
        public IntPtr Resource { get; private set; }

        internal static ComWrappers.ComInterfaceEntry[] GetExposedInterfaces() => new[]
        {
            Vtable.Entry(typeof(ICustomResourceResult).GUID,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_AlternateResourceId_0,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>)&Do_Abi_put_AlternateResourceId_1,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&Do_Abi_get_Resource_2,
                (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>)&Do_Abi_put_Resource_3),
        };

        private static EngineCustomResourceResult This(IntPtr thisPtr) => ComWrappersSupport.FindObject<EngineCustomResourceResult>(thisPtr);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_AlternateResourceId_0(IntPtr thisPtr, IntPtr* result) => Projected.ReturnString(result, () => This(thisPtr).AlternateResourceId);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_put_AlternateResourceId_1(IntPtr thisPtr, IntPtr value) => Abi.Call(() => This(thisPtr).AlternateResourceId = MarshalString.FromAbi(value));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_get_Resource_2(IntPtr thisPtr, IntPtr* result) => Abi.Return(result, () =>
        {
            // The caller gets an added reference of its own and must release it; zero is answered
            // as is.
            var resource = This(thisPtr).Resource;
            if (resource != IntPtr.Zero) Marshal.AddRef(resource);
            return resource;
        });

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_put_Resource_3(IntPtr thisPtr, IntPtr value) => Abi.Call(() =>
        {
            var result = This(thisPtr);
            // The new pointer is AddRef'd before the old is released, so putting the same pointer
            // again cannot drop its count to zero in between; putting zero releases the old one
            // and clears the field.
            if (value != IntPtr.Zero) Marshal.AddRef(value);
            if (result.Resource != IntPtr.Zero) Marshal.Release(result.Resource);
            result.Resource = value;
        });
    }
}
