// Stand-in for the native React Native for Windows engine (its instance, package and module builders):
// managed, in process and plain. It meets the app's objects only as ABI pointers, so every call between
// the engine and the app crosses the projection's ABI as it would with the native engine.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.ReactNative;
using WinRT;

namespace ReactNative.Engine
{
    public sealed partial class ReactEngine
    {
        private readonly Dictionary<string, Module> _modules = new Dictionary<string, Module>();
        private readonly List<string> _jsCalls = new List<string>();
        private readonly ReactContext _context;

        public ReactEngine()
        {
            _context = new ReactContext(this, new InstanceSettings());
        }

        public IReadOnlyCollection<string> ModuleNames => _modules.Keys;

        // The JS functions called and the JS events emitted, as "module.name[args]".
        public IReadOnlyList<string> JSCalls
        {
            get { lock (_jsCalls) return _jsCalls.ToArray(); }
        }

        internal void RecordJS(string call)
        {
            lock (_jsCalls) _jsCalls.Add(call);
        }

        // The app hands its package provider to the engine: the engine sees only its ABI pointer.
        public void AddPackageProvider(IReactPackageProvider packageProvider)
        {
            var pointer = MarshalInterface<IReactPackageProvider>.FromManaged(packageProvider);
            try
            {
                LoadPackage(pointer);
            }
            finally
            {
                MarshalInterface<IReactPackageProvider>.DisposeAbi(pointer);
            }
        }

        // Creates the package behind a provider's ABI pointer, then creates and initializes its modules.
        private void LoadPackage(IntPtr packageProvider)
        {
            var added = new List<Module>();
            MarshalInterface<IReactPackageProvider>.FromAbi(packageProvider).CreatePackage(new PackageBuilder(this, added));
            foreach (var module in added)
            {
                module.Instance = module.Provider(module);
            }
            foreach (var module in added)
            {
                foreach (var initializer in module.Initializers) initializer(_context);
                foreach (var emitter in module.EventEmitters)
                {
                    var name = module.Name + "." + emitter.Key;
                    emitter.Value(argWriter => RecordJS(name + JsonValueWriter.FromArgWriter(argWriter)));
                }
            }
        }

        // The module's constants, as one JSON object.
        public string GetConstants(string moduleName)
        {
            var writer = new JsonValueWriter();
            writer.WriteObjectBegin();
            foreach (var provider in Find(moduleName).ConstantProviders) provider(writer);
            writer.WriteObjectEnd();
            return writer.ToJson();
        }

        // Calls an async method on the JS dispatcher with a JSON array of arguments; answers what it resolves,
        // or fails with what it rejects or throws.
        public Task<string> CallMethodAsync(string moduleName, string methodName, string argsJson)
        {
            if (!Find(moduleName).Methods.TryGetValue(methodName, out var method))
            {
                throw new KeyNotFoundException(moduleName + "." + methodName);
            }
            var result = new TaskCompletionSource<string>(TaskCreationOptions.RunContinuationsAsynchronously);
            var writer = new JsonValueWriter();
            MethodResultCallback resolve = _ => result.TrySetResult(writer.ToJson());
            MethodResultCallback reject = _ => result.TrySetException(new InvalidOperationException(writer.ToJson()));
            _context.JSDispatcher.Post(() =>
            {
                try
                {
                    method(new JsonValueReader(argsJson), writer, resolve, reject);
                }
                catch (Exception e)
                {
                    result.TrySetException(e);
                }
            });
            return result.Task;
        }

        // Calls a sync method with a JSON array of arguments; answers the JSON it writes.
        public string CallSyncMethod(string moduleName, string methodName, string argsJson)
        {
            if (!Find(moduleName).SyncMethods.TryGetValue(methodName, out var method))
            {
                throw new KeyNotFoundException(moduleName + "." + methodName);
            }
            var writer = new JsonValueWriter();
            method(new JsonValueReader(argsJson), writer);
            return writer.ToJson();
        }

        private Module Find(string moduleName)
        {
            if (!_modules.TryGetValue(moduleName, out var module))
            {
                throw new KeyNotFoundException(moduleName);
            }
            return module;
        }

        private sealed partial class PackageBuilder : IReactPackageBuilder
        {
            private readonly ReactEngine _engine;
            private readonly List<Module> _added;

            public PackageBuilder(ReactEngine engine, List<Module> added)
            {
                _engine = engine;
                _added = added;
            }

            public void AddModule(string moduleName, ReactModuleProvider moduleProvider) => Add(moduleName, moduleProvider);

            public void AddTurboModule(string moduleName, ReactModuleProvider moduleProvider) => Add(moduleName, moduleProvider);

            private void Add(string moduleName, ReactModuleProvider moduleProvider)
            {
                var module = new Module(moduleName, moduleProvider);
                _engine._modules[moduleName] = module;
                _added.Add(module);
            }
        }

        private sealed partial class Module : IReactModuleBuilder
        {
            public Module(string name, ReactModuleProvider provider)
            {
                Name = name;
                Provider = provider;
            }

            public string Name { get; }
            public ReactModuleProvider Provider { get; }
            // The module object its provider made, kept alive as long as the engine.
            public object Instance { get; set; }
            public List<InitializerDelegate> Initializers { get; } = new List<InitializerDelegate>();
            public List<ConstantProviderDelegate> ConstantProviders { get; } = new List<ConstantProviderDelegate>();
            public Dictionary<string, MethodDelegate> Methods { get; } = new Dictionary<string, MethodDelegate>();
            public Dictionary<string, SyncMethodDelegate> SyncMethods { get; } = new Dictionary<string, SyncMethodDelegate>();
            public Dictionary<string, EventEmitterInitializerDelegate> EventEmitters { get; } = new Dictionary<string, EventEmitterInitializerDelegate>();

            public void AddInitializer(InitializerDelegate initializer) => Initializers.Add(initializer);

            // A JSI initializer runs with the other initializers, given the JSI runtime of the context (Jsi.cs).
            public void AddJsiInitializer(JsiInitializerDelegate initializer) => Initializers.Add(context => initializer(context, JsiHeap.For(context)));

            public void AddConstantProvider(ConstantProviderDelegate constantProvider) => ConstantProviders.Add(constantProvider);

            public void AddMethod(string name, MethodReturnType returnType, MethodDelegate method) => Methods[name] = method;

            public void AddSyncMethod(string name, SyncMethodDelegate method) => SyncMethods[name] = method;

            public void AddEventEmitter(string name, EventEmitterInitializerDelegate emitter) => EventEmitters[name] = emitter;
        }
    }

    internal static class Native
    {
        // Finds the engine's own object behind an ABI pointer that came back to it, as native code does.
        public static T Find<T, I>(I value) where T : class
        {
            var pointer = MarshalInterface<I>.FromManaged(value);
            try
            {
                return ComWrappersSupport.FindObject<T>(pointer);
            }
            finally
            {
                MarshalInterface<I>.DisposeAbi(pointer);
            }
        }
    }
}
