// Stands in for the CsWinRT runtime (WinRT.Runtime); written from the projection's callers.
// IWinRTObject (what every RCW implements), the attributes projected types carry, and the generic RCW.
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using WinRT.Interop;

namespace WinRT
{
    /// <summary>A managed object standing for a native one. Casting it to a projected interface it does not
    /// implement statically goes through IDynamicInterfaceCastable to the interface's ABI implementation
    /// ([DynamicInterfaceCastableImplementation] type named by [WindowsRuntimeHelperType] on the interface).</summary>
    public interface IWinRTObject : IDynamicInterfaceCastable
    {
        private static readonly ConditionalWeakTable<IWinRTObject, ConcurrentDictionary<RuntimeTypeHandle, IObjectReference>> s_qiCaches = new();
        private static readonly ConditionalWeakTable<IWinRTObject, ConcurrentDictionary<RuntimeTypeHandle, object>> s_typeData = new();

        IObjectReference NativeObject { get; }
        bool HasUnwrappableNativeObject => true;
        ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> QueryInterfaceCache => s_qiCaches.GetValue(this, _ => new());
        ConcurrentDictionary<RuntimeTypeHandle, object> AdditionalTypeData => s_typeData.GetValue(this, _ => new());

        bool IDynamicInterfaceCastable.IsInterfaceImplemented(RuntimeTypeHandle interfaceType, bool throwIfNotImplemented)
        {
            Type type = Type.GetTypeFromHandle(interfaceType);
            if (QueryInterfaceCache.ContainsKey(interfaceType)) return true;
            if (ProjectionTypes.GetAbiImplementation(type) is not null && ProjectionTypes.TryGetIID(type, out Guid iid)
                && NativeObject.TryAs(iid, out IntPtr ppv) >= 0)
            {
                var objRef = ObjectReference<IUnknownVftbl>.Attach(ref ppv);
                if (!QueryInterfaceCache.TryAdd(interfaceType, objRef)) objRef.Dispose();
                return true;
            }
            if (throwIfNotImplemented)
                throw new InvalidCastException($"The native object does not implement '{type}'.");
            return false;
        }

        RuntimeTypeHandle IDynamicInterfaceCastable.GetInterfaceImplementation(RuntimeTypeHandle interfaceType)
        {
            Type impl = ProjectionTypes.GetAbiImplementation(Type.GetTypeFromHandle(interfaceType));
            return impl is null ? default : impl.TypeHandle;
        }

        /// <summary>The native object QueryInterface'd for the projected interface <paramref name="type"/> (cached).</summary>
        IObjectReference GetObjectReferenceForType(RuntimeTypeHandle type)
            => QueryInterfaceCache.GetOrAdd(type, t => NativeObject.As(ProjectionTypes.GetIID(Type.GetTypeFromHandle(t))));
    }

    /// <summary>The RCW for a native object whose runtime class has no projected class here.</summary>
    internal sealed class InspectableRcw : IWinRTObject
    {
        private readonly IObjectReference _obj;
        public InspectableRcw(IObjectReference obj) => _obj = obj;
        IObjectReference IWinRTObject.NativeObject => _obj;
        public override bool Equals(object obj) => obj is InspectableRcw o && ComWrappersSupport.SameIdentity(_obj, o._obj);
        public override int GetHashCode() => _obj.ThisPtr.GetHashCode();
    }

    /// <summary>Marks a projected type (the first argument names its WinRT namespace) and gives a struct its signature.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Delegate, Inherited = false)]
    public sealed class WindowsRuntimeTypeAttribute : Attribute
    {
        public WindowsRuntimeTypeAttribute(string sourceMetadata = null, string guidSignature = null) => GuidSignature = guidSignature;
        public string GuidSignature { get; }
    }

    /// <summary>Names the ABI type (vtable, IID, marshalers) of a projected type.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Delegate, Inherited = false)]
    public sealed class WindowsRuntimeHelperTypeAttribute : Attribute
    {
        public WindowsRuntimeHelperTypeAttribute(Type helperType = null) => HelperType = helperType;
        public Type HelperType { get; }
    }

    /// <summary>Names the default interface of a projected runtime class.</summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class ProjectedRuntimeClassAttribute : Attribute
    {
        public ProjectedRuntimeClassAttribute(Type defaultInterface) => DefaultInterface = defaultInterface;
        public Type DefaultInterface { get; }
    }

    /// <summary>The runtime class name a managed object reports through IInspectable::GetRuntimeClassName
    /// (a class written in C# that implements a WinRT runtime class).</summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class WinRTRuntimeClassNameAttribute : Attribute
    {
        public WinRTRuntimeClassNameAttribute(string runtimeClassName) => RuntimeClassName = runtimeClassName;
        public string RuntimeClassName { get; }
    }

    /// <summary>Names a *TypeDetails type describing how a type is exposed to native code: a delegate's interface
    /// (GetDelegateInterface), or the interfaces a class exposes with vtables of its own (static GetExposedInterfaces).</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Delegate, Inherited = false, AllowMultiple = true)]
    public sealed class WinRTExposedTypeAttribute : Attribute
    {
        public WinRTExposedTypeAttribute(Type winrtExposedTypeDetails = null) => WinRTExposedTypeDetails = winrtExposedTypeDetails;
        public Type WinRTExposedTypeDetails { get; }
    }

    /// <summary>Put (subclassed) on a projected runtime class: creates its RCW from a native pointer.</summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public abstract class WinRTImplementationTypeRcwFactoryAttribute : Attribute
    {
        public abstract object CreateInstance(IInspectable inspectable);
    }

    /// <summary>Describes the interface a delegate type is exposed as (its IID and vtable).</summary>
    public abstract class DelegateTypeDetails<T> where T : Delegate
    {
        public abstract ComWrappers.ComInterfaceEntry GetDelegateInterface();
    }

    /// <summary>Marks a struct as crossing the ABI as itself (boxed as IReference`1).</summary>
    public sealed class StructTypeDetails<T, TAbi> where T : struct { }

    /// <summary>Marks an enum as crossing the ABI as its underlying integer (boxed as IReference`1).</summary>
    public sealed class EnumTypeDetails<T> where T : struct, Enum { }

    /// <summary>Passed to a composable base-class constructor by a derived projected class.</summary>
    public sealed class DerivedComposed
    {
        public static readonly DerivedComposed Instance = new DerivedComposed();
        private DerivedComposed() { }
    }

    public static class ComWrappersHelper
    {
        /// <summary>Hook for reference-tracker setup after a composed object is created; nothing to track here.</summary>
        public static void Init(IObjectReference objRef, bool addRefFromTrackerSource = true)
        {
            if (objRef is null) throw new ArgumentNullException(nameof(objRef));
        }
    }
}

namespace System.Runtime.InteropServices.WindowsRuntime
{
    /// <summary>Only makes the namespace exist for the projection's `using System.Runtime.InteropServices.WindowsRuntime;`
    /// (no type of it is used).</summary>
    internal static class NamespaceMarker { }
}
