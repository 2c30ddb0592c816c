/*
 * Registers a native module named Calculator through a package provider, loads a host, then drives
 * the module from the engine side: it lists the modules and constants, calls the async "add" with
 * the command-line numbers as a JSON array, then calls the sync "total", and prints the JS events
 * the module emitted. The context ties the module together: Initialize keeps it, Add stores the
 * running total in the context's property bag and sends a notification, and the subscription made
 * in Initialize turns that notification into a JS "added" event. Initialize must run before Add or
 * Total, because both use _context.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using Microsoft.ReactNative;
using ReactNative.Engine;

namespace Example
{
    // A module: an async method, a sync method, a constant, and an initializer that keeps the context.
    internal sealed class CalculatorModule
    {
        /// <summary>
        /// Both names are static and live in the "Calculator" namespace, so every instance of the
        /// module uses the same bag entries.
        /// </summary>
        private static readonly IReactPropertyName TotalProperty = ReactPropertyBagHelper.GetName(ReactPropertyBagHelper.GetNamespace("Calculator"), "Total");
        private static readonly IReactPropertyName AddedNotification = ReactPropertyBagHelper.GetName(ReactPropertyBagHelper.GetNamespace("Calculator"), "Added");
        private IReactContext _context;

        public static void Register(IReactModuleBuilder builder)
        {
            var module = new CalculatorModule();
            // The initializer keeps the context; the constant provider writes
            // {"name":"Calculator"}.
            builder.AddInitializer(module.Initialize);
            builder.AddConstantProvider(writer =>
            {
                writer.WritePropertyName("name");
                writer.WriteString("Calculator");
            });
            builder.AddMethod("add", MethodReturnType.Promise, module.Add);
            builder.AddSyncMethod("total", module.Total);
        }

        private void Initialize(IReactContext context)
        {
            _context = context;
            // The handler runs on the JS dispatcher and casts the notification's data, the sum
            // sent by Add, back to double.
            _context.Notifications.Subscribe(AddedNotification, _context.JSDispatcher, (sender, args) =>
                _context.EmitJSEvent("RCTDeviceEventEmitter", "added", writer => writer.WriteDouble((double)args.Data)));
        }

        // Adds its numbers to the total kept in the property bag, and tells the subscribers on the JS thread.
        private void Add(IJSValueReader input, IJSValueWriter output, MethodResultCallback resolve, MethodResultCallback reject)
        {
            // Every array item must be an Int64 or a Double; the first item of any other type
            // rejects with "not a number" and nothing is added, and an empty array adds 0.
            double sum = 0;
            while (input.GetNextArrayItem())
            {
                if (input.ValueType != JSValueType.Int64 && input.ValueType != JSValueType.Double)
                {
                    output.WriteString("not a number");
                    reject(output);
                    return;
                }
                sum += input.GetDouble();
            }
            // An unset total counts as 0.0; a total of 2 plus [3,4] stores 9.
            var total = (double)(_context.Properties.Get(TotalProperty) ?? 0.0) + sum;
            _context.Properties.Set(TotalProperty, total);
            // Sent after the total is stored, so a subscriber that reads the total sees the new
            // value.
            _context.Notifications.SendNotification(AddedNotification, null, sum);
            // The promise is resolved on the JS dispatcher rather than on the calling thread.
            _context.JSDispatcher.Post(() =>
            {
                output.WriteDouble(sum);
                resolve(output);
            });
        }

        /// <summary>
        /// Sync method: ignores its input and writes the stored total, or 0.0 when nothing has been
        /// added yet.
        /// </summary>
        private void Total(IJSValueReader input, IJSValueWriter output)
        {
            output.WriteDouble((double)(_context.Properties.Get(TotalProperty) ?? 0.0));
        }
    }

    internal sealed class CalculatorPackage : IReactPackageProvider
    {
        public void CreatePackage(IReactPackageBuilder packageBuilder)
        {
            packageBuilder.AddModule("Calculator", builder =>
            {
                CalculatorModule.Register(builder);
                return null;
            });
        }
    }

    // Starts as an app does: a ReactNativeHost with the package, the context kept from InstanceLoaded; then the JS side
    // calls "add" with the numbers given on the command line.
    internal static class Program
    {
        private static async Task<int> Main(string[] args)
        {
            var host = new ReactNativeHost();
            host.PackageProviders.Add(new CalculatorPackage());
            IReactContext context = null;
            // Keeps null when the load failed, so the check below covers both a failed load and an
            // InstanceLoaded that never fired.
            host.InstanceSettings.InstanceLoaded += (sender, e) => context = e.Failed ? null : e.Context;
            await host.LoadInstance();
            if (context == null)
            {
                Console.WriteLine("the instance failed to load");
                return 1;
            }
            var engine = ReactEngine.FromContext(context);
            Console.WriteLine("modules: " + string.Join(", ", engine.ModuleNames));
            Console.WriteLine("constants: " + engine.GetConstants("Calculator"));
            try
            {
                // The arguments are joined unquoted, so "1 2" gives [1,2], while a word such as
                // abc makes the text invalid JSON.
                var numbers = "[" + string.Join(",", args) + "]";
                Console.WriteLine("add" + numbers + " = " + await engine.CallMethodAsync("Calculator", "add", numbers));
            }
            catch (InvalidOperationException e)
            {
                Console.WriteLine("rejected: " + e.Message);
            }
            catch (System.Text.Json.JsonException)
            {
                Console.WriteLine("rejected: the arguments are not JSON");
            }
            Console.WriteLine("total() = " + engine.CallSyncMethod("Calculator", "total", "[]"));
            // Gives the "added" event posted to the JS dispatcher time to arrive before JSCalls is
            // printed.
            await Task.Delay(100);
            foreach (var call in engine.JSCalls)
            {
                Console.WriteLine("JS event: " + call);
            }
            return 0;
        }
    }
}
