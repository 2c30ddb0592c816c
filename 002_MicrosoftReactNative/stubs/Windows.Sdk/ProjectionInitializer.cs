// Stand-in for the Windows SDK projection's module initializer: registers this assembly with the runtime, so that
// its types are found by their WinRT names (e.g. a boxed Windows.UI.Color unboxed by the engine).
namespace WinRT
{
    internal static class WindowsSdkProjectionInitializer
    {
        [global::System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Initialize() => ComWrappersSupport.RegisterProjectionAssembly(typeof(WindowsSdkProjectionInitializer).Assembly);
    }
}
